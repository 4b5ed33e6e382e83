/*
 * Lets managed code call the add and remove notifications of a native library listener directly.
 * Each method passes the listener, library and definition pointers to the native handler and
 * rethrows any pending native exception.
 */
namespace JalvoLia {
using global::System;
using global::System.Runtime.InteropServices;

public struct IElementDefineLibraryListener {
  public HandleRef swigCPtr;

  /// <summary>
  /// Keeps only the pointer; IsNull and SetNull act on this copy alone.
  /// </summary>
  internal IElementDefineLibraryListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  
  internal static HandleRef getCPtr(IElementDefineLibraryListener obj) {
    return obj.swigCPtr;
  }

  public void onAfterAddElementDefine(IElementDefineLibrary pElementDefineLibrary, IElementDefine ElementDefine) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineLibraryListener_onAfterAddElementDefine(swigCPtr, IElementDefineLibrary.getCPtr(pElementDefineLibrary), IElementDefine.getCPtr(ElementDefine));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the library first and the definition second, the same order as onAfterAddElementDefine.
  /// </summary>
  public void onBeforeRemoveElementDefine(IElementDefineLibrary pElementDefineLibrary, IElementDefine ElementDefine) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineLibraryListener_onBeforeRemoveElementDefine(swigCPtr, IElementDefineLibrary.getCPtr(pElementDefineLibrary), IElementDefine.getCPtr(ElementDefine));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
