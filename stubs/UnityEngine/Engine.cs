// Stand-in for the Unity engine: the player loop (Engine, driven only by the player and the tests) and the sending of script messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    // Not a Unity API: what the Unity player does (building the scene, the frame loop), for the player and the tests.
    public static partial class Engine
    {
        internal static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        internal static readonly List<Component> s_Components = new List<Component>();
        internal static int s_Suspend;          // > 0 while the engine builds objects itself (copies, prefabs): no messages
        static bool s_Building;                 // between BeginScene and EndScene
        static int s_FrameCount;
        static bool s_Quitting;
        static readonly List<Object> s_PendingDestroy = new List<Object>();
        static readonly List<KeyValuePair<Object, float>> s_TimedDestroy = new List<KeyValuePair<Object, float>>();
        static readonly List<Exception> s_Exceptions = new List<Exception>();
        static string s_PersistentDataPath;
        static string s_ResourcesRoot;

        const string DefaultSceneName = "Main";

        /// <summary>Where Debug output (and OpenURL) goes. Default: Console.Out.</summary>
        public static TextWriter Log { get; set; } = Console.Out;

        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; private set; }

        /// <summary>Exceptions thrown by script messages, coroutines and invokes (Unity logs them and goes on).</summary>
        public static IReadOnlyList<Exception> Exceptions
        {
            get { return s_Exceptions; }
        }

        /// <summary>Name of the current scene (Application.loadedLevelName).</summary>
        public static string SceneName { get; } = DefaultSceneName;

        public static int FrameCount
        {
            get { return s_FrameCount; }
        }

        /// <summary>Folder read by Resources.Load.</summary>
        public static string ResourcesRoot
        {
            get { return s_ResourcesRoot ?? (s_ResourcesRoot = DefaultResourcesRoot()); }
            set { s_ResourcesRoot = value; Resources.ClearCache(); }
        }

        /// <summary>Application.persistentDataPath (PlayerPrefs.txt is kept there). Default: a temp folder.</summary>
        public static string PersistentDataPath
        {
            get
            {
                if (s_PersistentDataPath == null)
                    s_PersistentDataPath = Path.Combine(Path.GetTempPath(), "JalvoLia-" + Environment.ProcessId);
                return s_PersistentDataPath;
            }
            set
            {
                s_PersistentDataPath = value;
                PlayerPrefs.Unload();
            }
        }

        /// <summary>Application.dataPath. Default: the program's folder.</summary>
        public static string DataPath { get; set; } = AppContext.BaseDirectory.TrimEnd('/', '\\');

        static string DefaultResourcesRoot()
        {
            string beside = Path.Combine(AppContext.BaseDirectory, "Resources");
            if (Directory.Exists(beside)) return beside;
            for (DirectoryInfo d = new DirectoryInfo(Directory.GetCurrentDirectory()); d != null; d = d.Parent)
            {
                string candidate = Path.Combine(d.FullName, "src", "Assets", "Resources");
                if (Directory.Exists(candidate)) return candidate;
            }
            return beside;
        }

        /// <summary>Destroys every object at once and clears all engine state. As when Unity's player closes, each live
        /// script of the scene hears OnDestroy first (so the static events it joined let go of it).</summary>
        public static void Reset()
        {
            foreach (Component c in s_Components.ToArray())
            {
                if (!(c is MonoBehaviour) || !c.m_Awoken || c.m_Destroyed || c.m_GameObject == null || !c.m_GameObject.InScene) continue;
                try
                {
                    // Only OnDestroy is sent here, and any exception it throws is dropped without
                    // being recorded. When Unity's player tears a scene down, it sends OnDisable
                    // to each enabled script before OnDestroy.
                    Messages.Send(c, "OnDestroy");
                }
                catch (Exception)
                {
                }
            }
            foreach (GameObject go in s_GameObjects)
            {
                go.m_Destroyed = true;
                foreach (Component c in go.m_Components) c.m_Destroyed = true;
            }
            foreach (Component c in s_Components) c.m_Destroyed = true;
            s_GameObjects.Clear();
            s_Components.Clear();
            s_PendingDestroy.Clear();
            s_TimedDestroy.Clear();
            s_Exceptions.Clear();
            s_Suspend = 0;
            s_Building = false;
            s_FrameCount = 0;
            s_Quitting = false;
            QuitRequested = false;
            Scheduler.Reset();
            Time.Reset();
            Screen.Reset();
            Input.Reset();
            Random.Reset();
            Application.Reset();
            GUI.matrix = Matrix4x4.identity;
            PlayerPrefs.Unload();
            Resources.ClearCache();
            UnityEngine.EventSystems.EventSystem.s_Current = null;
        }

        /// <summary>Objects made and components added until EndScene get no Awake/OnEnable yet (a scene being loaded).</summary>
        public static void BeginScene()
        {
            s_Building = true;
        }

        /// <summary>Awake on every active component in creation order, then OnEnable on each enabled one. Start comes with the next frame.</summary>
        public static void EndScene()
        {
            s_Building = false;
            Component[] all = s_Components.ToArray();
            // Every Awake runs before any OnEnable. Unity calls a script's OnEnable right after
            // that script's own Awake, so in Unity one script's OnEnable can come before another
            // script's Awake.
            foreach (Component c in all)
            {
                if (c.m_Destroyed || c.m_Awoken || !IsRunnable(c.m_GameObject)) continue;
                c.m_Awoken = true;
                if (c is MonoBehaviour) Messages.Send(c, "Awake");
            }
            foreach (Component c in all)
            {
                Behaviour b = c as Behaviour;
                if (b == null || b.m_Destroyed || !b.m_Awoken || !b.m_Enabled || b.m_EnabledState || !IsRunnable(b.m_GameObject)) continue;
                b.m_EnabledState = true;
                if (b is MonoBehaviour) Messages.Send(b, "OnEnable");
            }
            foreach (GameObject root in RootGameObjects()) RefreshActivation(root);
        }

        /// <summary>Advances Time by dt and runs one frame: Start, FixedUpdate, Update, coroutines and invokes, LateUpdate,
        /// then destruction.</summary>
        public static void Frame(float dt = 0.02f)
        {
            if (s_Building) throw new InvalidOperationException("Engine.Frame called between BeginScene and EndScene");
            s_FrameCount++;
            Time.Advance(dt);
            Input.BeginFrame();
            try
            {
                RunStarts();
                // FixedUpdate runs exactly once per frame, whatever dt is. Unity runs it zero or
                // more times per frame to keep a fixed time step.
                SendToRunning("FixedUpdate");
                SendToRunning("Update");
                Scheduler.RunCoroutines();
                Scheduler.RunInvokes();
                SendToRunning("LateUpdate");
                ProcessDestroys();
                Compact();
            }
            finally
            {
                Input.EndFrame();
            }
        }

        /// <summary>Runs n frames (fewer if Application.Quit is called).</summary>
        public static void Frames(int n)
        {
            for (int i = 0; i < n && !QuitRequested; i++) Frame();
        }

        /// <summary>Live scene components (or GameObjects) of type T, in creation order; by default only those on active objects.</summary>
        public static IEnumerable<T> Objects<T>(bool includeInactive = false) where T : class
        {
            return FindLive<T>(includeInactive);
        }

        /// <summary>The live root GameObjects of the scene (prefab assets excluded), in creation order.</summary>
        public static IEnumerable<GameObject> RootGameObjects()
        {
            foreach (GameObject go in s_GameObjects.ToArray())
            {
                if (!go.m_Destroyed && go.m_Transform.m_Parent == null && !go.m_IsAsset) yield return go;
            }
        }

        /// <summary>Makes Input.GetKeyDown/GetKey(key) true during the next frame, and Input.GetKeyUp(key) in the frame after.</summary>
        public static void PressKey(KeyCode key)
        {
            Input.Press(key);
        }

        // ---- internals ----

        internal static bool IsRunnable(GameObject go)
        {
            return go != null && !go.m_Destroyed && go.activeInHierarchy && !go.IsAsset;
        }

        internal static void Register(GameObject go)
        {
            s_GameObjects.Add(go);
        }

        internal static void Register(Component c)
        {
            s_Components.Add(c);
        }

        internal static object CreateInstance(Type t)
        {
            try
            {
                object made = Activator.CreateInstance(t, true);
                if (made is Component) Serializer.ApplyDataDefaults(made, t, 0);
                return made;
            }
            catch (MissingMethodException)
            {
                return Uninitialized(t);
            }
            catch (TargetInvocationException e)
            {
                // Unity logs an exception thrown by a script's constructor and keeps the (partly made) component.
                ReportException(e.InnerException ?? e);
                return Uninitialized(t);
            }
        }

        static Object Uninitialized(Type t)
        {
            Object o = (Object)RuntimeHelpers.GetUninitializedObject(t);
            o.m_InstanceId = Object.NewInstanceId();
            if (o is Behaviour b) b.m_Enabled = true;
            return o;
        }

        internal static void ReportException(Exception e)
        {
            s_Exceptions.Add(e);
            Log.WriteLine(e.ToString());
        }

        // Brings the messages of go and everything under it in line with their active/enabled state:
        // Awake and OnEnable when they become active, OnDisable when they stop.
        internal static void RefreshActivation(GameObject go)
        {
            if (s_Suspend > 0 || s_Building || go == null) return;
            RefreshTree(go);
        }

        static void RefreshTree(GameObject go)
        {
            if (go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (c.m_Destroyed) continue;
                if (IsRunnable(go))
                {
                    if (!c.m_Awoken)
                    {
                        c.m_Awoken = true;
                        if (c is MonoBehaviour) Messages.Send(c, "Awake");
                    }
                    Behaviour b = c as Behaviour;
                    if (b == null || b.m_Destroyed) continue;
                    if (b.m_Enabled && !b.m_EnabledState && IsRunnable(go))
                    {
                        b.m_EnabledState = true;
                        if (b is MonoBehaviour) Messages.Send(b, "OnEnable");
                    }
                    else if (!b.m_Enabled && b.m_EnabledState)
                    {
                        b.m_EnabledState = false;
                        if (b is MonoBehaviour) Messages.Send(b, "OnDisable");
                    }
                }
                else
                {
                    Behaviour b = c as Behaviour;
                    if (b != null && b.m_EnabledState)
                    {
                        b.m_EnabledState = false;
                        if (b is MonoBehaviour mb)
                        {
                            Scheduler.Forget(mb);   // an inactive object runs no coroutines nor invokes
                            Messages.Send(b, "OnDisable");
                        }
                    }
                }
            }
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
            {
                if (!child.m_Destroyed) RefreshTree(child.m_GameObject);
            }
        }

        static IEnumerable<MonoBehaviour> RunningBehaviours()
        {
            foreach (Component c in s_Components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.m_Destroyed && mb.m_EnabledState) yield return mb;
            }
        }

        static void RunStarts()
        {
            for (int pass = 0; pass < 16; pass++)
            {
                bool any = false;
                foreach (MonoBehaviour mb in RunningBehaviours())
                {
                    if (mb.m_Started || mb.m_Destroyed || !mb.m_EnabledState) continue;
                    mb.m_Started = true;
                    any = true;
                    MethodInfo m = Messages.Find(mb.GetType(), "Start", 0);
                    if (m == null) continue;
                    IEnumerator routine = Messages.Invoke(mb, m, null) as IEnumerator;
                    if (routine != null && !mb.m_Destroyed) mb.StartCoroutine(routine);
                }
                if (!any) break;
            }
        }

        static void SendToRunning(string message)
        {
            foreach (MonoBehaviour mb in RunningBehaviours())
            {
                if (!mb.m_Started || mb.m_Destroyed || !mb.m_EnabledState) continue;
                MethodInfo m = Messages.Find(mb.GetType(), message, 0);
                if (m != null) Messages.Invoke(mb, m, null);
            }
        }

        internal static void SendToAll(string message)
        {
            foreach (Component c in s_Components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.m_Destroyed && IsRunnable(mb.m_GameObject))
                    Messages.Send(mb, message);
            }
        }

        internal static IEnumerable<T> FindLive<T>(bool includeInactive) where T : class
        {
            if (typeof(T).IsAssignableFrom(typeof(GameObject)))
            {
                foreach (GameObject go in s_GameObjects.ToArray())
                {
                    if (go.m_Destroyed || go.IsAsset) continue;
                    if (!includeInactive && !go.activeInHierarchy) continue;
                    yield return go as T;
                }
            }
            foreach (Component c in s_Components.ToArray())
            {
                if (c.m_Destroyed || !(c is T) || c.m_GameObject == null || c.m_GameObject.m_Destroyed || c.m_GameObject.IsAsset) continue;
                if (!includeInactive && !c.m_GameObject.activeInHierarchy) continue;
                yield return c as T;
            }
        }

        // ---- destruction ----

        internal static void ScheduleDestroy(Object obj, float t)
        {
            if (Object.IsNull(obj)) return;
            if (t > 0f)
            {
                s_TimedDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
                return;
            }
            if (!s_PendingDestroy.Contains(obj)) s_PendingDestroy.Add(obj);
        }

        static void ProcessDestroys()
        {
            float now = Time.time + 1e-4f;
            for (int i = 0; i < s_TimedDestroy.Count; i++)
            {
                if (s_TimedDestroy[i].Value <= now)
                {
                    ScheduleDestroy(s_TimedDestroy[i].Key, 0f);
                    s_TimedDestroy.RemoveAt(i--);
                }
            }
            for (int guard = 0; s_PendingDestroy.Count > 0 && guard < 64; guard++)
            {
                Object[] batch = s_PendingDestroy.ToArray();
                s_PendingDestroy.Clear();
                foreach (Object o in batch) DestroyNow(o);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            if (obj is GameObject go)
            {
                DestroyGameObject(go);
            }
            else if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            }
            else if (obj is Component c)
            {
                DestroyComponent(c);
            }
            else
            {
                obj.m_Destroyed = true;
                s_PendingDestroy.Remove(obj);
            }
        }

        static void CollectTree(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
            {
                if (!child.m_Destroyed) CollectTree(child.m_GameObject, into);
            }
        }

        static void DestroyGameObject(GameObject go)
        {
            bool inScene = go.InScene;
            List<GameObject> tree = new List<GameObject>();
            CollectTree(go, tree);
            if (inScene)
            {
                foreach (GameObject g in tree)
                {
                    foreach (Component c in g.m_Components.ToArray())
                    {
                        if (c is Behaviour b && !b.m_Destroyed && b.m_EnabledState)
                        {
                            b.m_EnabledState = false;
                            if (b is MonoBehaviour) Messages.Send(b, "OnDisable");
                        }
                    }
                }
                foreach (GameObject g in tree)
                {
                    foreach (Component c in g.m_Components.ToArray())
                    {
                        if (c is MonoBehaviour && !c.m_Destroyed && c.m_Awoken) Messages.Send(c, "OnDestroy");
                    }
                }
            }
            List<GameObject> now = new List<GameObject>();
            CollectTree(go, now);
            foreach (GameObject g in now)
            {
                if (!tree.Contains(g)) tree.Add(g);
            }
            Transform parent = go.m_Transform.m_Parent;
            if (parent != null) parent.m_Children.Remove(go.m_Transform);
            foreach (GameObject g in tree)
            {
                g.m_Destroyed = true;
                foreach (Component c in g.m_Components)
                {
                    c.m_Destroyed = true;
                    if (c is MonoBehaviour mb) Scheduler.Forget(mb);
                }
            }
        }

        static void DestroyComponent(Component c)
        {
            GameObject go = c.m_GameObject;
            bool inScene = go != null && go.InScene;
            if (inScene)
            {
                if (c is Behaviour b && b.m_EnabledState)
                {
                    b.m_EnabledState = false;
                    if (b is MonoBehaviour) Messages.Send(b, "OnDisable");
                }
                if (c is MonoBehaviour && c.m_Awoken && !c.m_Destroyed) Messages.Send(c, "OnDestroy");
            }
            if (go != null) go.m_Components.Remove(c);
            c.m_Destroyed = true;
            if (c is MonoBehaviour mb) Scheduler.Forget(mb);
        }

        static void Compact()
        {
            s_GameObjects.RemoveAll(g => g.m_Destroyed);
            s_Components.RemoveAll(c => c.m_Destroyed);
        }

        // ---- application ----

        internal static void RequestQuit()
        {
            QuitRequested = true;
            if (s_Quitting) return;
            s_Quitting = true;
            SendToAll("OnApplicationQuit");
            PlayerPrefs.Save();
        }
    }

    // Finds and calls script messages by name, public or not, searching the class and its bases (the most derived one wins).
    internal static class Messages
    {
        static readonly Dictionary<(Type, string, int), MethodInfo> s_Cache = new Dictionary<(Type, string, int), MethodInfo>();

        internal static MethodInfo Find(Type type, string name, int parameterCount)
        {
            var key = (type, name, parameterCount);
            MethodInfo found;
            if (s_Cache.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length == parameterCount)
                    {
                        found = m;
                        break;
                    }
                }
                if (found != null) break;
            }
            s_Cache[key] = found;
            return found;
        }

        internal static bool Send(Component target, string name, params object[] args)
        {
            int n = args == null ? 0 : args.Length;
            MethodInfo m = Find(target.GetType(), name, n);
            if (m == null) return false;
            Invoke(target, m, n == 0 ? null : args);
            return true;
        }

        internal static object Invoke(object target, MethodInfo m, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Engine.ReportException(e.InnerException ?? e);
            }
            catch (ArgumentException e)
            {
                Engine.ReportException(e);
            }
            return null;
        }
    }
}
