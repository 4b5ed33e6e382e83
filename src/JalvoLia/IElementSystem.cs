/*
 * Wraps a native element system that ties together an element factory, a unique-id factory, a
 * define library and an AI factory. init hands the two factories and the editor-mode flag to
 * native code. The getters return wrappers over what the system gives back, always built with the
 * ownership flag false. When this wrapper is created as owner, it frees its native object through
 * SetNull.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IElementSystem {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IElementSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      // The native system is deleted only when this wrapper owns it, and the flag is cleared
      // afterwards. For example, after one call the handle is zero, so IsNull makes a second call
      // do nothing.
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IElementSystem(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IElementSystem obj) {
    return obj.swigCPtr;
  }

  public void init(IElementFactory pFactory, SWIGTYPE_p_IUniqueIdFactory pUniqueIdFactory, bool IsEditorMode) {
    JalvoLiaCorePINVOKE.CSharp_IElementSystem_init(swigCPtr, IElementFactory.getCPtr(pFactory), SWIGTYPE_p_IUniqueIdFactory.getCPtr(pUniqueIdFactory), IsEditorMode);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IElementSystem_clear(swigCPtr);
  }

  public bool isEditorMode() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IElementSystem_isEditorMode(swigCPtr);
    return ret;
  }

  public IElementFactory getFactory() {
    // Passing false means the returned factory wrapper does not take ownership of the native
    // object.
    IElementFactory ret = new IElementFactory(JalvoLiaCorePINVOKE.CSharp_IElementSystem_getFactory(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_IUniqueIdFactory getUniqueIdFactory() {
    SWIGTYPE_p_IUniqueIdFactory ret = new SWIGTYPE_p_IUniqueIdFactory(JalvoLiaCorePINVOKE.CSharp_IElementSystem_getUniqueIdFactory(swigCPtr), false);
    return ret;
  }

  public IElementDefineLibrary getDefineLibrary() {
    IElementDefineLibrary ret = new IElementDefineLibrary(JalvoLiaCorePINVOKE.CSharp_IElementSystem_getDefineLibrary(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_IAiFactory getAiFactory() {
    SWIGTYPE_p_IAiFactory ret = new SWIGTYPE_p_IAiFactory(JalvoLiaCorePINVOKE.CSharp_IElementSystem_getAiFactory(swigCPtr), false);
    return ret;
  }

}

}
