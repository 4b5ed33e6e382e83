/*
 * Wraps a native sale-listener object so that a managed subclass can receive its onSale callbacks.
 * The public constructor creates and owns a native instance, then hands native code a callback
 * delegate, but only when the runtime type overrides onSale. Native code calls SwigDirectoronSale,
 * which wraps the raw pointers and dispatches to the managed override. Dispose releases the native
 * object once and then lets the base class clean up.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using AOT;

public class IItemSaleListener : BaseListener {
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept in a field so the delegate passed to native code stays reachable by the garbage collector
  /// for as long as this wrapper lives.
  /// </summary>
  private SwigDelegateIItemSaleListener_0 swigDelegate0;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the original pointer for
  /// its own native calls.
  /// </summary>
  internal IItemSaleListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IItemSaleListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IItemSaleListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IItemSaleListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IItemSaleListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IItemSaleListener() {
    Dispose();
  }

  public override void Dispose() {
    // The handle is zeroed after the first pass, so the calls from the finalizer and from explicit
    // Dispose delete the native object at most once, and only when this wrapper owns it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IItemSaleListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onSale(IItemSale pItemSale, int ErrorCode, IEntity pItemEntity, int SaleCount) {
    // The check is true when a subclass overrides onSale, which is the case in which this base
    // body runs through base.onSale; it then calls the separate Explicit entry point instead of
    // the plain virtual one.
    if (SwigDerivedClassHasMethod("onSale", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_IItemSaleListener_onSaleSwigExplicitIItemSaleListener(swigCPtr, IItemSale.getCPtr(pItemSale), ErrorCode, IEntity.getCPtr(pItemEntity), SaleCount);
    else
      JalvoLiaCorePINVOKE.CSharp_IItemSaleListener_onSale(swigCPtr, IItemSale.getCPtr(pItemSale), ErrorCode, IEntity.getCPtr(pItemEntity), SaleCount);
  }

  private void SwigDirectorConnect() {
    // Without an override the delegate field stays null, and that null is what native code
    // receives.
    if (SwigDerivedClassHasMethod("onSale", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIItemSaleListener_0(SwigDirectoronSale);

    IntPtr vt = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IItemSaleListener_director_connect(vt, swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IItemSaleListener));
    return hasDerivedMethod;
  }

  public delegate void SwigDelegateIItemSaleListener_0(IntPtr pObj, IntPtr pItemSale, int ErrorCode, IntPtr pItemEntity, int SaleCount);

  [MonoPInvokeCallback(typeof(SwigDelegateIItemSaleListener_0))]
  private void SwigDirectoronSale(IntPtr pObj, IntPtr pItemSale, int ErrorCode, IntPtr pItemEntity, int SaleCount) {
    // Both wrappers are created without ownership, so nothing built here deletes the objects that
    // native code passed in; pObj is not used.
    onSale(new IItemSale(pItemSale, false), ErrorCode, new IEntity(pItemEntity, false), SaleCount);
  }

  /// <summary>
  /// Gives the exact parameter types, so the reflection lookup finds this particular onSale
  /// signature.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(IItemSale), typeof(int), typeof(IEntity), typeof(int) };
}

}
