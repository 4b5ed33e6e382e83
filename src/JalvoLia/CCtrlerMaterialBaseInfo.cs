/*
 * Holds a handle to a native object with no ownership flag. getBase yields a CCtrlerItem, and four
 * properties (State, Expired, CanUse and Locked) each read and write a native field through their
 * own P/Invoke pair. SetNull only zeroes the handle, and nothing here deletes native memory.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerMaterialBaseInfo {
  public HandleRef swigCPtr;

  internal CCtrlerMaterialBaseInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(CCtrlerMaterialBaseInfo obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Wraps the pointer that native code returns in a new CCtrlerItem built with ownership false.
  /// </summary>
  public CCtrlerItem getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerMaterialBaseInfo_getBase(swigCPtr);
    CCtrlerItem ret = new CCtrlerItem(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The struct stores none of these values. Each get builds a fresh non-owning wrapper around the
  /// pointer that native code returns, so two reads give two wrappers. Each set passes the value's
  /// handle through getCPtr. Expired, CanUse and Locked below follow the same pattern.
  /// </summary>
  public StrKeyValueMaterialState State {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerMaterialBaseInfo_State_set(swigCPtr, StrKeyValueMaterialState.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerMaterialBaseInfo_State_get(swigCPtr);
      StrKeyValueMaterialState ret = new StrKeyValueMaterialState(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueDouble Expired {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerMaterialBaseInfo_Expired_set(swigCPtr, StrKeyValueDouble.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerMaterialBaseInfo_Expired_get(swigCPtr);
      StrKeyValueDouble ret = new StrKeyValueDouble(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool CanUse {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerMaterialBaseInfo_CanUse_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerMaterialBaseInfo_CanUse_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueBool Locked {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerMaterialBaseInfo_Locked_set(swigCPtr, StrKeyValueBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerMaterialBaseInfo_Locked_get(swigCPtr);
      StrKeyValueBool ret = new StrKeyValueBool(cPtr, false);
      return ret;
    } 
  }
}

}
