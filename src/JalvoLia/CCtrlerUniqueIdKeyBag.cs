/*
 * Wraps a native key bag that has no public constructor here, so instances come only from
 * native-returned addresses. Items are added by define name, by entity and define name, or as an
 * existing IEntity, and are removed by entity name. getBase exposes the bag as a
 * CCtrlerCustomKeyBag.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerUniqueIdKeyBag {
  public HandleRef swigCPtr;

  internal CCtrlerUniqueIdKeyBag(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef((object)null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == System.IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull)
      swigCPtr = new HandleRef((object)null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(CCtrlerUniqueIdKeyBag obj) {
    return obj.swigCPtr;
  }

  public CCtrlerCustomKeyBag getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerUniqueIdKeyBag_getBase(swigCPtr);
    CCtrlerCustomKeyBag ret = new CCtrlerCustomKeyBag(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both string overloads wrap the returned pointer before checking for a pending native
  /// exception, so an error still throws even though the wrapper was already built.
  /// </summary>
  public IEntity addItem(string DefineName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerUniqueIdKeyBag_addItem__SWIG_0(swigCPtr, DefineName);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IEntity addItem(string EntityName, string DefineName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerUniqueIdKeyBag_addItem__SWIG_1(swigCPtr, EntityName, DefineName);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an existing entity's handle and returns the native success flag; no pending-exception
  /// check follows this overload.
  /// </summary>
  public bool addItem(IEntity pEntity) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerUniqueIdKeyBag_addItem__SWIG_2(swigCPtr, IEntity.getCPtr(pEntity));
    return ret;
  }

  /// <summary>
  /// Returns the removed entity as a not-owned wrapper; the name string goes through the same
  /// pending-exception check as the string addItem overloads.
  /// </summary>
  public IEntity removeItem(string EntityName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerUniqueIdKeyBag_removeItem(swigCPtr, EntityName);
    IEntity ret = new IEntity(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
