// Stand-in for the Unity engine: coroutines, yield instructions and MonoBehaviour.Invoke timers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public void Reset()
        {
        }
    }

    public class AsyncOperation : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal object m_Wait;             // what the routine yielded last
        internal float m_WaitUntil;         // for WaitForSeconds
        internal int m_WaitFrame;           // resume no earlier than this frame
        internal bool m_Done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_Stack.Push(routine);
        }

        internal void Finish()
        {
            m_Done = true;
            m_Stack.Clear();
        }

        internal bool IsDue(bool endOfFrame)
        {
            if (m_Done) return false;
            object w = m_Wait;
            if (w is WaitForEndOfFrame) return endOfFrame && Engine.FrameCount >= m_WaitFrame;
            if (endOfFrame) return false;
            if (Engine.FrameCount < m_WaitFrame) return false;
            if (w is WaitForSeconds) return Time.time + 1e-4f >= m_WaitUntil;
            if (w is Coroutine c) return c.m_Done;
            if (w is CustomYieldInstruction cy) return !cy.keepWaiting;
            return true;
        }

        // Runs the routine until its next yield (or its end).
        internal void Step()
        {
            while (!m_Done)
            {
                if (m_Stack.Count == 0)
                {
                    Finish();
                    return;
                }
                if (m_Owner == null || m_Owner.m_Destroyed)
                {
                    Finish();
                    return;
                }
                IEnumerator top = m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Finish();
                    Engine.ReportException(e);
                    return;
                }
                if (m_Done) return;
                if (!moved)
                {
                    m_Stack.Pop();
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested && !(y is CustomYieldInstruction))
                {
                    m_Stack.Push(nested);
                    continue;
                }
                m_Wait = y;
                // Resumed on a later frame; WaitForEndOfFrame at the end of this one (or of the next, if yielded outside a frame).
                m_WaitFrame = Engine.FrameCount + 1;
                if (y is WaitForEndOfFrame && Engine.InFrame) m_WaitFrame = Engine.FrameCount;
                if (y is WaitForSeconds ws) m_WaitUntil = Time.time + ws.m_Seconds;
                return;
            }
        }
    }

    // Keeps the running coroutines and pending invokes; the frame loop resumes them.
    internal static class Scheduler
    {
        sealed class InvokeEntry
        {
            public MonoBehaviour Owner;
            public string Method;
            public float Due;
            public float Repeat;
            public bool Cancelled;
        }

        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();

        internal static void Reset()
        {
            foreach (Coroutine c in s_Coroutines) c.Finish();
            s_Coroutines.Clear();
            s_Invokes.Clear();
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine(owner, routine);
            s_Coroutines.Add(c);
            c.Step();
            return c;
        }

        internal static void Stop(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine c in s_Coroutines)
            {
                if (c.m_Owner == owner && ReferenceEquals(c.m_Routine, routine)) c.Finish();
            }
        }

        // Drops the coroutines and invokes of a behaviour that is destroyed or whose object went inactive.
        internal static void Forget(MonoBehaviour owner)
        {
            foreach (Coroutine c in s_Coroutines)
            {
                if (ReferenceEquals(c.m_Owner, owner)) c.Finish();
            }
            foreach (InvokeEntry e in s_Invokes)
            {
                if (ReferenceEquals(e.Owner, owner)) e.Cancelled = true;
            }
        }

        internal static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Owner.m_Destroyed || !Engine.IsRunnable(c.m_Owner.m_GameObject))
                {
                    c.Finish();
                    continue;
                }
                if (c.IsDue(endOfFrame)) c.Step();
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            s_Invokes.Add(new InvokeEntry { Owner = owner, Method = method, Due = Time.time + time, Repeat = repeat });
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            foreach (InvokeEntry e in s_Invokes)
            {
                if (!e.Cancelled && ReferenceEquals(e.Owner, owner) && (method == null || e.Method == method)) return true;
            }
            return false;
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            foreach (InvokeEntry e in s_Invokes)
            {
                if (ReferenceEquals(e.Owner, owner) && (method == null || e.Method == method)) e.Cancelled = true;
            }
        }

        internal static void RunInvokes()
        {
            float now = Time.time + 1e-4f;
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (e.Cancelled || e.Due > now) continue;
                if (e.Owner.m_Destroyed || !Engine.IsRunnable(e.Owner.m_GameObject))
                {
                    e.Cancelled = true;
                    continue;
                }
                if (e.Repeat > 0f) e.Due += e.Repeat;
                else e.Cancelled = true;
                MethodInfo m = Messages.Find(e.Owner.GetType(), e.Method, 0);
                if (m == null)
                {
                    Debug.LogError("Trying to Invoke method: " + e.Owner.GetType().Name + "." + e.Method + " couldn't be called.");
                    continue;
                }
                Messages.Invoke(e.Owner, m, null);
            }
            s_Invokes.RemoveAll(e => e.Cancelled);
        }
    }
}
