/*
 * Wraps a native personal fight record and reads its totals and title counts through
 * JalvoLiaCorePINVOKE. The struct holds only a native handle and an ownership flag. Every getter
 * passes that handle across and returns the native int unchanged, with no caching, so each call
 * reads the native record as it is at that moment. loadFromValues and saveToValues move the record
 * to or from a string-keyed value container. Being a struct, each copy carries its own handle and
 * ownership flag, and SetNull changes only the copy it is called on.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IPersonalFightRecord {
  /// <summary>
  /// The native object's address. A zero handle is the null state that IsNull reports, and every
  /// member below passes the handle to native code without checking it first.
  /// </summary>
  public HandleRef swigCPtr;
  /// <summary>
  /// When true, SetNull deletes the native object. Wrappers built with false only drop their
  /// handle.
  /// </summary>
  private bool swigCMemOwn;

  internal IPersonalFightRecord(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      // Only an owning copy deletes the native object. The flag is then cleared and the handle
      // zeroed, so a second call on this copy finds IsNull true and does nothing.
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IPersonalFightRecord(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// A struct cannot be null, so the handle is returned as it is, a zero handle included, with no
  /// substitute value.
  /// </summary>
  internal static HandleRef getCPtr(IPersonalFightRecord obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Fills this native record from the container's string-keyed values; saveToValues below writes
  /// the other way using the same container type.
  /// </summary>
  public void loadFromValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_loadFromValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_saveToValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  /// <summary>
  /// Each getter calls into native code on every call, so two reads can differ if the native record
  /// changes between them.
  /// </summary>
  public int getTotalFightTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTotalFightTimes(swigCPtr);
    return ret;
  }

  public int getFightWinTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getFightWinTimes(swigCPtr);
    return ret;
  }

  public int getTotalKillCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTotalKillCount(swigCPtr);
    return ret;
  }

  public int getTotalAssistCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTotalAssistCount(swigCPtr);
    return ret;
  }

  public int getTitleMVPTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitleMVPTimes(swigCPtr);
    return ret;
  }

  public int getTitlePoDiTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitlePoDiTimes(swigCPtr);
    return ret;
  }

  public int getTitleFuHaoTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitleFuHaoTimes(swigCPtr);
    return ret;
  }

  public int getTitlePianJiangTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitlePianJiangTimes(swigCPtr);
    return ret;
  }

  public int getTitlePoJunTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitlePoJunTimes(swigCPtr);
    return ret;
  }

  public int getTitleYingHunTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitleYingHunTimes(swigCPtr);
    return ret;
  }

  public int getTitleBuWangTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitleBuWangTimes(swigCPtr);
    return ret;
  }

  public int getTitleDaYeTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitleDaYeTimes(swigCPtr);
    return ret;
  }

  public int getTitleTankTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitleTankTimes(swigCPtr);
    return ret;
  }

  public int getTitleGodLikeTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitleGodLikeTimes(swigCPtr);
    return ret;
  }

  public int getTitleTripleKillTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitleTripleKillTimes(swigCPtr);
    return ret;
  }

  public int getTitleRampgeKillTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitleRampgeKillTimes(swigCPtr);
    return ret;
  }

  public int getTitleUltraKillTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPersonalFightRecord_getTitleUltraKillTimes(swigCPtr);
    return ret;
  }

}

}
