/*
 * Gives C# code access to a native damage-outcome record through a pointer handle; each property
 * reads or writes the native field directly. Ownership works as in DamageParams: SetNull frees the
 * native record only when the wrapper was built as its owner. mergeFrom combines another result
 * into this one on the native side.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct DamageResult {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal DamageResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete means a repeated SetNull on this value never frees
  /// twice; a non-owning wrapper only has its pointer zeroed.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_DamageResult(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  /// <summary>
  /// The struct arrives by value, but the copy holds the same pointer, so callers get the original
  /// native address.
  /// </summary>
  internal static HandleRef getCPtr(DamageResult obj) {
    return obj.swigCPtr;
  }


  public float HP {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageResult_HP_set(swigCPtr, value);
    } 
    get {
      float ret = JalvoLiaCorePINVOKE.CSharp_DamageResult_HP_get(swigCPtr);
      return ret;
    } 
  }

  public float HPSteal {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageResult_HPSteal_set(swigCPtr, value);
    } 
    get {
      float ret = JalvoLiaCorePINVOKE.CSharp_DamageResult_HPSteal_get(swigCPtr);
      return ret;
    } 
  }

  public float BreakOut {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageResult_BreakOut_set(swigCPtr, value);
    } 
    get {
      float ret = JalvoLiaCorePINVOKE.CSharp_DamageResult_BreakOut_get(swigCPtr);
      return ret;
    } 
  }

  public bool HasMiss {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageResult_HasMiss_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_DamageResult_HasMiss_get(swigCPtr);
      return ret;
    } 
  }

  public bool HasBreakOut {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageResult_HasBreakOut_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_DamageResult_HasBreakOut_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The int is passed across unchanged, with no range check.
  /// </summary>
  public int MultiAttacks {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageResult_MultiAttacks_set(swigCPtr, value);
    } 
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_DamageResult_MultiAttacks_get(swigCPtr);
      return ret;
    } 
  }

  public bool HasOneHitKill {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageResult_HasOneHitKill_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_DamageResult_HasOneHitKill_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// How the two results are combined is decided natively; any exception left pending by that call
  /// is rethrown here.
  /// </summary>
  public void mergeFrom(DamageResult Result) {
    JalvoLiaCorePINVOKE.CSharp_DamageResult_mergeFrom(swigCPtr, DamageResult.getCPtr(Result));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
