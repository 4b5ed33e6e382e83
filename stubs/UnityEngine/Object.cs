// Stand-in for the Unity engine: the base Object (identity, Unity's null rules, destruction, copies, finding) and ScriptableObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextInstanceId;

        internal int m_InstanceId;
        internal bool m_Destroyed;
        string m_Name = "";

        public Object()
        {
            m_InstanceId = NewInstanceId();
        }

        internal static int NewInstanceId()
        {
            return ++s_NextInstanceId;
        }

        public string name
        {
            // The name can still be read after the object is destroyed, whereas Unity throws
            // MissingReferenceException when a destroyed object's name is read.
            get { return GetName(); }
            set { SetName(value); }
        }

        internal virtual string GetName() { return m_Name ?? ""; }
        internal virtual void SetName(string value) { m_Name = value ?? ""; }

        // Unity's rule: a destroyed object compares equal to null.
        internal static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.m_Destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNull(exists);
        }

        public override bool Equals(object other)
        {
            if (other == null) return IsNull(this);
            Object o = other as Object;
            if (ReferenceEquals(o, null)) return false;
            return this == o;
        }

        public override int GetHashCode()
        {
            return m_InstanceId;
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        internal Object ShallowCopy()
        {
            // A memberwise copy shares every reference-type field with the original, whereas
            // Unity's Instantiate of a non-GameObject asset copies its serialized data.
            Object copy = (Object)MemberwiseClone();
            copy.m_InstanceId = NewInstanceId();
            copy.m_Destroyed = false;
            return copy;
        }

        // Destruction happens at the end of the frame (or after t seconds, at the end of that frame).
        public static void Destroy(Object obj)
        {
            Engine.ScheduleDestroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            Engine.ScheduleDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj)
        {
            Engine.DestroyNow(obj);
        }

        // No scene is ever loaded here: nothing to keep an object through.
        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static Object Instantiate(Object original)
        {
            return Cloner.Instantiate(original, null, null, null);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Cloner.Instantiate(original, null, null, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Cloner.Instantiate(original, parent, null, null);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Cloner.Instantiate(original, null, position, rotation);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (T o in Engine.FindLive<T>(false)) return o;
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return new List<T>(Engine.FindLive<T>(false)).ToArray();
        }
    }

    public class ScriptableObject : Object
    {
    }

    // Base of engine-side handles (AnimationState) that test as false when null.
    public class TrackedReference
    {
        /// <summary>
        /// Compares C# references only, whereas Unity's TrackedReference compares the engine
        /// handles it wraps, so in Unity a reference whose handle is gone also equals null.
        /// </summary>
        public static bool operator ==(TrackedReference x, TrackedReference y)
        {
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(TrackedReference x, TrackedReference y)
        {
            return !ReferenceEquals(x, y);
        }

        public static implicit operator bool(TrackedReference exists)
        {
            return !ReferenceEquals(exists, null);
        }
    }
}
