namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct INetPkgPool {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal INetPkgPool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_INetPkgPool(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(INetPkgPool obj) {
    return obj.swigCPtr;
  }

  public void init(int Size) {
    JalvoLiaCorePINVOKE.CSharp_INetPkgPool_init(swigCPtr, Size);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_INetPkgPool_clear(swigCPtr);
  }

  public int getUsedCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_INetPkgPool_getUsedCount(swigCPtr);
    return ret;
  }

  public int getFreeCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_INetPkgPool_getFreeCount(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_RentaTro__ILock getLock() {
    SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetPkgPool_getLock(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The returned INetPkg has its ownership flag false, so SetNull on it only clears the handle and
  /// never calls the native delete. A null native result gives a wrapper whose IsNull is true.
  /// </summary>
  public INetPkg createNetPkg() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetPkgPool_createNetPkg(swigCPtr);
    INetPkg ret = new INetPkg(cPtr, false);
    return ret;
  }

  public void destoryNetPkg(INetPkg pNetPackage) {
    JalvoLiaCorePINVOKE.CSharp_INetPkgPool_destoryNetPkg(swigCPtr, INetPkg.getCPtr(pNetPackage));
  }

}

}
