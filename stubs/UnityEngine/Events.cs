// Stand-in for the Unity engine: UnityEvent/UnityAction (UnityEngine.Events) and the event system (UnityEngine.EventSystems).
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    // The listeners (added in code, or standing for the ones wired in the editor) run in the order they were added.
    public abstract class UnityEventBase
    {
        internal List<Delegate> m_Calls = new List<Delegate>();

        internal void AddCall(Delegate call)
        {
            if (call != null) m_Calls.Add(call);
        }

        internal Delegate[] Calls()
        {
            return m_Calls.ToArray();
        }

        // Instantiate's copy: the same kind of event with the same listeners; a listener on an object of the copied
        // hierarchy is pointed at that object's copy (remap), as Unity does for the calls wired in the editor.
        internal UnityEventBase CopyWithListeners(Func<object, object> remap)
        {
            UnityEventBase copy = (UnityEventBase)MemberwiseClone();
            copy.m_Calls = new List<Delegate>();
            foreach (Delegate d in m_Calls)
            {
                object target = d.Target == null ? null : remap(d.Target);
                copy.m_Calls.Add(target == d.Target || d.GetInvocationList().Length != 1 ? d : Delegate.CreateDelegate(d.GetType(), target, d.Method));
            }
            return copy;
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public UnityEvent()
        {
        }

        public void AddListener(UnityAction call)
        {
            AddCall(call);
        }

        public void Invoke()
        {
            foreach (Delegate d in Calls()) ((UnityAction)d)();
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public UnityEvent()
        {
        }

        public void AddListener(UnityAction<T0> call)
        {
            AddCall(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (Delegate d in Calls()) ((UnityAction<T0>)d)(arg0);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected UIBehaviour()
        {
        }

        public virtual bool IsActive()
        {
            return isActiveAndEnabled;
        }
    }

    public interface IEventSystemHandler
    {
    }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IBeginDragHandler : IEventSystemHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler : IEventSystemHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    public abstract class AbstractEventData
    {
    }

    public class BaseEventData : AbstractEventData
    {
        public BaseEventData(EventSystem eventSystem)
        {
        }
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton
        {
            Left = 0,
        }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        public InputButton button { get; set; }

        public Vector2 position { get; set; }

        public Vector2 delta { get; set; }

        public Vector2 scrollDelta { get; set; }
    }

    // The selection only; no input module, no raycasts.
    public class EventSystem : UIBehaviour
    {
        internal static EventSystem s_Current;
        GameObject m_CurrentSelected;

        public static EventSystem current
        {
            get { return s_Current; }
        }

        public GameObject currentSelectedGameObject
        {
            get { return m_CurrentSelected; }
        }

        public void SetSelectedGameObject(GameObject selected)
        {
            // Only stores the object, unlike Unity, which also sends deselect to the old selection
            // and select to the new one.
            m_CurrentSelected = selected;
        }

        void OnEnable()
        {
            if (s_Current == null) s_Current = this;
        }

        /// <summary>
        /// Disabling the current event system leaves current null here, whereas Unity makes another
        /// enabled event system current if there is one.
        /// </summary>
        void OnDisable()
        {
            if (s_Current == this) s_Current = null;
        }
    }
}
