/*
 * Produces a fake progress value that climbs by random steps on a timer until it reaches a random
 * target. StartUp picks the target from the configured range and schedules
 * UpdateForgedCurProgress, which stops the timer once the target is met, and callers read the
 * value with GetForgedCurProgress.
 */
using UnityEngine;

public class ForgedProgressMaker : MonoBehaviour
{
    private float m_ForgedCurProgress;//炼化进度
    private float m_MinForgedProgress = 0.8f;//最小的炼化进度
    private float m_MaxForgedProgress = 0.8f;         //最大的炼化进度
    private float m_MaxDelta = 0.016f;              //最大的单步进度提升值
    private float m_MinDelta = 0.008f;              //最小的单步进度提升值
    private float m_UpdateInterval = 1.9f;          //单步进度提升的间隔时间

    private float m_TargetProgress = 0.8f;

    public void InitParam(float MinForgedProgress, float MaxForgedProgress, float MinDelta, float MaxDelta, float UpdateInterval)
    {
        m_MinForgedProgress = MinForgedProgress;
        m_MaxForgedProgress = MaxForgedProgress;
        m_MaxDelta = MaxDelta;
        m_MinDelta = MinDelta;
        m_UpdateInterval = UpdateInterval;
    }

    public void StartUp()
    {
        if(!IsInvoking("UpdateForgedCurProgress"))
        {
            // With the default 0.8 to 0.8 range and steps of 0.008 to 0.016 every 1.9 s, reaching
            // 0.8 takes 50 to 100 steps. The value is never reset, so a restart continues from
            // where it stopped.
            m_TargetProgress = Random.Range(m_MinForgedProgress, m_MaxForgedProgress);
            InvokeRepeating("UpdateForgedCurProgress", 0, m_UpdateInterval);
        }
    }

    public void Stop()
    {
        if(IsInvoking("UpdateForgedCurProgress"))
            CancelInvoke("UpdateForgedCurProgress");
    }

    public float GetForgedCurProgress()
    {
        return m_ForgedCurProgress;
    }

    private void UpdateForgedCurProgress()
    {
        // The last step can overshoot the target by up to m_MaxDelta.
        if(m_ForgedCurProgress < m_TargetProgress)
        {
            float deltaValue = Random.Range(m_MinDelta, m_MaxDelta);
            m_ForgedCurProgress += deltaValue;
        }
        else
            this.Stop();
    }
}
