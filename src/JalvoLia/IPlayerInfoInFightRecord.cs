/*
 * Wraps one player's entry in a native fight record. It has getters only, plus bulk load and save
 * through a string-keyed value container. Each getter forwards the handle and returns the native
 * value as it is.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IPlayerInfoInFightRecord {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IPlayerInfoInFightRecord(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes the native entry only from an owning copy; a non-owning copy just zeroes its own
  /// handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IPlayerInfoInFightRecord(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IPlayerInfoInFightRecord obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// With no setters, loading from the container is the only way this wrapper changes the entry.
  /// </summary>
  public void loadFromValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerInfoInFightRecord_loadFromValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IPlayerInfoInFightRecord_saveToValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  public string getHeroNickName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IPlayerInfoInFightRecord_getHeroNickName(swigCPtr);
    return ret;
  }

  public int getScore() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerInfoInFightRecord_getScore(swigCPtr);
    return ret;
  }

  public string getHeadIcon() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IPlayerInfoInFightRecord_getHeadIcon(swigCPtr);
    return ret;
  }

  public int getUserId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IPlayerInfoInFightRecord_getUserId(swigCPtr);
    return ret;
  }

}

}
