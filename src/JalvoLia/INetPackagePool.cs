/*
 * Wraps a native package pool behind a raw pointer so managed code can size it, read its used and
 * free counts, take its lock handle, and get or return package objects. Each call forwards the
 * stored pointer to the matching JalvoLiaCorePINVOKE entry point, and nothing is cached on the
 * managed side. Packages from createNetPkg are built with the ownership flag false, and
 * destoryNetPkg is the release call exposed here.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct INetPackagePool {
  /// <summary>
  /// The HandleRef carries a null wrapper object, so only the raw pointer travels to native calls;
  /// a default struct holds IntPtr.Zero and reads as IsNull.
  /// </summary>
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal INetPackagePool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes the native object only when this copy owns it, and clears the flag before dropping the
  /// pointer, so a second call does nothing. Because this is a struct, other copies keep their own
  /// pointer and flag.
  /// </summary>
  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_INetPackagePool(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(INetPackagePool obj) {
    return obj.swigCPtr;
  }

  public SWIGTYPE_p_RentaTro__ILock getLockable() {
    SWIGTYPE_p_RentaTro__ILock ret = new SWIGTYPE_p_RentaTro__ILock(JalvoLiaCorePINVOKE.CSharp_INetPackagePool_getLockable(swigCPtr), false);
    return ret;
  }

  public void init(int Size) {
    JalvoLiaCorePINVOKE.CSharp_INetPackagePool_init(swigCPtr, Size);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_INetPackagePool_clear(swigCPtr);
  }

  public int getUsedCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_INetPackagePool_getUsedCount(swigCPtr);
    return ret;
  }

  public int getFreeCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_INetPackagePool_getFreeCount(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_INetPkg createNetPkg() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INetPackagePool_createNetPkg(swigCPtr);
    SWIGTYPE_p_INetPkg ret = new SWIGTYPE_p_INetPkg(cPtr, false);
    return ret;
  }

  public void destoryNetPkg(SWIGTYPE_p_INetPkg pNetPackage) {
    JalvoLiaCorePINVOKE.CSharp_INetPackagePool_destoryNetPkg(swigCPtr, SWIGTYPE_p_INetPkg.getCPtr(pNetPackage));
  }

}

}
