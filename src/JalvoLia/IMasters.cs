namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native collection of masters that can be read by index or by name, together with its
/// count and relation library. Each returned IMaster is non-owning. IMaster.getAsSlaveLinkedMasters
/// and getRecursiveMasters hand out this type.
/// </summary>
public struct IMasters {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IMasters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IMasters(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IMasters obj) {
    return obj.swigCPtr;
  }

  public IRelationLibrary getRelationLibrary() {
    IRelationLibrary ret = new IRelationLibrary(JalvoLiaCorePINVOKE.CSharp_IMasters_getRelationLibrary(swigCPtr), false);
    return ret;
  }

  public IMaster getMaster(int Index) {
    IMaster ret = new IMaster(JalvoLiaCorePINVOKE.CSharp_IMasters_getMaster(swigCPtr, Index), false);
    return ret;
  }

  /// <summary>
  /// Any exception left pending by the native lookup is thrown here, after the non-owning wrapper
  /// has already been created.
  /// </summary>
  public IMaster getMasterByName(string Name) {
    IMaster ret = new IMaster(JalvoLiaCorePINVOKE.CSharp_IMasters_getMasterByName(swigCPtr, Name), false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getMasterCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMasters_getMasterCount(swigCPtr);
    return ret;
  }

}

}
