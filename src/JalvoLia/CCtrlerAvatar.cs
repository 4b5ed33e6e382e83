/*
 * Drives a native avatar controller through a handle. getBase exposes its base controller, the
 * arrow queries return new vector wrappers, resetDefault and replace change the avatar, and the
 * StrKeyValueString properties read and write named entries such as body, equipment, wing, effects
 * and sounds. Like CCtrlerActor, it has no ownership flag, so SetNull only forgets the handle and
 * never deletes the controller.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerAvatar {
  public HandleRef swigCPtr;
  /// <summary>
  /// cMemoryOwn is ignored, and no path in this struct frees the native avatar.
  /// </summary>
  internal CCtrlerAvatar(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Takes the same four inputs as the CCtrlerActor constructor, and a native error during
  /// construction is rethrown here.
  /// </summary>
  public CCtrlerAvatar(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerAvatar(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Clears only this copy's handle, leaving the native avatar and any other copies untouched.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerAvatar obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Returns a non-owning CCustomCtrler wrapper over the pointer the native side returns.
  /// </summary>
  public CCustomCtrler getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_getBase(swigCPtr);
    CCustomCtrler ret = new CCustomCtrler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the path positions in CCtrlerActor, these vectors are wrapped as owned, so each call
  /// yields a wrapper responsible for releasing its own native vector.
  /// </summary>
  public CVector3 getArrowFirePos() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_getArrowFirePos(swigCPtr), true);
    return ret;
  }

  public CVector3 getArrowHitPos() {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_getArrowHitPos(swigCPtr), true);
    return ret;
  }

  public void resetDefault() {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_resetDefault(swigCPtr);
  }

  /// <summary>
  /// DefineName is passed as a string, and a native error recorded during the call is rethrown as a
  /// managed exception.
  /// </summary>
  public void replace(string DefineName) {
    JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_replace(swigCPtr, DefineName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every property here follows one pattern. The getter wraps the returned pointer with ownership
  /// off, so releasing that wrapper never frees native memory, and the setter passes only the
  /// value's handle.
  /// </summary>
  public StrKeyValueString Body {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_Body_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_Body_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString LeftEquip {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_LeftEquip_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_LeftEquip_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString RightEquip {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_RightEquip_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_RightEquip_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString Wing {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_Wing_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_Wing_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString RebornEffect {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_RebornEffect_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_RebornEffect_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString RebornSound {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_RebornSound_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_RebornSound_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString DyingEffect {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_DyingEffect_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_DyingEffect_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString DyingSound {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_DyingSound_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_DyingSound_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString HeroTalkSound {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_HeroTalkSound_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerAvatar_HeroTalkSound_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }
}

}
