/*
 * Value-type wrapper over a native time record that reads and writes its day count and
 * ERoundTheClock value through P/Invoke calls on the held pointer.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct WerewolfTime {
  public HandleRef swigCPtr;
  /// <summary>
  /// Whether this copy must delete the native object when released. Because this is a struct, each
  /// copy carries its own flag and handle.
  /// </summary>
  private bool swigCMemOwn;

  internal WerewolfTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == System.IntPtr.Zero; } }

  /// <summary>
  /// Deletes the native object only if this copy owns it, then zeroes the handle; calling again
  /// does nothing, because IsNull is then true.
  /// </summary>
  public void SetNull() {
    if(!IsNull){
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_WerewolfTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
  }

  public void FreeCGH() {
	}

  internal static HandleRef getCPtr(WerewolfTime obj) {
    return obj.swigCPtr;
  }

  public int Day {
    set {
      JalvoLiaCorePINVOKE.CSharp_WerewolfTime_Day_set(swigCPtr, value);
    } 
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_WerewolfTime_Day_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum is passed to and from native code as its int value.
  /// </summary>
  public ERoundTheClock RoundTheClock {
    set {
      JalvoLiaCorePINVOKE.CSharp_WerewolfTime_RoundTheClock_set(swigCPtr, (int)value);
    } 
    get {
      ERoundTheClock ret = (ERoundTheClock)JalvoLiaCorePINVOKE.CSharp_WerewolfTime_RoundTheClock_get(swigCPtr);
      return ret;
    } 
  }
}
}
