/*
 * Wraps a native level table as a value type. Its lookups pass a level or score to the native side
 * and wrap the returned entry pointer without ownership. getMinLevel and getMaxLevel return the
 * bounds the native table reports.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IVIPLevelTable {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IVIPLevelTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IVIPLevelTable(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IVIPLevelTable obj) {
    return obj.swigCPtr;
  }

  public IVIPLevelItem getItemByLevel(int Level) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IVIPLevelTable_getItemByLevel(swigCPtr, Level);
    // The entry is not owned by the caller, so it stays valid only while the native table keeps
    // it.
    IVIPLevelItem ret = new IVIPLevelItem(cPtr, false);
    return ret;
  }

  public IVIPLevelItem getRightItemByScore(int Score) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IVIPLevelTable_getRightItemByScore(swigCPtr, Score);
    // The score is forwarded unchanged, and the native side chooses the matching entry.
    IVIPLevelItem ret = new IVIPLevelItem(cPtr, false);
    return ret;
  }

  public int getMinLevel() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IVIPLevelTable_getMinLevel(swigCPtr);
    return ret;
  }

  public int getMaxLevel() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IVIPLevelTable_getMaxLevel(swigCPtr);
    return ret;
  }

}

}
