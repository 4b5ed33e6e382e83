// The object store behind the native core stand-in. JalvoLiaCorePINVOKE hands every call on to
// NativeCore.Call with a hint of what kind of member it is; the store applies plain rules by that kind:
//
//   new_T makes an object of type T; delete_T forgets it (unless another object holds it: a getter's child,
//   a stored value or a container item); T_SWIGUpcast returns the same handle; T_director_connect keeps
//   the connected delegates on the listener's object.
//   set  setX(self, k1.., v) / X_set(self, v): keeps v under the key "X" (no keys) or "X(k1,k2)".
//   get  getX(self, k1..) / isX / findX / X_get: the value kept under that key, converted to the return
//        type; with nothing kept: an object getter returns an item found by key (or by index in a list
//        without keys) or else a child made once under that key; a number/bool gives 0/false, a string "".
//        An object getter over a plain value moves it into a child's "Value" and returns the child.
//   reg/unreg   register…Listener / add…Listener keep (drop) the listener on the object.
//   add/create  add an item (the object passed in, a new object, or the plain value) to the object's items,
//        keyed by the first non-object argument (getOrAdd finds it by that key, or an item added without one by its Name); remove/destroy drop it; clear empties; count counts
//        (a kept "XCount" value wins); iterator calls the visitor's onAccept for each item and keyed value.
//   const  module constants: a kept value, else a child object, for an int its place in its group as declared
//        (ErrorCode_Success 0, ErrorCode_Undefined 1, ...), or (for a string) the constant's own name.
//   load   copy(src) / loadFromString(text) on a container (recorded): it takes the values, items and children of
//        src, or of the object the text names (a path or a handle: the stand-in's string form of a container).
//   call   anything else is recorded (name, args) and returns the value kept under "m(args)" or "m" if any,
//        else an empty value (an object return gives a child made once under "m(args)").
// Keys: "X" or "X(a1,a2)"; arguments are written invariantly, bools as true/false, objects as their handle
// number (or, for objects reached from the module root by a getter, as that getter's key, e.g. a StrKey
// constant "PROPERTY_ACTOR_USERID"). The module root is the core: getCore() returns it.
// Every call but the getters (and ICore.run) is recorded on its object. ICore.run(dt) advances the timers
// made by createTimer: an active one whose "Interval" (ms) has passed raises onTimer on its listeners.
// Plain utilities (clock, conversions, MD5, angles, vectors) are computed in NativeUtil.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace JalvoLia {

public static partial class NativeCore {
  sealed class Obj {
    public IntPtr H;
    public string Type = "", Name;   // Name: the key under the root, for the root's children
    public bool Held;                // held by another object: delete_T leaves it
    public readonly OrderedDictionary<string, object> Values = new OrderedDictionary<string, object>();
    public readonly Dictionary<string, IntPtr> Children = new Dictionary<string, IntPtr>();
    public readonly List<IntPtr> Listeners = new List<IntPtr>();
    public readonly List<Delegate> Delegates = new List<Delegate>();
    public readonly List<Item> Items = new List<Item>();
    public readonly List<(string Name, object[] Args)> Calls = new List<(string, object[])>();
  }
  sealed class Item { public string Kind, Key; public object Value; }

  const int MaxCalls = 5000;
  static readonly object Sync = new object();
  static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
  static Dictionary<IntPtr, Obj> objs;
  static List<IntPtr> timers;
  static Obj root;
  static long next;

  static NativeCore() { Reset(); }

  // ---- for the player and tests ----

  /// <summary>Forgets everything: a fresh store with a new module root (the core). Listeners with connected
  /// delegates stay (a script's static singleton makes its listener once per process, as with the real core);
  /// handles keep counting up, so a handle kept from before never names a new object.</summary>
  public static void Reset() {
    lock (Sync) {
      var kept = objs == null ? new List<Obj>() : objs.Values.Where(o => o.Delegates.Count > 0).ToList();
      objs = new Dictionary<IntPtr, Obj>(); timers = new List<IntPtr>();
      foreach (var o in kept) objs[o.H] = o;
      root = New("ICore"); root.Held = true; root.Name = "Core";
    }
  }

  /// <summary>The object the getters named by path lead to, e.g. "Core.Account" (getCore().getAccount()),
  /// "ConfigDataManager.ConfigData(Misc.StrCfg)"; "Core" (or "") is the module root. Makes children as the getters would.</summary>
  public static IntPtr Find(string path) {
    lock (Sync) {
      Obj o = root;
      var segs = Segments(path ?? "");
      for (int i = 0; i < segs.Count; i++) {
        if (i == 0 && segs[0] == "Core") continue;
        var (m, inner) = SplitKey(segs[i]);
        object[] a = inner == null ? Array.Empty<object>() : inner.Split(',');
        o = O(To(Get(o, m, a, typeof(IntPtr), ""), typeof(IntPtr)));
        if (o == null) return IntPtr.Zero;
      }
      return o.H;
    }
  }

  /// <summary>Keeps value under key (e.g. "NickName", "Int(Gold)") on obj, as a setter would.</summary>
  public static void Set(IntPtr obj, string key, object value) { lock (Sync) { var o = O(obj); if (o != null) SetValue(o, key, value); } }
  public static void Set(string path, string key, object value) { lock (Sync) Set(Find(path), key, value); }

  /// <summary>The value kept under key on obj (null if none).</summary>
  public static object Get(IntPtr obj, string key) { lock (Sync) return O(obj) is Obj o ? Raw(o, key) : null; }

  /// <summary>Adds item (a new object if none) to the container's items and returns it.</summary>
  public static IntPtr Add(IntPtr container, IntPtr item = default) {
    lock (Sync) {
      var o = O(container);
      if (o == null) return IntPtr.Zero;
      if (item == IntPtr.Zero) item = New("").H;
      AddItem(o, "", null, item);
      return item;
    }
  }
  public static IntPtr Add(string path, IntPtr item = default) { lock (Sync) return Add(Find(path), item); }

  /// <summary>The calls recorded on obj: member name (e.g. "login") and arguments (objects as their IntPtr handles).</summary>
  public static IReadOnlyList<(string Name, object[] Args)> Calls(IntPtr obj) {
    lock (Sync) return O(obj) is Obj o ? o.Calls.ToList() : new List<(string, object[])>();
  }
  public static IReadOnlyList<(string Name, object[] Args)> Calls(string path) { lock (Sync) return Calls(Find(path)); }

  /// <summary>Calls each listener registered on obj whose connected delegate handles eventName
  /// ("SwigDirector"+eventName) with (listener, args...), converting the arguments to the delegate's
  /// parameter types (a string for an object parameter is a path or a handle number). Returns how many were called.</summary>
  public static int Raise(IntPtr obj, string eventName, params object[] args) {
    lock (Sync) {
      var o = O(obj);
      if (o == null) return 0;
      args = (args ?? new object[] { null }).Select(Norm).ToArray();
      string want = "SwigDirector" + eventName;
      int n = 0;
      foreach (var l in o.Listeners.ToArray()) {
        if (O(l) is not Obj lo) continue;
        foreach (var d in lo.Delegates.ToArray()) {
          string mn = d.Method.Name;
          if ((mn == want || mn.StartsWith(want + "__SWIG_", StringComparison.Ordinal))
              && TryArgs(d.Method.GetParameters(), l, args, out var conv)) {
            Invoke(d, conv); n++; break;
          }
        }
      }
      return n;
    }
  }
  public static int Raise(string path, string eventName, params object[] args) { lock (Sync) return Raise(Find(path), eventName, args); }

  /// <summary>A plain new object, e.g. for an event argument.</summary>
  public static IntPtr NewObject(string typeName = "") { lock (Sync) return New(typeName).H; }

  // ---- the entry of every JalvoLiaCorePINVOKE member ----

  /// <summary>name: "Type.member" or a module function; op: the kind of member (see the top of this file);
  /// key: the member part keyed on; type: the wrapper type of a returned object ("*": a raw pointer);
  /// self: args[0] is the object called on (else the module root).</summary>
  public static T Call<T>(string name, string op, string key, string type, bool self, params object[] args) {
    lock (Sync) {
      for (int i = 0; i < args.Length; i++) args[i] = Norm(args[i]);
      object r = Utils.TryGetValue(BaseName(name), out var u) ? u(args) : Dispatch(name, op, key, type, self, args, typeof(T));
      return (T)To(r, typeof(T));
    }
  }

  static object Dispatch(string name, string op, string key, string type, bool self, object[] a, Type rt) {
    string member = Member(name);
    switch (op) {
      case "new": { var n = New(type); Record(n, "new", a); return n.H; }
      case "delete": if (a.Length > 0) Forget(a[0]); return null;
      case "upcast": return a[0];
      case "connect": {
        if (O(a[1]) is Obj l) { l.Delegates.Clear(); l.Delegates.AddRange(a.Skip(2).OfType<Delegate>()); }
        return null;
      }
      case "core": return root.H;
      case "make": { Record(root, member, a); return New(type).H; }
      case "const":
        if (TryValue(root, key, rt, out var cv)) return cv;
        if (rt == typeof(int) && int.TryParse(type, out int ordinal)) return ordinal;   // enum-like: its declared place
        return rt == typeof(IntPtr) ? Child(root, key, type) : rt == typeof(string) ? key : null;
    }
    Obj o = self ? O(a[0]) : root;
    if (o == null) return null;
    if (self) a = a.Skip(1).ToArray();
    switch (op) {
      case "get": return Get(o, key, a, rt, type);
      case "set": if (a.Length > 0) SetValue(o, Key(key, a.Take(a.Length - 1)), a[a.Length - 1]); break;
      case "reg": if (FirstHandle(a) is IntPtr l1 && !o.Listeners.Contains(l1)) o.Listeners.Add(l1); break;
      case "unreg": if (FirstHandle(a) is IntPtr l2) o.Listeners.Remove(l2); break;
      case "iter": if (O(a.LastOrDefault(v => v is IntPtr)) is Obj vis) Visit(o, vis); return true;
      case "count":
        return TryValue(o, key + "Count", rt, out var c) ? c : Of(o, key).Count + (key == "" ? KeyedValues(o).Count() : 0);
      case "empty": return TryValue(o, "Empty", rt, out var e) ? e : Of(o, "").Count + KeyedValues(o).Count() == 0;
      case "run": Run(ToDouble(a.FirstOrDefault())); return null;
      case "clear":
        o.Items.RemoveAll(i => key == "" || i.Kind == key || i.Kind == "");
        if (key == "") foreach (var k in KeyedValues(o).ToList()) o.Values.Remove(k);
        break;
      case "remove": { Record(o, member, a); return Remove(o, key, a, rt); }
      case "create": case "getoradd": case "add": {
        Record(o, member, a);
        string k = a.Where(v => v is not IntPtr).Select(Fmt).FirstOrDefault();
        // getOrAdd: the item of that key (an item added without a key: the one of that Name)
        if (op == "getoradd" && Of(o, key).FirstOrDefault(i => k != null && (i.Key ?? (i.Value is IntPtr h && O(h) is Obj io && io.Values.TryGetValue("Name", out var n) ? Fmt(n) : null)) == k) is Item found) return found.Value;
        object item = op == "add" ? a.FirstOrDefault(v => v is IntPtr) : null;
        if (item == null && (op != "add" || rt == typeof(IntPtr))) {
          var n = New(type);
          if (a.FirstOrDefault() is string s) n.Values["Name"] = s;
          if (op == "create" && key == "Timer") timers.Add(n.H);
          item = n.H;
        }
        else if (item == null) { item = a.FirstOrDefault(); k = null; }
        AddItem(o, key, k, item);
        return rt == typeof(IntPtr) ? item : rt == typeof(bool) ? true : null;
      }
      default:
        Record(o, member, a);
        if ((member == "copy" || member == "loadFromString") && a.Length == 1 && O(member == "copy" ? a[0] : To(a[0], typeof(IntPtr))) is Obj src && src != o) Load(o, src);
        string ck = Key(member, a);
        if (TryValue(o, ck, rt, out var r) || TryValue(o, member, rt, out r)) return r;
        return rt == typeof(IntPtr) && type != "*" ? Child(o, ck, type, held: false) : null;
    }
    Record(o, member, a);
    return null;
  }

  // ---- rules ----

  static object Get(Obj o, string x, object[] a, Type rt, string type) {
    string k = Key(x, a);
    if (TryValue(o, k, rt, out var r)) return r;
    if (a.Length == 1) {
      var items = Of(o, x);
      string ks = Fmt(a[0]);
      if (items.Any(i => i.Key != null)) { if (items.FirstOrDefault(i => i.Key == ks) is Item hit) return hit.Value; }
      else if (int.TryParse(ks, NumberStyles.Integer, Inv, out int idx) && idx >= 0 && idx < items.Count) return items[idx].Value;
    }
    if (rt != typeof(IntPtr)) return null;
    return type == "*" ? IntPtr.Zero : Child(o, k, type);
  }

  static bool TryValue(Obj o, string k, Type rt, out object r) {
    r = null;
    if (!o.Values.TryGetValue(k, out var v)) return false;
    if (rt == typeof(IntPtr) && v is not IntPtr) {  // the plain value moves into a child's "Value"
      var c = O(Child(o, k, ""));
      c.Values["Value"] = v; o.Values[k] = r = c.H;
    }
    else if (rt != typeof(IntPtr) && rt != typeof(object) && v is IntPtr h && O(h) is Obj vo && vo.Values.TryGetValue("Value", out var inner)) r = inner;
    else r = v;
    return true;
  }

  static void SetValue(Obj o, string k, object v) {
    v = Norm(v);
    if (v is IntPtr h && O(h) is Obj held) held.Held = true;
    o.Values[k] = v;
    if (k == "Active" && timers.Contains(o.H)) o.Values["Elapse"] = 0.0;  // (re)activating a timer restarts its interval
  }

  static object Remove(Obj o, string kind, object[] a, Type rt) {
    object arg = a.FirstOrDefault();
    string ks = Fmt(arg);
    var hit = o.Items.Where(i => (kind == "" || i.Kind == kind || i.Kind == "") && (Equals(i.Value, arg) || i.Key == ks || Fmt(i.Value) == ks)).ToList();
    foreach (var i in hit) { o.Items.Remove(i); if (i.Value is IntPtr h) timers.Remove(h); }
    if (arg is IntPtr ah) timers.Remove(ah);
    int n = hit.Count;
    foreach (var k in KeyedValues(o).ToList()) {
      var (m, inner) = SplitKey(k);
      if (inner == ks && (kind == "" || m == kind)) { o.Values.Remove(k); n++; }
    }
    return rt == typeof(IntPtr) ? hit.Select(i => i.Value).OfType<IntPtr>().FirstOrDefault() : rt == typeof(bool) ? n > 0 : null;
  }

  /// <summary>copy(src) / loadFromString(text): the container takes src's values, items and children (shared).</summary>
  static void Load(Obj o, Obj src) {
    foreach (var kv in src.Values.ToList()) SetValue(o, kv.Key, kv.Value);
    foreach (var kv in src.Children) o.Children[kv.Key] = kv.Value;
    foreach (var i in src.Items.ToList()) AddItem(o, i.Kind, i.Key, i.Value);
  }

  static void Visit(Obj o, Obj vis) {
    var ds = vis.Delegates.Where(d => d.Method.Name.StartsWith("SwigDirectorOnAccept", StringComparison.OrdinalIgnoreCase)).ToList();
    if (ds.Count == 0 && vis.Delegates.Count == 1) ds = vis.Delegates.ToList();
    var entries = o.Items.Select(i => (Key: (object)i.Key, i.Value, Member: i.Kind)).ToList();
    foreach (var k in KeyedValues(o).ToList()) {
      var (m, inner) = SplitKey(k);
      if (!inner.Contains(',')) entries.Add((inner, o.Values[k], m));
    }
    foreach (var e in entries) {
      Delegate best = null; object[] bestArgs = null; int bestScore = -1;
      foreach (var d in ds) {
        var ps = d.Method.GetParameters();
        object[] args = ps.Length == 2 ? new[] { e.Value } : ps.Length == 3 ? new[] { e.Key, e.Value } : null;
        if (args == null || !TryArgs(ps, vis.H, args, out var conv)) continue;
        Type vt = ps[ps.Length - 1].ParameterType;
        int score = vt == Hint(e.Member) ? 2 : e.Value != null && vt == e.Value.GetType() ? 1 : 0;
        if (score > bestScore) { best = d; bestArgs = conv; bestScore = score; }
      }
      if (best != null && Invoke(best, bestArgs) is false) break;
    }
  }

  static Type Hint(string member) => member switch {
    "Int" => typeof(int), "UInt" => typeof(uint), "Short" => typeof(short), "UShort" => typeof(ushort),
    "Float" => typeof(float), "Double" => typeof(double), "Bool" => typeof(bool), "String" => typeof(string), _ => null
  };

  /// <summary>ICore.run(dt): an active timer (made by createTimer) whose interval (ms) has passed raises onTimer on its listeners.</summary>
  static void Run(double dt) {
    foreach (var h in timers.ToArray()) {
      if (!timers.Contains(h)) continue;
      if (O(h) is not Obj t) { timers.Remove(h); continue; }
      double iv = ToDouble(Raw(t, "Interval"));
      if (!ToBool(Raw(t, "Active")) || iv <= 0) continue;
      double el = ToDouble(Raw(t, "Elapse")) + dt * 1000;
      t.Values["Elapse"] = el >= iv ? el % iv : el;
      if (el < iv) continue;
      Raise(h, "onTimer", h);
    }
  }

  // ---- objects ----

  static Obj New(string type) {
    var o = new Obj { H = new IntPtr(++next), Type = type ?? "" };
    objs[o.H] = o;
    return o;
  }

  static Obj O(object h) => h is IntPtr p && p != IntPtr.Zero && objs.TryGetValue(p, out var o) ? o : null;

  static void Forget(object h) {
    if (O(h) is Obj o && !o.Held) { objs.Remove(o.H); timers.Remove(o.H); }
  }

  static IntPtr Child(Obj o, string k, string type, bool held = true) {
    if (o.Children.TryGetValue(k, out var h) && objs.ContainsKey(h)) return h;
    var c = New(type == "*" ? "" : type);
    c.Held = held;
    if (o == root) c.Name = k;
    o.Children[k] = c.H;
    return c.H;
  }

  static void AddItem(Obj o, string kind, string key, object item) {
    if (O(item) is Obj io) io.Held = true;
    o.Items.Add(new Item { Kind = kind ?? "", Key = key, Value = item });
  }

  /// <summary>The items of a kind (all items for ""); items added without a kind stand for any kind.</summary>
  static List<Item> Of(Obj o, string kind) {
    if (kind == "") return o.Items;
    return o.Items.Where(i => i.Kind == kind || i.Kind == "").ToList();
  }

  static IEnumerable<string> KeyedValues(Obj o) => o.Values.Keys.Where(k => k.IndexOf('(') > 0 && k.EndsWith(")", StringComparison.Ordinal));

  static void Record(Obj o, string member, object[] a) {
    if (o.Calls.Count >= MaxCalls) o.Calls.RemoveAt(0);
    o.Calls.Add((member, a.ToArray()));
  }

  static object Raw(Obj o, string k) => o.Values.TryGetValue(k, out var v) ? v : null;

  static IntPtr? FirstHandle(object[] a) => a.OfType<IntPtr>().Where(h => h != IntPtr.Zero).Select(h => (IntPtr?)h).FirstOrDefault();

  // ---- names and keys ----

  static string BaseName(string name) {
    int i = name.IndexOf("__SWIG_", StringComparison.Ordinal);
    return i < 0 ? name : name.Substring(0, i);
  }

  static string Member(string name) { string b = BaseName(name); return b.Substring(b.IndexOf('.') + 1); }

  static string Key(string x, IEnumerable<object> a) {
    var l = a.ToList();
    return l.Count == 0 ? x : x + "(" + string.Join(",", l.Select(Fmt)) + ")";
  }

  static (string Member, string Inner) SplitKey(string k) {
    int i = k.IndexOf('(');
    return i > 0 && k.EndsWith(")", StringComparison.Ordinal) ? (k.Substring(0, i), k.Substring(i + 1, k.Length - i - 2)) : (k, null);
  }

  static List<string> Segments(string path) {
    var l = new List<string>();
    int depth = 0, start = 0;
    for (int i = 0; i <= path.Length; i++) {
      if (i == path.Length || path[i] == '.' && depth == 0) {
        if (i > start) l.Add(path.Substring(start, i - start).Trim());
        start = i + 1;
      }
      else if (path[i] == '(') depth++;
      else if (path[i] == ')') depth--;
    }
    return l;
  }

  static string Fmt(object v) => Norm(v) switch {
    null => "",
    string s => s,
    bool b => b ? "true" : "false",
    IntPtr h => O(h)?.Name ?? h.ToInt64().ToString(Inv),
    IFormattable f => f.ToString(null, Inv),
    object o => o.ToString()
  };

  // ---- conversions ----

  static object Norm(object v) => v is HandleRef r ? r.Handle : v;

  static object Empty(Type t) => t == typeof(string) ? "" : t.IsValueType ? Activator.CreateInstance(t) : null;

  static object To(object v, Type t) => t == typeof(object) ? v : TryTo(v, t, out var r) ? r : Empty(t);

  static double ToDouble(object v) => (double)To(v, typeof(double));
  static bool ToBool(object v) => (bool)To(v, typeof(bool));

  static bool TryTo(object v, Type t, out object r) {
    r = null;
    v = Norm(v);
    if (v == null || t == typeof(object)) { r = v ?? Empty(t); return true; }
    if (t.IsInstanceOfType(v)) { r = v; return true; }
    try {
      if (t == typeof(string)) { r = Fmt(v); return true; }
      if (t == typeof(IntPtr)) {
        if (v is string s) r = long.TryParse(s, NumberStyles.Integer, Inv, out long l) ? new IntPtr(l) : Find(s);
        else r = new IntPtr(Convert.ToInt64(v, Inv));
        return true;
      }
      if (v is string str) {
        str = str.Trim();
        if (bool.TryParse(str, out bool bv)) v = bv;
        else if (double.TryParse(str, NumberStyles.Float, Inv, out double d)) v = d;
        else return false;
      }
      if (v is IntPtr p) v = p.ToInt64();
      if (t == typeof(bool)) { r = Convert.ToDouble(v, Inv) != 0; return true; }
      if (v is bool b) v = b ? 1 : 0;
      if (t.IsEnum) { r = Enum.ToObject(t, Convert.ToInt64(v, Inv)); return true; }
      if (t != typeof(float) && t != typeof(double) && t != typeof(decimal) && v is double or float) v = Math.Truncate(Convert.ToDouble(v, Inv));
      r = Convert.ChangeType(v, t, Inv);
      return true;
    }
    catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException) { return false; }
  }

  static bool TryArgs(ParameterInfo[] ps, IntPtr self, object[] args, out object[] conv) {
    conv = null;
    if (ps.Length == 0 || args.Length > ps.Length - 1) return false;
    var c = new object[ps.Length];
    c[0] = To(self, ps[0].ParameterType);
    for (int i = 1; i < ps.Length; i++) {
      Type pt = ps[i].ParameterType;
      if (i - 1 >= args.Length) c[i] = Empty(pt);
      else if (!TryTo(args[i - 1], pt, out c[i])) return false;
    }
    conv = c;
    return true;
  }

  static object Invoke(Delegate d, object[] args) {
    try { return d.DynamicInvoke(args); }
    catch (TargetInvocationException e) when (e.InnerException != null) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
  }
}

}
