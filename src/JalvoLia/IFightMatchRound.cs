/*
 * Wraps a native fight-match round. It reads the team count and teams by index, looks up members
 * by user id, reads or sets timing values and the map name, and loads or saves state through an
 * integer-keyed value container. Teams and members come back as struct wrappers created with
 * ownership false, so calling SetNull on them never deletes the native team or member.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

public struct IFightMatchRound {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IFightMatchRound(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull{
    get { return swigCPtr.Handle == IntPtr.Zero; }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IFightMatchRound(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


  public void FreeCGH() {}

  internal static HandleRef getCPtr(IFightMatchRound obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Index goes to native code unchecked on this side. The result wraps whatever pointer native
  /// code returns, and IsNull tells whether that pointer is zero.
  /// </summary>
  public IFightMatchTeam getTeam(int Index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_getTeam(swigCPtr, Index);
    IFightMatchTeam ret = new IFightMatchTeam(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This is the count to use when looping over getTeam; for example, a count of 2 means indices 0
  /// and 1.
  /// </summary>
  public int getTeamCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_getTeamCount(swigCPtr);
    return ret;
  }

  public double getTotalTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_getTotalTime(swigCPtr);
    return ret;
  }

  public void setTotalTime(double TotalTime) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_setTotalTime(swigCPtr, TotalTime);
  }

  public double getEndTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_getEndTime(swigCPtr);
    return ret;
  }

  public void setEndTime(double EndTime) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_setEndTime(swigCPtr, EndTime);
  }

  public double getReminderTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_getReminderTime(swigCPtr);
    return ret;
  }

  public bool isTimeout() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_isTimeout(swigCPtr);
    return ret;
  }

  public void clearTeams() {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_clearTeams(swigCPtr);
  }

  public bool hasAllAccepted() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_hasAllAccepted(swigCPtr);
    return ret;
  }

  public double getAvgElapse() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_getAvgElapse(swigCPtr);
    return ret;
  }

  public double getMaxElapse() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_getMaxElapse(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native result without ownership. When native code returns a zero pointer, IsNull
  /// on the result is true.
  /// </summary>
  public IFightMatchMember getMemberByUserId(int UserId) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_getMemberByUserId(swigCPtr, UserId);
    IFightMatchMember ret = new IFightMatchMember(cPtr, false);
    return ret;
  }

  public string getMapName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_getMapName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// After the native call, any exception that native code recorded is rethrown here in managed
  /// code. It is the only wrapper in these files that checks for one.
  /// </summary>
  public void setMapName(string MapName) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_setMapName(swigCPtr, MapName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the container's handle is passed; how keys map to fields is decided natively.
  /// </summary>
  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchRound_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}

}
