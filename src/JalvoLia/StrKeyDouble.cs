/*
 * Wraps a native key object reached through a raw pointer. It holds a HandleRef plus a flag saying
 * whether this struct must delete that object. Constructors obtain the pointer from the interop
 * layer, SetNull deletes an owned object and zeroes the handle, and getCPtr passes the raw handle
 * to other wrappers' native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{

public struct StrKeyDouble {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this struct must delete the native object; copying the struct copies this flag along
  /// with the handle.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyDouble(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The native side copies Other's object, this struct owns the copy, and any queued native error
  /// is rethrown.
  /// </summary>
  public StrKeyDouble(StrKeyDouble Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyDouble__SWIG_1(StrKeyDouble.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyDouble(string Key) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyDouble__SWIG_2(Key), true) {
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  public void SetNull() {
    // Deletes only an owned, non-zero handle, then zeroes it, so a second call does nothing; other
    // copies keep their fields.
    if (!IsNull) {
      if(swigCMemOwn) {
         JalvoLiaCorePINVOKE.CSharp_delete_StrKeyDouble(swigCPtr);
         swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(StrKeyDouble obj) {
    return obj.swigCPtr;
  }

  public string getKey() {
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyDouble_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned key owns the native object it receives.
  /// </summary>
  public StrKeyDouble getKeyWithIndex(int Index) {
    StrKeyDouble ret = new StrKeyDouble(JalvoLiaCorePINVOKE.CSharp_StrKeyDouble_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrKeyDouble_getValueType(swigCPtr);
    return ret;
  }

}

}
