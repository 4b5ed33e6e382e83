/*
 * Answers mission queries and relays award results through one shared controller instance. Each
 * query loads a reusable visitor with a mission type or tag, a state and a match-any flag, zeroes
 * its count, and walks the mission bag container. The visitor looks each mission up in the
 * Mission.StrCfg config cached by RegisterListener, so RegisterListener must run before any query.
 * Successful award results become AwardItem entries in a list that the award view reads and trims
 * by index. Gift-manager results reach m_OnTakeAwardBag through a nested listener.
 */
using UnityEngine;
using System.Collections;

using JalvoLia;

public class MissionCtrler : IMissinManagerListener
{
	/// <summary>
	/// Raised on every award result, success or failure, before the controller shows its own view
	/// or hint.
	/// </summary>
	public delegate void OnTakeAward(IMissionManager pMissionManager, int ErrorCode, string MissionName);
	public OnTakeAward m_OnTakeAward;

	/// <summary>
	/// Raised by the nested gift listener with the gift manager's error code and description.
	/// </summary>
	public delegate void OnTakeAwardBag(IGiftManager pGiftManager, int ErrorCode, string Description);
	public OnTakeAwardBag m_OnTakeAwardBag;
	
	private static MissionCtrler m_Instance;
	/// <summary>
	/// Mission.StrCfg config, set only in RegisterListener when a mission manager exists; both
	/// visitors read it through GetInstance().
	/// </summary>
	private IStrKeyValueContainer m_MissionCfg;
    // 适用于只有一个领取按钮的对象
	private ArrayList m_Items = new ArrayList();
	
	/// <summary>
	/// Shared by all type queries. Each query overwrites its fields and zeroes m_Count, so only one
	/// query can use it at a time.
	/// </summary>
	private MissionEntityVector m_MissionEntityVector;
	private MissionEntityTagVector m_MissionEntityTagVector;
	
	public MissionCtrler () 
	{	

	}

	public static MissionCtrler GetInstance()
	{	
		if (m_Instance == null)
		{
			m_Instance = new MissionCtrler();
		}
		return m_Instance;
	}
	
	/// <summary>
	/// True when at least one mission of Type exists in any state, because m_bAny makes the visitor
	/// skip the state check.
	/// </summary>
	public bool HasMission(MissionType Type)
	{
		if (m_MissionEntityVector == null)
		{
			m_MissionEntityVector = new MissionEntityVector();
		}
		
		m_MissionEntityVector.m_Type = Type;
		m_MissionEntityVector.m_Count = 0;
		m_MissionEntityVector.m_bAny = true;
		JalvoLiaCore.getMissionBagCtrler().getBase().getBase().getContainer().iterator(m_MissionEntityVector);
		
		return m_MissionEntityVector.m_Count > 0;
	}
	
	/// <summary>
	/// True only when Type has missions and none of them is misUnfinished or misFinished. Example:
	/// with two missions of Type, one of them misFinished, the second walk returns false. With no
	/// missions at all, the final HasMission call returns false.
	/// </summary>
	public bool HasTookAllMission(MissionType Type)
	{
		if (m_MissionEntityVector == null)
		{
			m_MissionEntityVector = new MissionEntityVector();
		}
		
		m_MissionEntityVector.m_Type = Type;
		m_MissionEntityVector.m_bAny = false;
		m_MissionEntityVector.m_Count = 0;
		
		CCtrlerMissionBag pCtrlerMissionBag = JalvoLiaCore.getMissionBagCtrler();
		m_MissionEntityVector.m_State = MissionState.misUnfinished;
		pCtrlerMissionBag.getBase().getBase().getContainer().iterator(m_MissionEntityVector);
		if (m_MissionEntityVector.m_Count > 0)
		{
			return false;
		}
		
		m_MissionEntityVector.m_State = MissionState.misFinished;
		m_MissionEntityVector.m_Count = 0;
		pCtrlerMissionBag.getBase().getBase().getContainer().iterator(m_MissionEntityVector);
		if (m_MissionEntityVector.m_Count > 0)
		{
			return false;
		}
		return HasMission(Type);
	}
	
	/// <summary>
	/// Counts missions whose config Tag equals Tag and whose state is misFinished, and returns 0
	/// when none match.
	/// </summary>
	public int GetFinishedMissionCountWithTag(int Tag)
	{
		if (m_MissionEntityTagVector == null)
		{
			m_MissionEntityTagVector = new MissionEntityTagVector();
		}
		
		m_MissionEntityTagVector.m_Tag = Tag;
		m_MissionEntityTagVector.m_Count = 0;
		m_MissionEntityTagVector.m_bAny = false;
		m_MissionEntityTagVector.m_State = MissionState.misFinished;
		JalvoLiaCore.getMissionBagCtrler().getBase().getBase().getContainer().iterator(m_MissionEntityTagVector);
		return m_MissionEntityTagVector.m_Count;
	}
	
	public bool HasFinishedMissionWithTag(int Tag)
	{
		if (m_MissionEntityTagVector == null)
		{
			m_MissionEntityTagVector = new MissionEntityTagVector();
		}
		
		m_MissionEntityTagVector.m_Tag = Tag;
		m_MissionEntityTagVector.m_Count = 0;
		m_MissionEntityTagVector.m_bAny = false;
		m_MissionEntityTagVector.m_State = MissionState.misFinished;
		JalvoLiaCore.getMissionBagCtrler().getBase().getBase().getContainer().iterator(m_MissionEntityTagVector);
			
		return m_MissionEntityTagVector.m_Count > 0;
	}
	
	/// <summary>
	/// Number of misFinished missions of Type. HasFinishedMission runs the same walk and tests the
	/// count against zero.
	/// </summary>
	public int GetFinishedMissionCount(MissionType Type)
	{
		if (m_MissionEntityVector == null)
		{
			m_MissionEntityVector = new MissionEntityVector();
		}
		
		m_MissionEntityVector.m_Type = Type;
		m_MissionEntityVector.m_bAny = false;
		m_MissionEntityVector.m_Count = 0;
		m_MissionEntityVector.m_State = MissionState.misFinished;
		JalvoLiaCore.getMissionBagCtrler().getBase().getBase().getContainer().iterator(m_MissionEntityVector);
			
		return m_MissionEntityVector.m_Count;
	}
	
	public bool HasFinishedMission(MissionType Type)
	{
		if (m_MissionEntityVector == null)
		{
			m_MissionEntityVector = new MissionEntityVector();
		}
		
		m_MissionEntityVector.m_Type = Type;
		m_MissionEntityVector.m_Count = 0;
		m_MissionEntityVector.m_bAny = false;
		m_MissionEntityVector.m_State = MissionState.misFinished;
		JalvoLiaCore.getMissionBagCtrler().getBase().getBase().getContainer().iterator(m_MissionEntityVector);
			
		return m_MissionEntityVector.m_Count > 0;
	}
	
	/// <summary>
	/// On success, looks MissionName up in Mission.StrCfg, queues its AwardIcon and AwardDisplay as
	/// an AwardItem, and opens PFBTakeAwardView. The view does not open if either config lookup
	/// comes back null. On failure, shows the hint for ErrorCode.
	/// </summary>
	public override void onTakeAward( IMissionManager pMissionManager, int ErrorCode, string MissionName )
	{
		if ( m_OnTakeAward != null )
		{
			m_OnTakeAward( pMissionManager, ErrorCode, MissionName );
		}
			if (ErrorCode == JalvoLiaCore.ErrorCode_Success)
			{
				IStrKeyValueContainer pConfigDataContainer = JalvoLiaCore.getConfigDataManager().getConfigData("Mission.StrCfg");
				if (!pConfigDataContainer.IsNull)
				{
					IStrKeyValueContainer pMissionContainer = pConfigDataContainer.getStrContainer(MissionName);
					if (!pMissionContainer.IsNull)
					{
						string awardname = pMissionContainer.getString("AwardDisplay");
						string iconname = pMissionContainer.getString("AwardIcon");
						GetInstance().AddAwardView(iconname, awardname);
						UIViewManager.ShowView("PFBTakeAwardView");
					}
				}
			}
		else
		{
			HintUtility.ShowHintAtErrorCode(ErrorCode);
		}
	}
	
	public void AddAwardView(string IconName, string Description)
	{
		AwardItem ad;
		ad = new AwardItem();
		ad.IconName = IconName;
		ad.Description = Description;
		m_Items.Add(ad);
	}
	
    // 在当前列表中获取奖励数据
    public AwardItem GetAward(int Index)
    {
        // Any out-of-range index, negative ones included, returns a new default AwardItem instead
        // of throwing.
        if (Index > -1 && Index < m_Items.Count)
        {
            AwardItem item = (AwardItem)m_Items[Index];
            return item;
        }
        // 返回一个空值
        return new AwardItem();
    }

    // 获取当前列表中的奖励数
    public int GetAwardCount()
    {
        return m_Items.Count;
    }

    // 移除当前列表中的奖励
    public void RemoveAwardAt(int Index)
    {
        // Out-of-range indexes are ignored. Removing an item shifts the later items down by one,
        // so index 0 holds the oldest pending award.
        if (Index > -1 && Index < m_Items.Count)
        {
            m_Items.RemoveAt(Index);
        }
    }

    // 注册监听者
	public void RegisterListener()
	{
		// The config cache is filled only on this branch, together with the mission listener
		// registration.
		IMissionManager pMissionManager = JalvoLiaCore.getCore().getMissionManager();
		if (!pMissionManager.IsNull)
		{
			pMissionManager.registerListener(this);
			m_MissionCfg = JalvoLiaCore.getConfigDataManager().getConfigData("Mission.StrCfg");
		}
		
		// The null check keeps the gift listener from being registered twice. UnregisterListener
		// clears the field, so a later RegisterListener registers a new one.
		if (m_GiftManagerListener == null)
		{
			m_GiftManagerListener = new MissionCtrler.GiftManagerListener ();
			JalvoLiaCore.getCore().getGiftManager().registerListener(m_GiftManagerListener);
		}
	}

    // 取消监听者
    public void UnregisterListener()
	{
		IMissionManager pMissionManager = JalvoLiaCore.getCore().getMissionManager();
		if (!pMissionManager.IsNull)
		{
			pMissionManager.unregisterListener(this);
		}
		
		if (m_GiftManagerListener != null)
		{
			JalvoLiaCore.getCore().getGiftManager().unregisterListener(m_GiftManagerListener);
			m_GiftManagerListener = null;
		}
	}
	
	/// <summary>
	/// Counts bag entities whose mission config Type equals m_Type and, unless m_bAny is set, whose
	/// State equals m_State. Entities without mission base info or without a config entry are
	/// skipped. Returns true for every entity, matched or not.
	/// </summary>
	class MissionEntityVector : IEntityVisitor
	{
		public MissionType m_Type;
		public MissionState m_State;
		public bool m_bAny;
		public int m_Count;
		
		public override bool onAccept(IEntity pEntity)
		{
			CCtrlerMissionBaseInfo pCtrlerMissionBaseInfo = JalvoLiaCore.getMissionBaseInfoCtrler(pEntity);
			if (!pCtrlerMissionBaseInfo.IsNull)
			{
				string missionName = pCtrlerMissionBaseInfo.MissionName.getValue();
				IStrKeyValueContainer pMissionContainer = GetInstance().m_MissionCfg.getStrContainer(missionName);
				if (!pMissionContainer.IsNull)
				{
					MissionType type = (MissionType)pMissionContainer.getInt("Type");
					if (type == m_Type)
					{
						if (m_bAny)
						{
							m_Count++;
						}
						else if (pCtrlerMissionBaseInfo.State.getValue() == m_State)
						{
							m_Count++;
						}
					}
				}
			}
			return true;
		}
	}
	
	/// <summary>
	/// Counts the same way as MissionEntityVector, keyed by the config's integer Tag instead of
	/// Type.
	/// </summary>
	class MissionEntityTagVector : IEntityVisitor
	{
		public int m_Tag;
		public MissionState m_State;
		public int m_Count;
		public bool m_bAny;
		
		public override bool onAccept(IEntity pEntity)
		{
			CCtrlerMissionBaseInfo pCtrlerMissionBaseInfo = JalvoLiaCore.getMissionBaseInfoCtrler(pEntity);
			if (!pCtrlerMissionBaseInfo.IsNull)
			{
				string missionName = pCtrlerMissionBaseInfo.MissionName.getValue();
				IStrKeyValueContainer pMissionContainer = GetInstance().m_MissionCfg.getStrContainer(missionName);
				if (!pMissionContainer.IsNull)
				{
					int tag = pMissionContainer.getInt("Tag");
					if (m_Tag == tag)
					{
						if (m_bAny)
						{
							m_Count++;
						}
						else if (pCtrlerMissionBaseInfo.State.getValue() == m_State)
						{
							m_Count++;
						}
					}
				}
			}
			return true;
		}
	}
	
	private GiftManagerListener m_GiftManagerListener;
	/// <summary>
	/// Forwards gift-manager take results to the singleton's m_OnTakeAwardBag, and does nothing
	/// when that delegate is null.
	/// </summary>
	class GiftManagerListener : IGiftManagerListener
	{
		public override void onTake(IGiftManager pGiftManager, int ErrorCode, string Description)
		{
			if ( MissionCtrler.GetInstance().m_OnTakeAwardBag != null )
			{
                // 如果能执行到这里就表示已经领取了新版的奖励,故要执行奖励界面刷新
                MissionCtrler.GetInstance().m_OnTakeAwardBag(pGiftManager, ErrorCode, Description);
			}
		}
	}
}
