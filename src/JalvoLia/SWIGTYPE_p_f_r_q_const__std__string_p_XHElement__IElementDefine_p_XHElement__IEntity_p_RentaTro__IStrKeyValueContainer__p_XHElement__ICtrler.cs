/*
 * Passes an opaque native pointer between calls without owning it. IsNull reports a zero handle,
 * and SetNull only resets the HandleRef.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct SWIGTYPE_p_f_r_q_const__std__string_p_XHElement__IElementDefine_p_XHElement__IEntity_p_RentaTro__IStrKeyValueContainer__p_XHElement__ICtrler {
  /// <summary>
  /// The second argument is ignored and no ownership is kept, so nothing here ever releases what
  /// the pointer refers to.
  /// </summary>
  internal SWIGTYPE_p_f_r_q_const__std__string_p_XHElement__IElementDefine_p_XHElement__IEntity_p_RentaTro__IStrKeyValueContainer__p_XHElement__ICtrler(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == IntPtr.Zero); } }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_f_r_q_const__std__string_p_XHElement__IElementDefine_p_XHElement__IEntity_p_RentaTro__IStrKeyValueContainer__p_XHElement__ICtrler obj) {
    return obj.swigCPtr;
  }
}

}
