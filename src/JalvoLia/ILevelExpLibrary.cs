/*
 * Value-type handle to a native table that maps levels to experience; every query passes the
 * stored pointer to a native call and returns its int result unchanged. init and uninit only
 * forward, and no managed state records whether they ran, so nothing here enforces an order
 * between them and the queries.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each copy of this struct carries its own handle and ownership flag, so SetNull on one copy
/// leaves other copies pointing at the same native object.
/// </summary>
public struct ILevelExpLibrary {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ILevelExpLibrary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get { return swigCPtr.Handle == IntPtr.Zero;  }
  }

  /// <summary>
  /// Deletes the native object only when this copy owns it, then zeroes the handle so that a second
  /// call does nothing.
  /// </summary>
  public void SetNull() {
    if (!IsNull)
    {
      if (swigCMemOwn)
      {
        JalvoLiaCorePINVOKE.CSharp_delete_ILevelExpLibrary(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  public void FreeCGH() {
  }

  /// <summary>
  /// A struct cannot be null, so the stored handle is returned as it is, which may be zero.
  /// </summary>
  internal static HandleRef getCPtr(ILevelExpLibrary obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_ILevelExpLibrary_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_ILevelExpLibrary_uninit(swigCPtr);
  }

  public int getMinLevel() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ILevelExpLibrary_getMinLevel(swigCPtr);
    return ret;
  }

  public int getMaxLevel() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ILevelExpLibrary_getMaxLevel(swigCPtr);
    return ret;
  }

  public int getExp(int Level) {
    int ret = JalvoLiaCorePINVOKE.CSharp_ILevelExpLibrary_getExp(swigCPtr, Level);
    return ret;
  }

  public int getDeltaExp(int Level) {
    int ret = JalvoLiaCorePINVOKE.CSharp_ILevelExpLibrary_getDeltaExp(swigCPtr, Level);
    return ret;
  }

  public int getRightLevel(int Exp) {
    int ret = JalvoLiaCorePINVOKE.CSharp_ILevelExpLibrary_getRightLevel(swigCPtr, Exp);
    return ret;
  }

  public int getMaxExp() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ILevelExpLibrary_getMaxExp(swigCPtr);
    return ret;
  }

}

}
