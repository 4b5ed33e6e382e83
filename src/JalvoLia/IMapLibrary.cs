/*
 * Value-type handle to a native map library that forwards init, uninit and name lookups. A lookup
 * returns a non-owning IMap wrapper, after any pending native exception has been rethrown.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct IMapLibrary {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IMapLibrary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get { return swigCPtr.Handle == IntPtr.Zero;  }
  }

  /// <summary>
  /// Deletes the native library only when this copy owns it, then zeroes the handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull)
    {
      if (swigCMemOwn)
      {
        JalvoLiaCorePINVOKE.CSharp_delete_IMapLibrary(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IMapLibrary obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IMapLibrary_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IMapLibrary_uninit(swigCPtr);
  }

  public IMap getMapByName(string Name) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IMapLibrary_getMapByName(swigCPtr, Name);
    // The map is wrapped without ownership; if the native call returns a zero pointer, the
    // result's IsNull is true.
    IMap ret = new IMap(cPtr, false);
    // The check runs after the wrapper is built, so a recorded native error is thrown before the
    // wrapper is returned.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
