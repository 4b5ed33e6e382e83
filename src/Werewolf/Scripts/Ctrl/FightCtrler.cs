/*
 * A single shared listener on the core fight system that tracks whether a fight is running and
 * forwards fight events to callbacks its owner sets. RegisterListener must run before any event
 * arrives. It registers this object with the fight system and a nested listener with TD5V5. A
 * successful start notice from TD5V5 sets the fighting flag and raises m_OnEnterFightScene. Quit
 * and completion notices clear the flag. Completion also passes the fight data to
 * FightResultCtrler before m_OnFightComplete runs. UnregisterListener undoes the registration.
 */
using System;
using JalvoLia;

/// <summary>
/// 对局控制器：进入对局场景、退出、对局结束、断线重回对局
/// </summary>
public class FightCtrler : IFightSystemListener
{
    /// <summary>
    /// 狼人杀对局（TD5V5）的开始通知
    /// </summary>
    class TD5V5ListenerForFightCtrler : ITD5V5Listener
    {
        /// <summary>
        /// Set by RegisterListener before the listener is registered, so every start notice reaches
        /// the owning controller.
        /// </summary>
        public FightCtrler m_Ctrler;

        public override void onNotifyStart(ITD5V5 pTD5V5, int ErrorCode)
        {
            m_Ctrler.onNotifyStart(ErrorCode);
        }
    }

    /// <summary>
    /// Each callback is a single field, so assigning one replaces the handler set before it.
    /// </summary>
    public Action m_OnEnterFightScene;
    public Action m_OnFightComplete;
    public Action m_OnQuitFight;
    public Action<int> m_OnReturnFight;

    /// <summary>
    /// 玩家主动退出了对局
    /// </summary>
    public bool m_bForceQuit = false;

    /// <summary>
    /// Set only by a successful start notice. Cleared on quit, on completion and by
    /// UnregisterListener.
    /// </summary>
    private bool m_bFighting = false;
    private TD5V5ListenerForFightCtrler m_TD5V5Listener;

    static FightCtrler m_Instance;
    public static FightCtrler GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new FightCtrler();
        }
        return m_Instance;
    }

    public bool IsFighting()
    {
        return m_bFighting;
    }

    /// <summary>
    /// 主动退出对局，退出结果由onFightQuit通知
    /// </summary>
    public void Quit()
    {
        // Only sets the flag. The next successful start notice clears it again.
        m_bForceQuit = true;
    }

    private void onNotifyStart(int ErrorCode)
    {
        // A failed start shows the error as a hint and leaves both flags unchanged.
        if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHintAtErrorCode(ErrorCode);
            return;
        }

        m_bFighting = true;
        m_bForceQuit = false;
        if (m_OnEnterFightScene != null)
        {
            m_OnEnterFightScene();
        }
    }

    public override void onFightQuit(IFightSystem pFightSystem, EFightType _FightType)
    {
        m_bFighting = false;
        if (m_OnQuitFight != null)
        {
            m_OnQuitFight();
        }
    }

    public override void onFightCompleted(IFightSystem pFightSystem, EFightType _FightType)
    {
        m_bFighting = false;
        // RefreshData runs before m_OnFightComplete, so completion handlers already see the new
        // result data.
        FightResultCtrler.GetInstance().RefreshData(pFightSystem.getFightByType(_FightType).getFightResult().getFightData());
        if (m_OnFightComplete != null)
        {
            m_OnFightComplete();
        }
    }

    /// <summary>
    /// Only forwards the error code. m_bFighting is not changed here.
    /// </summary>
    public override void onReturnFight(IFightSystem pFightSystem, int ErrorCode, EFightType _FightType)
    {
        if (m_OnReturnFight != null)
        {
            m_OnReturnFight(ErrorCode);
        }
    }

    public void RegisterListener()
    {
        IFightSystem FightSystem = JalvoLiaCore.getCore().getFightSystem();
        // Checking that m_TD5V5Listener is null makes repeated calls do nothing. If the fight
        // system is null, nothing is registered, and a later call can try again.
        if (!FightSystem.IsNull && m_TD5V5Listener == null)
        {
            FightSystem.registerListener(this);

            m_TD5V5Listener = new TD5V5ListenerForFightCtrler();
            m_TD5V5Listener.m_Ctrler = this;
            FightSystem.getTD5V5().registerListener(m_TD5V5Listener);
        }
    }

    public void UnregisterListener()
    {
        IFightSystem FightSystem = JalvoLiaCore.getCore().getFightSystem();
        if (!FightSystem.IsNull && m_TD5V5Listener != null)
        {
            FightSystem.unregisterListener(this);
            FightSystem.getTD5V5().unregisterListener(m_TD5V5Listener);
            m_TD5V5Listener = null;
        }
        // Cleared even when there was nothing to unregister.
        m_bFighting = false;
    }
}
