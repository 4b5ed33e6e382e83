/*
 * Wraps a native entity: a named, numbered object built from an element define that accepts
 * controllers, properties and listeners. Apart from the null-handle helpers, each method forwards
 * this handle to a matching native entry point. Returned pointers are wrapped with the ownership
 * flag false. Every call that takes a string or a visitor rethrows any exception the native side
 * left pending. The wrapper never frees the native entity.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IEntity {
  public HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag is ignored, so entities handed out elsewhere, such as by the entity cache,
  /// are never deleted through this wrapper.
  /// </summary>
  internal IEntity(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Only this copy of the handle is zeroed; the native entity is left as it is.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(IEntity obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Name is marshalled as a string and the define is passed as its raw handle. A pending native
  /// exception is raised here after the call returns.
  /// </summary>
  public void init(string Name, IElementDefine pDefine, int Id) {
    JalvoLiaCorePINVOKE.CSharp_IEntity_init(swigCPtr, Name, IElementDefine.getCPtr(pDefine), Id);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IEntity_clear(swigCPtr);
  }

  public bool hasInited() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IEntity_hasInited(swigCPtr);
    return ret;
  }

  public void update(int Elapse) {
    JalvoLiaCorePINVOKE.CSharp_IEntity_update(swigCPtr, Elapse);
  }

  public IEntityContainer getContainer() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IEntity_getContainer(swigCPtr);
    IEntityContainer ret = new IEntityContainer(cPtr, false);
    return ret;
  }

  public void setContainer(IEntityContainer pEntityContainer) {
    JalvoLiaCorePINVOKE.CSharp_IEntity_setContainer(swigCPtr, IEntityContainer.getCPtr(pEntityContainer));
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IEntity_getName(swigCPtr);
    return ret;
  }

  public int getId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IEntity_getId(swigCPtr);
    return ret;
  }

  public void setId(int Id) {
    JalvoLiaCorePINVOKE.CSharp_IEntity_setId(swigCPtr, Id);
  }

  public IElementDefine getDefine() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IEntity_getDefine__SWIG_0(swigCPtr);
    IElementDefine ret = new IElementDefine(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This overload selects a define by instance name. Unlike the parameterless overload, it checks
  /// for a pending native exception before returning.
  /// </summary>
  public IElementDefine getDefine(string InstanceName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IEntity_getDefine__SWIG_1(swigCPtr, InstanceName);
    IElementDefine ret = new IElementDefine(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native answer is returned unchanged, but only after any pending native exception has been
  /// thrown.
  /// </summary>
  public bool existDefine(string Name) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IEntity_existDefine(swigCPtr, Name);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IStrKeyValueContainer getRootProperty() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IEntity_getRootProperty(swigCPtr);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  public void addUpdateCtrler(ICtrler pCtrler) {
    JalvoLiaCorePINVOKE.CSharp_IEntity_addUpdateCtrler(swigCPtr, ICtrler.getCPtr(pCtrler));
  }

  public void removeUpdateCtrler(ICtrler pCtrler) {
    JalvoLiaCorePINVOKE.CSharp_IEntity_removeUpdateCtrler(swigCPtr, ICtrler.getCPtr(pCtrler));
  }

  public int getCtrlerCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IEntity_getCtrlerCount(swigCPtr);
    return ret;
  }

  public ICtrler getCtrler(string InstanceName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IEntity_getCtrler(swigCPtr, InstanceName);
    ICtrler ret = new ICtrler(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-based lookup checks for a pending native exception; the integer-id overload below
  /// does not.
  /// </summary>
  public ICtrler findCtrler(string CtrlerName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IEntity_findCtrler__SWIG_0(swigCPtr, CtrlerName);
    ICtrler ret = new ICtrler(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICtrler findCtrler(int CtrlerId) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IEntity_findCtrler__SWIG_1(swigCPtr, CtrlerId);
    ICtrler ret = new ICtrler(cPtr, false);
    return ret;
  }

  public string findDefineInstanceName(string DefineName) {
    string ret = JalvoLiaCorePINVOKE.CSharp_IEntity_findDefineInstanceName(swigCPtr, DefineName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each iterator overload goes to a different native entry point chosen by visitor type. The bool
  /// result comes straight from native code.
  /// </summary>
  public bool iterator(ICtrlerVisitor Visitor) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IEntity_iterator__SWIG_0(swigCPtr, ICtrlerVisitor.getCPtr(Visitor));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool iterator(IElementDefineVisitor Visitor) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IEntity_iterator__SWIG_1(swigCPtr, IElementDefineVisitor.getCPtr(Visitor));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool iterator(IEntityDefineVisitor Visitor) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IEntity_iterator__SWIG_2(swigCPtr, IEntityDefineVisitor.getCPtr(Visitor));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the pointer to the native int-keyed map is wrapped, without ownership. No managed copy of
  /// its entries is made.
  /// </summary>
  public SWIGTYPE_p_std__mapT_int_XHElement__SSyncProperty_t getSyncProperties() {
    SWIGTYPE_p_std__mapT_int_XHElement__SSyncProperty_t ret = new SWIGTYPE_p_std__mapT_int_XHElement__SSyncProperty_t(JalvoLiaCorePINVOKE.CSharp_IEntity_getSyncProperties(swigCPtr), false);
    return ret;
  }

  public void genCtrlerAndProperty() {
    JalvoLiaCorePINVOKE.CSharp_IEntity_genCtrlerAndProperty(swigCPtr);
  }

  public void savePropertyToDefine() {
    JalvoLiaCorePINVOKE.CSharp_IEntity_savePropertyToDefine(swigCPtr);
  }

  public void _notifyCtrlerInited(ICtrler pCtrler) {
    JalvoLiaCorePINVOKE.CSharp_IEntity__notifyCtrlerInited(swigCPtr, ICtrler.getCPtr(pCtrler));
  }

  public void registerListener(IEntityListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IEntity_registerListener(swigCPtr, IEntityListener.getCPtr(pListener));
  }

  public void unregisterListener(IEntityListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IEntity_unregisterListener(swigCPtr, IEntityListener.getCPtr(pListener));
  }

}

}
