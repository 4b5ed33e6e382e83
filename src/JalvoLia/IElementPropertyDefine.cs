/*
 * Wraps a native property definition. It covers identity (id, name, display name, description),
 * flags for sharing, graphics use and persistence, a sync id, broadcast and command-sync modes, a
 * value type, and a tree of named sub-properties. Getters and setters go straight to the native
 * core; enums travel as ints and are cast back without range checks. Calls that take strings
 * rethrow any pending native exception. Every sub-property result is a wrapper that does not own
 * its pointer, and IsNull is the only sign of a zero pointer.
 */
namespace JalvoLia {
using global::System;
using global::System.Runtime.InteropServices;

public struct IElementPropertyDefine {
  /// <summary>
  /// Each copy of the struct carries its own copy of this handle.
  /// </summary>
  public HandleRef swigCPtr;

  /// <summary>
  /// Keeps only the pointer; this type has no means of freeing the native definition.
  /// </summary>
  internal IElementPropertyDefine(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// Affects this copy only; the native definition is not released.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  
  internal static HandleRef getCPtr(IElementPropertyDefine obj) {
    return obj.swigCPtr;
  }

  public int getId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getId(swigCPtr);
    return ret;
  }

  public void setId(int Id) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_setId(swigCPtr, Id);
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getName(swigCPtr);
    return ret;
  }

  public string getDisplayName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getDisplayName(swigCPtr);
    return ret;
  }

  public void setDisplayName(string DisplayName) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_setDisplayName(swigCPtr, DisplayName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getDescription() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getDescription(swigCPtr);
    return ret;
  }

  public void setDescription(string Description) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_setDescription(swigCPtr, Description);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShareProperty() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_isShareProperty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Bool setters like this one pass the value straight through with no pending-exception check.
  /// </summary>
  public void setShareProperty(bool IsShareProperty) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_setShareProperty(swigCPtr, IsShareProperty);
  }

  public bool isGfxProperty() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_isGfxProperty(swigCPtr);
    return ret;
  }

  public void setGfxProperty(bool isGfxProperty) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_setGfxProperty(swigCPtr, isGfxProperty);
  }

  public int getSyncId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getSyncId(swigCPtr);
    return ret;
  }

  public void setSyncId(int SyncId) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_setSyncId(swigCPtr, SyncId);
  }

  public EBroadcastType getBroadcast() {
    EBroadcastType ret = (EBroadcastType)JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getBroadcast(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int; getBroadcast casts the returned int back without
  /// checking, so an unknown value reads back as an undefined enum value.
  /// </summary>
  public void setBroadcast(EBroadcastType BT) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_setBroadcast(swigCPtr, (int)BT);
  }

  public ECmdSyncType getCmdSync() {
    ECmdSyncType ret = (ECmdSyncType)JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getCmdSync(swigCPtr);
    return ret;
  }

  public void setCmdSync(ECmdSyncType CmdSyncType) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_setCmdSync(swigCPtr, (int)CmdSyncType);
  }

  public bool getPersist() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getPersist(swigCPtr);
    return ret;
  }

  public void setPersist(bool bPersist) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_setPersist(swigCPtr, bPersist);
  }

  /// <summary>
  /// Cast from the native int without validation, like the other enum getters.
  /// </summary>
  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getValueType(swigCPtr);
    return ret;
  }

  public void setValueType(EValueType VT) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_setValueType(swigCPtr, (int)VT);
  }

  public int getSubPropertyCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getSubPropertyCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Used with getSubPropertyCount, e.g. a count of 2 allows indices 0 and 1.
  /// </summary>
  public IElementPropertyDefine getSubProperty(int Index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getSubProperty__SWIG_0(swigCPtr, Index);
    IElementPropertyDefine ret = new IElementPropertyDefine(cPtr, false);
    return ret;
  }

  public IElementPropertyDefine getSubProperty(string Name) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_getSubProperty__SWIG_1(swigCPtr, Name);
    IElementPropertyDefine ret = new IElementPropertyDefine(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper to the new sub-property; since it is itself an
  /// IElementPropertyDefine, addSubProperty can be called on it to nest further.
  /// </summary>
  public IElementPropertyDefine addSubProperty(string Name) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_addSubProperty(swigCPtr, Name);
    IElementPropertyDefine ret = new IElementPropertyDefine(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike removeProperty on IElementDefine, this returns a wrapper built from the pointer the
  /// native removal hands back, rather than returning nothing.
  /// </summary>
  public IElementPropertyDefine removeSubProperty(string Name) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_removeSubProperty(swigCPtr, Name);
    IElementPropertyDefine ret = new IElementPropertyDefine(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the listener's pointer is passed; no managed reference is kept.
  /// </summary>
  public void registerListener(IElementPropertyDefineListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_registerListener(swigCPtr, IElementPropertyDefineListener.getCPtr(pListener));
  }

  public void unregisterListener(IElementPropertyDefineListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefine_unregisterListener(swigCPtr, IElementPropertyDefineListener.getCPtr(pListener));
  }

}

}
