/*
 * Wraps a native summary of one fight record: an id, a win flag, a hero define name, kill, death
 * and assist counts, and a score. All of these are exposed read-only to managed code. State enters
 * and leaves only through loadFromValues and saveToValues, which use a string-keyed container,
 * unlike the integer-keyed ones used by member, round and team.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

public struct IFightRecordBrief {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IFightRecordBrief(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull{
    get { return swigCPtr.Handle == IntPtr.Zero; }
  }

  /// <summary>
  /// Deletes the native record only when this copy owns it. Other struct copies keep the old
  /// pointer.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IFightRecordBrief(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


  public void FreeCGH() {}

  internal static HandleRef getCPtr(IFightRecordBrief obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The container must be string-keyed; passing its handle leaves the field mapping entirely to
  /// native code.
  /// </summary>
  public void loadFromValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordBrief_loadFromValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordBrief_saveToValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  /// <summary>
  /// Every getter reads from native code on each call; nothing is cached in the struct.
  /// </summary>
  public int getFightRecordId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordBrief_getFightRecordId(swigCPtr);
    return ret;
  }

  public bool getFightRecordWin() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordBrief_getFightRecordWin(swigCPtr);
    return ret;
  }

  public string getHeroDefineName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordBrief_getHeroDefineName(swigCPtr);
    return ret;
  }

  public int getKillCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordBrief_getKillCount(swigCPtr);
    return ret;
  }

  public int getDeadCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordBrief_getDeadCount(swigCPtr);
    return ret;
  }

  public int getAssistCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordBrief_getAssistCount(swigCPtr);
    return ret;
  }

  public int getScore() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordBrief_getScore(swigCPtr);
    return ret;
  }

}

}
