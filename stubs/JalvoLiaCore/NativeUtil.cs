// The native core's plain utilities that the project calls, computed by handing on to the BCL: the clock,
// number/time conversions, file names, downloads, MD5, angles, vectors and versions. Keyed by member name ("Type.member",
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

    // the clock: seconds since the Unix epoch
    u["getStdTimeInSec"] = a => Now();
    u["SecToHMS"] = a => Hms(ToDouble(a[0]));

    // the name of an error code: the ErrorCode_* constant declared at that place
    u["getErrorCodeName"] = a => typeof(JalvoLiaCorePINVOKE).GetMethods()
      .Where(m => m.Name.StartsWith("CSharp_ErrorCode_", StringComparison.Ordinal) && m.Name.EndsWith("_get", StringComparison.Ordinal))
      .FirstOrDefault(m => Equals(m.Invoke(null, null), Convert.ToInt32(a[0], Inv)))?.Name[7..^4] ?? "";

    // numbers and file names
    u["StrToInt2"] = a => int.TryParse(Str(a[0]).Trim(), NumberStyles.Integer, Inv, out int v) ? v : 0;
    u["removeExtNameA"] = a => { string s = Str(a[0]); int i = s.LastIndexOf('.'); return i > s.LastIndexOfAny(new[] { '/', '\\' }) ? s.Substring(0, i) : s; };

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

    // CMD5: hex digests of a string, a file or a buffer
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

    // angles: CDegree/CRadian keep "Radians", made from a value or from the other
    u["new_CDegree"] = a => Angle("CDegree", a[0] is IntPtr h ? Rad(h) : ToDouble(a[0]) * Math.PI / 180);
    u["new_CRadian"] = a => Angle("CRadian", a[0] is IntPtr h ? Rad(h) : ToDouble(a[0]));
    foreach (var t in new[] { "CDegree", "CRadian" }) {
      u[t + ".valueDegrees"] = a => (float)(Rad(a[0]) * 180 / Math.PI);
      u[t + ".valueRadians"] = a => (float)Rad(a[0]);
    }

    // vectors: x, y, z, w kept as values (so x_get/x_set are plain getters and setters)
    u["CVector3.make"] = a => NewVec("CVector3", a);
    u["CVector4.make"] = a => NewVec("CVector4", a);

    // versions "major.minor.revision.build"
    u["CVersion.toString"] = a => VersionOf(a[0]);
    return u;
  }

  static readonly string[] VersionKeys = { "Marjor", "Minior", "Revision", "Build" };
  static string VersionOf(object h) => O(h) is Obj o ? string.Join(".", VersionKeys.Select(k => ((int)ToDouble(Raw(o, k))).ToString(Inv))) : "0.0.0.0";

  static double Now() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 1000.0;
  static IntPtr Hms(double sec) {
    long s = (long)Math.Max(0, sec);
    var o = New("TimeHMS");
    o.Values["Hour"] = (int)(s / 3600); o.Values["Min"] = (int)(s % 3600 / 60); o.Values["Sec"] = (int)(s % 60);
    return o.H;
  }

  static string Str(object v) => (string)To(v, typeof(string));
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
  static IntPtr NewVec(string type, object[] a) { var o = New(type); for (int i = 0; i < a.Length; i++) o.Values[Axes[i]] = (float)ToDouble(a[i]); return o.H; }
}

}
