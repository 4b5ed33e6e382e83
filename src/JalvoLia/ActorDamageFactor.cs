/*
 * Wraps a native damage-factor record, made of a type and a float value, behind a handle. Type and
 * Value read and write the native fields on every access, so the struct keeps no copy of either.
 * The public constructors create the native object and mark it owned, which lets SetNull delete
 * it.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ActorDamageFactor {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal ActorDamageFactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Both constructors pass the new native pointer to the internal constructor with ownership set
  /// to true.
  /// </summary>
  public ActorDamageFactor(ActorDamageFactorType _Type, float _Value) : this(JalvoLiaCorePINVOKE.CSharp_new_ActorDamageFactor__SWIG_0((int)_Type, _Value), true) {
    
  }

  public ActorDamageFactor(ActorDamageFactorType _Type) : this(JalvoLiaCorePINVOKE.CSharp_new_ActorDamageFactor__SWIG_1((int)_Type), true) {
    
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_ActorDamageFactor(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(ActorDamageFactor obj) {
    return obj.swigCPtr;
  }

  public void FreeCGH() {
  }


  public ActorDamageFactorType Type {
    set {
      JalvoLiaCorePINVOKE.CSharp_ActorDamageFactor_Type_set(swigCPtr, (int)value);
    } 
    get {
      // The int is cast to the enum without a range check, so an undeclared value comes through
      // unchanged.
      ActorDamageFactorType ret = (ActorDamageFactorType)JalvoLiaCorePINVOKE.CSharp_ActorDamageFactor_Type_get(swigCPtr);
      return ret;
    } 
  }

  public float Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_ActorDamageFactor_Value_set(swigCPtr, value);
    } 
    get {
      float ret = JalvoLiaCorePINVOKE.CSharp_ActorDamageFactor_Value_get(swigCPtr);
      return ret;
    } 
  }
}

}
