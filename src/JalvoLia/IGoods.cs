/*
 * Wraps a native goods entry. It reads the entry's name, type, element define and default property
 * container, starts a purchase with a currency, settles a payment with an order id, and exposes
 * the entry's fields as string-keyed value wrappers. Each property getter returns a new non-owning
 * wrapper over the native field, and each setter passes the given wrapper's handle to native code.
 */
namespace JalvoLia
{
using System;

public struct IGoods {
  public global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IGoods(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public bool IsNull { get {
    return (swigCPtr.Handle == IntPtr.Zero);
  }  }

  /// <summary>
  /// The native delete runs only when this copy was built with cMemoryOwn true; otherwise only the
  /// handle is dropped.
  /// </summary>
  public void SetNull() {
    if(!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IGoods(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGoods obj) {
    return obj.swigCPtr;
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IGoods_getName(swigCPtr);
    return ret;
  }

  public GoodsType getType() {
    GoodsType ret = (GoodsType)JalvoLiaCorePINVOKE.CSharp_IGoods_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned define is non-owning, so SetNull on it never deletes native memory, and it
  /// depends on the native goods still being alive.
  /// </summary>
  public IElementDefine getDefine() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_getDefine(swigCPtr);
    IElementDefine ret = new IElementDefine(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned container is non-owning in the same way, so this goods entry must outlive any use
  /// of it.
  /// </summary>
  public IStrKeyValueContainer getDefaultProperty() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_getDefaultProperty(swigCPtr);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// CurrencyType crosses as its enum integer. No pending-exception check follows, so the native
  /// integer result is passed through unchanged.
  /// </summary>
  public int buy(IEntity pPlayerEntity, CurrencyType _CurrencyType) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IGoods_buy(swigCPtr, IEntity.getCPtr(pPlayerEntity), (int)_CurrencyType);
    return ret;
  }

  /// <summary>
  /// Unlike buy, pay checks for a pending native exception after the call, so a native error is
  /// thrown instead of appearing only in the return code.
  /// </summary>
  public int pay(IEntity pPlayerEntity, string OrderId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IGoods_pay(swigCPtr, IEntity.getCPtr(pPlayerEntity), OrderId);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter passes value's handle as it is, so assigning a wrapper whose IsNull is true sends a
  /// zero handle to native code.
  /// </summary>
  public StrKeyValueGoodsType Type {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_Type_set(swigCPtr, StrKeyValueGoodsType.getCPtr(value));
    } 
    get {
      // Each read builds a new wrapper, so two reads give two separate values that point at the
      // same native field.
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_Type_get(swigCPtr);
      StrKeyValueGoodsType ret = new StrKeyValueGoodsType(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Icon and the properties below follow the same get and set pattern as Type and differ only in
  /// their wrapper type: StrKeyValueString, StrKeyValueInt or StrKeyValueBool.
  /// </summary>
  public StrKeyValueString Icon {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_Icon_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_Icon_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt Quantity {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_Quantity_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_Quantity_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString ItemName {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_ItemName_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_ItemName_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// CoinPrice, GoldPrice and PayPrice are separate native fields with no link between them on this
  /// side; setting one does not change the others here.
  /// </summary>
  public StrKeyValueInt CoinPrice {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_CoinPrice_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_CoinPrice_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt GoldPrice {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_GoldPrice_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_GoldPrice_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString MaterialDefineName {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_MaterialDefineName_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_MaterialDefineName_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Visible is the only property with a bool wrapper, StrKeyValueBool; reading it still returns a
  /// wrapper rather than a plain bool.
  /// </summary>
  public StrKeyValueBool Visible {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_Visible_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_Visible_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt Order {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_Order_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_Order_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt PayPrice {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_PayPrice_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_PayPrice_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString HeroDefineName {
    set {
      JalvoLiaCorePINVOKE.CSharp_IGoods_HeroDefineName_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IGoods_HeroDefineName_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

}

}
