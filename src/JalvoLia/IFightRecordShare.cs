/*
 * Gives managed code read and write access to a native fight-record share object through its
 * handle. The fields are start and elapsed time as doubles, fight type, map name, record id and a
 * fight-data string. loadFromValues and saveToValues copy these fields from or into a native
 * string-keyed container. Being a struct, each copy carries its own handle and ownership flag.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

public struct IFightRecordShare {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn true makes SetNull delete the native object. A default value has a zero handle and
  /// owns nothing.
  /// </summary>
  internal IFightRecordShare(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero ; } }

  /// <summary>
  /// Deletes the native object only when this copy owns it, then zeroes the handle. Other copies of
  /// the struct keep their own pointer and flag.
  /// </summary>
  public void SetNull()
  {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IFightRecordShare(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH() { }

  /// <summary>
  /// There is no null case, since a struct is never null. A default value yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(IFightRecordShare obj) {
    return obj.swigCPtr;
  }

  public void loadFromValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_loadFromValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_saveToValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  public void setStartTime(double StartTime) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_setStartTime(swigCPtr, StartTime);
  }

  public double getStartTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_getStartTime(swigCPtr);
    return ret;
  }

  public void setElapsedTime(double ElapsedTime) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_setElapsedTime(swigCPtr, ElapsedTime);
  }

  public double getElapsedTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_getElapsedTime(swigCPtr);
    return ret;
  }

  public void setFightType(EFightType FightType) {
    // The enum crosses to native code as its int value and is cast back on read.
    JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_setFightType(swigCPtr, (int)FightType);
  }

  public EFightType getFightType() {
    EFightType ret = (EFightType)JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_getFightType(swigCPtr);
    return ret;
  }

  public void setFightMap(string FightMap) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_setFightMap(swigCPtr, FightMap);
    // A failure recorded during the native string call is rethrown here as a managed exception.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getFightMap() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_getFightMap(swigCPtr);
    return ret;
  }

  public void setFightRecordId(int FightRecordId) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_setFightRecordId(swigCPtr, FightRecordId);
  }

  public int getFightRecordId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_getFightRecordId(swigCPtr);
    return ret;
  }

  public string getFightData() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_getFightData(swigCPtr);
    return ret;
  }

  public void setFightData(string FightData) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordShare_setFightData(swigCPtr, FightData);
    // Same rethrow of a recorded native failure as in setFightMap.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
