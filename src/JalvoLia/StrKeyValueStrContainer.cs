/*
 * Wraps a native key/value entry whose value is itself an IStrKeyValueContainer, so entries can
 * nest containers. All calls go through JalvoLiaCorePINVOKE using the handle in swigCPtr. The
 * entry is set up by an init overload taking a container, a StrKeyStrContainer key and an optional
 * filter. Only the copy constructor, both init overloads and setKey check for a pending native
 * exception and rethrow it. SetNull deletes the native object only if this copy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
/// <summary>
/// Copies of this struct share one native handle but each carries its own ownership flag, so
/// SetNull on one copy does not clear the others.
/// </summary>
public struct StrKeyValueStrContainer {
  public HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this copy deletes the native object in SetNull; set from the constructor
  /// argument and cleared after deletion.
  /// </summary>
  private bool swigCMemOwn;
  internal StrKeyValueStrContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // A null wrapper object is passed to HandleRef, so no managed object is kept alive; a
    // default-initialized struct has a zero handle and IsNull is true.
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The new native object is made from Other's handle and owned by this wrapper.
  /// </summary>
  public StrKeyValueStrContainer(StrKeyValueStrContainer Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueStrContainer__SWIG_1(StrKeyValueStrContainer.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    // Returning early on a zero handle makes SetNull safe to repeat.
    if (!this.IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueStrContainer(swigCPtr);
        swigCMemOwn = false;
      }
      // Cleared whether or not it was owned, so a borrowed handle is forgotten without a delete.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(StrKeyValueStrContainer obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyStrContainer Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainer_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyStrContainer.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyStrContainer Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainer_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyStrContainer.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyStrContainer getKey() {
    // The returned key wrapper owns its native object.
    StrKeyStrContainer ret = new StrKeyStrContainer(JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainer_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyStrContainer Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainer_setKey(swigCPtr, StrKeyStrContainer.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public IStrKeyValueContainer getValue() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainer_getValue(swigCPtr);
    // The contained container is wrapped with ownership false, so this wrapper never deletes it.
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  public void setValue(IStrKeyValueContainer Value) {
    // setValue, addValue and decValue pass only the container's handle and run no
    // pending-exception check afterwards.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainer_setValue(swigCPtr, IStrKeyValueContainer.getCPtr(Value));
  }

  public void addValue(IStrKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainer_addValue(swigCPtr, IStrKeyValueContainer.getCPtr(Value));
  }

  public void decValue(IStrKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainer_decValue(swigCPtr, IStrKeyValueContainer.getCPtr(Value));
  }

  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainer_getFilter(swigCPtr);
    // The filter comes back as a non-owning wrapper.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueStrContainer_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}
}
