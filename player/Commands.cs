// The player's commands: the stand-ins for the mouse, the screen and the server (see README).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public static class Commands
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>Runs one command line; returns what it prints ("" for none). Returns null on quit.</summary>
    public static string Run(string line)
    {
        string[] w = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0 || w[0].StartsWith("#")) return "";
        string rest = w.Length > 1 ? w[1] : "";
        string[] a = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (w[0])
        {
            case "click":
                Click(a[0], a[1], a.Length > 2 ? string.Join(" ", a.Skip(2)) : null);
                Engine.Frames(2);
                return "";
            case "type":
                Type(a[0], a[1], string.Join(" ", rest.Split(' ', 3).Skip(2)));
                Engine.Frames(1);
                return "";
            case "frames":
                Engine.Frames(int.Parse(a[0]));
                return "";
            case "press":   // press KEY: a key of the keyboard (KeyCode), e.g. Escape
                Engine.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), a[0]));
                Engine.Frames(2);
                return "";
            case "show":
                return Show();
            case "set":
                string value = string.Join(" ", rest.Split(' ', 3).Skip(2));   // @PATH: the object at PATH (@0: none)
                NativeCore.Set(a[0], a[1], value.StartsWith("@") ? (object)(long.TryParse(value.Substring(1), out long h) ? new IntPtr(h) : NativeCore.Find(value.Substring(1))) : value);
                return "";
            case "add":
                NativeCore.Add(a[0], a.Length > 1 ? NativeCore.Find(a[1]) : IntPtr.Zero);
                return "";
            case "raise":
                int n = NativeCore.Raise(a[0], a[1], a.Skip(2).ToArray<object>());
                Engine.Frames(2);
                return n == 0 ? "no listener took " + a[1] : "";
            case "quit":
                return null;
        }
        return "unknown command: " + w[0];
    }

    /// <summary>The open views (active UIBaseViews, and the scene's dialogs), each with the texts it shows.</summary>
    public static string Show()
    {
        var sb = new StringBuilder();
        foreach (UIBaseView view in Engine.Objects<UIBaseView>())
        {
            if (!view.gameObject.activeInHierarchy || view.transform.parent != null && view.transform.parent.GetComponentInParent<UIBaseView>() != null) continue;
            sb.AppendLine("[" + view.name + "]");
            foreach (Text text in view.GetComponentsInChildren<Text>())
            {
                if (!string.IsNullOrEmpty(text.text)) sb.AppendLine("  " + PathOf(text.transform, view.transform) + ": " + text.text);
            }
        }
        return sb.ToString().TrimEnd();
    }

    /// <summary>Calls the public handler METHOD of the open view (or of the object inside it at PATH) as its button would.</summary>
    public static object Click(string path, string method, string arg = null)
    {
        foreach (Component c in Find(path).GetComponents<MonoBehaviour>())
        {
            MethodInfo m = c.GetType().GetMethods().FirstOrDefault(x => x.Name == method && x.GetParameters().Length == (arg == null ? 0 : 1));
            if (m == null) continue;
            object[] args = arg == null ? new object[0] : new object[] { Convert(arg, m.GetParameters()[0].ParameterType) };
            return m.Invoke(c, args);
        }
        throw new ArgumentException("no " + method + " on " + path);
    }

    /// <summary>Types text into the InputField held in FIELD by the view (or the object) at PATH.</summary>
    public static void Type(string path, string field, string text)
    {
        foreach (Component c in Find(path).GetComponents<MonoBehaviour>())
        {
            for (System.Type t = c.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Members | BindingFlags.DeclaredOnly);
                if (f != null && f.GetValue(c) is InputField input) { input.text = text; return; }
            }
        }
        throw new ArgumentException("no InputField " + field + " on " + path);
    }

    /// <summary>The object named by PATH: an open view or scene object by name, then a child path inside it.</summary>
    public static GameObject Find(string path)
    {
        string[] parts = path.Split('/', 2);
        GameObject root = Engine.Objects<UIBaseView>().Where(v => v.gameObject.activeInHierarchy && v.name == parts[0]).Select(v => v.gameObject).LastOrDefault()
            ?? Engine.Objects<GameObject>().LastOrDefault(g => g.activeInHierarchy && g.name == parts[0]);
        if (root == null) throw new ArgumentException("nothing open named " + parts[0]);
        if (parts.Length == 1) return root.gameObject;
        Transform child = root.transform.Find(parts[1]);
        if (child == null) throw new ArgumentException("no " + parts[1] + " in " + parts[0]);
        return child.gameObject;
    }

    static object Convert(string s, System.Type t)
    {
        if (t.IsEnum) return Enum.Parse(t, s);
        return System.Convert.ChangeType(s, t, System.Globalization.CultureInfo.InvariantCulture);
    }

    static string PathOf(Transform t, Transform root)
    {
        var names = new List<string>();
        for (; t != null && t != root; t = t.parent) names.Insert(0, t.name);
        return string.Join("/", names);
    }
}
