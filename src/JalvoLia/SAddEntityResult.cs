/*
 * Wraps a native result record pairing an outcome code with an entity pointer. Result crosses as
 * int and is cast to the enum without a range check, and pEntity builds a new IEntity wrapper
 * around the stored pointer on every read. SetNull deletes the record only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct SAddEntityResult {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal SAddEntityResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SAddEntityResult(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.SAddEntityResult obj) {
    return obj.swigCPtr;
  }

  public JalvoLia.EAddEntityResult Result {
    set {
      JalvoLiaCorePINVOKE.CSharp_SAddEntityResult_Result_set(swigCPtr, (int)value);
    }
    get {
      JalvoLia.EAddEntityResult ret = (JalvoLia.EAddEntityResult)JalvoLiaCorePINVOKE.CSharp_SAddEntityResult_Result_get(swigCPtr);
     
      return ret;
    }
  }

  public JalvoLia.IEntity pEntity {
    set {
      JalvoLiaCorePINVOKE.CSharp_SAddEntityResult_pEntity_set(swigCPtr, JalvoLia.IEntity.getCPtr(value));
    }
    get {
      // Passes false as the ownership flag, so the returned wrapper does not own the entity; two
      // reads give two separate wrappers around the same native pointer.
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_SAddEntityResult_pEntity_get(swigCPtr);
      JalvoLia.IEntity ret = new JalvoLia.IEntity(cPtr, false);
     
      return ret;
    }
  }

}

}
