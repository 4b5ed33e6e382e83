/*
 * Loads the camera speed bounds from "Misc.StrCfg" into CustomConfig, then reads Account.ini from
 * the persistent data path into Global's config dictionary. It either restores the previous
 * account, server, full-screen and minimap settings from it, or, when the file gave nothing, seeds
 * it from the account object with full screen on. The config is saved in every case.
 */
using Proto;
using UnityEngine;

public class CustomConfigInit : MonoBehaviour
{
	public static void UpdateCustomConfig(bool bNewAccount=false)
	{
		CustomConfig.m_MaxCameraMoveSpeed = JalvoLia.JalvoLiaCore.getConfigDataManager().getConfigData("Misc.StrCfg").getInt("MaxCameraMoveSpeed");
		CustomConfig.m_MixCameraMoveSpeed = JalvoLia.JalvoLiaCore.getConfigDataManager().getConfigData("Misc.StrCfg").getInt("MinCameraMoveSpeed");
		
		JalvoLia.ICore ic = JalvoLia.JalvoLiaCore.getCore();
		Global.LoadCfgFile2Dict(Application.persistentDataPath, "Account.ini");
		// A new account with a non-empty file matches neither branch, so only the save below runs.
		// The comparisons are case-sensitive: full screen needs "true", the minimap "True".
		if ((!bNewAccount) && (!Global.IsCfgDictEmpty()))
		{
			ic.getAccount().setPreAccount(Global.GetCfgValue(CFG_KEY.ACCOUNT));
			ic.getAccount().setPrePassword(Global.GetCfgValue(CFG_KEY.PWD));
			ic.getAccount().setPreServer(Global.GetCfgValue(CFG_KEY.SERVER));
			CustomConfig.FullScreen = Global.GetCfgValue(CFG_KEY.FULLSCREEN) == "true";
            CustomConfig.MinMapPosInLeft = Global.GetCfgValue(CFG_KEY.MINMAPMODEL) == "True";
		}
		else if (Global.IsCfgDictEmpty())
		{
			Global.SetCfg(CFG_KEY.ACCOUNT, ic.getAccount().getPreAccount());
			Global.SetCfg(CFG_KEY.PWD, ic.getAccount().getPrePassword());
			Global.SetCfg(CFG_KEY.SERVER, ic.getAccount().getPreServer());
			Global.SetCfg(CFG_KEY.FULLSCREEN, "true");
			CustomConfig.FullScreen = true;
		}
		Global.SaveCfg();
	}
}
