/*
 * Lets managed subclasses receive three native shop events: a purchase result, a notification of
 * another cost, and a pay-order result. Construction creates an owned native listener, then
 * connects one delegate for each event the subclass overrides, leaving the others null. Native
 * calls arrive in the SwigDirector methods, which wrap the raw shop and goods pointers as
 * non-owning values and call the virtual handlers. Each public handler checks by reflection on
 * every call whether it is overridden and picks the explicit or plain native entry point
 * accordingly. Following the usual SWIG director pattern, the explicit entry point runs the native
 * base behaviour, so a base call from an override does not loop back. Dispose follows the same
 * ownership rules as the other listeners.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

public class IShopListener : BaseListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives an upcast pointer, while swigCPtr keeps the pointer typed for this class.
  /// </summary>
  internal IShopListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IShopListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IShopListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IShopListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IShopListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IShopListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Deletes only while owned. Clearing the flag first makes any later call skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IShopListener(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onBuy(IShop pShop, int ErrorCode, IGoods pGoods) {
    // The reflection lookup runs on each call, and both branches pass the same arguments.
    if (SwigDerivedClassHasMethod("onBuy", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IShopListener_onBuySwigExplicitIShopListener(swigCPtr, IShop.getCPtr(pShop), ErrorCode, IGoods.getCPtr(pGoods)); else JalvoLiaCorePINVOKE.CSharp_IShopListener_onBuy(swigCPtr, IShop.getCPtr(pShop), ErrorCode, IGoods.getCPtr(pGoods));
  }

  public virtual void onNotifyOtherCost(IShop pShop, string Name, CurrencyType _CurrencyType, int Price) {
    if (SwigDerivedClassHasMethod("onNotifyOtherCost", swigMethodTypes1)) JalvoLiaCorePINVOKE.CSharp_IShopListener_onNotifyOtherCostSwigExplicitIShopListener(swigCPtr, IShop.getCPtr(pShop), Name, (int)_CurrencyType, Price); else JalvoLiaCorePINVOKE.CSharp_IShopListener_onNotifyOtherCost(swigCPtr, IShop.getCPtr(pShop), Name, (int)_CurrencyType, Price);
    // Any exception the native call left pending is rethrown here after it returns.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onAddPayOrder(IShop pShop, int ErrorCode, string OrderId, IGoods pGoods) {
    if (SwigDerivedClassHasMethod("onAddPayOrder", swigMethodTypes2)) JalvoLiaCorePINVOKE.CSharp_IShopListener_onAddPayOrderSwigExplicitIShopListener(swigCPtr, IShop.getCPtr(pShop), ErrorCode, OrderId, IGoods.getCPtr(pGoods)); else JalvoLiaCorePINVOKE.CSharp_IShopListener_onAddPayOrder(swigCPtr, IShop.getCPtr(pShop), ErrorCode, OrderId, IGoods.getCPtr(pGoods));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onBuy", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIShopListener_0(SwigDirectoronBuy);
    if (SwigDerivedClassHasMethod("onNotifyOtherCost", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIShopListener_1(SwigDirectoronNotifyOtherCost);
    if (SwigDerivedClassHasMethod("onAddPayOrder", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIShopListener_2(SwigDirectoronAddPayOrder);
    IntPtr base_ptr = IntPtr.Zero;
    // Delegates for events that are not overridden are passed as null.
    JalvoLiaCorePINVOKE.CSharp_IShopListener_director_connect(base_ptr, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IShopListener));
    return hasDerivedMethod;
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIShopListener_0))]
  private void SwigDirectoronBuy(IntPtr pObj, IntPtr pShop, int ErrorCode, IntPtr pGoods) {
    // Both wrappers are non-owning, so the handler must not expect to free the shop or goods.
    onBuy(new IShop(pShop, false), ErrorCode, new IGoods(pGoods, false));
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIShopListener_1))]
  private void SwigDirectoronNotifyOtherCost(IntPtr pObj, IntPtr pShop, string Name, int _CurrencyType, int Price) {
    // The raw int is cast back to CurrencyType. A value outside the enum's named members passes
    // through unchanged.
    onNotifyOtherCost(new IShop(pShop, false), Name, (CurrencyType)_CurrencyType, Price);
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIShopListener_2))]
  private void SwigDirectoronAddPayOrder(IntPtr pObj, IntPtr pShop, int ErrorCode, string OrderId, IntPtr pGoods) {
    onAddPayOrder(new IShop(pShop, false), ErrorCode, OrderId, new IGoods(pGoods, false));
  }

  public delegate void SwigDelegateIShopListener_0(IntPtr pObj, IntPtr pShop, int ErrorCode, IntPtr pGoods);
  public delegate void SwigDelegateIShopListener_1(IntPtr pObj, IntPtr pShop, string Name, int _CurrencyType, int Price);
  public delegate void SwigDelegateIShopListener_2(IntPtr pObj, IntPtr pShop, int ErrorCode, string OrderId, IntPtr pGoods);
  private SwigDelegateIShopListener_0 swigDelegate0;
  private SwigDelegateIShopListener_1 swigDelegate1;
  private SwigDelegateIShopListener_2 swigDelegate2;

  /// <summary>
  /// Each array must match its handler's parameters exactly, or the reflection lookup will not find
  /// the method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(IShop), typeof(int), typeof(IGoods) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(IShop), typeof(string), typeof(CurrencyType), typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(IShop), typeof(int), typeof(string), typeof(IGoods) };
}

}
