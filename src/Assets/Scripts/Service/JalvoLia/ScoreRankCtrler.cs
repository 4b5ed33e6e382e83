/*
 * Singleton that sends ranking queries through the core's ranking manager and forwards each query
 * result to the m_OnQuery handler. Every call is skipped when the ranking manager is null.
 */
using JalvoLia;

public class ScoreRankCtrler : IRankingManagerLisenter
{
    public delegate void OnQuery(IRankingManager pRankingManager);
    public OnQuery m_OnQuery;

    static  private ScoreRankCtrler m_Instance = null;
    static public ScoreRankCtrler GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new ScoreRankCtrler();
        }
        return m_Instance;
    }

    public void Query()
    {
        // A failed send shows a hint. The data arrives later in onQuery, which needs
        // RegisterListener to have run first.
        if (!JalvoLiaCore.getCore().getRankingManager().IsNull)
        {
            int ErrorCode = JalvoLiaCore.getCore().getRankingManager().query();
            if (ErrorCode != JalvoLiaCore.ErrorCode_Success)
            {
                HintUtility.ShowHintAtErrorCode(ErrorCode);
            }
        }
    }

    public void RegisterListener()
    {
        if (!JalvoLiaCore.getCore().getRankingManager().IsNull)
        {
            JalvoLiaCore.getCore().getRankingManager().registerListener(this);
        }
    }
    public void UnregisterListener()
    {
        if (!JalvoLiaCore.getCore().getRankingManager().IsNull)
        {
            JalvoLiaCore.getCore().getRankingManager().unregisterListener(this);
        }
    }
    public override void onQuery(IRankingManager pRankingManager)
    {
        // Without a handler the result is dropped.
        if (m_OnQuery != null)
        {
            m_OnQuery.Invoke(pRankingManager);
        }
    }
}
