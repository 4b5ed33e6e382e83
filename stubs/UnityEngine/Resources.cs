// Stand-in for the Unity engine: assets (Resources, TextAsset, AssetBundle, Sprite, textures, Font, AudioClip, Mesh).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    // Resources.Load reads Engine.ResourcesRoot:
    //  - TextAsset: the file path + .txt/.json/.bytes/.xml/.csv (or another extension);
    //  - GameObject (or a component type): when the last segment of the path names a MonoBehaviour class, a prefab of that
    //    class built with its serialized fields filled (an asset: outside the scene, no messages); a prefab not named by
    //    its class: the file <path>.prefab holds the class name of its root;
    //    a TextAsset field of the class is set from the file <class name>/<field name>, as the prefab's inspector would;
    //  - Sprite, Texture2D, AudioClip, Font: a blank placeholder named by the path;
    //  - anything else: null. A path loads to the same object each time (until Engine.Reset).
    public sealed class Resources
    {
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
        static readonly Dictionary<string, Type> s_ScriptTypes = new Dictionary<string, Type>();
        static readonly string[] s_TextExtensions = { ".txt", ".json", ".bytes", ".xml", ".csv" };

        internal static void ClearCache()
        {
            foreach (Object o in s_Cache.Values)
            {
                if (o is GameObject go) Engine.DestroyNow(go);
            }
            s_Cache.Clear();
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path)) return null;
            Type type = systemTypeInstance ?? typeof(Object);
            path = path.Replace('\\', '/').Trim('/');
            string key = type.FullName + "|" + path;
            Object cached;
            if (s_Cache.TryGetValue(key, out cached) && cached) return cached;
            Object result = LoadUncached(path, type);
            if (result != null) s_Cache[key] = result;
            return result;
        }

        static Object LoadUncached(string path, Type type)
        {
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (type.IsAssignableFrom(typeof(TextAsset)))
            {
                string file = FindTextFile(path);
                if (file != null) return new TextAsset(File.ReadAllBytes(file)) { name = name };
            }
            if (type.IsAssignableFrom(typeof(GameObject)) || typeof(Component).IsAssignableFrom(type))
            {
                Type script = FindScriptType(name) ?? PrefabScript(path);
                if (script != null)
                {
                    GameObject prefab = BuildPrefab(script, name);
                    if (typeof(Component).IsAssignableFrom(type)) return prefab.GetComponent(type);
                    return prefab;
                }
            }
            if (type == typeof(Sprite)) return new Sprite { name = path };
            if (type == typeof(Texture2D) || type == typeof(Texture)) return new Texture2D(2, 2) { name = path };
            if (type == typeof(AudioClip)) return new AudioClip { name = path };
            if (type == typeof(Font)) return new Font { name = path };
            return null;
        }

        // A prefab not named by its class: the file <path>.prefab under Resources names the class of its root.
        static Type PrefabScript(string path)
        {
            string root = Engine.ResourcesRoot;
            if (string.IsNullOrEmpty(root)) return null;
            string file = Path.Combine(root, path.Replace('/', Path.DirectorySeparatorChar) + ".prefab");
            return File.Exists(file) ? FindScriptType(File.ReadAllText(file).Trim()) : null;
        }

        static string FindTextFile(string path)
        {
            string root = Engine.ResourcesRoot;
            if (string.IsNullOrEmpty(root) || !Directory.Exists(root)) return null;
            string basePath = Path.Combine(root, path.Replace('/', Path.DirectorySeparatorChar));
            foreach (string ext in s_TextExtensions)
            {
                if (File.Exists(basePath + ext)) return basePath + ext;
            }
            string dir = Path.GetDirectoryName(basePath);
            if (!Directory.Exists(dir)) return null;
            string fileName = Path.GetFileName(basePath);
            foreach (string f in Directory.GetFiles(dir))
            {
                if (Path.GetFileNameWithoutExtension(f) == fileName && !f.EndsWith(".meta", StringComparison.Ordinal)) return f;
            }
            return null;
        }

        // The first public MonoBehaviour class of that name, in any loaded assembly and namespace.
        internal static Type FindScriptType(string name)
        {
            Type found;
            if (s_ScriptTypes.TryGetValue(name, out found) && found != null) return found;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                Type[] types;
                try
                {
                    types = a.GetExportedTypes();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type t in types)
                {
                    if (t.Name == name && !t.IsAbstract && !t.ContainsGenericParameters && typeof(MonoBehaviour).IsAssignableFrom(t))
                    {
                        found = t;
                        break;
                    }
                }
                if (found != null) break;
            }
            s_ScriptTypes[name] = found;
            return found;
        }

        // A prefab: an asset object (outside the scene, no messages), its serialized fields filled.
        internal static GameObject BuildPrefab(Type script, string name)
        {
            Engine.s_Suspend++;
            try
            {
                GameObject go = new GameObject(name);
                go.m_IsAsset = true;
                go.AddComponent(script);
                foreach (Component c in go.m_Components.ToArray())
                {
                    if (!(c is Transform)) Serializer.Fill(c, new HashSet<Type>());
                }
                // The text assets set on the prefab in the inspector: the file <class name>/<field name> under Resources.
                Component view = go.GetComponent(script);
                foreach (FieldInfo f in Serializer.SerializedFields(script))
                {
                    if (f.FieldType == typeof(TextAsset) && f.GetValue(view) == null) f.SetValue(view, Load<TextAsset>(script.Name + "/" + f.Name));
                }
                return go;
            }
            finally
            {
                Engine.s_Suspend--;
            }
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation();
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;

        internal TextAsset(byte[] bytes)
        {
            m_Bytes = bytes ?? new byte[0];
        }

        public byte[] bytes
        {
            get { return m_Bytes; }
        }

        public string text
        {
            get
            {
                int skip = m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_Bytes, skip, m_Bytes.Length - skip);
            }
        }

        public override string ToString()
        {
            return text;
        }
    }

    // LoadFromFile reads nothing real: null if the file is missing, else a bundle whose assets are looked up as Resources paths.
    public class AssetBundle : Object
    {
        public static AssetBundle LoadFromFile(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            return new AssetBundle { name = Path.GetFileName(path) };
        }

        public Object LoadAsset(string name, Type type)
        {
            return Resources.Load(name, type);
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return Resources.Load(name, typeof(T)) as T;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
        }
    }

    public sealed class Sprite : Object
    {
    }

    public sealed class Font : Object
    {
#pragma warning disable CS0067 // raised by font rebuilds, which never happen here
        public static event Action<Font> textureRebuilt;
#pragma warning restore CS0067
    }

    public sealed class AudioClip : Object
    {
        public float length { get; }
    }

    public sealed class Mesh : Object
    {
        public Vector2[] uv2 { get; set; }
    }

    public enum TextureFormat
    {
        RGB24 = 3,
    }

    public enum RenderTextureFormat
    {
        ARGB32 = 0,
    }

    public class Texture : Object
    {
        internal int m_Width;
        internal int m_Height;

        public int width
        {
            get { return m_Width; }
        }

        public int height
        {
            get { return m_Height; }
        }
    }

    public sealed class Texture2D : Texture
    {
        byte[] m_Data;

        public Texture2D(int width, int height)
        {
            m_Width = width;
            m_Height = height;
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height)
        {
        }

        // Keeps the bytes; a PNG's size is read from its header.
        public bool LoadImage(byte[] data)
        {
            m_Data = data;
            if (data != null && data.Length >= 24 && data[0] == 0x89 && data[1] == (byte)'P' && data[2] == (byte)'N' && data[3] == (byte)'G')
            {
                m_Width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                m_Height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            }
            return true;
        }

        // No pixels are drawn: the bytes given to LoadImage, or a few bytes telling the size.
        public byte[] EncodeToJPG(int quality)
        {
            if (m_Data != null) return (byte[])m_Data.Clone();
            return Encoding.ASCII.GetBytes("JPG " + m_Width + "x" + m_Height);
        }

        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }
    }

    public sealed class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            m_Width = width;
            m_Height = height;
        }

        public static RenderTexture active { get; set; }
    }
}
