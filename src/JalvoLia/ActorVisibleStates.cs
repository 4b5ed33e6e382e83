/*
 * Exposes a native set of visibility flags through a handle. Each bool property reads or writes
 * one native flag, and isVisible asks the native side for the combined answer. Nothing is cached
 * here, so every read reflects the native object. Because this is a struct, each copy carries its
 * own handle and ownership flag.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ActorVisibleStates {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  /// <summary>
  /// Only native-side callers reach this constructor, and cMemoryOwn decides whether SetNull
  /// deletes the native object or only drops the handle.
  /// </summary>
  internal ActorVisibleStates(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes the native object only when this copy owns it, then zeroes the handle. A second call
  /// finds IsNull true and does nothing. Other copies of the struct keep the old handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_ActorVisibleStates(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(ActorVisibleStates obj) {
    return obj.swigCPtr;
  }

  public void FreeCGH() {
  }


  public bool Fade {
    set {
      JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_Fade_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_Fade_get(swigCPtr);
      return ret;
    } 
  }

  public bool InvisibilityVisible {
    set {
      JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_InvisibilityVisible_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_InvisibilityVisible_get(swigCPtr);
      return ret;
    } 
  }

  public bool InvisibilityNotVisible {
    set {
      JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_InvisibilityNotVisible_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_InvisibilityNotVisible_get(swigCPtr);
      return ret;
    } 
  }

  public bool SightNotVisible {
    set {
      JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_SightNotVisible_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_SightNotVisible_get(swigCPtr);
      return ret;
    } 
  }

  public bool EnemyNotVisible {
    set {
      JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_EnemyNotVisible_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_EnemyNotVisible_get(swigCPtr);
      return ret;
    } 
  }

  public bool NotReadyNotVisible {
    set {
      JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_NotReadyNotVisible_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_NotReadyNotVisible_get(swigCPtr);
      return ret;
    } 
  }

  public bool DeadCorpseNotVisible {
    set {
      JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_DeadCorpseNotVisible_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_DeadCorpseNotVisible_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The result comes from a native call and is not built here from the flag properties above.
  /// </summary>
  public bool isVisible() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_ActorVisibleStates_isVisible(swigCPtr);
    return ret;
  }
}

}
