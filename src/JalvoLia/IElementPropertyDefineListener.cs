/*
 * Wraps a native property-define listener handle so managed code can forward change notifications
 * to it. Each on...Change method passes this handle, the define's handle and the new value to a
 * matching native entry point. The two calls that carry a string then rethrow any exception the
 * native side left pending. The struct holds only the handle and never frees native memory.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IElementPropertyDefineListener {
  public HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag is ignored, so no wrapper of this type deletes the native listener.
  /// </summary>
  internal IElementPropertyDefineListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// This only drops the handle. Because this is a value type, other copies keep the old pointer.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(IElementPropertyDefineListener obj) {
    return obj.swigCPtr;
  }

  public void onDisplayNameChange(IElementPropertyDefine pDefine, SWIGTYPE_p_std__string DisplayName) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefineListener_onDisplayNameChange(swigCPtr, IElementPropertyDefine.getCPtr(pDefine), SWIGTYPE_p_std__string.getCPtr(DisplayName));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void onDescriptionChange(IElementPropertyDefine pDefine, SWIGTYPE_p_std__string Description) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefineListener_onDescriptionChange(swigCPtr, IElementPropertyDefine.getCPtr(pDefine), SWIGTYPE_p_std__string.getCPtr(Description));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void onSharePropertyChange(IElementPropertyDefine pDefine, bool IsShareProperty) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefineListener_onSharePropertyChange(swigCPtr, IElementPropertyDefine.getCPtr(pDefine), IsShareProperty);
  }

  public void onValueTypeChange(IElementPropertyDefine pDefine, EValueType VT) {
    // The enum is passed by its integer value, so its members must line up with the numbering on
    // the native side.
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefineListener_onValueTypeChange(swigCPtr, IElementPropertyDefine.getCPtr(pDefine), (int)VT);
  }

  public void onGfxPropertyChange(IElementPropertyDefine pDefine, bool IsGfxProperty) {
    JalvoLiaCorePINVOKE.CSharp_IElementPropertyDefineListener_onGfxPropertyChange(swigCPtr, IElementPropertyDefine.getCPtr(pDefine), IsGfxProperty);
  }

}

}
