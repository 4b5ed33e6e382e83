// Stand-in for the Unity engine: serialized fields (how prefabs and scene objects are built) and Instantiate's copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

#pragma warning disable SYSLIB0050 // the [NonSerialized] and [Serializable] flags are what Unity's serializer reads

namespace UnityEngine
{
    public static partial class Engine
    {
        /// <summary>Fills each field of c that Unity would serialize (public or [SerializeField]) whose type is GameObject,
        /// Transform or a Component type and that is still null, with a new child object named after the field carrying
        /// that component; and so on down for the child's own fields. Abstract types, interfaces, arrays and lists stay empty;
        /// a type already being built higher up is not built again.</summary>
        public static void FillSerializedFields(Component c)
        {
            if (Object.IsNull(c)) return;
            s_Suspend++;
            try
            {
                Serializer.Fill(c, new HashSet<Type>());
            }
            finally
            {
                s_Suspend--;
            }
            RefreshActivation(c.gameObject);
        }

        /// <summary>AddComponent, then FillSerializedFields, as a scene object made in the editor would be; messages come after.</summary>
        public static T Add<T>(GameObject go) where T : Component
        {
            s_Suspend++;
            T c;
            try
            {
                c = go.AddComponent<T>();
                foreach (Component added in go.m_Components.ToArray())
                {
                    if (!(added is Transform) && !added.m_Awoken && !added.m_Destroyed) Serializer.Fill(added, new HashSet<Type>());
                }
            }
            finally
            {
                s_Suspend--;
            }
            RefreshActivation(go);
            return c;
        }
    }

    internal static class Serializer
    {
        static readonly Assembly s_Engine = typeof(Object).Assembly;
        static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();

        internal static bool IsSerialized(FieldInfo f)
        {
            return !f.IsStatic && !f.IsInitOnly && !f.IsLiteral && (f.Attributes & FieldAttributes.NotSerialized) == 0
                && (f.IsPublic || f.IsDefined(typeof(SerializeField), false));
        }

        // The serialized fields a script declares (its own classes, not the engine's), most derived first.
        internal static FieldInfo[] SerializedFields(Type type)
        {
            FieldInfo[] result;
            if (s_Fields.TryGetValue(type, out result)) return result;
            List<FieldInfo> list = new List<FieldInfo>();
            for (Type t = type; t != null && t.Assembly != s_Engine && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (IsSerialized(f)) list.Add(f);
                }
            }
            result = list.ToArray();
            s_Fields[type] = result;
            return result;
        }

        // Unity's serializer never leaves a serialized field of plain data null: every object the engine makes gets ""
        // for a string, an empty array or List, and a new instance of a [Serializable] class or of a UnityEvent.
        internal static void ApplyDataDefaults(object target, Type type, int depth)
        {
            foreach (FieldInfo f in SerializedFields(type))
            {
                object held = f.GetValue(target);
                if (held != null)
                {
                    // Nesting stops at depth 7 here, while Unity's serializer goes down to its
                    // limit of ten levels.
                    if (depth < 7 && IsUserSerializableClass(held.GetType())) ApplyDataDefaults(held, held.GetType(), depth + 1);
                    continue;
                }
                Type ft = f.FieldType;
                object value = null;
                if (ft == typeof(string))
                {
                    value = "";
                }
                else if (ft.IsArray)
                {
                    if (ft.GetArrayRank() == 1 && IsSerializableItem(ft.GetElementType())) value = Array.CreateInstance(ft.GetElementType(), 0);
                }
                else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                {
                    if (IsSerializableItem(ft.GetGenericArguments()[0])) value = Activator.CreateInstance(ft);
                }
                else if (depth < 7 && !ft.IsAbstract && !ft.ContainsGenericParameters && ft.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                    && (typeof(UnityEventBase).IsAssignableFrom(ft) || IsUserSerializableClass(ft)))
                {
                    if (ft == type) continue;
                    value = Activator.CreateInstance(ft, true);
                    ApplyDataDefaults(value, ft, depth + 1);
                }
                if (value != null) f.SetValue(target, value);
            }
        }

        internal static bool IsUserSerializableClass(Type t)
        {
            return !t.IsValueType && !t.IsInterface && (t.Attributes & TypeAttributes.Serializable) != 0
                && t.Assembly != s_Engine && t.Assembly != typeof(object).Assembly && !typeof(Object).IsAssignableFrom(t)
                && !(t.Assembly.GetName().Name ?? "").StartsWith("System", StringComparison.Ordinal);
        }

        static bool IsSerializableItem(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsValueType) return t.Assembly == s_Engine || (t.Attributes & TypeAttributes.Serializable) != 0;
            return IsUserSerializableClass(t) || typeof(UnityEventBase).IsAssignableFrom(t);
        }

        static bool CanBuild(Type ft)
        {
            if (ft == typeof(GameObject)) return true;
            if (!typeof(Component).IsAssignableFrom(ft)) return false;
            if (ft.IsAbstract || ft.IsInterface || ft.ContainsGenericParameters) return false;
            return ft != typeof(Component) && ft != typeof(Behaviour) && ft != typeof(MonoBehaviour);
        }

        // chain: the component types being built on the way down to c.
        internal static void Fill(Component c, HashSet<Type> chain)
        {
            Type ct = c.GetType();
            bool added = chain.Add(ct);
            try
            {
                foreach (FieldInfo f in SerializedFields(ct))
                {
                    Type ft = f.FieldType;
                    if (!CanBuild(ft) || chain.Contains(ft)) continue;
                    if (f.GetValue(c) != null) continue;
                    // Unity never builds an object for an unassigned GameObject or Component field
                    // and leaves it null. Here the new child is parented under c with its local
                    // position, rotation and scale kept as they are, because SetParent is called
                    // with false.
                    GameObject child = new GameObject(f.Name);
                    child.m_Transform.SetParent(c.transform, false);
                    if (ft == typeof(GameObject))
                    {
                        f.SetValue(c, child);
                    }
                    else if (typeof(Transform).IsAssignableFrom(ft))
                    {
                        f.SetValue(c, child.m_Transform);
                    }
                    else
                    {
                        f.SetValue(c, child.AddComponent(ft));
                        foreach (Component cc in child.m_Components.ToArray())
                        {
                            if (!(cc is Transform)) Fill(cc, chain);
                        }
                    }
                }
            }
            finally
            {
                if (added) chain.Remove(ct);
            }
        }
    }

    // Object.Instantiate: copies a hierarchy and points the references inside it at the copies.
    internal static class Cloner
    {
        internal static Object Instantiate(Object original, Transform parent, Vector3? position, Quaternion? rotation)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject;
            if (source == null && original is Component comp) source = comp.gameObject;
            if (source == null)
            {
                Object copy = original.ShallowCopy();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject root;
            Engine.s_Suspend++;
            try
            {
                root = CopyTree(source, map);
                root.name = source.name + "(Clone)";
                foreach (KeyValuePair<Object, Object> pair in map)
                {
                    if (pair.Key is Component src && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
                }
                if (parent != null) root.m_Transform.SetParent(parent, false);
                if (position.HasValue) root.m_Transform.position = position.Value;
                if (rotation.HasValue) root.m_Transform.rotation = rotation.Value;
            }
            finally
            {
                Engine.s_Suspend--;
            }
            Engine.RefreshActivation(root);
            return map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(src.name);
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.tag = src.tag;
            go.isStatic = src.isStatic;
            map[src] = go;
            map[src.m_Transform] = go.m_Transform;
            go.m_Transform.CopyValuesFrom(src.m_Transform);
            foreach (Component c in src.m_Components)
            {
                if (c.m_Destroyed || c is Transform) continue;
                Component copy = (Component)Engine.CreateInstance(c.GetType());
                go.Attach(copy);
                map[c] = copy;
            }
            foreach (Transform child in src.m_Transform.m_Children)
            {
                if (child.m_Destroyed) continue;
                GameObject childCopy = CopyTree(child.m_GameObject, map);
                childCopy.m_Transform.m_Parent = go.m_Transform;
                go.m_Transform.m_Children.Add(childCopy.m_Transform);
            }
            return go;
        }

        static bool IsEngineBookkeeping(Type t)
        {
            return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour)
                || t == typeof(Transform) || t == typeof(RectTransform) || t == typeof(object);
        }

        // Every instance field is copied; references into the copied hierarchy are remapped.
        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            if (src is Behaviour b) ((Behaviour)dst).m_Enabled = b.m_Enabled;
            for (Type t = src.GetType(); t != null && !IsEngineBookkeeping(t); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    // Private and [NonSerialized] fields are copied as well. Unity's Instantiate
                    // copies only serialized fields and leaves the rest as the new component's
                    // constructor and field initializers set them.
                    object value = f.GetValue(src);
                    object own = f.GetValue(dst);
                    f.SetValue(dst, CopyValue(value, own, map, 0));
                }
            }
        }

        // Objects are remapped; arrays and List<T> are copied (their Object items remapped); [Serializable] classes of the
        // project are copied member by member; UnityEvents are copied with their listeners. Delegates, and other objects
        // (dictionaries, plain classes) keep the value the copy's own constructor made (Unity does not copy them), or,
        // when it made none, share the original's.
        static object CopyValue(object value, object own, Dictionary<Object, Object> map, int depth)
        {
            if (value == null) return null;
            if (value is Object o)
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            Type vt = value.GetType();
            if (vt.IsValueType || value is string) return value;
            if (value is Delegate) return own;
            if (value is UnityEventBase ev) return ev.CopyWithListeners(t => t is Object to && map.TryGetValue(to, out Object copied) ? copied : t);
            if (depth > 8) return value;
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                if (!vt.GetElementType().IsValueType)
                {
                    for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(array.GetValue(i), null, map, depth + 1), i);
                }
                return copy;
            }
            if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(vt);
                foreach (object item in (IList)value) copy.Add(CopyValue(item, null, map, depth + 1));
                return copy;
            }
            if (Serializer.IsUserSerializableClass(vt))
            {
                object copy = Engine.MemberwiseCopy(value);
                for (Type t = vt; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        object fv = f.GetValue(value);
                        if (fv is Delegate) continue;
                        f.SetValue(copy, CopyValue(fv, f.GetValue(copy), map, depth + 1));
                    }
                }
                return copy;
            }
            return own ?? value;
        }
    }

    public static partial class Engine
    {
        static readonly MethodInfo s_MemberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static object MemberwiseCopy(object o)
        {
            return s_MemberwiseClone.Invoke(o, null);
        }
    }
}
