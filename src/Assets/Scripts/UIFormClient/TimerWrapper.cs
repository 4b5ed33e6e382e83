/// <summary>
/// Wraps a native timer and passes each tick to m_OnTimerEvent with the wrapper itself. Init
/// creates the named timer and registers the wrapper as its listener. Clear drops the delegate,
/// unregisters, deactivates and destroys the timer, and only logs when the timer is already null.
/// </summary>
public class TimerWrapper : JalvoLia.ITimerListener {
    public JalvoLia.ITimer m_Timer;

    public delegate void OnTimerEvent(TimerWrapper CurTimer);
    public OnTimerEvent m_OnTimerEvent;

    public void Init(string TimerName) {
        m_Timer = JalvoLia.JalvoLiaCore.getTimerManager().createTimer(TimerName);
        m_Timer.registerListener(this);
    }

    public void Clear() {
        if (!m_Timer.IsNull) {
            m_OnTimerEvent = null;
            m_Timer.unregisterListener(this);
            m_Timer.setActive(false);
            JalvoLia.JalvoLiaCore.getTimerManager().destoryTimer(m_Timer);
            m_Timer.SetNull();
        }
        else {
            Global.GlobalDebug("m_Timer is null");
        }
    }
    public override void onTimer(JalvoLia.ITimer pTimer, JalvoLia.SWIGTYPE_p_int Reserve) {
        if (m_OnTimerEvent != null) {
            m_OnTimerEvent(this);
        }
    }
}
