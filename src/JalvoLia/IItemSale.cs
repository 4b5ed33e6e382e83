/*
 * Wraps the native item sale service as a value type. Its init, uninit, sale and listener
 * registration methods each forward this object's handle to native code.
 */
using System.Runtime.InteropServices;

namespace JalvoLia {
  /* *  
  @file IItemSale.h
  @brief Item Sale Service
  */
  public struct IItemSale {
    public System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwn;

    internal IItemSale(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
    }

    public bool IsNull { get { return swigCPtr.Handle == System.IntPtr.Zero; } }

    public void SetNull() {
      if (!IsNull) {
        if (swigCMemOwn) {
          JalvoLiaCorePINVOKE.CSharp_delete_IItemSale(swigCPtr);
          swigCMemOwn = false;
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    public void FreeCGH() {
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(IItemSale obj) {
      return obj.swigCPtr;
    }

    public void init() {
      JalvoLiaCorePINVOKE.CSharp_IItemSale_init(swigCPtr);
    }

    public void uninit() {
      JalvoLiaCorePINVOKE.CSharp_IItemSale_uninit(swigCPtr);
    }

    /// <summary>
    /// The entity handle and SaleCount go to native code unchecked, and the native int result is
    /// returned as is.
    /// </summary>
    public int sale(IEntity pItemEntity, int SaleCount) {
      int ret = JalvoLiaCorePINVOKE.CSharp_IItemSale_sale(swigCPtr, IEntity.getCPtr(pItemEntity), SaleCount);
      return ret;
    }

    /// <summary>
    /// Only the listener's native handle, obtained through IItemSaleListener.getCPtr, is passed on;
    /// unregisterListener does the same.
    /// </summary>
    public void registerListener(IItemSaleListener pListener) {
      JalvoLiaCorePINVOKE.CSharp_IItemSale_registerListener(swigCPtr, IItemSaleListener.getCPtr(pListener));
    }

    public void unregisterListener(IItemSaleListener pListener) {
      JalvoLiaCorePINVOKE.CSharp_IItemSale_unregisterListener(swigCPtr, IItemSaleListener.getCPtr(pListener));
    }
  }

}
