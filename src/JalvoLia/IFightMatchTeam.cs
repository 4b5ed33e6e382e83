/*
 * Wraps a native fight-match team made of groups. It can add a group, read groups by index or pick
 * the one native code reports as having the most members, clear the groups, and query member
 * totals, acceptance and average elapse. Group and member results are struct wrappers created with
 * ownership false, so releasing them here never deletes native objects. State is loaded and saved
 * through an integer-keyed value container.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

public struct IFightMatchTeam {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IFightMatchTeam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull{
    get { return swigCPtr.Handle == IntPtr.Zero; }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IFightMatchTeam(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


  public void FreeCGH() {}

  internal static HandleRef getCPtr(IFightMatchTeam obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Only the group's pointer is passed; this struct keeps no reference to pGroup.
  /// </summary>
  public void addGroup(IFightMatchGroup pGroup) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_addGroup(swigCPtr, IFightMatchGroup.getCPtr(pGroup));
  }

  /// <summary>
  /// Index is not checked on this side. The wrapper's IsNull reports whether native code returned a
  /// zero pointer.
  /// </summary>
  public IFightMatchGroup getGroup(int Index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_getGroup(swigCPtr, Index);
    IFightMatchGroup ret = new IFightMatchGroup(cPtr, false);
    return ret;
  }

  public IFightMatchGroup getGroupByMaxMemberCount() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_getGroupByMaxMemberCount(swigCPtr);
    IFightMatchGroup ret = new IFightMatchGroup(cPtr, false);
    return ret;
  }

  public int getGroupCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_getGroupCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two overloads call separate native entry points. The one without arguments leaves
  /// NotDestroy to the native side's default.
  /// </summary>
  public void clearGroups(bool NotDestroy) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_clearGroups__SWIG_0(swigCPtr, NotDestroy);
  }

  public void clearGroups() {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_clearGroups__SWIG_1(swigCPtr);
  }

  public int getTotalMemberCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_getTotalMemberCount(swigCPtr);
    return ret;
  }

  public bool hasAllAccepted() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_hasAllAccepted(swigCPtr);
    return ret;
  }

  public double getAvgElapse() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_getAvgElapse(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The member is returned without ownership, the same as getMemberByUserId on a round.
  /// </summary>
  public IFightMatchMember getMemberByUserId(int UserId) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_getMemberByUserId(swigCPtr, UserId);
    IFightMatchMember ret = new IFightMatchMember(cPtr, false);
    return ret;
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchTeam_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}

}
