// Stand-in for DOTween's static class DOTween: Init, Sequence, To, and the runner that plays tweens with the engine's frames.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Makes tweens and plays them. Every live tween is advanced by Time.deltaTime in the Update of
    /// a hidden runner ("[DOTween]", DontDestroyOnLoad), made with the first tween; the engine's
    /// frame loop calls that Update like any script's. A runner destroyed by Engine.Reset is made
    /// again with the next tween, and the tweens of the old engine are dropped.
    /// </summary>
    public static class DOTween
    {
        static readonly List<Tween> s_Tweens = new List<Tween>();
        static DOTweenComponent s_Runner;
        static bool s_RunnerMade;

        /// <summary>Makes the runner. The options are accepted and have no effect here: nothing is
        /// recycled, nothing is logged, and a tween whose target is destroyed is always dropped quietly.</summary>
        public static void Init(bool? recycleAllByDefault = null, bool? useSafeMode = null, LogBehaviour? logBehaviour = null)
        {
            EnsureRunner();
        }

        /// <summary>A new empty Sequence, playing.</summary>
        public static Sequence Sequence()
        {
            Sequence sequence = new Sequence();
            Register(sequence);
            return sequence;
        }

        /// <summary>Tweens the value read by getter and written by setter to endValue in duration seconds.</summary>
        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return MakeVector3(getter, setter, endValue, duration, null);
        }

        // ---- makers used by the shortcuts ----

        internal static ValueTweener<float> MakeFloat(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration, UnityEngine.Object target)
        {
            return Register(new ValueTweener<float>(getter, setter, endValue, duration,
                (a, b, t) => a + (b - a) * t,
                (a, b) => a + b), target);
        }

        internal static ValueTweener<Vector2> MakeVector2(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration, UnityEngine.Object target)
        {
            return Register(new ValueTweener<Vector2>(getter, setter, endValue, duration,
                (a, b, t) => new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t),
                (a, b) => new Vector2(a.x + b.x, a.y + b.y)), target);
        }

        internal static ValueTweener<Vector3> MakeVector3(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration, UnityEngine.Object target)
        {
            return Register(new ValueTweener<Vector3>(getter, setter, endValue, duration,
                (a, b, t) => new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t),
                (a, b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z)), target);
        }

        static T Register<T>(T tween, UnityEngine.Object target) where T : Tween
        {
            if (!ReferenceEquals(target, null))
            {
                tween.target = target;
                tween.hasTarget = true;
            }
            Register(tween);
            return tween;
        }

        static void Register(Tween tween)
        {
            EnsureRunner();
            s_Tweens.Add(tween);
        }

        static void EnsureRunner()
        {
            if (s_Runner != null)
                return;
            if (s_RunnerMade)
                s_Tweens.Clear();   // the runner was destroyed (Engine.Reset): those tweens belong to the old engine
            GameObject go = new GameObject("[DOTween]");
            UnityEngine.Object.DontDestroyOnLoad(go);
            s_Runner = go.AddComponent<DOTweenComponent>();
            s_RunnerMade = true;
        }

        /// <summary>One frame for all live tweens (the runner's Update). Exceptions thrown by tween
        /// callbacks do not stop the other tweens; they are thrown on to the engine after the frame's tweens.</summary>
        internal static void Step(DOTweenComponent runner, float deltaTime)
        {
            if (!ReferenceEquals(runner, s_Runner))
                return;
            List<Exception> errors = null;
            Tween[] tweens = s_Tweens.ToArray();
            for (int i = 0; i < tweens.Length; i++)
            {
                try
                {
                    tweens[i].Advance(deltaTime);
                }
                catch (Exception e)
                {
                    (errors ?? (errors = new List<Exception>())).Add(e);
                }
            }
            s_Tweens.RemoveAll(t => !t.active || t.parent != null);
            if (errors != null)
            {
                if (errors.Count == 1)
                    ExceptionDispatchInfo.Capture(errors[0]).Throw();
                throw new AggregateException(errors);
            }
        }
    }

    /// <summary>The hidden runner: its Update advances every live tween by Time.deltaTime.</summary>
    internal sealed class DOTweenComponent : MonoBehaviour
    {
        void Update()
        {
            DOTween.Step(this, Time.deltaTime);
        }
    }
}
