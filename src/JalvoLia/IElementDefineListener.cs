/*
 * Wraps a native element-definition listener so that managed code can invoke its callbacks for
 * property additions and removals and for display-name and description changes. Each method hands
 * the listener's pointer, together with the pointers for the affected definition and value, to the
 * native handler and then rethrows any pending native exception.
 */
namespace JalvoLia {
using global::System;
using global::System.Runtime.InteropServices;

public struct IElementDefineListener {
  public HandleRef swigCPtr;

  /// <summary>
  /// Only the pointer is stored; the wrapper never frees the native listener.
  /// </summary>
  internal IElementDefineListener(IntPtr cPtr, bool cMemoryOwn) {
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

  
  internal static HandleRef getCPtr(IElementDefineListener obj) {
    return obj.swigCPtr;
  }

  public void onAfterAddPropertyDefine(IElementDefine pElementDefine, IElementPropertyDefine PropertyDefine) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineListener_onAfterAddPropertyDefine(swigCPtr, IElementDefine.getCPtr(pElementDefine), IElementPropertyDefine.getCPtr(PropertyDefine));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void onBeforeRemovePropertyDefine(IElementDefine pElementDefine, IElementPropertyDefine PropertyDefine) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineListener_onBeforeRemovePropertyDefine(swigCPtr, IElementDefine.getCPtr(pElementDefine), IElementPropertyDefine.getCPtr(PropertyDefine));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DisplayName is an opaque native string wrapper, not a managed string, so callers must supply a
  /// native string pointer.
  /// </summary>
  public void onDisplayNameChange(IElementDefine pElementDefine, SWIGTYPE_p_std__string DisplayName) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineListener_onDisplayNameChange(swigCPtr, IElementDefine.getCPtr(pElementDefine), SWIGTYPE_p_std__string.getCPtr(DisplayName));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same pointer-passing pattern as onDisplayNameChange, with the description string.
  /// </summary>
  public void onDescriptionChange(IElementDefine pElementDefine, SWIGTYPE_p_std__string Description) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineListener_onDescriptionChange(swigCPtr, IElementDefine.getCPtr(pElementDefine), SWIGTYPE_p_std__string.getCPtr(Description));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
