/*
 * Forwards each static call to a matching native entry point on JalvoLiaCorePINVOKE, covering
 * logging, clocks, string and path helpers, parsing of sizes, vectors and times, compression,
 * config-container loading, raw memory, zip files and network managers. Managed strings and
 * primitives are passed directly, while native objects cross as raw pointers taken with getCPtr
 * and come back wrapped in proxy classes. A proxy built with false as its second argument only
 * borrows the native object, while one built with true owns the value handed back. Many wrappers
 * read SWIGPendingException.Pending right after the native call and rethrow the stored exception,
 * so a native-side error surfaces as a managed exception at the call site.
 */
namespace JalvoLia
{
public partial struct JalvoLiaCore {
  /// <summary>
  /// Fmt goes to the native print routine unchanged and no argument list goes with it. No
  /// pending-exception check follows, so the method returns as soon as the native call does.
  /// </summary>
  public static void dPrint(string Fmt) {
    JalvoLiaCorePINVOKE.CSharp_dPrint(Fmt);
  }

  public static void dPrintString(string Str) {
    JalvoLiaCorePINVOKE.CSharp_dPrintString__SWIG_0(Str);
  }

  /// <summary>
  /// The native figure arrives as a double and is returned unchanged; no unit conversion or
  /// rounding happens on this side.
  /// </summary>
  public static double getUsedMemSize() {
    double ret = JalvoLiaCorePINVOKE.CSharp_getUsedMemSize();
    return ret;
  }

  /// <summary>
  /// Every read builds a fresh proxy around the pointer the native getter returns, with ownership
  /// false, so disposing a returned proxy never releases the native string behind it.
  /// </summary>
  public static SWIGTYPE_p_std__string StrValueType {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrValueType_get();
      SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The native int is cast straight to EValueType, and a C# enum cast does no range check, so a
  /// number with no named member comes back as an unnamed enum value instead of failing. Only an
  /// error recorded natively during the lookup is rethrown.
  /// </summary>
  public static EValueType StrToValueType(string Str) {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrToValueType(Str);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The proxy borrows the native manager, so disposing it does not end the manager's life;
  /// destroyValueContainerManager does that, and a proxy kept past that call still holds its old
  /// pointer.
  /// </summary>
  public static IValueContainerManager getValueContainerManager() {
    IValueContainerManager ret = new IValueContainerManager(JalvoLiaCorePINVOKE.CSharp_getValueContainerManager(), false);
    return ret;
  }

  /// <summary>
  /// Pairs with destroyValueContainerManager below; neither call returns a status, so nothing on
  /// this side reports whether a manager already existed or was actually created.
  /// </summary>
  public static void createValueContainerManager() {
    JalvoLiaCorePINVOKE.CSharp_createValueContainerManager();
  }

  public static void destroyValueContainerManager() {
    JalvoLiaCorePINVOKE.CSharp_destroyValueContainerManager();
  }

  /// <summary>
  /// Same borrowing pattern as getValueContainerManager: the returned proxy never frees the native
  /// timer manager, whose lifetime is governed by createTimerManager and destroyTimerManager.
  /// </summary>
  public static ITimerManager getTimerManager() {
    ITimerManager ret = new ITimerManager(JalvoLiaCorePINVOKE.CSharp_getTimerManager(), false);
    return ret;
  }

  public static void createTimerManager() {
    JalvoLiaCorePINVOKE.CSharp_createTimerManager();
  }

  public static void destroyTimerManager() {
    JalvoLiaCorePINVOKE.CSharp_destroyTimerManager();
  }

  /// <summary>
  /// Seconds and milliseconds come from two separate native reads, so values taken by consecutive
  /// calls belong to slightly different moments.
  /// </summary>
  public static double getCurrentTimeInSec() {
    double ret = JalvoLiaCorePINVOKE.CSharp_getCurrentTimeInSec();
    return ret;
  }

  public static double getCurrentTimeInMs() {
    double ret = JalvoLiaCorePINVOKE.CSharp_getCurrentTimeInMs();
    return ret;
  }

  /// <summary>
  /// Hashing runs natively on the marshalled managed string and the digest returns as a new managed
  /// string; a recorded native error is rethrown in place of the result.
  /// </summary>
  public static string digestMD5(string data) {
    string ret = JalvoLiaCorePINVOKE.CSharp_digestMD5(data);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the path is passed; the native side opens and reads the file, and any failure it records
  /// is raised here as a managed exception.
  /// </summary>
  public static string digestMD5File(string file) {
    string ret = JalvoLiaCorePINVOKE.CSharp_digestMD5File(file);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each trim operation has two overloads: this form passes a native string by pointer and returns
  /// a borrowing proxy over the native result, while the string form marshals managed text in and
  /// returns a new managed string.
  /// </summary>
  public static SWIGTYPE_p_std__string ltrim(SWIGTYPE_p_std__string ss) {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(JalvoLiaCorePINVOKE.CSharp_ltrim__SWIG_0(SWIGTYPE_p_std__string.getCPtr(ss)), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed text is copied across, so the caller's string is never changed; the trimmed copy is
  /// the return value.
  /// </summary>
  public static string ltrim(string ss) {
    string ret = JalvoLiaCorePINVOKE.CSharp_ltrim__SWIG_1(ss);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native-pointer form as ltrim above; the returned proxy does not own what it points to.
  /// </summary>
  public static SWIGTYPE_p_std__string rtrim(SWIGTYPE_p_std__string ss) {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(JalvoLiaCorePINVOKE.CSharp_rtrim__SWIG_0(SWIGTYPE_p_std__string.getCPtr(ss)), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string rtrim(string ss) {
    string ret = JalvoLiaCorePINVOKE.CSharp_rtrim__SWIG_1(ss);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-pointer overload; mirrors ltrim and rtrim in ownership and exception handling.
  /// </summary>
  public static SWIGTYPE_p_std__string trim(SWIGTYPE_p_std__string st) {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(JalvoLiaCorePINVOKE.CSharp_trim__SWIG_0(SWIGTYPE_p_std__string.getCPtr(st)), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string trim(string st) {
    string ret = JalvoLiaCorePINVOKE.CSharp_trim__SWIG_1(st);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path helpers from here down all take and return managed strings; the splitting and joining
  /// happen natively and a recorded error is rethrown before returning.
  /// </summary>
  public static string extractFileNameA(string FullFileName) {
    string ret = JalvoLiaCorePINVOKE.CSharp_extractFileNameA(FullFileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string extractPathNameA(string FullFileName) {
    string ret = JalvoLiaCorePINVOKE.CSharp_extractPathNameA(FullFileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call or getAppFileNameA, so their results are returned
  /// directly.
  /// </summary>
  public static string getAppPathA() {
    string ret = JalvoLiaCorePINVOKE.CSharp_getAppPathA();
    return ret;
  }

  public static string getAppFileNameA() {
    string ret = JalvoLiaCorePINVOKE.CSharp_getAppFileNameA();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from the native check with no exception path on this side.
  /// </summary>
  public static bool fileExistA(string FileName) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_fileExistA(FileName);
    return ret;
  }

  public static string extractExtNameA(string FileName) {
    string ret = JalvoLiaCorePINVOKE.CSharp_extractExtNameA(FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string removeExtNameA(string FileName) {
    string ret = JalvoLiaCorePINVOKE.CSharp_removeExtNameA(FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Path and Tail are passed separately and joined natively; whether a separator is inserted is
  /// decided there.
  /// </summary>
  public static string appendPath(string Path, string Tail) {
    string ret = JalvoLiaCorePINVOKE.CSharp_appendPath(Path, Tail);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string appendPathTerm(string Path) {
    string ret = JalvoLiaCorePINVOKE.CSharp_appendPathTerm(Path);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the format string is sent; no values travel with it, so the result depends on the format
  /// text alone.
  /// </summary>
  public static string format(string format) {
    string ret = JalvoLiaCorePINVOKE.CSharp_format(format);
    return ret;
  }

  /// <summary>
  /// ap is passed as the raw va_list pointer held by its proxy, so it must refer to a live native
  /// argument list for the duration of the call.
  /// </summary>
  public static string vformat(string format, SWIGTYPE_p_va_list ap) {
    string ret = JalvoLiaCorePINVOKE.CSharp_vformat(format, SWIGTYPE_p_va_list.getCPtr(ap));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Str goes by native pointer rather than as a copy, so any change the native routine makes to it
  /// is visible through the same proxy afterwards.
  /// </summary>
  public static string strToken(SWIGTYPE_p_std__string Str, string Token) {
    string ret = JalvoLiaCorePINVOKE.CSharp_strToken(SWIGTYPE_p_std__string.getCPtr(Str), Token);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tokens is a caller-owned StringVector passed by pointer and filled natively; nothing is
  /// returned, so results are read from Tokens after the call, and whether earlier entries survive
  /// is decided natively.
  /// </summary>
  public static void strTokenEx(string Str, string Separator, StringVector Tokens) {
    JalvoLiaCorePINVOKE.CSharp_strTokenEx(Str, Separator, StringVector.getCPtr(Tokens));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value is a native bool pointer, not a managed bool; the save reads through it and
  /// LoadBoolFromStream writes through it.
  /// </summary>
  public static void SaveBoolToStream(SWIGTYPE_p_std__ostream Stream, SWIGTYPE_p_bool Value) {
    JalvoLiaCorePINVOKE.CSharp_SaveBoolToStream(SWIGTYPE_p_std__ostream.getCPtr(Stream), SWIGTYPE_p_bool.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void LoadBoolFromStream(SWIGTYPE_p_std__istream Stream, SWIGTYPE_p_bool Value) {
    JalvoLiaCorePINVOKE.CSharp_LoadBoolFromStream(SWIGTYPE_p_std__istream.getCPtr(Stream), SWIGTYPE_p_bool.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String is marshalled in by value; the loading counterpart instead takes a native string proxy
  /// so it can receive the text.
  /// </summary>
  public static void SaveStringToStream(SWIGTYPE_p_std__ostream Stream, string String) {
    JalvoLiaCorePINVOKE.CSharp_SaveStringToStream(SWIGTYPE_p_std__ostream.getCPtr(Stream), String);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The loaded text lands in the native string behind the String proxy, not in any managed string.
  /// </summary>
  public static void LoadStringFromStream(SWIGTYPE_p_std__istream Stream, SWIGTYPE_p_std__string String) {
    JalvoLiaCorePINVOKE.CSharp_LoadStringFromStream(SWIGTYPE_p_std__istream.getCPtr(Stream), SWIGTYPE_p_std__string.getCPtr(String));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The proxy is built with ownership true, so it releases the native size object when disposed.
  /// It is created before the pending check, so on error that owning proxy is dropped and left for
  /// garbage collection.
  /// </summary>
  public static SWIGTYPE_p_XHMath__CSize2 strToSize(string Str) {
    SWIGTYPE_p_XHMath__CSize2 ret = new SWIGTYPE_p_XHMath__CSize2(JalvoLiaCorePINVOKE.CSharp_strToSize(Str), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size is passed by pointer and only read for formatting; the proxy keeps ownership of it.
  /// </summary>
  public static string SizeToStr(SWIGTYPE_p_XHMath__CSize2 Size) {
    string ret = JalvoLiaCorePINVOKE.CSharp_SizeToStr(SWIGTYPE_p_XHMath__CSize2.getCPtr(Size));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-component counterpart of strToSize with the same owning-proxy and exception order.
  /// </summary>
  public static SWIGTYPE_p_XHMath__CSize3 strToSize3(string Str) {
    SWIGTYPE_p_XHMath__CSize3 ret = new SWIGTYPE_p_XHMath__CSize3(JalvoLiaCorePINVOKE.CSharp_strToSize3(Str), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string Size3ToStr(SWIGTYPE_p_XHMath__CSize3 Size3) {
    string ret = JalvoLiaCorePINVOKE.CSharp_Size3ToStr(SWIGTYPE_p_XHMath__CSize3.getCPtr(Size3));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vector parser returns an owning proxy, so the caller decides when the native vector is
  /// released by disposing it.
  /// </summary>
  public static CVector2 strToVector2(string Str) {
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_strToVector2(Str), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CVector3 strToVector3(string Str) {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_strToVector3(Str), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CVector4 strToVector4(string Str) {
    CVector4 ret = new CVector4(JalvoLiaCorePINVOKE.CSharp_strToVector4(Str), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector conversions take the vector by pointer and return a managed string; ownership of
  /// the argument stays with its proxy.
  /// </summary>
  public static string Vector2ToStr(CVector2 Point) {
    string ret = JalvoLiaCorePINVOKE.CSharp_Vector2ToStr(CVector2.getCPtr(Point));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string Vector3ToStr(CVector3 Point) {
    string ret = JalvoLiaCorePINVOKE.CSharp_Vector3ToStr(CVector3.getCPtr(Point));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string Vector4ToStr(CVector4 Point) {
    string ret = JalvoLiaCorePINVOKE.CSharp_Vector4ToStr(CVector4.getCPtr(Point));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads: this one fills a caller-supplied native tm through its pointer and returns
  /// nothing, while the one below returns a new owning time_t proxy.
  /// </summary>
  public static void strToTime(string str, SWIGTYPE_p_tm _tm) {
    JalvoLiaCorePINVOKE.CSharp_strToTime__SWIG_0(str, SWIGTYPE_p_tm.getCPtr(_tm));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static SWIGTYPE_p_time_t strToTime(string str) {
    SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(JalvoLiaCorePINVOKE.CSharp_strToTime__SWIG_1(str), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hour, Min and Sec are native int pointers that serve as outputs; the method returns nothing,
  /// so parsed parts are read from them afterwards.
  /// </summary>
  public static void strToTimePart(string str, SWIGTYPE_p_int Hour, SWIGTYPE_p_int Min, SWIGTYPE_p_int Sec) {
    JalvoLiaCorePINVOKE.CSharp_strToTimePart(str, SWIGTYPE_p_int.getCPtr(Hour), SWIGTYPE_p_int.getCPtr(Min), SWIGTYPE_p_int.getCPtr(Sec));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning TimeHMS proxy; a recorded parse error is rethrown after the proxy is built.
  /// </summary>
  public static TimeHMS strToHMS(string str) {
    TimeHMS ret = new TimeHMS(JalvoLiaCorePINVOKE.CSharp_strToHMS(str), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IntToStr has no exception path; StrToInt2 below does, so a native parse error surfaces as a
  /// managed exception instead of a return value.
  /// </summary>
  public static string IntToStr(int Value) {
    string ret = JalvoLiaCorePINVOKE.CSharp_IntToStr(Value);
    return ret;
  }

  public static int StrToInt2(string Value) {
    int ret = JalvoLiaCorePINVOKE.CSharp_StrToInt2(Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The time_t overload passes its argument by pointer and returns an owning time_t proxy; the int
  /// overload below trades plain ints and has no pending check.
  /// </summary>
  public static SWIGTYPE_p_time_t CalcNowToAfterTime(SWIGTYPE_p_time_t AfterTime) {
    SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(JalvoLiaCorePINVOKE.CSharp_CalcNowToAfterTime__SWIG_0(SWIGTYPE_p_time_t.getCPtr(AfterTime)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int CalcNowToAfterTime(int AfterTime) {
    int ret = JalvoLiaCorePINVOKE.CSharp_CalcNowToAfterTime__SWIG_1(AfterTime);
    return ret;
  }

  /// <summary>
  /// TimeDiffToHMS, SecToHMS and StdTimePartToHMS each return an owning TimeHMS; only the
  /// time_t-pointer forms check for a pending native error.
  /// </summary>
  public static TimeHMS TimeDiffToHMS(SWIGTYPE_p_time_t Time) {
    TimeHMS ret = new TimeHMS(JalvoLiaCorePINVOKE.CSharp_TimeDiffToHMS(SWIGTYPE_p_time_t.getCPtr(Time)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeHMS SecToHMS(int Sec) {
    TimeHMS ret = new TimeHMS(JalvoLiaCorePINVOKE.CSharp_SecToHMS(Sec), true);
    return ret;
  }

  /// <summary>
  /// The int is passed by value and the result is wrapped in an owning time_t proxy; no exception
  /// path follows.
  /// </summary>
  public static SWIGTYPE_p_time_t IntToTime(int IntTime) {
    SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(JalvoLiaCorePINVOKE.CSharp_IntToTime(IntTime), true);
    return ret;
  }

  public static TimeHMS StdTimePartToHMS(SWIGTYPE_p_time_t Time) {
    TimeHMS ret = new TimeHMS(JalvoLiaCorePINVOKE.CSharp_StdTimePartToHMS(SWIGTYPE_p_time_t.getCPtr(Time)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three strings are passed as they are; no splitting of Params by ParamSeparator happens on
  /// this side.
  /// </summary>
  public static string replacePlaceholderWithParams(string Str, string Params, string ParamSeparator) {
    string ret = JalvoLiaCorePINVOKE.CSharp_replacePlaceholderWithParams(Str, Params, ParamSeparator);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dst and Src are raw addresses, so the caller must keep both blocks valid and unmoved during
  /// the call, for example memory from allocMemory. DstSize goes by pointer, not by value, and the
  /// bool result reports the native outcome.
  /// </summary>
  public static bool compressBuffer(global::System.IntPtr Dst, SWIGTYPE_p_int DstSize, global::System.IntPtr Src, int SrcSize) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_compressBuffer(Dst, SWIGTYPE_p_int.getCPtr(DstSize), Src, SrcSize);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling contract as compressBuffer: raw Src and Dst addresses, SrcSize as a plain int,
  /// DstSize through a native int pointer.
  /// </summary>
  public static bool uncompressBuffer(global::System.IntPtr Dst, SWIGTYPE_p_int DstSize, global::System.IntPtr Src, int SrcSize) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_uncompressBuffer(Dst, SWIGTYPE_p_int.getCPtr(DstSize), Src, SrcSize);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The file's content is written into the native output stream behind the Stream proxy; nothing
  /// is returned to managed code.
  /// </summary>
  public static void loadStreamFromFile(string FileName, SWIGTYPE_p_std__ostream Stream) {
    JalvoLiaCorePINVOKE.CSharp_loadStreamFromFile(FileName, SWIGTYPE_p_std__ostream.getCPtr(Stream));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The text ends up in the native string behind Str rather than in a managed string.
  /// </summary>
  public static void loadStringFromFile(string FileName, SWIGTYPE_p_std__string Str) {
    JalvoLiaCorePINVOKE.CSharp_loadStringFromFile(FileName, SWIGTYPE_p_std__string.getCPtr(Str));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two overloads reach different native entry points; this one passes HasBinOnDebug
  /// explicitly, the shorter one leaves that choice to the native default.
  /// </summary>
  public static void loadStrKeyValueContainer(IStrKeyValueContainer pContainer, string FileName, bool HasBinOnDebug) {
    JalvoLiaCorePINVOKE.CSharp_loadStrKeyValueContainer__SWIG_0(IStrKeyValueContainer.getCPtr(pContainer), FileName, HasBinOnDebug);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void loadStrKeyValueContainer(IStrKeyValueContainer pContainer, string FileName) {
    JalvoLiaCorePINVOKE.CSharp_loadStrKeyValueContainer__SWIG_1(IStrKeyValueContainer.getCPtr(pContainer), FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Buffer is a raw address read for BufferSize bytes; unlike the file loaders, no
  /// pending-exception check follows.
  /// </summary>
  public static void loadStrKeyValueContainerFromBuffer(IStrKeyValueContainer pContainer, global::System.IntPtr Buffer, int BufferSize) {
    JalvoLiaCorePINVOKE.CSharp_loadStrKeyValueContainerFromBuffer(IStrKeyValueContainer.getCPtr(pContainer), Buffer, BufferSize);
  }

  /// <summary>
  /// Int-keyed twin of loadStrKeyValueContainer, with the same overload split and exception
  /// handling.
  /// </summary>
  public static void loadIntKeyValueContainer(IIntKeyValueContainer pContainer, string FileName, bool HasBinOnDebug) {
    JalvoLiaCorePINVOKE.CSharp_loadIntKeyValueContainer__SWIG_0(IIntKeyValueContainer.getCPtr(pContainer), FileName, HasBinOnDebug);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void loadIntKeyValueContainer(IIntKeyValueContainer pContainer, string FileName) {
    JalvoLiaCorePINVOKE.CSharp_loadIntKeyValueContainer__SWIG_1(IIntKeyValueContainer.getCPtr(pContainer), FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void loadIntKeyValueContainerFromBuffer(IIntKeyValueContainer pContainer, global::System.IntPtr Buffer, int BufferSize) {
    JalvoLiaCorePINVOKE.CSharp_loadIntKeyValueContainerFromBuffer(IIntKeyValueContainer.getCPtr(pContainer), Buffer, BufferSize);
  }

  /// <summary>
  /// Both extension getters return managed strings and have no exception path.
  /// </summary>
  public static string getStrCfgExt() {
    string ret = JalvoLiaCorePINVOKE.CSharp_getStrCfgExt();
    return ret;
  }

  public static string getIntCfgExt() {
    string ret = JalvoLiaCorePINVOKE.CSharp_getIntCfgExt();
    return ret;
  }

  /// <summary>
  /// The block comes from native allocation and is not tracked by the garbage collector, so it
  /// stays allocated until handed to freeMemory.
  /// </summary>
  public static global::System.IntPtr allocMemory(int Size) {
    global::System.IntPtr ret = JalvoLiaCorePINVOKE.CSharp_allocMemory(Size);
    return ret;
  }

  /// <summary>
  /// Expects an address from allocMemory; the call returns nothing and has no exception path.
  /// </summary>
  public static void freeMemory(global::System.IntPtr Memory) {
    JalvoLiaCorePINVOKE.CSharp_freeMemory(Memory);
  }

  /// <summary>
  /// Each getStdTime variant has a bool overload and a parameterless one that reach separate native
  /// entry points; the parameterless form leaves IncludeDeviation to the native default.
  /// </summary>
  public static SWIGTYPE_p_time_t getStdTime(bool IncludeDeviation) {
    SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(JalvoLiaCorePINVOKE.CSharp_getStdTime__SWIG_0(IncludeDeviation), true);
    return ret;
  }

  public static SWIGTYPE_p_time_t getStdTime() {
    SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(JalvoLiaCorePINVOKE.CSharp_getStdTime__SWIG_1(), true);
    return ret;
  }

  /// <summary>
  /// Seconds, milliseconds and microseconds are fetched by separate native calls, so consecutive
  /// readings belong to different instants.
  /// </summary>
  public static double getStdTimeInSec(bool IncludeDeviation) {
    double ret = JalvoLiaCorePINVOKE.CSharp_getStdTimeInSec__SWIG_0(IncludeDeviation);
    return ret;
  }

  public static double getStdTimeInSec() {
    double ret = JalvoLiaCorePINVOKE.CSharp_getStdTimeInSec__SWIG_1();
    return ret;
  }

  public static double getStdTimeInMs(bool IncludeDeviation) {
    double ret = JalvoLiaCorePINVOKE.CSharp_getStdTimeInMs__SWIG_0(IncludeDeviation);
    return ret;
  }

  public static double getStdTimeInMs() {
    double ret = JalvoLiaCorePINVOKE.CSharp_getStdTimeInMs__SWIG_1();
    return ret;
  }

  public static double getStdTimeInUs(bool IncludeDeviation) {
    double ret = JalvoLiaCorePINVOKE.CSharp_getStdTimeInUs__SWIG_0(IncludeDeviation);
    return ret;
  }

  public static double getStdTimeInUs() {
    double ret = JalvoLiaCorePINVOKE.CSharp_getStdTimeInUs__SWIG_1();
    return ret;
  }

  /// <summary>
  /// Reads a deviation held natively; setStdTimeDeviation below hands the new value across with no
  /// check or clamping here.
  /// </summary>
  public static double getStdTimeDeviation() {
    double ret = JalvoLiaCorePINVOKE.CSharp_getStdTimeDeviation();
    return ret;
  }

  public static void setStdTimeDeviation(double Deviation) {
    JalvoLiaCorePINVOKE.CSharp_setStdTimeDeviation(Deviation);
  }

  /// <summary>
  /// Case conversion runs natively on a marshalled copy, so the caller's string is unchanged;
  /// toLowerString follows the same path.
  /// </summary>
  public static string toUpperString(string Str) {
    string ret = JalvoLiaCorePINVOKE.CSharp_toUpperString(Str);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string toLowerString(string Str) {
    string ret = JalvoLiaCorePINVOKE.CSharp_toLowerString(Str);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three file paths are passed as is; the bool is the native result and a recorded error is
  /// rethrown before it is returned.
  /// </summary>
  public static bool bsPatch(string oldfile, string newfile, string patchfile) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_bsPatch(oldfile, newfile, patchfile);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native lookup on VarName; the managed result is whatever string the native side returns.
  /// </summary>
  public static string getEnvVarValue(string VarName) {
    string ret = JalvoLiaCorePINVOKE.CSharp_getEnvVarValue(VarName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result is the only report of the outcome; no exception is raised from here.
  /// </summary>
  public static bool createDir(string path) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_createDir(path);
    return ret;
  }

  /// <summary>
  /// Both the archive path and the target directory go across unchanged; a native error is
  /// rethrown.
  /// </summary>
  public static void extractZipFile(string ZipFileName, string Path) {
    JalvoLiaCorePINVOKE.CSharp_extractZipFile(ZipFileName, Path);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SrcFileNames is a single string sent with Separator; no splitting happens here.
  /// </summary>
  public static void makeZipFile(string ZipFileName, string SrcFileNames, string Separator) {
    JalvoLiaCorePINVOKE.CSharp_makeZipFile(ZipFileName, SrcFileNames, Separator);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Names found are written into the caller's StringVector through its pointer.
  /// </summary>
  public static void getFilesInDirectory(string directory, StringVector arg1) {
    JalvoLiaCorePINVOKE.CSharp_getFilesInDirectory(directory, StringVector.getCPtr(arg1));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A fire-and-forget switch with no return value or exception path.
  /// </summary>
  public static void enableProcessLowPriority(bool Enable) {
    JalvoLiaCorePINVOKE.CSharp_enableProcessLowPriority(Enable);
  }

  /// <summary>
  /// Returns a new managed string on each call, with no exception path.
  /// </summary>
  public static string genGuid() {
    string ret = JalvoLiaCorePINVOKE.CSharp_genGuid();
    return ret;
  }

  /// <summary>
  /// The proxy borrows the native buffer (ownership false), so disposing it frees nothing; pass it
  /// to destroyByteBuffer to release the native memory.
  /// </summary>
  public static CByteBuffer createByteBuffer(int Size) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createByteBuffer(Size);
    CByteBuffer ret = new CByteBuffer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the raw pointer is sent; the proxy object itself is untouched and still holds that
  /// pointer after the call.
  /// </summary>
  public static void destroyByteBuffer(CByteBuffer pByteBuffer) {
    JalvoLiaCorePINVOKE.CSharp_destroyByteBuffer(CByteBuffer.getCPtr(pByteBuffer));
  }

  /// <summary>
  /// getFrameUpdate and getImeHandler both return borrowing proxies, so their lifetimes stay on the
  /// native side.
  /// </summary>
  public static IFrameUpdate getFrameUpdate() {
    IFrameUpdate ret = new IFrameUpdate(JalvoLiaCorePINVOKE.CSharp_getFrameUpdate(), false);
    return ret;
  }

  public static IImeHandler getImeHandler() {
    IImeHandler ret = new IImeHandler(JalvoLiaCorePINVOKE.CSharp_getImeHandler(), false);
    return ret;
  }

  /// <summary>
  /// Borrowing proxy around whatever resource manager is currently installed natively.
  /// </summary>
  public static IResourceManager getResourceManager() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_getResourceManager();
    IResourceManager ret = new IResourceManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the raw pointer held by the proxy; the proxy does not give up ownership, and nothing
  /// here prevents it being disposed while still installed.
  /// </summary>
  public static void setResourceManager(IResourceManager pResourceManager) {
    JalvoLiaCorePINVOKE.CSharp_setResourceManager(IResourceManager.getCPtr(pResourceManager));
  }

  /// <summary>
  /// The proxy is built as borrowing before the pending check runs, so on error it is thrown away
  /// and the exception propagates.
  /// </summary>
  public static IResourceManager createFileResourceManager(string RootDir) {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_createFileResourceManager(RootDir);
    IResourceManager ret = new IResourceManager(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload resolution uses the compile-time type of the container argument to choose between the
  /// int-keyed and string-keyed native entry points.
  /// </summary>
  public static bool loadContainerFromNetPkg(SWIGTYPE_p_INetPkg Package, IIntKeyValueContainer IntKeyValues) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_loadContainerFromNetPkg__SWIG_0(SWIGTYPE_p_INetPkg.getCPtr(Package), IIntKeyValueContainer.getCPtr(IntKeyValues));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool saveContainerToNetPkg(SWIGTYPE_p_INetPkg Package, IIntKeyValueContainer IntKeyValues) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_saveContainerToNetPkg__SWIG_0(SWIGTYPE_p_INetPkg.getCPtr(Package), IIntKeyValueContainer.getCPtr(IntKeyValues));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool loadContainerFromNetPkg(SWIGTYPE_p_INetPkg Package, IStrKeyValueContainer StrKeyValues) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_loadContainerFromNetPkg__SWIG_1(SWIGTYPE_p_INetPkg.getCPtr(Package), IStrKeyValueContainer.getCPtr(StrKeyValues));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool saveContainerToNetPkg(SWIGTYPE_p_INetPkg Package, IStrKeyValueContainer StrKeyValues) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_saveContainerToNetPkg__SWIG_1(SWIGTYPE_p_INetPkg.getCPtr(Package), IStrKeyValueContainer.getCPtr(StrKeyValues));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, and the borrowing proxy means the native manager
  /// is not freed when it is disposed.
  /// </summary>
  public static INetServerManager getNetServerManager(EServerType Type) {
    INetServerManager ret = new INetServerManager(JalvoLiaCorePINVOKE.CSharp_getNetServerManager((int)Type), false);
    return ret;
  }

  public static INetClientManager getNetClientManager(EClientType Type) {
    INetClientManager ret = new INetClientManager(JalvoLiaCorePINVOKE.CSharp_getNetClientManager((int)Type), false);
    return ret;
  }

  /// <summary>
  /// Takes the same int-cast client type as getNetClientManager, with no return value or exception
  /// path.
  /// </summary>
  public static void createNetClientManager(EClientType Type) {
    JalvoLiaCorePINVOKE.CSharp_createNetClientManager((int)Type);
  }
}
}
