/*
 * Suppresses repeated sounds. Exist reports whether a sound name is currently claimed by the same
 * owner, and it records a new claim when the name is unseen. Each claim lives in a SoundItem whose
 * timer, set to the configured interval, removes the entry when it fires. Before Init or after
 * Clear, Exist returns false and records nothing.
 */
using UnityEngine;

//音效管理器
public class SoundPool : MonoBehaviour
{
    private static System.Collections.Generic.Dictionary<string, SoundItem> m_ObjectPool;
    /// <summary>
    /// Lifetime of a claim in seconds; Init overwrites it with "SnakeTimeInterval" from
    /// Misc.StrCfg.
    /// </summary>
    private static float m_ReminderTime = 1.7f;

    public static bool Exist(string ResName, int OwnerId)
    {
        if (m_ObjectPool == null)
        {
            return false;
        }
        if (string.IsNullOrEmpty(ResName))
        {
            return false;
        }
        SoundItem soundItem = null;
        // A name already held by another owner returns false and leaves the entry unchanged, so
        // that claim lasts until its own timer ends.
        if (m_ObjectPool.ContainsKey(ResName))
        {
            soundItem = m_ObjectPool[ResName];
            if (soundItem.OwnerId == OwnerId)
            {
                return true;
            }
        }
        else
        {
            soundItem = new SoundItem();
            soundItem.OwnerId = OwnerId;
            soundItem.ResName = ResName;
            soundItem.StartTimer();
            m_ObjectPool.Add(ResName, soundItem);
            return false;
        }
        return false;
    }

    public static void Init()
    {
        m_ObjectPool = new System.Collections.Generic.Dictionary<string, SoundItem>();
        m_ReminderTime = JalvoLia.JalvoLiaCore.getConfigDataManager().getConfigData("Misc.StrCfg").getFloat("SnakeTimeInterval");
    }

    public static void Clear()
    {
        if (m_ObjectPool != null)
        {
            m_ObjectPool.Clear();
            m_ObjectPool = null;
        }
    }
    private class SoundItem
    {
        public int OwnerId;
        public string ResName;
        private TimerWrapper m_SoundExistTimer;

        public void StartTimer()
        {
            if (m_SoundExistTimer == null)
            {
                // Seconds are converted to milliseconds: 1.7 gives 1700.
                m_SoundExistTimer = Core.CreateTimer("FreeSound", (int)(SoundPool.m_ReminderTime * 1000));
                m_SoundExistTimer.m_OnTimerEvent += OnFinishTimer;
            }
            m_SoundExistTimer.m_Timer.setActive(false);
            m_SoundExistTimer.m_Timer.setActive(true);
        }

        public void OnFinishTimer(TimerWrapper CurTimer)
        {
            m_SoundExistTimer.m_OnTimerEvent -= OnFinishTimer;
            Core.FreeTimer(m_SoundExistTimer);
            m_SoundExistTimer = null;
            // The entry is removed only if the dictionary still holds this same item, so a newer
            // entry under the same name is kept.
            if (SoundPool.m_ObjectPool != null && SoundPool.m_ObjectPool.ContainsKey(ResName) && SoundPool.m_ObjectPool[ResName] == this)
            {
                SoundPool.m_ObjectPool.Remove(ResName);
            }
        }
    }
}
