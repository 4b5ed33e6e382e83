/*
 * Keeps the light tagged "RealLight" in step with CustomConfig.ShowShadow. Start finds that light
 * and applies the current setting, and while the component is enabled it listens on
 * m_onShowShadowChange, so later toggles switch the light's shadows between Hard and None.
 */
using UnityEngine;


public class CustomConfigPretreatment : MonoBehaviour
{
	Light m_LightCastShadow = null ;

	//------------------------------------------------------------------------------
	void Start()
	{
		if(null == m_LightCastShadow)
		{
			GameObject tRealLight = GameObject.FindGameObjectWithTag ("RealLight");
			if(tRealLight != null)
			{
				m_LightCastShadow = (Light)tRealLight.GetComponent (typeof(Light));
			}
			else
			{
				Debug.LogError("Can Not Find Light_CastShadow");
			}
		}

		// OnEnable subscribes before Start runs, so a change raised earlier finds no light and is
		// ignored; this call applies the value once the light is known.
		ShowShadowStateChange (CustomConfig.ShowShadow);
	}
	
	//------------------------------------------------------------------------------
	#region 局内开关影子的处理
	private void ShowShadowStateChange(bool bShow)
	{
		if(null != m_LightCastShadow)
		{
			if(bShow)
            {
                // 通过配置打开关闭影子
				m_LightCastShadow.shadows = LightShadows.Hard;
			}
			else
            {
				m_LightCastShadow.shadows = LightShadows.None;
			}
		}
	}
	#endregion

	//------------------------------------------------------------------------------
	void OnEnable()
	{
		CustomConfig.m_onShowShadowChange += ShowShadowStateChange;
	}
	
	//------------------------------------------------------------------------------
	void OnDisable()
	{
		// Removing a handler that is not subscribed does nothing, so the repeated removals in
		// OnDestroy and OnApplicationQuit are harmless.
		CustomConfig.m_onShowShadowChange -= ShowShadowStateChange;
	}

	//------------------------------------------------------------------------------
	void OnDestroy()
	{
		CustomConfig.m_onShowShadowChange -= ShowShadowStateChange;
	}

	//------------------------------------------------------------------------------
	void OnApplicationQuit()
	{
		CustomConfig.m_onShowShadowChange -= ShowShadowStateChange;
	}
}
