/*
 * Lets managed code act as a native log output. At construction, each print overload that a
 * subclass overrides gets a delegate, and native logging calls reach the override through that
 * delegate. The overloads are looked up by their exact parameter types, and a null delegate is
 * passed for any overload that is not overridden. This class implements IDisposable directly and
 * keeps its own ownership flag.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using AOT;

public class ILogOutput : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Both delegates are held in fields so they stay reachable while native code can call them.
  /// </summary>
  private SwigDelegateILogOutput_0 swigDelegate0;
  private SwigDelegateILogOutput_1 swigDelegate1;

  internal ILogOutput(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public ILogOutput() : this(JalvoLiaCorePINVOKE.CSharp_new_ILogOutput(), true) {
    SwigDirectorConnect();
  }
  private void FreeCGH() {
  }

  internal static HandleRef getCPtr(ILogOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogOutput() {
    Dispose();
  }

  public virtual void Dispose() {
    // Zeroing the handle makes repeated Dispose calls harmless: the native delete runs once at
    // most, and only for an owned object.
    lock(this) {
      FreeCGH();
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_ILogOutput(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void print(ILogMsg pLogMsg, ELoggerLevel Type) {
    JalvoLiaCorePINVOKE.CSharp_ILogOutput_print__SWIG_0(swigCPtr, ILogMsg.getCPtr(pLogMsg), (int)Type);
  }

  public virtual void print(string LogString, ELoggerLevel Type) {
    JalvoLiaCorePINVOKE.CSharp_ILogOutput_print__SWIG_1(swigCPtr, LogString, (int)Type);
  }

  private void SwigDirectorConnect() {
    // Two lookups are needed because print is overloaded; the type arrays tell the message form
    // apart from the string form.
    if (SwigDerivedClassHasMethod("print", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateILogOutput_0(SwigDirectorprint__SWIG_0);
    if (SwigDerivedClassHasMethod("print", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateILogOutput_1(SwigDirectorprint__SWIG_1);

    IntPtr vt = IntPtr.Zero;
    // The delegate order here must match the native connect call: the message overload first, then
    // the string overload.
    JalvoLiaCorePINVOKE.CSharp_ILogOutput_director_connect(vt, swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ILogOutput));
    return hasDerivedMethod;
  }

  public delegate void SwigDelegateILogOutput_0(IntPtr pObj, IntPtr pLogMsg, int Type);
  public delegate void SwigDelegateILogOutput_1(IntPtr pObj, string LogString, int Type);

  [MonoPInvokeCallback(typeof(SwigDelegateILogOutput_0))]
  private void SwigDirectorprint__SWIG_0(IntPtr pObj, IntPtr pLogMsg, int Type) {
    // The message is wrapped without ownership; the int is cast back to ELoggerLevel without any
    // range check.
    print(new ILogMsg(pLogMsg, false), (ELoggerLevel)Type);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateILogOutput_1))]
  private void SwigDirectorprint__SWIG_1(IntPtr pObj, string LogString, int Type) {
    print(LogString, (ELoggerLevel)Type);
  }

  /// <summary>
  /// These arrays must list the same types as the two print overloads, or the lookup finds no
  /// matching method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ILogMsg), typeof(ELoggerLevel) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(string), typeof(ELoggerLevel) };
}

}
