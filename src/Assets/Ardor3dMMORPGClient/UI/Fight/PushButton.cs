using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;



/// <summary>
/// Makes a toggle act like a momentary button: it is on while the mouse is held on this object, and
/// turns off on release or exit.
/// </summary>
public class PushButton : MonoBehaviour{
    public Toggle m_Tog;
    void Start () {
   
	}

    public void OnMouseEnter()
    {
    }
    public void OnMouseExit()
    {
        m_Tog.isOn = false;
    }
    public void OnMouseDown()
    {
        m_Tog.isOn = true;
    }
    public void OnMouseUp()
    {
       m_Tog.isOn = false;
    }
    // Update is called once per frame
    void Update () {
	}
}
