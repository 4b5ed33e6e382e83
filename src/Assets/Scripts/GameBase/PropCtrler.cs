/*
 * Uses props through the prop manager and relays the use results, showing an error hint when a
 * call or a result fails.
 */
using UnityEngine;

using JalvoLia;

public class PropCtrler : IPropManagerListener {
	public delegate void OnUse(IPropManager pPropManager, int ErrorCode, string PropName);
	public OnUse m_OnUse;

	private static PropCtrler m_Instance;
	
	public static PropCtrler GetInstance()
	{	
		if (m_Instance == null)
		{	
			m_Instance = new PropCtrler();
		}
		return m_Instance;
	}
	
	/// <summary>
	/// The hint is shown before forwarding, and m_OnUse receives every result, failures included.
	/// </summary>
	public override void onUse( IPropManager pPropManager, int ErrorCode, string PropName )
	{
		if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
		{
			HintUtility.ShowHintAtErrorCode(ErrorCode);
		}
		
		if ( m_OnUse != null )
		{
			m_OnUse( pPropManager, ErrorCode, PropName );
		}
	}
	
	/// <summary>
	/// Only an immediate rejection is reported here. The outcome arrives later through onUse,
	/// provided this instance is registered.
	/// </summary>
	public void Use(string PropName)
	{
		int nErrorCode = JalvoLiaCore.getCore().getPropManager().use(PropName);

		if (nErrorCode != JalvoLiaCore.ErrorCode_Success)
		{
			HintUtility.ShowHintAtErrorCode(nErrorCode);
		}
	}
	public void RegisterListener()
	{
		if (!JalvoLiaCore.getCore().getPropManager().IsNull)
		{
			JalvoLiaCore.getCore().getPropManager().registerListener(this);
		}
	}

	public void UnregisterListener()
	{
		if (!JalvoLiaCore.getCore().getPropManager().IsNull)
		{
			JalvoLiaCore.getCore().getPropManager().unregisterListener(this);
		}
	}
}
