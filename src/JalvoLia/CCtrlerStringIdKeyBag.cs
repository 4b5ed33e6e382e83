/*
 * Wraps a native keyed bag whose items are addressed by string id, returning each item as an
 * IEntity. There is no public constructor, so instances come only from an existing native pointer.
 * The string-taking methods check for a queued native exception after the call, so a failure
 * inside native code surfaces as a managed throw.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerStringIdKeyBag {
  public HandleRef swigCPtr;

  internal CCtrlerStringIdKeyBag(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerStringIdKeyBag obj) {
    return obj.swigCPtr;
  }

  public CCtrlerCustomKeyBag getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerStringIdKeyBag_getBase(swigCPtr);
    CCtrlerCustomKeyBag ret = new CCtrlerCustomKeyBag(cPtr, false);
    return ret;
  }

  public IEntity getItem(string Id) {
    // The IEntity wrapper is created before the exception check, so on a native error it is
    // discarded and the exception is thrown instead.
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerStringIdKeyBag_getItem(swigCPtr, Id);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEntity getOrAddItem(string Id) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerStringIdKeyBag_getOrAddItem(swigCPtr, Id);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two addItem overloads reach different native entry points: the id form returns the added
  /// entity, while the entity form returns a bool and skips the exception check.
  /// </summary>
  public IEntity addItem(string Id) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerStringIdKeyBag_addItem__SWIG_0(swigCPtr, Id);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addItem(IEntity pEntity) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerStringIdKeyBag_addItem__SWIG_1(swigCPtr, IEntity.getCPtr(pEntity));
    return ret;
  }

  public IEntity removeItem(string Id) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerStringIdKeyBag_removeItem(swigCPtr, Id);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
