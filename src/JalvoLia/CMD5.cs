/*
 * Wraps a native MD5 object reached through a handle. It is built either from a string or from a
 * native unsigned-long pointer. digest passes the object either a native byte buffer with its
 * length or a file path. toString reads a string back from it, and SetNull deletes it when this
 * value owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

public struct CMD5 {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// The ownership flag set here controls whether SetNull deletes the native object. Both public
  /// constructors pass true.
  /// </summary>
  internal CMD5(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public CMD5(string md5src) : this(JalvoLiaCorePINVOKE.CSharp_new_CMD5__SWIG_1(md5src), true) {
  }

  public CMD5(SWIGTYPE_p_unsigned_long md5src) : this(JalvoLiaCorePINVOKE.CSharp_new_CMD5__SWIG_2(SWIGTYPE_p_unsigned_long.getCPtr(md5src)), true) {
  }
  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  public void SetNull() {
    // A zero handle marks an already released value, so repeated calls change nothing.
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_CMD5(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(CMD5 obj) {
    return obj.swigCPtr;
  }

  public void digest(SWIGTYPE_p_unsigned_char buffer, int bufferlen) {
    JalvoLiaCorePINVOKE.CSharp_CMD5_digest__SWIG_0(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(buffer), bufferlen);
  }

  /// <summary>
  /// This overload returns the native bool and rethrows any exception the native call left pending.
  /// The buffer overload reports nothing back.
  /// </summary>
  public bool digest(string file) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_CMD5_digest__SWIG_1(swigCPtr, file);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = JalvoLiaCorePINVOKE.CSharp_CMD5_toString(swigCPtr);
    return ret;
  }
}

}
