/*
 * Wraps a native master object behind a HandleRef and forwards each call to a matching
 * JalvoLiaCorePINVOKE entry point. Results come back as further wrappers for the relation library,
 * slaves, master collections and parameters, all built without ownership. Because the type is a
 * struct, each copy holds its own handle and ownership flag, so SetNull clears only the copy it is
 * called on.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IMaster {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IMaster(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// The native delete runs only when this copy owns the object. Every wrapper returned by a getter
  /// here is created non-owning, so for those this call only zeroes the handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IMaster(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IMaster obj) {
    return obj.swigCPtr;
  }

  public IRelationLibrary getRelationLibrary() {
    IRelationLibrary ret = new IRelationLibrary(JalvoLiaCorePINVOKE.CSharp_IMaster_getRelationLibrary(swigCPtr), false);
    return ret;
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IMaster_getName(swigCPtr);
    return ret;
  }

  public ISlave getSlave(int Index) {
    ISlave ret = new ISlave(JalvoLiaCorePINVOKE.CSharp_IMaster_getSlave(swigCPtr, Index), false);
    return ret;
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check, so on failure it is discarded and the
  /// native error is rethrown instead.
  /// </summary>
  public ISlave getSlaveByName(string Name) {
    ISlave ret = new ISlave(JalvoLiaCorePINVOKE.CSharp_IMaster_getSlaveByName(swigCPtr, Name), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getSlaveCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMaster_getSlaveCount(swigCPtr);
    return ret;
  }

  public IMasters getAsSlaveLinkedMasters() {
    IMasters ret = new IMasters(JalvoLiaCorePINVOKE.CSharp_IMaster_getAsSlaveLinkedMasters(swigCPtr), false);
    return ret;
  }

  public IMasters getRecursiveMasters() {
    IMasters ret = new IMasters(JalvoLiaCorePINVOKE.CSharp_IMaster_getRecursiveMasters(swigCPtr), false);
    return ret;
  }

  public IStrKeyValueContainer getParams() {
    IStrKeyValueContainer ret = new IStrKeyValueContainer(JalvoLiaCorePINVOKE.CSharp_IMaster_getParams(swigCPtr), false);
    return ret;
  }

}

}
