/*
 * Wraps a native container key object through a raw pointer, keeping a HandleRef and a flag saying
 * whether this struct must delete the object. Constructors take the pointer from the interop
 * layer, SetNull deletes an owned object and zeroes the handle, and getCPtr gives the raw handle
 * to native calls made elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{

public struct StrKeyIntContainer {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this struct must delete the native object; a copied struct carries the same flag and
  /// pointer.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyIntContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The native side copies Other's object; this struct owns the copy, and any native error queued
  /// during the copy is rethrown here.
  /// </summary>
  public StrKeyIntContainer(StrKeyIntContainer Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyIntContainer__SWIG_1(StrKeyIntContainer.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyIntContainer(string Key) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyIntContainer__SWIG_2(Key), true) {
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  public void SetNull() {
    // Deletes only when the handle is non-zero and owned, then zeroes it, so repeat calls do
    // nothing; other copies keep their fields.
    if (!IsNull) {
      if(swigCMemOwn) {
         JalvoLiaCorePINVOKE.CSharp_delete_StrKeyIntContainer(swigCPtr);
         swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(StrKeyIntContainer obj) {
    return obj.swigCPtr;
  }

  public string getKey() {
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyIntContainer_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned key owns the native object it receives.
  /// </summary>
  public StrKeyIntContainer getKeyWithIndex(int Index) {
    StrKeyIntContainer ret = new StrKeyIntContainer(JalvoLiaCorePINVOKE.CSharp_StrKeyIntContainer_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrKeyIntContainer_getValueType(swigCPtr);
    return ret;
  }

}

}
