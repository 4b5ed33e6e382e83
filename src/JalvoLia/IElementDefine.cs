/*
 * Wraps a native element definition behind a value-type handle. Each method passes the stored
 * pointer and its arguments to a matching entry point on JalvoLiaCorePINVOKE, then turns the
 * result back into a wrapper or enum. Object results such as property definitions, sync items, mix
 * definitions and mixed-in definitions come back as new wrappers around native pointers, and this
 * type never frees them. Calls that take strings or other wrappers check for a pending native
 * exception afterwards and rethrow it, so a native failure shows up as a managed exception right
 * after the call.
 */
namespace JalvoLia {
using global::System;
using global::System.Runtime.InteropServices;

public struct IElementDefine {
  /// <summary>
  /// The native pointer is public, and because this is a struct field, every copy of the wrapper
  /// carries its own handle to the same native object.
  /// </summary>
  public HandleRef swigCPtr;

  /// <summary>
  /// Only the pointer is kept; the type has no finalizer or Dispose, so it never releases native
  /// memory.
  /// </summary>
  internal IElementDefine(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// True when the handle is the zero pointer, as after SetNull or for a default-constructed
  /// struct.
  /// </summary>
  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// Zeroes only this copy's handle; other copies of the struct and the native object itself are
  /// left as they were.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  
  internal static HandleRef getCPtr(IElementDefine obj) {
    return obj.swigCPtr;
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getName(swigCPtr);
    return ret;
  }

  public string getDisplayName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getDisplayName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native side can record an error for the string as pending; it is retrieved and thrown here
  /// once the call returns.
  /// </summary>
  public void setDisplayName(string DispalyName) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_setDisplayName(swigCPtr, DispalyName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool needUpdate() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IElementDefine_needUpdate(swigCPtr);
    return ret;
  }

  public string getDescription() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getDescription(swigCPtr);
    return ret;
  }

  public void setDescription(string Description) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_setDescription(swigCPtr, Description);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from native is cast straight to the enum, so a value outside its members passes
  /// through unchecked.
  /// </summary>
  public EElementUseStage getUseCase() {
    EElementUseStage ret = (EElementUseStage)JalvoLiaCorePINVOKE.CSharp_IElementDefine_getUseCase(swigCPtr);
    return ret;
  }

  public void setUseCase(EElementUseStage UseStage) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_setUseCase(swigCPtr, (int)UseStage);
  }

  public int getPropertyCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getPropertyCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Used with getPropertyCount for index-based walks, e.g. a count of 3 allows indices 0, 1 and 2.
  /// The returned pointer is wrapped without any check, so IsNull is the only sign of a zero
  /// result.
  /// </summary>
  public IElementPropertyDefine getProperty(int Index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getProperty__SWIG_0(swigCPtr, Index);
    IElementPropertyDefine ret = new IElementPropertyDefine(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check, but any exception is thrown before
  /// the wrapper is returned.
  /// </summary>
  public IElementPropertyDefine getProperty(string PropertyName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getProperty__SWIG_1(swigCPtr, PropertyName);
    IElementPropertyDefine ret = new IElementPropertyDefine(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IElementPropertyDefine getPropertyById(int Id) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getPropertyById(swigCPtr, Id);
    IElementPropertyDefine ret = new IElementPropertyDefine(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Adds by name and returns a wrapper to the added definition that does not own its pointer.
  /// </summary>
  public IElementPropertyDefine addProperty(string PropertyName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementDefine_addProperty(swigCPtr, PropertyName);
    IElementPropertyDefine ret = new IElementPropertyDefine(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike removeProperty, this passes no string and does no pending-exception check after the
  /// call.
  /// </summary>
  public void deleteProperty(int Index) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_deleteProperty(swigCPtr, Index);
  }

  public void removeProperty(string PropertyName) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_removeProperty(swigCPtr, PropertyName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public IStrKeyValueContainer getPropertyDefaultValues() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getPropertyDefaultValues(swigCPtr);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native vector comes back as an opaque wrapper that this code does not own; getSyncItem
  /// reaches a single entry by its sync id.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_XHElement__SElementSyncItem_t getSyncItems() {
    SWIGTYPE_p_std__vectorT_XHElement__SElementSyncItem_t ret = new SWIGTYPE_p_std__vectorT_XHElement__SElementSyncItem_t(JalvoLiaCorePINVOKE.CSharp_IElementDefine_getSyncItems(swigCPtr), false);
    return ret;
  }

  public SElementSyncItem getSyncItem(int SyncId) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getSyncItem(swigCPtr, SyncId);
    SElementSyncItem ret = new SElementSyncItem(cPtr, false);
    return ret;
  }

  public int getMixCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getMixCount(swigCPtr);
    return ret;
  }

  public SMixElementDefine getMixElementDefine(int Index) {
    SMixElementDefine ret = new SMixElementDefine(JalvoLiaCorePINVOKE.CSharp_IElementDefine_getMixElementDefine(swigCPtr, Index), false);
    return ret;
  }

  public bool existMixDefine(string ElementDefineName, bool Recursive) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IElementDefine_existMixDefine(swigCPtr, ElementDefineName, Recursive);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an instance name plus a definition name and returns a non-owning wrapper; unmix takes
  /// the same instance name to undo it.
  /// </summary>
  public IElementDefine mix(string InstanceDefineName, string ElementDefineName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementDefine_mix(swigCPtr, InstanceDefineName, ElementDefineName);
    IElementDefine ret = new IElementDefine(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unmix(string InstanceDefineName) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_unmix(swigCPtr, InstanceDefineName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void attachMix() {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_attachMix(swigCPtr);
  }

  public void mergeProperty(string InstanceName, IStrKeyValueContainer pParentProperty) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_mergeProperty(swigCPtr, InstanceName, IStrKeyValueContainer.getCPtr(pParentProperty));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void inherite() {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_inherite(swigCPtr);
  }

  /// <summary>
  /// The parameterless overload calls its own native entry point rather than this one with a fixed
  /// flag.
  /// </summary>
  public string getInherited(bool IncludeSelf) {
    string ret = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getInherited__SWIG_0(swigCPtr, IncludeSelf);
    return ret;
  }

  public string getInherited() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IElementDefine_getInherited__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the listener's pointer is passed; no managed reference to the listener is kept here.
  /// </summary>
  public void registerListener(IElementDefineListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_registerListener(swigCPtr, IElementDefineListener.getCPtr(pListener));
  }

  public void unregisterListener(IElementDefineListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefine_unregisterListener(swigCPtr, IElementDefineListener.getCPtr(pListener));
  }

}

}
