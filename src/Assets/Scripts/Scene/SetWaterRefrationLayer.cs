/// <summary>
/// Follows CustomConfig's shadow setting: Start passes the current value to the handler, which is
/// subscribed while enabled and removed again on disable, destroy and quit.
/// </summary>
public class SetWaterRefrationLayer : UnityEngine.MonoBehaviour
{
    private void Start()
    {
        OnNotifyShowShadowChange(CustomConfig.ShowShadow);
    }

    private void OnNotifyShowShadowChange(bool bShow)
    {
    }

    void OnEnable()
    {
        CustomConfig.m_onShowShadowChange += OnNotifyShowShadowChange;
    }

    void OnDisable()
    {
        CustomConfig.m_onShowShadowChange -= OnNotifyShowShadowChange;
    }
	
	void OnDestroy() 
	{
        CustomConfig.m_onShowShadowChange -= OnNotifyShowShadowChange;
	}

	void OnApplicationQuit() 
	{
        CustomConfig.m_onShowShadowChange -= OnNotifyShowShadowChange;
	}
}
