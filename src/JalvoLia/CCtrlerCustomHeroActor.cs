/*
 * Wraps a native hero-actor controller in a value-type handle and forwards every member to a
 * matching JalvoLiaCorePINVOKE entry point keyed by that handle. The public constructor creates
 * the native object and then rethrows any exception the native side left pending, while the
 * internal constructor only adopts a pointer it is given. The key-value properties pass pointers
 * both ways and wrap returned ones with the ownership flag false, while the two int properties
 * copy plain values. Because the type is a struct, copies share one native pointer, and SetNull
 * clears only the copy it is called on.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerCustomHeroActor {
  /// <summary>
  /// Native pointer used by every call. The wrapper object is null, so the HandleRef keeps no
  /// managed object alive, and IntPtr.Zero marks an empty handle.
  /// </summary>
  public HandleRef swigCPtr;

  /// <summary>
  /// Wraps a pointer that came from a native call without creating a new native object. A zero
  /// pointer gives a wrapper whose IsNull is true.
  /// </summary>
  internal CCtrlerCustomHeroActor(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Passes the name and the handles of the three wrappers to the native constructor, then chains
  /// to the internal constructor with the returned pointer. The pending-exception check runs after
  /// that chain, so a native failure throws only once the field is already set.
  /// </summary>
  public CCtrlerCustomHeroActor(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerCustomHeroActor(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also true for a default struct, since a default HandleRef holds IntPtr.Zero.
  /// </summary>
  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }
  /// <summary>
  /// Forgets the pointer in this copy only. The native object and any other copies holding the same
  /// pointer are left untouched.
  /// </summary>
  public void SetNull() {
    if(!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Returns the handle by value as it stands at call time. A nulled struct yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CCtrlerCustomHeroActor obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Fetches the base controller pointer from the native side and wraps it with the ownership flag
  /// false. Each call builds a new wrapper.
  /// </summary>
  public CCustomCtrler getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_getBase(swigCPtr);
    CCustomCtrler ret = new CCustomCtrler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Read through the native call each time, because the struct caches nothing.
  /// </summary>
  public int getRebornCost() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_getRebornCost(swigCPtr);
    return ret;
  }

  public StrKeyValueString NickName {
    // Sends only the native handle of value, not a managed copy of its contents.
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_NickName_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      // Each read builds a fresh wrapper around the pointer the native getter returns, with the
      // ownership flag false.
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_NickName_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueString HeroDefineName {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_HeroDefineName_set(swigCPtr, StrKeyValueString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_HeroDefineName_get(swigCPtr);
      StrKeyValueString ret = new StrKeyValueString(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Follows the NickName pattern, as do the other StrKeyValueInt properties below. The setter
  /// sends the handle of value, and the getter wraps the returned pointer with ownership false.
  /// </summary>
  public StrKeyValueInt ContinuousKills {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_ContinuousKills_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_ContinuousKills_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt TimedKills {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_TimedKills_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_TimedKills_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt HeroKills {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_HeroKills_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_HeroKills_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt BuildingKills {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_BuildingKills_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_BuildingKills_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueStrings WearedEquip {
    // Works like the int key-value properties, but values cross as StrKeyValueStrings handles.
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_WearedEquip_set(swigCPtr, StrKeyValueStrings.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_WearedEquip_get(swigCPtr);
      StrKeyValueStrings ret = new StrKeyValueStrings(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt MonsterKills {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_MonsterKills_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_MonsterKills_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt TripleKill {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_TripleKill_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_TripleKill_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt UltraKill {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_UltraKill_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_UltraKill_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt RampgeKill {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_RampgeKill_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_RampgeKill_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt GodLike {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_GodLike_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_GodLike_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A plain int copied across the call in both directions, unlike the key-value properties, which
  /// exchange pointers.
  /// </summary>
  public int m_WildMonsterKills {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_m_WildMonsterKills_set(swigCPtr, value);
    } 
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_m_WildMonsterKills_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Uses the same by-value int exchange as m_WildMonsterKills, with no wrapper involved.
  /// </summary>
  public int m_MVPScore {
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_m_MVPScore_set(swigCPtr, value);
    } 
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerCustomHeroActor_m_MVPScore_get(swigCPtr);
      return ret;
    } 
  }

}

}
