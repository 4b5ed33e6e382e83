// Stand-in for the Unity engine: GameObject (components, activation, lookup by name and tag, SendMessage).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1,
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_IsAsset;            // a prefab (root of an asset hierarchy): outside the scene

        public GameObject(string name)
        {
            this.name = name;
            // Rule of this stand-in: every GameObject's transform is a RectTransform (which is a Transform).
            m_Transform = new RectTransform();
            Attach(m_Transform);
            Engine.Register(this);
        }

        public string tag { get; set; } = "Untagged";

        public bool isStatic { get; set; }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return m_ActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                {
                    if (!t.m_GameObject.m_ActiveSelf) return false;
                }
                return true;
            }
        }

        // A prefab and everything under it are assets: they run no messages and are not found in the scene.
        internal bool IsAsset
        {
            get { return m_Transform.root.m_GameObject.m_IsAsset; }
        }

        internal bool InScene
        {
            get { return !m_Destroyed && !IsAsset; }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            Engine.RefreshActivation(this);
        }

        internal void Attach(Component c)
        {
            c.m_GameObject = this;
            m_Components.Add(c);
            Engine.Register(c);
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType))
                throw new ArgumentException("AddComponent: not a Component type: " + componentType);
            if (typeof(Transform).IsAssignableFrom(componentType))
                return m_Transform;
            if (componentType.IsAbstract || componentType.IsInterface)
            {
                Debug.LogError("AddComponent: cannot add abstract type " + componentType.Name);
                return null;
            }
            Engine.s_Suspend++;
            Component c;
            try
            {
                // Only m_Type0 of each RequireComponent is read here, so only the first required
                // type is added. Unity also adds the second and third types that the attribute can
                // name.
                foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                {
                    Type rt = req.m_Type0;
                    if (rt != null && GetComponent(rt) == null) AddComponent(rt);
                }
                c = (Component)Engine.CreateInstance(componentType);
                Attach(c);
            }
            finally
            {
                Engine.s_Suspend--;
            }
            Engine.RefreshActivation(this);
            return c;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            }
            return null;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && c is T t) return t;
            }
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && c is T t) list.Add(t);
            }
            return list.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            foreach (T t in ComponentsInChildren<T>(includeInactive)) return t;
            return default(T);
        }

        public Component[] GetComponentsInChildren(Type type)
        {
            return GetComponentsInChildren(type, false);
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> list = new List<Component>();
            foreach (Component c in ComponentsInChildren<Component>(includeInactive))
            {
                if (type.IsInstanceOfType(c)) list.Add(c);
            }
            return list.ToArray();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return new List<T>(ComponentsInChildren<T>(includeInactive)).ToArray();
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                if (!t.m_GameObject.activeInHierarchy) continue;
                T found = t.m_GameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        // Depth first, this object first; inactive objects (and what is under them) are skipped unless asked.
        internal IEnumerable<T> ComponentsInChildren<T>(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) yield break;
            foreach (Component c in m_Components.ToArray())
            {
                if (!c.m_Destroyed && c is T t) yield return t;
            }
            foreach (Transform child in m_Transform.m_Children.ToArray())
            {
                if (child.m_Destroyed) continue;
                if (!includeInactive && !child.m_GameObject.m_ActiveSelf) continue;
                foreach (T t in child.m_GameObject.ComponentsInChildren<T>(includeInactive)) yield return t;
            }
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                MethodInfo m = Messages.Find(mb.GetType(), methodName, 1) ?? Messages.Find(mb.GetType(), methodName, 0);
                if (m == null) continue;
                received = true;
                Messages.Invoke(mb, m, m.GetParameters().Length == 1 ? new[] { value } : null);
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // By name among the active objects of the scene.
        public static GameObject Find(string name)
        {
            // The whole name is compared with each object's name. A name containing '/' is
            // therefore matched literally here, whereas Unity's GameObject.Find treats it as a
            // path through the hierarchy.
            if (string.IsNullOrEmpty(name)) return null;
            foreach (GameObject go in Engine.FindLive<GameObject>(false))
            {
                if (go.name == name) return go;
            }
            return null;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // Any tag string is accepted, and one that no object carries gives null. Unity throws
            // a UnityException when the tag is not defined in the tag manager.
            foreach (GameObject go in Engine.FindLive<GameObject>(false))
            {
                if (go.tag == tag) return go;
            }
            return null;
        }
    }
}
