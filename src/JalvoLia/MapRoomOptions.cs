/*
 * Exposes four boolean flags of a native options object through a value-type wrapper that holds an
 * unmanaged pointer and an ownership flag. Each getter and setter reads or writes the native field
 * on every access, so nothing is kept on the managed side. SetNull deletes the native object only
 * when this wrapper owns it, then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct MapRoomOptions {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn true makes SetNull delete the native object; false leaves freeing it to whoever
  /// created it.
  /// </summary>
  internal MapRoomOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Copies of this struct share the pointer but each keeps its own ownership flag, so after one
  /// owning copy calls SetNull the other copies still hold the old address.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_MapRoomOptions(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.MapRoomOptions obj) {
    return obj.swigCPtr;
  }

  public bool DisableAddRoom {
    set {
      JalvoLiaCorePINVOKE.CSharp_MapRoomOptions_DisableAddRoom_set(swigCPtr, value);
    }
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_MapRoomOptions_DisableAddRoom_get(swigCPtr);
     
      return ret;
    }
  }

  public bool DisableJoin {
    set {
      JalvoLiaCorePINVOKE.CSharp_MapRoomOptions_DisableJoin_set(swigCPtr, value);
    }
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_MapRoomOptions_DisableJoin_get(swigCPtr);
     
      return ret;
    }
  }

  public bool DisableTrack {
    set {
      JalvoLiaCorePINVOKE.CSharp_MapRoomOptions_DisableTrack_set(swigCPtr, value);
    }
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_MapRoomOptions_DisableTrack_get(swigCPtr);
     
      return ret;
    }
  }

  public bool DisableInvite {
    set {
      JalvoLiaCorePINVOKE.CSharp_MapRoomOptions_DisableInvite_set(swigCPtr, value);
    }
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_MapRoomOptions_DisableInvite_get(swigCPtr);
     
      return ret;
    }
  }

}

}
