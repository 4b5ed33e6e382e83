/*
 * Wraps a native sync record with an integer id and two string names. The id is passed straight
 * through, while both string properties check for a pending exception after each native call and
 * rethrow it, so a failed string conversion surfaces at the property access.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SElementSyncItem {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SElementSyncItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Frees the native record only when owned, clearing the ownership flag before the delete call;
  /// the pointer is then zeroed, so a second call finds IsNull true and does nothing.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SElementSyncItem(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.SElementSyncItem obj) {
    return obj.swigCPtr;
  }

  public int SyncId {
    set {
      JalvoLiaCorePINVOKE.CSharp_SElementSyncItem_SyncId_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_SElementSyncItem_SyncId_get(swigCPtr);
     
      return ret;
    }
  }

  /// <summary>
  /// Each read returns the string currently stored on the native side; nothing is cached, so a read
  /// after a write through another copy of this wrapper sees the new value.
  /// </summary>
  public string InstanceName {
    set {
      JalvoLiaCorePINVOKE.CSharp_SElementSyncItem_InstanceName_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SElementSyncItem_InstanceName_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public string PropertyName {
    set {
      JalvoLiaCorePINVOKE.CSharp_SElementSyncItem_PropertyName_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SElementSyncItem_PropertyName_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
