/*
 * Wraps the core's redirect object so the rest of the game can ask for the redirect result, list
 * the servers in the recommended category, start a redirect and hear how it ended. Callers get one
 * shared instance from GetInstance, call RegisterListener, then Redirect, and receive the outcome
 * through m_OnRedirectResult. On success the nested listener first calls GetRecommendServer and
 * only then raises the result, so CurrentServer is already filled when subscribers run. Server
 * data is read from nested key-value containers: the category, then its "ZoneList", then each
 * zone's "Name" and "State".
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;		//	UNITY 解决安卓 .so找不到的问题
using DG.Tweening;
using JalvoLia;
using UnityEngine.UI;
using System.Security.Cryptography;


public class RedirectCtrler
{
	public delegate void onRedirectResult(JalvoLia.ERedirectResult Result);
	public delegate void onBegingRedirect();

	public onRedirectResult m_OnRedirectResult;
	public onBegingRedirect m_OnBeginRedirect;
	public struct ServerData
	{
		public string Name;
		public ServerZoneState State;
	};

	/// <summary>
	/// Filled by GetRecommendServer only while its Name is null or empty, so the first recommended
	/// server stays until something else overwrites it.
	/// </summary>
	public ServerData CurrentServer;



	/// <summary>
	/// Falls back to rrFail when the core has no redirect object.
	/// </summary>
	public JalvoLia.ERedirectResult GerRedirectResult()
	{
		JalvoLia.IRedirect Rf = JalvoLiaCore.getCore().getRedirect();
		if (!Rf.IsNull)
		{
			return Rf.getRedirectResult();
		}
		return ERedirectResult.rrFail;
	}

	/// <summary>
	/// Returns null when the core's server list is null. Otherwise it reads only the zones of the
	/// recommended category, walking indexes 0 to getCount()-1 and casting each zone's integer
	/// "State" to ServerZoneState.
	/// </summary>
	public List<ServerData> GetServerList()
	{
		JalvoLia.IIntKeyValueContainer ServerList = JalvoLiaCore.getCore().getRedirect().getServerList();
		if (ServerList.IsNull)
		{
			return null;
		}
		JalvoLia.IIntKeyValueContainer ZoneList = ServerList.getStrContainer(JalvoLiaCore.getCore().getRedirect().getRecommendServerCategory()).getIntContainer("ZoneList");
		List<ServerData> retlist = new List<ServerData>();
        for (int i = 0; i < ZoneList.getCount(); i++)
        {
            JalvoLia.IStrKeyValueContainer ServerInfo = ZoneList.getStrContainer(i);
			ServerData t = new ServerData{ Name=ServerInfo.getString("Name"), State= ((JalvoLia.ServerZoneState)ServerInfo.getInt("State"))};
			retlist.Add(t);
		}
		return retlist;
	}

    /// <summary>
    /// Follows ServerList[category]["ZoneList"][zone], using the core's recommended category and
    /// zone. With no redirect object it returns a default ServerData whose Name is null and whose
    /// State is the enum's zero value.
    /// </summary>
    public ServerData GetRecommendServer()
    {
        JalvoLia.IRedirect Rf = JalvoLiaCore.getCore().getRedirect();
        if(!Rf.IsNull)
        {
            JalvoLia.IIntKeyValueContainer ServerList = Rf.getServerList();
            int ServerCategory = Rf.getRecommendServerCategory();
            JalvoLia.IStrKeyValueContainer CategoryInfo = ServerList.getStrContainer(ServerCategory);
            JalvoLia.IIntKeyValueContainer ZoneList = CategoryInfo.getIntContainer("ZoneList");
            JalvoLia.IStrKeyValueContainer ServerInfo = ZoneList.getStrContainer(Rf.getRecommendServerZone());
			ServerData ret = new ServerData { Name = ServerInfo.getString("Name"), State = ((JalvoLia.ServerZoneState)ServerInfo.getInt("State")) };
			if (string.IsNullOrEmpty(CurrentServer.Name))
			{
				CurrentServer = ret;
			}
			return ret;
        }
		ServerData Null = new ServerData();
		return Null;
    }

	public void Redirect()
	{
		JalvoLia.IRedirect Rf = JalvoLiaCore.getCore().getRedirect(); 
		if (!Rf.IsNull)
		{
			Rf.redirect();
		}
	}

    /// <summary>
    /// Listener handed to the core in RegisterListener. It forwards callbacks to the owning
    /// controller through m_Ctrler.
    /// </summary>
    public class RedirectListenerForCtrler : JalvoLia.IRedirectListener
    {
        public RedirectCtrler m_Ctrler;

        public override void onRedirectOk(JalvoLia.IRedirect pRedirect, JalvoLia.SAddress AgentAddress)
        {
            // Refreshing the recommended server before raising rrOK lets CurrentServer be set for
            // the first time before subscribers react.
            m_Ctrler.GetRecommendServer();
            m_Ctrler.onRedirectOk();
        }

        public override void onRedirectFail(JalvoLia.IRedirect pRedirect, int Reserver)
        {
            m_Ctrler.onRedirectFail();
        }
    }

    private void onRedirectOk()
    {
		if (m_OnRedirectResult != null)
		{
			m_OnRedirectResult(ERedirectResult.rrOK);
		}
    }

    /// <summary>
    /// Reports whatever result code the core holds, not a fixed failure value. Nothing is raised
    /// when the redirect object is null.
    /// </summary>
    private void onRedirectFail()
    {
        if (m_OnRedirectResult != null)
        {
            JalvoLia.IRedirect Rf = JalvoLiaCore.getCore().getRedirect(); 
			if (!Rf.IsNull)
			{
				m_OnRedirectResult(Rf.getRedirectResult());
			}
        }
    }

	static RedirectCtrler m_Instance;
	private RedirectListenerForCtrler m_RedirectListener;
	public static RedirectCtrler GetInstance()
	{
		if (m_Instance == null)
		{
			m_Instance = new RedirectCtrler();
		}
		return m_Instance;
	}

	/// <summary>
	/// Registers at most one listener; a second call is ignored while m_RedirectListener is set.
	/// Nothing happens when the core has no redirect object.
	/// </summary>
	public void RegisterListener()
	{
		JalvoLia.IRedirect Rf = JalvoLiaCore.getCore().getRedirect(); 
		if (!Rf.IsNull && m_RedirectListener == null)
		{
			m_RedirectListener = new RedirectListenerForCtrler();
			m_RedirectListener.m_Ctrler = this;
			Rf.registerListener(m_RedirectListener);
		}
	}
	/// <summary>
	/// Clears m_RedirectListener after unregistering, so a later RegisterListener creates and
	/// registers a new listener.
	/// </summary>
	public void UnregisterListener()
	{
		JalvoLia.IRedirect Rf = JalvoLiaCore.getCore().getRedirect(); 
		if (!Rf.IsNull && m_RedirectListener != null)
		{
			Rf.unregisterListener(m_RedirectListener);
			m_RedirectListener = null;
		}
	}

}
