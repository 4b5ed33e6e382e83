/*
 * Popup for tagging a player with a profession. ShowTagToolsView stores the position and the
 * callback in static fields, then opens the view by name. Refresh places a pointer at that
 * position facing the view centre, with the buttons one step further towards the centre. Clicking
 * a button sends the chosen profession once and closes the view.
 */
using JalvoLia;
using UnityEngine;

public class UITagToolsView : UIBaseView
{
    [SerializeField]
    private Transform _navTransform;
    [SerializeField]
    private Transform _butsTransform;

    private static Vector3 CurrentPos;
    private Vector3 centrePos;

    public delegate void Action(EProfession profession);
    private static event Action OnAction;

    public static void ShowTagToolsView(Vector3 pos, Action callback)
    {
        CurrentPos = pos;
        // Assigning replaces any earlier callback, so only the latest caller gets an answer.
        OnAction = callback;
        UIViewManager.ShowView("PFBTagToolsView");
    }

    public override void Refresh()
    {
        base.Refresh();
        centrePos = transform.position;

        var z = _navTransform.localPosition.z;
        _navTransform.position = CurrentPos;
        MathfEX.LookAt2D(_navTransform, centrePos);

        Vector3 offset = (centrePos - _navTransform.position).normalized;
        // The step is 1 world unit on a vertical screen and 1.5 units otherwise.
        offset = UIViewManager.GetInstance().IsVerticalScreen ? offset * 1f : offset * 1.5f;

        _butsTransform.position = _navTransform.position + (offset * 1);
    }

    public void Onclick(int profession)
    {
        // With no stored callback the click is ignored and the view stays open.
        if(null != OnAction)
        {
            OnAction((EProfession)profession);
            OnAction = null;
            Close();
        }
    }
}
