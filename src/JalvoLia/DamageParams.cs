/*
 * Gives C# code read and write access to a native damage-parameter record through a pointer
 * handle, so the values live only on the native side. Each property getter and setter passes the
 * stored pointer straight to a JalvoLiaCorePINVOKE entry point. The constructor records whether
 * this wrapper owns the native record, and SetNull is the only member that frees it. Object-valued
 * fields (the attacking entity, the damage factors and the option) come back as non-owning
 * wrappers around pointers returned by native code.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct DamageParams {
  /// <summary>
  /// A HandleRef with no managed wrapper object; a zero handle means no native record is attached,
  /// which is what IsNull checks.
  /// </summary>
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn true means SetNull must delete the native record; false is for views onto memory
  /// owned elsewhere.
  /// </summary>
  internal DamageParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// The flag is cleared before the delete call, so calling SetNull again on this value cannot
  /// delete twice; the pointer is zeroed in both cases, so a non-owning wrapper only detaches.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_DamageParams(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(DamageParams obj) {
    return obj.swigCPtr;
  }


  /// <summary>
  /// The getter wraps the returned pointer with ownership false, so releasing the IEntity leaves
  /// the attacker alive; the setter sends only the entity's pointer.
  /// </summary>
  public IEntity pAttackEntity {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageParams_pAttackEntity_set(swigCPtr, IEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_DamageParams_pAttackEntity_get(swigCPtr);
      IEntity ret = new IEntity(cPtr, false);
      return ret;
    } 
  }

  public EDamageType DamageType {
    set {
      // The enum crosses the boundary as its int value, and the getter casts the returned int back
      // without a range check.
      JalvoLiaCorePINVOKE.CSharp_DamageParams_DamageType_set(swigCPtr, (int)value);
    } 
    get {
      EDamageType ret = (EDamageType)JalvoLiaCorePINVOKE.CSharp_DamageParams_DamageType_get(swigCPtr);
      return ret;
    } 
  }

  public float BaseDamage {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageParams_BaseDamage_set(swigCPtr, value);
    } 
    get {
      float ret = JalvoLiaCorePINVOKE.CSharp_DamageParams_BaseDamage_get(swigCPtr);
      return ret;
    } 
  }

  public ActorAttackMode AttackMode {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageParams_AttackMode_set(swigCPtr, (int)value);
    } 
    get {
      ActorAttackMode ret = (ActorAttackMode)JalvoLiaCorePINVOKE.CSharp_DamageParams_AttackMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like pAttackEntity, the getter returns a non-owning wrapper, so changes made through it act on
  /// the record's own vector.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_ActorDamageFactor_t DamageFactors {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageParams_DamageFactors_set(swigCPtr, SWIGTYPE_p_std__vectorT_ActorDamageFactor_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_DamageParams_DamageFactors_get(swigCPtr);
      SWIGTYPE_p_std__vectorT_ActorDamageFactor_t ret = new SWIGTYPE_p_std__vectorT_ActorDamageFactor_t(cPtr, false);
      return ret;
    } 
  }

  public float Distance {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageParams_Distance_set(swigCPtr, value);
    } 
    get {
      float ret = JalvoLiaCorePINVOKE.CSharp_DamageParams_Distance_get(swigCPtr);
      return ret;
    } 
  }

  public bool PureDamage {
    set {
      JalvoLiaCorePINVOKE.CSharp_DamageParams_PureDamage_set(swigCPtr, value);
    } 
    get {
      bool ret = JalvoLiaCorePINVOKE.CSharp_DamageParams_PureDamage_get(swigCPtr);
      return ret;
    } 
  }

  public string MultiAttack {
    set {
      // Native string handling can leave an exception pending instead of throwing; it is checked
      // after each call and rethrown here as a managed exception.
      JalvoLiaCorePINVOKE.CSharp_DamageParams_MultiAttack_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_DamageParams_MultiAttack_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DamageOption Option {
    set {
      // The setter passes only the option's native pointer.
      JalvoLiaCorePINVOKE.CSharp_DamageParams_Option_set(swigCPtr, DamageOption.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_DamageParams_Option_get(swigCPtr);
      DamageOption ret = new DamageOption(cPtr, false);
      return ret;
    } 
  }

}

}
