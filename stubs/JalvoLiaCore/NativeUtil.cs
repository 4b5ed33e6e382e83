// The native core's plain utilities, computed by handing on to the BCL: the clock, number/string/time
// conversions, file names, downloads, MD5, angles, vectors and versions. Keyed by member name ("Type.member",
// a module function name, or "new_T"); they take the call's arguments (an instance member's object first).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace JalvoLia {

public static partial class NativeCore {
  static readonly string[] Axes = { "x", "y", "z", "w" };  // (before Utils: MakeUtils reads it)
  static readonly System.Net.Http.HttpClient Http = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(15) };
  static readonly Dictionary<string, Func<object[], object>> Utils = MakeUtils();

  static Dictionary<string, Func<object[], object>> MakeUtils() {
    var u = new Dictionary<string, Func<object[], object>>();

    // the clock: seconds since the Unix epoch, plus the deviation kept by setStdTimeDeviation
    u["getStdTimeInSec"] = a => StdNow(a);
    u["getStdTimeInMs"] = a => StdNow(a) * 1e3;
    u["getStdTimeInUs"] = a => StdNow(a) * 1e6;
    u["getCurrentTimeInSec"] = a => Now();
    u["getCurrentTimeInMs"] = a => Now() * 1e3;
    u["getStdTime"] = a => TimeObj(Math.Floor(StdNow(a)));
    u["IntToTime"] = a => TimeObj(ToDouble(a[0]));
    u["CalcNowToAfterTime"] = a => a[0] is IntPtr t ? TimeObj(TimeOf(t) - Math.Floor(Now())) : (object)(int)(ToDouble(a[0]) - Math.Floor(Now()));
    u["SecToHMS"] = a => Hms(ToDouble(a[0]));
    u["TimeDiffToHMS"] = a => Hms(TimeOf(a[0]));
    u["StdTimePartToHMS"] = a => Hms(DateTimeOffset.FromUnixTimeSeconds((long)TimeOf(a[0])).ToLocalTime().TimeOfDay.TotalSeconds);
    u["strToHMS"] = a => {
      var p = (Str(a[0]) + "::").Split(':');
      return Hms(ToDouble(p[0]) * 3600 + ToDouble(p[1]) * 60 + ToDouble(p[2]));
    };

    // the name of an error code: the ErrorCode_* constant declared at that place
    u["getErrorCodeName"] = a => typeof(JalvoLiaCorePINVOKE).GetMethods()
      .Where(m => m.Name.StartsWith("CSharp_ErrorCode_", StringComparison.Ordinal) && m.Name.EndsWith("_get", StringComparison.Ordinal))
      .FirstOrDefault(m => Equals(m.Invoke(null, null), Convert.ToInt32(a[0], Inv)))?.Name[7..^4] ?? "";

    // numbers and strings
    u["IntToStr"] = a => Convert.ToInt64(a[0], Inv).ToString(Inv);
    u["StrToInt2"] = a => int.TryParse(Str(a[0]).Trim(), NumberStyles.Integer, Inv, out int v) ? v : 0;
    u["toUpperString"] = a => Str(a[0]).ToUpperInvariant();
    u["toLowerString"] = a => Str(a[0]).ToLowerInvariant();
    u["trim"] = a => a[0] is string s ? s.Trim() : a[0];
    u["ltrim"] = a => a[0] is string s ? s.TrimStart() : a[0];
    u["rtrim"] = a => a[0] is string s ? s.TrimEnd() : a[0];
    u["format"] = a => Str(a[0]);
    u["genGuid"] = a => Guid.NewGuid().ToString();
    u["getEnvVarValue"] = a => Environment.GetEnvironmentVariable(Str(a[0])) ?? "";
    u["getUsedMemSize"] = a => (double)GC.GetTotalMemory(false);

    // file names and files
    u["extractFileNameA"] = a => Str(a[0]).Substring(LastSep(Str(a[0])) + 1);
    u["extractPathNameA"] = a => Str(a[0]).Substring(0, LastSep(Str(a[0])) + 1);
    u["extractExtNameA"] = a => { string s = Str(a[0]); int i = ExtDot(s); return i < 0 ? "" : s.Substring(i + 1); };
    u["removeExtNameA"] = a => { string s = Str(a[0]); int i = ExtDot(s); return i < 0 ? s : s.Substring(0, i); };
    u["appendPathTerm"] = a => { string s = Str(a[0]); return s.EndsWith("/") || s.EndsWith("\\") ? s : s + "/"; };
    u["appendPath"] = a => Str(a[0]) == "" ? Str(a[1]) : Str(a[0]).TrimEnd('/', '\\') + "/" + Str(a[1]).TrimStart('/', '\\');
    u["getAppPathA"] = a => AppContext.BaseDirectory;
    u["getAppFileNameA"] = a => Environment.ProcessPath ?? "";
    u["fileExistA"] = a => File.Exists(Str(a[0])) || Directory.Exists(Str(a[0]));
    u["createDir"] = a => { try { Directory.CreateDirectory(Str(a[0])); return true; } catch (Exception) { return false; } };
    u["allocMemory"] = a => Marshal.AllocHGlobal(Math.Max(1, (int)ToDouble(a[0])));
    u["freeMemory"] = a => { if (a[0] is IntPtr p && p != IntPtr.Zero && O(p) == null) Marshal.FreeHGlobal(p); return null; };

    // the downloader: start(url, file) fetches the address (file:// read from disk, else a real GET) into the file,
    // then reports Completed/Success and the sizes, or counts an error
    u["IDownloader.start"] = a => {
      if (O(a[0]) is not Obj o) return null;
      Record(o, "start", a.Skip(1).ToArray());
      try {
        var uri = new Uri(Str(a[1]));
        byte[] data = uri.IsFile ? File.ReadAllBytes(uri.LocalPath) : Http.GetByteArrayAsync(uri).GetAwaiter().GetResult();
        File.WriteAllBytes(Str(a[2]), data);
        o.Values["TotalSize"] = o.Values["CurrentSize"] = (double)data.Length;
        o.Values["Success"] = true;
      }
      catch (Exception) { o.Values["ErrorCount"] = (int)ToDouble(Raw(o, "ErrorCount")) + 1; o.Values["Success"] = false; }
      o.Values["Completed"] = true;
      return null;
    };

    // MD5: hex digests of a string, a file or a buffer
    u["digestMD5"] = a => Hex(MD5.HashData(Encoding.UTF8.GetBytes(Str(a[0]))));
    u["digestMD5File"] = a => File.Exists(Str(a[0])) ? Hex(MD5.HashData(File.ReadAllBytes(Str(a[0])))) : "";
    u["new_CMD5"] = a => {
      var o = New("CMD5");
      if (a.Length == 1 && a[0] is string s) o.Values["Digest"] = Hex(MD5.HashData(Encoding.UTF8.GetBytes(s)));
      return o.H;
    };
    u["CMD5.digest"] = a => {
      if (O(a[0]) is not Obj o) return false;
      if (a[1] is string file) {
        if (!File.Exists(file)) return false;
        o.Values["Digest"] = Hex(MD5.HashData(File.ReadAllBytes(file)));
        return true;
      }
      o.Values["Digest"] = Hex(MD5.HashData(Bytes(a[1], (int)ToDouble(a[2]))));
      return null;
    };
    u["CMD5.toString"] = a => O(a[0]) is Obj o ? Str(Raw(o, "Digest")) : "";

    // angles: CDegree/CRadian/CAngle keep "Radians"; angle units are degrees
    u["new_CDegree"] = a => Angle("CDegree", a[0] is IntPtr h ? Rad(h) : ToDouble(a[0]) * Math.PI / 180);
    u["new_CRadian"] = a => Angle("CRadian", a[0] is IntPtr h ? Rad(h) : ToDouble(a[0]));
    u["new_CAngle"] = a => Angle("CAngle", ToDouble(a[0]) * Math.PI / 180);
    foreach (var t in new[] { "CDegree", "CRadian" }) {
      u[t + ".valueDegrees"] = a => (float)(Rad(a[0]) * 180 / Math.PI);
      u[t + ".valueRadians"] = a => (float)Rad(a[0]);
      u[t + ".valueAngleUnits"] = a => (float)(Rad(a[0]) * 180 / Math.PI);
    }

    // vectors: x, y, z, w kept as values (so x_get/x_set are plain getters and setters)
    foreach (int n in new[] { 2, 3, 4 }) {
      string T = "CVector" + n;
      Func<object, float[]> V = h => Vec(h, n);
      Func<float[], IntPtr> NewV = v => NewVec(T, v);
      u["new_" + T] = a => NewV(VecArgs(a, n));
      u[T + ".make"] = a => NewV(VecArgs(a, n));
      u[T + ".set"] = a => { SetVec(a[0], VecArgs(a.Skip(1).ToArray(), n)); return null; };
      u[T + ".makeZero"] = a => { SetVec(a[0], new float[n]); return null; };
      u[T + ".ZERO_get"] = a => NewV(new float[n]);
      u[T + ".dotProduct"] = a => (float)Dot(V(a[0]), V(a[1]));
      u[T + ".isNaN"] = a => V(a[0]).Any(float.IsNaN);
      u[T + ".equal"] = a => V(a[0]).SequenceEqual(V(a[1]));
      u[T + ".swap"] = a => { var p = V(a[0]); SetVec(a[0], V(a[1])); SetVec(a[1], p); return null; };
      if (n == 4) continue;   // the rest is called on CVector2 and CVector3 only
      u[T + ".UNIT_SCALE_get"] = a => NewV(Enumerable.Repeat(1f, n).ToArray());
      for (int i = 0; i < n; i++) {
        int axis = i;
        string an = Axes[i].ToUpperInvariant();
        u[T + ".UNIT_" + an + "_get"] = a => { var v = new float[n]; v[axis] = 1; return NewV(v); };
        u[T + ".NEGATIVE_UNIT_" + an + "_get"] = a => { var v = new float[n]; v[axis] = -1; return NewV(v); };
      }
      u[T + ".length"] = a => (float)Math.Sqrt(Dot(V(a[0]), V(a[0])));
      u[T + ".squaredLength"] = a => (float)Dot(V(a[0]), V(a[0]));
      u[T + ".distance"] = a => (float)Math.Sqrt(Dist2(V(a[0]), V(a[1])));
      u[T + ".squaredDistance"] = a => (float)Dist2(V(a[0]), V(a[1]));
      u[T + ".normalise"] = a => { var v = V(a[0]); float l = (float)Math.Sqrt(Dot(v, v)); SetVec(a[0], Unit(v)); return l; };
      u[T + ".normalisedCopy"] = a => NewV(Unit(V(a[0])));
      u[T + ".midPoint"] = a => NewV(V(a[0]).Zip(V(a[1]), (p, q) => (p + q) / 2).ToArray());
      u[T + ".makeFloor"] = a => { SetVec(a[0], V(a[0]).Zip(V(a[1]), Math.Min).ToArray()); return null; };
      u[T + ".makeCeil"] = a => { SetVec(a[0], V(a[0]).Zip(V(a[1]), Math.Max).ToArray()); return null; };
      u[T + ".isZeroLength"] = a => Dot(V(a[0]), V(a[0])) < 1e-12;
      u[T + ".reflect"] = a => { var v = V(a[0]); var m = V(a[1]); float d = (float)Dot(v, m); return NewV(v.Zip(m, (p, q) => p - 2 * d * q).ToArray()); };
    }
    u["CVector2.crossProduct"] = a => { var p = Vec(a[0], 2); var q = Vec(a[1], 2); return p[0] * q[1] - p[1] * q[0]; };
    u["CVector2.perpendicular"] = a => { var p = Vec(a[0], 2); return NewVec("CVector2", new[] { -p[1], p[0] }); };
    u["CVector3.distance2d"] = a => { var p = Vec(a[0], 3); var q = Vec(a[1], 3); return (float)Math.Sqrt(Sq(p[0] - q[0]) + Sq(p[2] - q[2])); };
    u["CVector3.absDotProduct"] = a => (float)Vec(a[0], 3).Zip(Vec(a[1], 3), (p, q) => Math.Abs(p * q)).Sum();
    u["CVector3.lerp"] = a => { var p = Vec(a[0], 3); var q = Vec(a[1], 3); float f = (float)ToDouble(a[2]); return NewVec("CVector3", p.Zip(q, (x, y) => x + (y - x) * f).ToArray()); };
    u["CVector3.positionEquals"] = a => Vec(a[0], 3).Zip(Vec(a[1], 3), (p, q) => Math.Abs(p - q) <= (a.Length > 2 ? ToDouble(a[2]) : 1e-3)).All(b => b);
    u["CVector3.positionCloses"] = a => Dist2(Vec(a[0], 3), Vec(a[1], 3)) <= (Dot(Vec(a[0], 3), Vec(a[0], 3)) + Dot(Vec(a[1], 3), Vec(a[1], 3))) * Sq(a.Length > 2 ? ToDouble(a[2]) : 1e-3);
    u["CVector3.crossProduct"] = a => NewVec("CVector3", Cross(Vec(a[0], 3), Vec(a[1], 3)));
    u["CVector3.perpendicular"] = a => {
      var v = Vec(a[0], 3);
      var p = Cross(v, new[] { 1f, 0, 0 });
      if (Dot(p, p) < 1e-12) p = Cross(v, new[] { 0, 1f, 0 });
      return NewVec("CVector3", Unit(p));
    };
    u["CVector3.angleBetween"] = a => Angle("CRadian", AngleBetween(Vec(a[0], 3), Vec(a[1], 3)));
    u["CVector3.directionEquals"] = a => AngleBetween(Vec(a[0], 3), Vec(a[1], 3)) <= Rad(a[2]);

    // versions "major.minor.revision.build"
    u["new_CVersion"] = a => {
      var o = New("CVersion");
      if (a.Length == 1 && a[0] is IntPtr h) a = new object[] { VersionOf(h) };
      SetVersion(o, a.Length == 1 ? VersionParts(Str(a[0])) : a);
      return o.H;
    };
    u["CVersion.set"] = a => { if (O(a[0]) is Obj o) SetVersion(o, a.Skip(1).ToArray()); return null; };
    u["CVersion.fromString"] = a => { if (O(a[0]) is Obj o) SetVersion(o, VersionParts(Str(a[1]))); return null; };
    u["CVersion.toString"] = a => VersionOf(a[0]);
    u["CVersion.isEmpty"] = a => VersionOf(a[0]) == "0.0.0.0";
    return u;
  }

  static readonly string[] VersionKeys = { "Marjor", "Minior", "Revision", "Build" };
  static object[] VersionParts(string s) => (s + "...").Split('.').Take(4).Select(p => (object)p.Trim()).ToArray();
  static void SetVersion(Obj o, object[] parts) { for (int i = 0; i < 4; i++) o.Values[VersionKeys[i]] = (int)ToDouble(i < parts.Length ? parts[i] : 0); }
  static string VersionOf(object h) => O(h) is Obj o ? string.Join(".", VersionKeys.Select(k => ((int)ToDouble(Raw(o, k))).ToString(Inv))) : "0.0.0.0";

  static double Now() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 1000.0;
  static double StdNow(object[] a) => Now() + (a.Length == 0 || ToBool(a[0]) ? ToDouble(Raw(root, "StdTimeDeviation")) : 0);
  static IntPtr TimeObj(double sec) { var o = New("SWIGTYPE_p_time_t"); o.Values["Value"] = (long)sec; return o.H; }
  static double TimeOf(object h) => O(h) is Obj o ? ToDouble(Raw(o, "Value")) : 0;
  static IntPtr Hms(double sec) {
    long s = (long)Math.Max(0, sec);
    var o = New("TimeHMS");
    o.Values["Hour"] = (int)(s / 3600); o.Values["Min"] = (int)(s % 3600 / 60); o.Values["Sec"] = (int)(s % 60);
    return o.H;
  }

  static string Str(object v) => (string)To(v, typeof(string));
  static int LastSep(string s) => s.LastIndexOfAny(new[] { '/', '\\' });
  static int ExtDot(string s) { int i = s.LastIndexOf('.'); return i > LastSep(s) ? i : -1; }
  static string Hex(byte[] b) => Convert.ToHexString(b).ToLowerInvariant();
  static byte[] Bytes(object buf, int len) {
    if (len <= 0) return Array.Empty<byte>();
    if (O(buf) is Obj o) { var v = Raw(o, "Value"); return v as byte[] ?? Encoding.UTF8.GetBytes(Str(v)); }
    var r = new byte[len];
    if (buf is IntPtr p && p != IntPtr.Zero) Marshal.Copy(p, r, 0, len);  // a real buffer
    return r;
  }

  static IntPtr Angle(string type, double rad) { var o = New(type); o.Values["Radians"] = rad; return o.H; }
  static double Rad(object h) => O(h) is Obj o ? ToDouble(Raw(o, "Radians")) : 0;

  static float[] Vec(object h, int n) {
    var v = new float[n];
    if (O(h) is Obj o) for (int i = 0; i < n; i++) v[i] = (float)ToDouble(Raw(o, Axes[i]));
    return v;
  }
  static IntPtr NewVec(string type, float[] v) { var o = New(type); for (int i = 0; i < v.Length; i++) o.Values[Axes[i]] = v[i]; return o.H; }
  static void SetVec(object h, float[] v) { if (O(h) is Obj o) for (int i = 0; i < v.Length; i++) o.Values[Axes[i]] = v[i]; }
  static float[] VecArgs(object[] a, int n) {
    if (a.Length == 1 && a[0] is IntPtr h) {
      var v = Vec(h, n);
      if (n == 4 && O(h)?.Type == "CVector3") v[3] = 1;
      return v;
    }
    if (a.Length == 1) return Enumerable.Repeat((float)ToDouble(a[0]), n).ToArray();
    return Enumerable.Range(0, n).Select(i => i < a.Length ? (float)ToDouble(a[i]) : 0f).ToArray();
  }
  static double Sq(double x) => x * x;
  static double Dot(float[] p, float[] q) => p.Zip(q, (x, y) => (double)x * y).Sum();
  static double Dist2(float[] p, float[] q) => p.Zip(q, (x, y) => Sq(x - y)).Sum();
  static float[] Unit(float[] v) { double l = Math.Sqrt(Dot(v, v)); return l > 1e-8 ? v.Select(x => (float)(x / l)).ToArray() : v; }
  static float[] Cross(float[] p, float[] q) => new[] { p[1] * q[2] - p[2] * q[1], p[2] * q[0] - p[0] * q[2], p[0] * q[1] - p[1] * q[0] };
  static double AngleBetween(float[] p, float[] q) {
    double l = Math.Max(Math.Sqrt(Dot(p, p) * Dot(q, q)), 1e-6);
    return Math.Acos(Math.Clamp(Dot(p, q) / l, -1, 1));
  }
}

}
