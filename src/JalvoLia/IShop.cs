/*
 * Exposes a native shop through a value-type handle, forwarding the stored pointer to native calls
 * for setup, goods lookup, purchases, pay orders and listener registration. Goods returned by
 * lookups are non-owning wrappers. buy, addPayOrder and getGoodsByName rethrow any exception the
 * native side left pending. As a struct, each copy holds the same pointer but its own ownership
 * flag, so SetNull on one copy leaves the other copies unchanged.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

public struct IShop {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IShop(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

	public bool IsNull {
		get {
			return swigCPtr.Handle == System.IntPtr.Zero;
		}
	}

	/// <summary>
	/// Deletes the native shop only if this copy owns it, then zeroes the handle. A second call
	/// does nothing because IsNull is already true.
	/// </summary>
	public void SetNull() {
		if (!IsNull) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				JalvoLiaCorePINVOKE.CSharp_delete_IShop(this.swigCPtr);
			}
			swigCPtr = new HandleRef(null, System.IntPtr.Zero);
		}
	}

	public void FreeCGH() {
	}

  internal static HandleRef getCPtr(IShop obj) {
    // A struct cannot be null, so this returns the stored handle as is, including a zero handle.
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IShop_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IShop_uninit(swigCPtr);
  }

  public IGoods getGoods(int Index) {
    // Index is passed through unchecked. Range handling, if any, takes place on the native side.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IShop_getGoods(swigCPtr, Index);
    IGoods ret = new IGoods(cPtr, false);
    return ret;
  }

  public IGoods getGoodsByName(string Name) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IShop_getGoodsByName(swigCPtr, Name);
    IGoods ret = new IGoods(cPtr, false);
    // The wrapper is built first, so an exception raised during the native lookup still surfaces
    // as a managed throw before any result is returned.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getGoodsCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IShop_getGoodsCount(swigCPtr);
    return ret;
  }

  public int buy(string GoodsName, CurrencyType _CurrencyType) {
    // The enum crosses the boundary as its int value.
    int ret = JalvoLiaCorePINVOKE.CSharp_IShop_buy(swigCPtr, GoodsName, (int)_CurrencyType);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int addPayOrder(string GoodsName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IShop_addPayOrder(swigCPtr, GoodsName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registerListener(IShopListener pListener) {
    // A null listener becomes a zero handle via IShopListener.getCPtr.
    JalvoLiaCorePINVOKE.CSharp_IShop_registerListener(swigCPtr, IShopListener.getCPtr(pListener));
  }

  public void unregisterListener(IShopListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IShop_unregisterListener(swigCPtr, IShopListener.getCPtr(pListener));
  }

}

}
