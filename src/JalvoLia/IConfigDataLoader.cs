/*
 * Lets managed code supply configuration data to the native core by subclassing and overriding
 * getPreLoadedFileNames, loadStrCfg or loadIntCfg. The public constructor creates an owned native
 * object and then connects it back to this instance. During the connect step, reflection finds
 * which of the three methods the runtime type overrides, and each override gets a delegate that
 * native code can call. Methods that are not overridden are passed as null. Dispose, or the
 * finalizer, deletes the native object only while it is still owned.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;
using AOT;

public class IConfigDataLoader : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IConfigDataLoader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IConfigDataLoader() : this(JalvoLiaCorePINVOKE.CSharp_new_IConfigDataLoader(), true) {
    SwigDirectorConnect();
  }

  private void FreeCGH() {
  }

  internal static HandleRef getCPtr(IConfigDataLoader obj) {
    // A null loader becomes a zero handle, so native code receives a null pointer instead of the
    // managed call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConfigDataLoader() {
    Dispose();
  }

  /// <summary>
  /// Locked so that overlapping calls run one at a time. A second call finds the handle already
  /// zero and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      FreeCGH();
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IConfigDataLoader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string getPreLoadedFileNames() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IConfigDataLoader_getPreLoadedFileNames(swigCPtr);
    return ret;
  }

  public virtual IStrKeyValueContainer loadStrCfg(string FileName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IConfigDataLoader_loadStrCfg(swigCPtr, FileName);
    // Built with ownership false, so the native container is never deleted through this wrapper.
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IIntKeyValueContainer loadIntCfg(string FileName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IConfigDataLoader_loadIntCfg(swigCPtr, FileName);
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate string SwigDelegateIConfigDataLoader_0(IntPtr pObj);
  public delegate IntPtr SwigDelegateIConfigDataLoader_1(IntPtr pObj, string FileName);
  public delegate IntPtr SwigDelegateIConfigDataLoader_2(IntPtr pObj, string FileName);

  /// <summary>
  /// Kept in fields so each delegate stays reachable for as long as this object lives, because
  /// native code holds only the marshalled function pointer.
  /// </summary>
  private SwigDelegateIConfigDataLoader_0 swigDelegate0;
  private SwigDelegateIConfigDataLoader_1 swigDelegate1;
  private SwigDelegateIConfigDataLoader_2 swigDelegate2;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getPreLoadedFileNames", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIConfigDataLoader_0(SwigDirectorgetPreLoadedFileNames);
    if (SwigDerivedClassHasMethod("loadStrCfg", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIConfigDataLoader_1(SwigDirectorloadStrCfg);
    if (SwigDerivedClassHasMethod("loadIntCfg", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIConfigDataLoader_2(SwigDirectorloadIntCfg);
    IntPtr ptr0 = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IConfigDataLoader_director_connect(ptr0, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For an override, DeclaringType is the subclass, which IsSubclassOf accepts. For a method
    // inherited unchanged, DeclaringType is IConfigDataLoader itself, which is not its own
    // subclass, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IConfigDataLoader));
    return hasDerivedMethod;
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIConfigDataLoader_0))]
  private string SwigDirectorgetPreLoadedFileNames(IntPtr pObj) {
    return getPreLoadedFileNames();
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIConfigDataLoader_1))]
  private IntPtr SwigDirectorloadStrCfg(IntPtr pObj, string FileName) {
    // If the override returns null, getCPtr turns it into a zero handle, and native code receives
    // a null pointer.
    return IStrKeyValueContainer.getCPtr(loadStrCfg(FileName)).Handle;
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIConfigDataLoader_2))]
  private IntPtr SwigDirectorloadIntCfg(IntPtr pObj, string FileName) {
    return IIntKeyValueContainer.getCPtr(loadIntCfg(FileName)).Handle;
  }

  /// <summary>
  /// Parameter lists that GetMethod uses to pick the exact signature. The empty array selects the
  /// parameterless getPreLoadedFileNames.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string) };
}

}
