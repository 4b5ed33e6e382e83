// Stand-in for the Unity engine: coroutines (a yield waits a frame, a CustomYieldInstruction such as WWW until done) and MonoBehaviour.Invoke timers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction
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
        internal object m_Wait;             // what the routine yielded last
        internal int m_WaitFrame;           // resume no earlier than this frame
        internal bool m_Done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Routine = routine;
        }

        internal void Finish()
        {
            m_Done = true;
        }

        internal bool IsDue()
        {
            if (m_Done) return false;
            if (Engine.FrameCount < m_WaitFrame) return false;
            // Only a CustomYieldInstruction holds a routine past one frame. A yielded Coroutine or
            // AsyncOperation resumes on the next frame, whereas Unity waits until it has finished.
            if (m_Wait is CustomYieldInstruction cy) return !cy.keepWaiting;
            return true;
        }

        // Runs the routine until its next yield (or its end).
        internal void Step()
        {
            if (m_Done) return;
            if (m_Owner == null || m_Owner.m_Destroyed)
            {
                Finish();
                return;
            }
            bool moved;
            try
            {
                moved = m_Routine.MoveNext();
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
                Finish();
                return;
            }
            m_Wait = m_Routine.Current;
            // Resumed on a later frame.
            m_WaitFrame = Engine.FrameCount + 1;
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

        internal static void RunCoroutines()
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Owner.m_Destroyed || !Engine.IsRunnable(c.m_Owner.m_GameObject))
                {
                    c.Finish();
                    continue;
                }
                if (c.IsDue()) c.Step();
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
