/*
 * Static lookup, loaded from the ScriptCtrlerDict.StrCfg config data, of which controller define
 * names get a script component; Entity.InitCtrler checks it before adding one.
 */
using UnityEngine;
using JalvoLia;

public class ScriptCtrlerDict : MonoBehaviour {
	
	private static IStrKeyValueContainer m_Config;

	/// <summary>
	/// Returns the boolean stored under the name, or false when the config handle is null, such as
	/// after ClearConfig.
	/// </summary>
	public static bool Exist(string CtrlerName)
	{
		if( !m_Config.IsNull )
		{
			return m_Config.getBool(CtrlerName);
		}	
		return false;
	}
	
	public static void ClearConfig()
	{
		if( !m_Config.IsNull )
		{
			m_Config.SetNull();
		}
	} 
	
	public static void LoadConfig()
	{
		m_Config = JalvoLia.JalvoLiaCore.getConfigDataManager().getConfigData("ScriptCtrlerDict.StrCfg");	
	}
}
