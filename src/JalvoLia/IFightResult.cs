/*
 * Wraps a native fight result and exposes its fields through the handle. Map name, win flag,
 * elapsed time, death count, score, star, coin, experience, credit and record id come back as
 * plain values. Drop results, the item list and fight data come back as native containers.
 * Container getters build wrappers with ownership off around pointers held by the result.
 * loadFromValues and saveToValues move the fields through an int-keyed container.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

public struct IFightResult {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn true hands deletion of the native result to SetNull.
  /// </summary>
  internal IFightResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero ; } }

  /// <summary>
  /// Deletes once per owning copy. The flag is cleared after the delete and the handle zeroed, so
  /// repeat calls on the same copy do nothing.
  /// </summary>
  public void SetNull()
  {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IFightResult(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH() { }

  internal static HandleRef getCPtr(IFightResult obj) {
    return obj.swigCPtr;
  }

  public string getMapName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IFightResult_getMapName(swigCPtr);
    return ret;
  }

  public void setMapName(string MapName) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_setMapName(swigCPtr, MapName);
    // A failure recorded by the native setter is rethrown here as a managed exception.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getWin() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IFightResult_getWin(swigCPtr);
    return ret;
  }

  public void setWin(bool Win) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_setWin(swigCPtr, Win);
  }

  /// <summary>
  /// Elapsed time is an int here, while the share object stores it as a double.
  /// </summary>
  public int getElapsedTime() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightResult_getElapsedTime(swigCPtr);
    return ret;
  }

  public void setElapsedTime(int ElapsedTime) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_setElapsedTime(swigCPtr, ElapsedTime);
  }

  public int getDeadTimes() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightResult_getDeadTimes(swigCPtr);
    return ret;
  }

  public void setDeadTimes(int DeadTimes) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_setDeadTimes(swigCPtr, DeadTimes);
  }

  public int getScore() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightResult_getScore(swigCPtr);
    return ret;
  }

  public void setScore(int Score) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_setScore(swigCPtr, Score);
  }

  public int getStar() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightResult_getStar(swigCPtr);
    return ret;
  }

  public void setStar(int Star) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_setStar(swigCPtr, Star);
  }

  public int getCoin() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightResult_getCoin(swigCPtr);
    return ret;
  }

  public void setCoin(int Coin) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_setCoin(swigCPtr, Coin);
  }

  public int getExp() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightResult_getExp(swigCPtr);
    return ret;
  }

  public void setExp(int Exp) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_setExp(swigCPtr, Exp);
  }

  /// <summary>
  /// The wrapper is made with ownership off because the container belongs to the native result.
  /// Each call builds a new wrapper around the pointer the native side returns.
  /// </summary>
  public IStrKeyValueContainer getDropResult() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightResult_getDropResult(swigCPtr);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  public IGeneralItemList getItemList() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightResult_getItemList(swigCPtr);
    // Built with ownership off, like the drop-result container.
    IGeneralItemList ret = new IGeneralItemList(cPtr, false);
    return ret;
  }

  public int getFightRecordId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightResult_getFightRecordId(swigCPtr);
    return ret;
  }

  public void setFightRecordId(int FightRecordId) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_setFightRecordId(swigCPtr, FightRecordId);
  }

  /// <summary>
  /// Returns an int-keyed container, unlike the string-keyed drop result, and also with ownership
  /// off.
  /// </summary>
  public IIntKeyValueContainer getFightData() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightResult_getFightData(swigCPtr);
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    return ret;
  }

  public int getCredit() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightResult_getCredit(swigCPtr);
    return ret;
  }

  public void setCredit(int Credit) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_setCredit(swigCPtr, Credit);
  }

  /// <summary>
  /// Reads the fields from an int-keyed container. saveToValues below writes them out the same way.
  /// </summary>
  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IFightResult_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}

}
