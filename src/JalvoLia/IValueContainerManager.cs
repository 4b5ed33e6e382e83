/*
 * Wraps a native container manager as a value type. It is sized with init and creates string-keyed
 * or int-keyed containers, which come back as non-owning wrappers. A container must be released
 * through the matching destroy method for its key type, because SetNull on the wrapper never frees
 * it.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IValueContainerManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IValueContainerManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// This deletes the manager only when this copy owns it.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IValueContainerManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IValueContainerManager obj) {
    return obj.swigCPtr;
  }

  public void init(int ContainerCount) {
    JalvoLiaCorePINVOKE.CSharp_IValueContainerManager_init(swigCPtr, ContainerCount);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IValueContainerManager_clear(swigCPtr);
  }

  public IStrKeyValueContainer createStrKeyContainer() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IValueContainerManager_createStrKeyContainer(swigCPtr);
    // The new container is wrapped without ownership. The manager's destroyStrKeyContainer is what
    // releases it.
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  public IIntKeyValueContainer createIntKeyContainer() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IValueContainerManager_createIntKeyContainer(swigCPtr);
    // This is also non-owning and is released through destroyIntKeyContainer.
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    return ret;
  }

  public void destroyStrKeyContainer(IStrKeyValueContainer pContainer) {
    // Only the container's pointer is passed, so the caller's wrapper still holds the old handle
    // afterwards.
    JalvoLiaCorePINVOKE.CSharp_IValueContainerManager_destroyStrKeyContainer(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer));
  }

  public void destroyIntKeyContainer(IIntKeyValueContainer pContainer) {
    JalvoLiaCorePINVOKE.CSharp_IValueContainerManager_destroyIntKeyContainer(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer));
  }

}

}
