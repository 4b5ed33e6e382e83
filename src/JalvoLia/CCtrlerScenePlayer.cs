/*
 * Wraps a native scene-player controller in a struct that holds a single handle, forwarding each
 * call to JalvoLiaCorePINVOKE. Construction creates the native object and rethrows any queued
 * native error. Listener registration and the online and offline notifications pass straight
 * through with no error check.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerScenePlayer {
  /// <summary>
  /// Copied along with the struct, so every copy addresses the same native object; a default
  /// instance reports IsNull.
  /// </summary>
  public HandleRef swigCPtr;

  internal CCtrlerScenePlayer(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public CCtrlerScenePlayer(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerScenePlayer(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Clears only this copy's handle and leaves the native object untouched.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerScenePlayer obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Wraps the base view with ownership false.
  /// </summary>
  public CCtrlerCustomScenePlayer getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerScenePlayer_getBase(swigCPtr);
    CCtrlerCustomScenePlayer ret = new CCtrlerCustomScenePlayer(cPtr, false);
    return ret;
  }

  public void registerListener(IScenePlayerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerScenePlayer_registerListener(swigCPtr, IScenePlayerListener.getCPtr(pListener));
  }

  public void unregisterListener(IScenePlayerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerScenePlayer_unregisterListener(swigCPtr, IScenePlayerListener.getCPtr(pListener));
  }

  public void notifyPlayerOffline() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerScenePlayer_notifyPlayerOffline(swigCPtr);
  }

  public void notifyPlayerOnline() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerScenePlayer_notifyPlayerOnline(swigCPtr);
  }

}

}
