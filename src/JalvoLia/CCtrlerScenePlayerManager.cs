/*
 * Wraps a native manager of scene players, so callers can count them and fetch each one as an
 * IEntity by index or by user id. The struct holds only the native handle. The public constructor
 * creates the native object and rethrows any queued native error.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerScenePlayerManager {
  public HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag is dropped, and the struct stores only the pointer.
  /// </summary>
  internal CCtrlerScenePlayerManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public CCtrlerScenePlayerManager(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerScenePlayerManager(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerScenePlayerManager obj) {
    return obj.swigCPtr;
  }

  public CCustomCtrler getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerScenePlayerManager_getBase(swigCPtr);
    CCustomCtrler ret = new CCustomCtrler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Index gets no range check on this side and goes to native code as given, so use it with
  /// getScenePlayerCount.
  /// </summary>
  public IEntity getScenePlayer(int Index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerScenePlayerManager_getScenePlayer(swigCPtr, Index);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned IEntity is built with ownership false, and no error check follows the lookup.
  /// </summary>
  public IEntity getScenePlayerByUserId(int UserId) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerScenePlayerManager_getScenePlayerByUserId(swigCPtr, UserId);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  public int getScenePlayerCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerScenePlayerManager_getScenePlayerCount(swigCPtr);
    return ret;
  }

}

}
