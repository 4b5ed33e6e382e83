// Stand-in for the Unity engine: the player's services (Application, Time, Screen, PlayerPrefs, Debug, Input, settings, JsonUtility).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public sealed class Application
    {
        internal static void Reset()
        {
            runInBackground = false;
            targetFrameRate = -1;
        }

        public static string dataPath
        {
            get { return Engine.DataPath; }
        }

        public static string persistentDataPath
        {
            get
            {
                string path = Engine.PersistentDataPath;
                try { Directory.CreateDirectory(path); } catch (IOException) { }
                return path;
            }
        }

        public static bool isEditor
        {
            get { return false; }
        }

        /// <summary>
        /// Fixed true. Unity gives false in the editor outside play mode.
        /// </summary>
        public static bool isPlaying
        {
            get { return true; }
        }

        public static string loadedLevelName
        {
            get { return Engine.SceneName; }
        }

        public static bool runInBackground { get; set; }

        public static int targetFrameRate { get; set; } = -1;

        /// <summary>
        /// Only stores the address in the log. Unity's OpenURL opens it in the system's browser or
        /// handler.
        /// </summary>
        public static void Quit()
        {
            Engine.RequestQuit();
        }

        public static void OpenURL(string url)
        {
            Engine.Log.WriteLine("OpenURL " + url);
        }
    }

    // Time advances only with Engine.Frame(dt).
    public sealed class Time
    {
        static double s_Time;

        internal static void Reset()
        {
            s_Time = 0;
            deltaTime = 0f;
        }

        internal static void Advance(float dt)
        {
            deltaTime = dt;
            s_Time += deltaTime;
        }

        public static float time
        {
            get { return (float)s_Time; }
        }

        public static float deltaTime { get; private set; }

        // No pause nor time scale here: real time is game time.
        public static float realtimeSinceStartup
        {
            // Moves only when Advance adds frame time. Unity's realtimeSinceStartup keeps counting
            // wall-clock seconds between and within frames.
            get { return (float)s_Time; }
        }

    }

    public enum ScreenOrientation
    {
        Portrait = 1,
        LandscapeLeft = 3,
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    // A fixed screen, 1280x720.
    public sealed class Screen
    {
        internal static void Reset()
        {
            orientation = ScreenOrientation.LandscapeLeft;
            sleepTimeout = 0;
        }

        public static int width
        {
            get { return 1280; }
        }

        public static int height
        {
            get { return 720; }
        }

        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;

        public static int sleepTimeout { get; set; }
    }

    // Kept in memory, written to PlayerPrefs.txt under persistentDataPath by Save() and on quit (one "type<TAB>key<TAB>value" a line).
    public class PlayerPrefs
    {
        static Dictionary<string, object> s_Values;

        internal static void Unload()
        {
            s_Values = null;
        }

        static string FilePath
        {
            get { return Path.Combine(Engine.PersistentDataPath, "PlayerPrefs.txt"); }
        }

        static Dictionary<string, object> Values
        {
            get
            {
                if (s_Values != null) return s_Values;
                s_Values = new Dictionary<string, object>();
                string file = FilePath;
                if (!File.Exists(file)) return s_Values;
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    string[] parts = line.Split('\t');
                    if (parts.Length != 3) continue;
                    string key = Unescape(parts[1]);
                    string value = Unescape(parts[2]);
                    if (parts[0] == "i" && int.TryParse(value, out int i)) s_Values[key] = i;
                    else if (parts[0] == "s") s_Values[key] = value;
                }
                return s_Values;
            }
        }

        static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        public static int GetInt(string key)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is int i ? i : 0;
        }

        public static string GetString(string key)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is string s ? s : "";
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value ?? "";
        }

        public static void Save()
        {
            if (s_Values == null) return;
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in s_Values)
            {
                string type = pair.Value is int ? "i" : "s";
                sb.Append(type).Append('\t').Append(Escape(pair.Key)).Append('\t').Append(Escape(pair.Value.ToString())).Append('\n');
            }
            Directory.CreateDirectory(Engine.PersistentDataPath);
            File.WriteAllText(FilePath, sb.ToString(), new UTF8Encoding(false));
        }
    }

    // Writes to Engine.Log.
    public sealed class Debug
    {
        public static void Log(object message)
        {
            Engine.Log.WriteLine(message == null ? "Null" : message.ToString());
        }

        public static void LogWarning(object message)
        {
            Engine.Log.WriteLine("Warning: " + (message == null ? "Null" : message.ToString()));
        }

        public static void LogError(object message)
        {
            Engine.Log.WriteLine("Error: " + (message == null ? "Null" : message.ToString()));
        }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        Home = 278,
    }

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
    }

    public struct Touch
    {
        public Vector2 position { get; set; }

        public TouchPhase phase { get; set; }
    }

    // No device: nothing is pressed, no touch, axes at 0; Engine.PressKey makes a key down for one frame and up in the next.
    public sealed class Input
    {
        static readonly HashSet<KeyCode> s_Next = new HashSet<KeyCode>();   // pressed: down in the next frame
        static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();   // down in this frame
        static readonly HashSet<KeyCode> s_Last = new HashSet<KeyCode>();   // down in the last frame run
        static readonly HashSet<KeyCode> s_Up = new HashSet<KeyCode>();     // down in the previous frame: up in this one

        internal static void Reset()
        {
            s_Next.Clear();
            s_Down.Clear();
            s_Last.Clear();
            s_Up.Clear();
        }

        internal static void Press(KeyCode key)
        {
            s_Next.Add(key);
        }

        internal static void BeginFrame()
        {
            s_Up.Clear();
            s_Up.UnionWith(s_Last);
            s_Down.Clear();
            s_Down.UnionWith(s_Next);
            s_Next.Clear();
        }

        internal static void EndFrame()
        {
            s_Last.Clear();
            s_Last.UnionWith(s_Down);
            s_Down.Clear();
            s_Up.Clear();
        }

        /// <summary>
        /// Reads the same set as GetKeyDown, so a key counts as held only in the frame it goes
        /// down. Unity's GetKey stays true on every frame the key is held.
        /// </summary>
        public static bool GetKey(KeyCode key)
        {
            return s_Down.Contains(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return s_Down.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return s_Up.Contains(key);
        }

        public static bool GetMouseButton(int button)
        {
            return false;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return false;
        }

        public static float GetAxis(string axisName)
        {
            return 0f;
        }

        public static int touchCount
        {
            get { return 0; }
        }

        public static Touch GetTouch(int index)
        {
            return default(Touch);
        }
    }

    public sealed class SystemInfo
    {
        public static int graphicsShaderLevel
        {
            // A fixed 50. Unity reports the shader level that the graphics device supports.
            get { return 50; }
        }
    }

    public sealed class QualitySettings
    {
        /// <summary>
        /// Only stored here. In Unity, setting it changes the multisampling level used for
        /// rendering.
        /// </summary>
        public static int antiAliasing { get; set; }
    }

    public class GUI
    {
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
    }

    // Public fields included, names matched case-sensitively, as Unity's JsonUtility does.
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions
        {
            IncludeFields = true,
            PropertyNameCaseInsensitive = false,
        };

        /// <summary>
        /// System.Text.Json also fills public properties that have setters. Unity's JsonUtility
        /// fills only serializable fields and ignores properties.
        /// </summary>
        public static T FromJson<T>(string json)
        {
            if (string.IsNullOrEmpty(json)) return default(T);
            return JsonSerializer.Deserialize<T>(json, s_Options);
        }
    }
}
