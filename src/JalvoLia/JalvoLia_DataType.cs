/*
 * Wraps native objects reached through JalvoLiaCorePINVOKE as small C# structs, each holding one
 * native pointer in a HandleRef. The three key-value pair structs and SSyncProperty also record
 * whether this copy owns the native object. Their SetNull calls a matching CSharp_delete_ entry
 * point only when it does, then zeroes the pointer. Their properties read and write native fields
 * by passing the pointer to CSharp_..._get and _set calls, and string accessors rethrow any
 * exception the native call left pending. The SWIGTYPE_p_ structs carry only a pointer: they can
 * be passed along, tested for null and cleared, but never free anything.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Pairs a string key with CVector2 Value and OldValue that live in native memory; the struct
/// itself stores only the pointer and an ownership flag. Being a value type, assignment copies both
/// fields, so two copies can hold the same pointer and the same ownership flag, and SetNull on one
/// leaves the other unchanged.
/// </summary>
public struct SStrKeyValuePairVector2 {
  /// <summary>
  /// cMemoryOwn decides whether SetNull will call the native delete. The HandleRef is built with a
  /// null wrapper object, so it keeps no managed object alive during calls.
  /// </summary>
  internal SStrKeyValuePairVector2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// A default(SStrKeyValuePairVector2) has a default HandleRef whose Handle is IntPtr.Zero, so
  /// IsNull is true and swigCMemOwn is false for it.
  /// </summary>
  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      // Only an owning instance frees native memory; one built with false just forgets the
      // pointer.
      if (swigCMemOwn) {
        // The flag is cleared before the delete call. If that call throws, a later SetNull on this
        // copy sees a non-null pointer it no longer owns, so it only zeroes the handle instead of
        // deleting again.
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SStrKeyValuePairVector2(swigCPtr);
      }
      // Zeroing the handle makes IsNull true, so a repeated SetNull does nothing. For an owning
      // pair, the first call deletes and clears; a second call skips both branches.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


  public void FreeCGH() {}

  /// <summary>
  /// The field is public and writable, so code outside the struct can replace the pointer without
  /// touching swigCMemOwn.
  /// </summary>
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// Takes the struct by value and returns its HandleRef. Setters elsewhere in this file use the
  /// same pattern, such as CVector2.getCPtr, to hand a wrapper's pointer to a native call.
  /// </summary>
  internal static HandleRef getCPtr(SStrKeyValuePairVector2 obj) {
    return obj.swigCPtr;
  }
  public string Key {
    get {
      // The native getter returns the key already as a managed string. The check that follows
      // turns any exception recorded during the native call into a managed throw before the value
      // is returned.
      string ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector2_Key_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      // The pending-exception check runs after the native setter returns, so a native failure
      // surfaces as an exception thrown from this property assignment.
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector2_Key_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public CVector2 Value {
    get {
      // No pending-exception check follows this or the other vector accessors, unlike Key.
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector2_Value_get(swigCPtr);
      // Each read builds a new CVector2 with false as the ownership flag, the flag that in this
      // file's own constructors keeps SetNull from deleting.
      CVector2 ret = new CVector2(cPtr, false);
      return ret;
    } 
    set {
      // Only the native pointer of value is passed on. The CVector2 wrapper itself is not stored
      // in this struct.
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector2_Value_set(swigCPtr, CVector2.getCPtr(value));
    }
  }

  /// <summary>
  /// OldValue has its own native get and set entry points. Nothing in this struct writes OldValue
  /// when Value is set.
  /// </summary>
  public CVector2 OldValue {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector2_OldValue_get(swigCPtr);
      CVector2 ret = new CVector2(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector2_OldValue_set(swigCPtr, CVector2.getCPtr(value));
    }
  }
}

/// <summary>
/// Same layout and ownership rules as SStrKeyValuePairVector2, with CVector3 values and its own
/// native entry points.
/// </summary>
public struct SStrKeyValuePairVector3 {
  internal SStrKeyValuePairVector3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // The delete entry point matches the struct type. The pointer reaches
        // CSharp_delete_SStrKeyValuePairVector3 only while swigCMemOwn is true.
        JalvoLiaCorePINVOKE.CSharp_delete_SStrKeyValuePairVector3(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


  public void FreeCGH() {}

  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal static HandleRef getCPtr(SStrKeyValuePairVector3 obj) {
    return obj.swigCPtr;
  }
  public string Key {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector3_Key_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector3_Key_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public CVector3 Value {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector3_Value_get(swigCPtr);
      // Reading Value twice gives two separate non-owning CVector3 wrappers, each over the pointer
      // returned by that call.
      CVector3 ret = new CVector3(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector3_Value_set(swigCPtr, CVector3.getCPtr(value));
    }
  }

  public CVector3 OldValue {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector3_OldValue_get(swigCPtr);
      CVector3 ret = new CVector3(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector3_OldValue_set(swigCPtr, CVector3.getCPtr(value));
    }
  }
}

/// <summary>
/// Third pair variant, holding CVector4 values. IsNull, SetNull and getCPtr follow the same steps
/// as in the CVector2 pair.
/// </summary>
public struct SStrKeyValuePairVector4 {
  internal SStrKeyValuePairVector4(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_SStrKeyValuePairVector4(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


  public void FreeCGH() {}

  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal static HandleRef getCPtr(SStrKeyValuePairVector4 obj) {
    return obj.swigCPtr;
  }
  public string Key {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector4_Key_get(swigCPtr);
      // Key access on every pair variant uses this check-then-throw step, so a native failure
      // appears as a managed exception from the getter.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector4_Key_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public CVector4 Value {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector4_Value_get(swigCPtr);
      CVector4 ret = new CVector4(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector4_Value_set(swigCPtr, CVector4.getCPtr(value));
    }
  }

  public CVector4 OldValue {
    get {
      global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector4_OldValue_get(swigCPtr);
      CVector4 ret = new CVector4(cPtr, false);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_SStrKeyValuePairVector4_OldValue_set(swigCPtr, CVector4.getCPtr(value));
    }
  }
}

/// <summary>
/// Holds an int id, property and instance names, and a value type for a native object. Every access
/// goes straight through to native memory, and nothing is cached in the struct.
/// </summary>
public struct SSyncProperty {
  internal SSyncProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Owning SSyncProperty copies free the native object here, with the ownership flag cleared
        // first as in the pair structs.
        JalvoLiaCorePINVOKE.CSharp_delete_SSyncProperty(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


  public void FreeCGH() {}

  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal static HandleRef getCPtr(SSyncProperty obj) {
    return obj.swigCPtr;
  }
  public int SyncId {
    get {
      // SyncId is a plain int in both directions, and its accessors have no pending-exception
      // check; only the string properties check.
      int ret = JalvoLiaCorePINVOKE.CSharp_SSyncProperty_SyncId_get(swigCPtr);
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_SSyncProperty_SyncId_set(swigCPtr, value);
    }
  }

  public string PropertyName {
    get {
      // Like the pair keys, both name properties marshal strings and check for a pending native
      // exception after each get and set.
      string ret = JalvoLiaCorePINVOKE.CSharp_SSyncProperty_PropertyName_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_SSyncProperty_PropertyName_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public string InstanceName {
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_SSyncProperty_InstanceName_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      JalvoLiaCorePINVOKE.CSharp_SSyncProperty_InstanceName_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public EValueType Type {
    get {
      // The native int is cast to EValueType without a range check. C# allows any int in an enum,
      // so a value past the last defined member comes back as that number rather than throwing.
      EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_SSyncProperty_Type_get(swigCPtr);
      return ret;
    } 
    set {
      // The enum is written as its underlying int, so any EValueType value, defined or not,
      // round-trips through Type.
      JalvoLiaCorePINVOKE.CSharp_SSyncProperty_Type_set(swigCPtr, (int)value);
    }
  }
}

/// <summary>
/// Opaque handle to a native CAxisAlignedBox, with no properties and no ownership flag. Nothing
/// here can read its contents or free it; it is only passed to and from native calls via getCPtr.
/// </summary>
public struct SWIGTYPE_p_CAxisAlignedBox {
  /// <summary>
  /// futureUse is accepted but never read; the only state set is the pointer.
  /// </summary>
  internal SWIGTYPE_p_CAxisAlignedBox(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  /// <summary>
  /// SetNull only zeroes this copy's handle and leaves the native object untouched. Other copies of
  /// the struct still hold the old pointer.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_CAxisAlignedBox obj) {
    return obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern for a native CCtrlerCmdReceiver pointer: SetNull here never calls a delete
/// entry point.
/// </summary>
public struct SWIGTYPE_p_CCtrlerCmdReceiver {
  internal SWIGTYPE_p_CCtrlerCmdReceiver(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_CCtrlerCmdReceiver obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_CCtrlerLookAtClient {
  internal SWIGTYPE_p_CCtrlerLookAtClient(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_CCtrlerLookAtClient obj) {
    return obj.swigCPtr;
  }
}

/// <summary>
/// CDegree and CRadian are distinct struct types. Passing one where the other is expected is a
/// compile error, even though both only hold a pointer.
/// </summary>
public struct SWIGTYPE_p_CDegree {
  internal SWIGTYPE_p_CDegree(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_CDegree obj) {
    return obj.swigCPtr;
  }
}

/// <summary>
/// The matrix pointer is reachable only through the public swigCPtr field and getCPtr; no matrix
/// data is exposed to managed code here.
/// </summary>
public struct SWIGTYPE_p_CMatrix4 {
  internal SWIGTYPE_p_CMatrix4(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_CMatrix4 obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_CPlane {
  internal SWIGTYPE_p_CPlane(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_CPlane obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_CQuaternion {
  internal SWIGTYPE_p_CQuaternion(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_CQuaternion obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_CRadian {
  internal SWIGTYPE_p_CRadian(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_CRadian obj) {
    return obj.swigCPtr;
  }
}

/// <summary>
/// Constructing this or any other handle struct from IntPtr.Zero gives an instance that reports
/// IsNull from the start.
/// </summary>
public struct SWIGTYPE_p_CRay {
  internal SWIGTYPE_p_CRay(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_CRay obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_CSphere {
  internal SWIGTYPE_p_CSphere(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_CSphere obj) {
    return obj.swigCPtr;
  }
}

/// <summary>
/// Interface pointers such as IAiFactory are held exactly like the math types; the struct makes no
/// distinction between them.
/// </summary>
public struct SWIGTYPE_p_IAiFactory {
  internal SWIGTYPE_p_IAiFactory(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_IAiFactory obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_IBroadcastManager {
  internal SWIGTYPE_p_IBroadcastManager(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_IBroadcastManager obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_ICmdRecorder {
  internal SWIGTYPE_p_ICmdRecorder(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_ICmdRecorder obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_INetCenterClient {
  internal SWIGTYPE_p_INetCenterClient(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_INetCenterClient obj) {
    return obj.swigCPtr;
  }
}

/// <summary>
/// IsNull reports only whether the stored pointer equals IntPtr.Zero. Any non-zero value counts as
/// present.
/// </summary>
public struct SWIGTYPE_p_INetPkg {
  internal SWIGTYPE_p_INetPkg(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_INetPkg obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_IUniqueIdFactory {
  internal SWIGTYPE_p_IUniqueIdFactory(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_IUniqueIdFactory obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_SAddress {
  internal SWIGTYPE_p_SAddress(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_SAddress obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_RentaTro__ILock {
  internal SWIGTYPE_p_RentaTro__ILock(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_RentaTro__ILock obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_RentaTro__IZipFileIn {
  internal SWIGTYPE_p_RentaTro__IZipFileIn(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_RentaTro__IZipFileIn obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_RentaTro__IZipManager {
  internal SWIGTYPE_p_RentaTro__IZipManager(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_RentaTro__IZipManager obj) {
    return obj.swigCPtr;
  }
}

/// <summary>
/// getCPtr returns the stored HandleRef unchanged, as in each handle struct here. A cleared
/// instance therefore passes IntPtr.Zero to whatever native call receives it.
/// </summary>
public struct SWIGTYPE_p_RentaTro__SIntKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t {
  internal SWIGTYPE_p_RentaTro__SIntKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_RentaTro__SIntKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_RentaTro__SIntKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t {
  internal SWIGTYPE_p_RentaTro__SIntKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_RentaTro__SIntKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t {
  internal SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t obj) {
    return obj.swigCPtr;
  }
}

public struct SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t {
  internal SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t obj) {
    return obj.swigCPtr;
  }
}

/// <summary>
/// A default(SWIGTYPE_p_RentaTro__StateId) already has IsNull true, so calling SetNull on it
/// changes nothing.
/// </summary>
public struct SWIGTYPE_p_RentaTro__StateId {
  internal SWIGTYPE_p_RentaTro__StateId(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_RentaTro__StateId obj) {
    return obj.swigCPtr;
  }
}

/// <summary>
/// Like every handle struct in this file, it has no finalizer or Dispose. Dropping or clearing it
/// frees no native memory.
/// </summary>
public struct SWIGTYPE_p_RentaTro__StrKeyValueT_EActorNotifyTimeType_RentaTro__vtInt_t {
  internal SWIGTYPE_p_RentaTro__StrKeyValueT_EActorNotifyTimeType_RentaTro__vtInt_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_RentaTro__StrKeyValueT_EActorNotifyTimeType_RentaTro__vtInt_t obj) {
    return obj.swigCPtr;
  }
}

}
