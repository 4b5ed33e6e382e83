/*
 * Holds a handle to a native object without an ownership flag. The MissionName and State
 * properties read and write native fields through P/Invoke, and SetNull only zeroes the handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerMissionBaseInfo {
  public HandleRef swigCPtr;

  internal CCtrlerMissionBaseInfo(IntPtr cPtr, bool cMemoryOwn) {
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

  internal static HandleRef getCPtr(CCtrlerMissionBaseInfo obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The struct keeps no copy. Each get wraps the returned native pointer as a new non-owning
  /// value, and each set hands the value's handle to native code. State follows the same pattern.
  /// </summary>
  public StrKeyValueString MissionName {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerMissionBaseInfo_MissionName_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerMissionBaseInfo_MissionName_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueMissionState State {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerMissionBaseInfo_State_set(swigCPtr, StrKeyValueMissionState.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerMissionBaseInfo_State_get(swigCPtr);
      StrKeyValueMissionState ret = new StrKeyValueMissionState(cPtr, false);
      return ret;
    } 
  }
}

}
