/*
 * Wraps a pointer to a native fight-match member and forwards every getter, setter and
 * value-container load or save to native code. Because this is a struct, each copy carries its own
 * pointer and ownership flag. SetNull on one copy deletes an owned native object but leaves other
 * copies holding the old pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

public struct IFightMatchMember {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IFightMatchMember(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull{
    get { return swigCPtr.Handle == IntPtr.Zero; }
  }

  /// <summary>
  /// Deletes only when this copy owns the native object, then zeroes the handle. IsNull then turns
  /// true, and a repeat call does nothing.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IFightMatchMember(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


  public void FreeCGH() {}

  /// <summary>
  /// No null case is needed: a struct argument always has a value, and a default one carries a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(IFightMatchMember obj) {
    return obj.swigCPtr;
  }

  public int getUserId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchMember_getUserId(swigCPtr);
    return ret;
  }

  public void setUserId(int UserId) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchMember_setUserId(swigCPtr, UserId);
  }

  /// <summary>
  /// The native int is cast straight to the enum, so a value with no named member still comes
  /// through unchanged.
  /// </summary>
  public FightMatchMemberState getState() {
    FightMatchMemberState ret = (FightMatchMemberState)JalvoLiaCorePINVOKE.CSharp_IFightMatchMember_getState(swigCPtr);
    return ret;
  }

  public void setState(FightMatchMemberState State) {
    // The enum is sent as its underlying int, matching the cast in getState.
    JalvoLiaCorePINVOKE.CSharp_IFightMatchMember_setState(swigCPtr, (int)State);
  }

  public double getStartTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchMember_getStartTime(swigCPtr);
    return ret;
  }

  public void setStartTime(double StartTime) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchMember_setStartTime(swigCPtr, StartTime);
  }

  /// <summary>
  /// The brief is created with ownership false, so this member does not hand over responsibility
  /// for deleting it.
  /// </summary>
  public IPlayerBrief getPlayerBrief() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightMatchMember_getPlayerBrief(swigCPtr);
    IPlayerBrief ret = new IPlayerBrief(cPtr, false);
    return ret;
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchMember_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchMember_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}

}
