/*
 * Wraps a native string-container key object through a raw pointer, keeping a HandleRef and a flag
 * saying whether this struct must delete the object. Constructors take the pointer from the
 * interop layer, SetNull deletes an owned object and zeroes the handle, and getCPtr gives the raw
 * handle to native calls made elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia
{

public struct StrKeyStrContainer {
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this struct must delete the native object; a copied struct carries the same flag and
  /// pointer.
  /// </summary>
  private bool swigCMemOwn;

  internal StrKeyStrContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The native side copies Other's object; this struct owns the copy, and any native error queued
  /// during the copy is rethrown here.
  /// </summary>
  public StrKeyStrContainer(StrKeyStrContainer Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyStrContainer__SWIG_1(StrKeyStrContainer.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyStrContainer(string Key) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyStrContainer__SWIG_2(Key), true) {
  }

  public bool IsNull {
    get { return (swigCPtr.Handle == global::System.IntPtr.Zero); }
  }

  public void SetNull() {
    // Deletes only when the handle is non-zero and owned, then zeroes it, so repeat calls do
    // nothing; other copies keep their fields.
    if (!IsNull) {
      if(swigCMemOwn) {
         JalvoLiaCorePINVOKE.CSharp_delete_StrKeyStrContainer(swigCPtr);
         swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public void FreeCGH(){
  }

  internal static HandleRef getCPtr(StrKeyStrContainer obj) {
    return obj.swigCPtr;
  }

  public string getKey() {
    string ret = JalvoLiaCorePINVOKE.CSharp_StrKeyStrContainer_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned key owns the native object it receives.
  /// </summary>
  public StrKeyStrContainer getKeyWithIndex(int Index) {
    StrKeyStrContainer ret = new StrKeyStrContainer(JalvoLiaCorePINVOKE.CSharp_StrKeyStrContainer_getKeyWithIndex(swigCPtr, Index), true);
    return ret;
  }

  public EValueType getValueType() {
    EValueType ret = (EValueType)JalvoLiaCorePINVOKE.CSharp_StrKeyStrContainer_getValueType(swigCPtr);
    return ret;
  }

}

}
