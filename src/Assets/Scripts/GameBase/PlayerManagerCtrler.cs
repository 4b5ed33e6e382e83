/*
 * Wraps the player manager for the UI. Request methods pass each call through and report only
 * whether it was accepted. A nested listener forwards the asynchronous results to per-instance
 * delegates on the singleton or to static events. Role creation also sets the new-user flag read
 * by IsNewUser and assigns a random default head icon. Custom head icon bytes are copied into a
 * native byte buffer for upload and copied back into a managed array on query.
 */
using UnityEngine;

using JalvoLia;

public class PlayerManagerCtrler
{
	/// <summary>
	/// Set in onAfterPlayerCreate before m_OnAfterCreatePlayer is raised, so handlers already see
	/// the new value through IsNewUser.
	/// </summary>
	private bool m_bNewUser;
    public delegate void OnAfterCreatePlayer(bool bNewPlayer);
    public OnAfterCreatePlayer m_OnAfterCreatePlayer;

	public delegate void OnCreateRoleSuccess(string NickName, string InitCard);
	public OnCreateRoleSuccess m_OnCreateRoleSuccess;

	public delegate void OnCreateRoleFail();
	public OnCreateRoleFail m_OnCreateRoleFail;
	
	public delegate void OnModifyNickName(IPlayerManager pPlayerManager, int ErrorCode);
	public OnModifyNickName m_OnModifyNickName;
	
	public delegate void OnQueryCustomHeadIconAction(int ErrorCode, string Name, byte[] datas);

	public static event OnQueryCustomHeadIconAction OnQueryCustomHeadIcon;
	
	public delegate void OnSetHeadIconAction(int ErrorCode);
	/// <summary>
	/// Raised for both custom and regular head icon results. PlayerCtrler listens to it to refresh
	/// the viewed player.
	/// </summary>
	public static event OnSetHeadIconAction OnSetHeadIcon;

    public delegate void onSelectMainHero(IPlayerManager pPlayerManager, int ErrorCode);
    public static event onSelectMainHero OnSelectMainHero;

    public delegate void onUnlockHero(IPlayerManager pPlayerManager, int ErrorCode, string DefineName);
    public static event onUnlockHero OnUnlockHero;

    private static PlayerManagerCtrler m_Instance;

	public static PlayerManagerCtrler GetInstance()
	{	

		if (m_Instance == null)
		{	
			m_Instance = new PlayerManagerCtrler();
		}
		return m_Instance;
	}
	
	PlayManangerListener m_PlayManangerListener;
	public void RegisterListener()
	{
		// The null check prevents a second registration, and UnregisterListener resets the field.
		if (m_PlayManangerListener == null)
		{
			m_PlayManangerListener = new PlayerManagerCtrler.PlayManangerListener();
			JalvoLiaCore.getCore().getPlayerManager().registerListener(m_PlayManangerListener);
		}
	}
	
	IPlayerManager GetPlayerManager()
	{
		return JalvoLiaCore.getCore().getPlayerManager();
	}
	
	/// <summary>
	/// True means only that the query was accepted. The icon bytes arrive later through
	/// OnQueryCustomHeadIcon.
	/// </summary>
	public bool QueryCustomHeadIcon(string name)
	{
		return (GetPlayerManager().queryCustomHeadIcon(name) == JalvoLiaCore.ErrorCode_Success);
	}
	
    // 解锁英雄
	public bool UnlockHero(string heroDefine)
	{
		int nReturn = GetPlayerManager().unlockHero(heroDefine);
		return (nReturn == JalvoLiaCore.ErrorCode_Success);
	}

    /**
     * 选择主英雄
     * @param : entityName 英雄实体名
     * @param : return 选择结果成功返回true,反之失败
     * */
    public bool SelectHero(string entityName)
    {
        int nReturn = GetPlayerManager().selectMainHero(entityName);
        return (nReturn == JalvoLiaCore.ErrorCode_Success);
    }
	
	/// <summary>
	/// Returns false for null or empty data. When CustomHeadIcon.StrCfg exists and the material bag
	/// has no entity of its MaterialDefineName, the upload also needs GoldPrice gold. For example,
	/// a price of 50 with 30 gold shows the not-enough-gold hint and returns false. If the material
	/// is owned, or the config is missing, no gold check is made.
	/// </summary>
	public bool SetCustomHeadIcon(string name, byte[] datas)
	{
		if (datas == null || datas.Length <= 0)
		{
			return false;
		}
		
		IStrKeyValueContainer pConfigData = JalvoLiaCore.getConfigDataManager().getConfigData("CustomHeadIcon.StrCfg");
		if (!pConfigData.IsNull)
		{
			string materialdefinename = pConfigData.getString("MaterialDefineName");
			IEntity pEntity = JalvoLiaCore.getMaterialBagCtrler().getBase().getBase().getBase().getContainer().getEntityByDefine(materialdefinename);
			if (pEntity.IsNull)
			{
				int gold = pConfigData.getInt("GoldPrice");
				if (gold > Global.GetMyGold())
				{
					HintUtility.ShowHintAtErrorCode(JalvoLiaCore.ErrorCode_GoldNotEnough);
					return false;
				}
			}
		}
		
		// The native buffer is filled byte by byte and destroyed right after the call, whatever
		// the result.
		CByteBuffer pContent = JalvoLiaCore.createByteBuffer(datas.Length);
		for (int i=0; i<datas.Length; i++)
		{
			pContent.setByte(i, datas[i]);
		}
		
		bool result = GetPlayerManager().setCustomHeadIcon(name, pContent) == JalvoLiaCore.ErrorCode_Success;
		JalvoLiaCore.destroyByteBuffer(pContent);
		
		return result;
	}

    /**
     * 注销监听者
     * */
	public void UnregisterListener()
	{
		if (m_PlayManangerListener != null)
		{
			JalvoLiaCore.getCore().getPlayerManager().unregisterListener(m_PlayManangerListener);
			m_PlayManangerListener = null;
		}
	}
	
	public class PlayManangerListener : IPlayerManagerListener
	{	
		/// <summary>
		/// Shows the hint for whatever code arrives, success included.
		/// </summary>
		public override void onProsecute( IPlayerManager pPlayerManager, int ErrorCode, int DestUserId )
		{
			HintUtility.ShowHintAtErrorCode(ErrorCode);
		}
		
		public override void onModifyNickName( IPlayerManager pPlayerManager, int ErrorCode )
		{
			if ( GetInstance().m_OnModifyNickName != null )
			{
				GetInstance().m_OnModifyNickName( pPlayerManager, ErrorCode );
			}
		}
		
		public override void onUnlockHero(IPlayerManager pPlayerManager, int ErrorCode, string DefineName)
		{
			if (OnUnlockHero != null)
			{
				OnUnlockHero(pPlayerManager, ErrorCode, DefineName);
			}
			Debug.Log("onUnlockHero:" + ErrorCode);
		}
		
		public override void onSetCustomHeadIcon( IPlayerManager pPlayerManager, int ErrorCode )
		{
			if (OnSetHeadIcon != null)
			{
				OnSetHeadIcon(ErrorCode);
			}
			Debug.Log("onSetHeadIcon:" + ErrorCode);
		}
		
		/// <summary>
		/// Converts the native buffer only when someone has subscribed. A null buffer reaches
		/// subscribers as a null array.
		/// </summary>
		public override void onQueryCustomHeadIcon( IPlayerManager pPlayerManager, int ErrorCode, string Name, CByteBuffer pContent )
		{
			if (OnQueryCustomHeadIcon != null)
			{
				byte[] result;
				if (!pContent.IsNull)
				{
					result = new byte[pContent.getSize()];
					for (int i=0; i<result.Length; i++)
					{
						result[i] = pContent.getByte(i);
					}
				}
				else
				{
					result = null;
				}
				OnQueryCustomHeadIcon(ErrorCode, Name, result);
			}
		}
		
		public override void onSetHeadIcon( IPlayerManager pPlayerManager, int ErrorCode )
		{
			if (OnSetHeadIcon != null)
			{
				OnSetHeadIcon(ErrorCode);
			}
			Debug.Log("onSetHeadIcon:" + ErrorCode);
		}
		
		public override void onSavePlayerSettings(IPlayerManager pPlayerManager, int ErrorCode)
		{
			base.onSavePlayerSettings(pPlayerManager, ErrorCode);
			Debug.Log("onSavePlayerSettings:" + ErrorCode);
		}
		
        // 用于QQ微信游戏大厅

        public void TestMicCallback(int userID)
        {   
			// Hides the mic test view on every platform, but starts the registration report
			// coroutine only on QQGameHall. userID is not used.
			UIViewManager.HidView("PFBMicTest");
			PlatformType platType = (PlatformType)JalvoLiaCore.getCore().getPlatformId();
            if (platType == PlatformType.QQGameHall)
            {
                OperationRecord.Instance.StartCoroutine(OperationRecord.Instance.reportRegQQ());                
            }
        }
		
        // 创建角色

		public override void onAfterPlayerCreate(IPlayerManager pPlayerManager, IEntity Entity)
		{
            // A player whose PlayerBaseInfo NickName is null or empty counts as new.
            IStrKeyValueContainer pPlayerContainer = Entity.getRootProperty().getStrContainer("Player");
            IStrKeyValueContainer pPlayerBaseInfoContainer = pPlayerContainer.getStrContainer("PlayerBaseInfo");
            string NickName = pPlayerBaseInfoContainer.getString("NickName");
            bool bNewPlayer = string.IsNullOrEmpty(NickName);
            
			PlayerManagerCtrler.GetInstance().SetNewUser(bNewPlayer);

			if ( PlayerManagerCtrler.GetInstance().m_OnAfterCreatePlayer != null )
			{
				PlayerManagerCtrler.GetInstance().m_OnAfterCreatePlayer( bNewPlayer );
			}
		}
		
		public override void onCreateRoleSuccess( IPlayerManager pPlayerManager, string NickName, string InitCard )
		{
            // Builds a default head icon name padded to three digits, for example 7 becomes
            // HeadIcon007, and requests it before forwarding the success.
            int random = CMath.RangeRandomInt(1, 20);
            string head = "HeadIcon" + random.ToString("000");
            JalvoLiaCore.getCore().getPlayerManager().setHeadIcon(head);
			
			if ( PlayerManagerCtrler.GetInstance().m_OnCreateRoleSuccess != null )
			{
				PlayerManagerCtrler.GetInstance().m_OnCreateRoleSuccess( NickName, InitCard );
			}
		}
		
		public override void onCreateRoleFail( IPlayerManager pPlayerManager, string NickName, string InitCard )
		{
			if ( PlayerManagerCtrler.GetInstance().m_OnCreateRoleFail != null )
			{
				PlayerManagerCtrler.GetInstance().m_OnCreateRoleFail();
			}
		}
		
		public override void onQueryPlayerInfo(IPlayerManager pPlayerManager, int ErrorCode, int UserId, IStrKeyValueContainer pPlayerInfoData)
		{
		}
		
		public override void onSelectMainHero( IPlayerManager pPlayerManager, int ErrorCode )
		{	
			if (OnSelectMainHero != null)
			{
				OnSelectMainHero(pPlayerManager, ErrorCode);
			}
		}
	}
	
	public void SetNewUser(bool value)
	{
		m_bNewUser = value;
	}
	
	public bool IsNewUser()
	{
		return m_bNewUser;
	}
}
