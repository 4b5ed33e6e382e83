/*
 * Lets C# code visit entities for IEntityContainer.iterator by overriding onAccept, which receives
 * an entity from native code and returns a bool. The constructor creates and owns the native
 * visitor and registers a delegate only when onAccept is overridden. Dispose deletes the native
 * object at most once.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public class IEntityVisitor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEntityVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IEntityVisitor() : this(JalvoLiaCorePINVOKE.CSharp_new_IEntityVisitor(), true) {
    SwigDirectorConnect();
  }

  private void FreeCGH() {
  }

  internal static HandleRef getCPtr(IEntityVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEntityVisitor() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      FreeCGH();
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IEntityVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Calling onAccept from C# goes to native code, using the explicit entry point when an override
  /// exists so base.onAccept does not loop back. Unlike the define visitor, this method has no
  /// pending-exception check.
  /// </summary>
  public virtual bool onAccept(IEntity pEntity) {
    bool ret = SwigDerivedClassHasMethod("onAccept", swigMethodTypes0) ? JalvoLiaCorePINVOKE.CSharp_IEntityVisitor_onAcceptSwigExplicitIEntityVisitor(swigCPtr, IEntity.getCPtr(pEntity)) : JalvoLiaCorePINVOKE.CSharp_IEntityVisitor_onAccept(swigCPtr, IEntity.getCPtr(pEntity));
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onAccept", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIEntityVisitor_0(SwigDirectoronAccept);
    IntPtr factory = System.IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IEntityVisitor_director_connect(factory, swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// True only when onAccept(IEntity) is declared on a subclass; for a plain IEntityVisitor no
  /// delegate is created.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IEntityVisitor));
    return hasDerivedMethod;
  }

  // ---- Director method handling starts here ----
  public delegate bool SwigDelegateIEntityVisitor_0(IntPtr pObj, IntPtr pEntity);
  /// <summary>
  /// Kept in a field so the delegate outlives its native registration instead of being collected.
  /// </summary>
  private SwigDelegateIEntityVisitor_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(IEntity) };
  /// <summary>
  /// Wraps the entity pointer without ownership and returns the override's bool to the native
  /// caller.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityVisitor_0))]
  private bool SwigDirectoronAccept(IntPtr pObj, IntPtr pEntity) {
    return onAccept(new IEntity(pEntity, false));
  }

  // ---- Director method handling ends here ----
}

}
