/*
 * Wraps a native filter as a value type, with one filter overload for each value type. C# picks
 * the overload from the argument's static type: filter(5) calls the int entry, filter(5u) calls
 * the uint entry, and filter((short)5) calls the short entry. Scalar results come back directly.
 * The string and vector overloads rethrow exceptions left pending by the native side. Vector
 * results are owned by the caller, while container results are not owned.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IValueFilter {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IValueFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// This deletes the native filter only when this copy owns it.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IValueFilter(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IValueFilter obj) {
    return obj.swigCPtr;
  }

  public short filter(short Value) {
    short ret = JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_0(swigCPtr, Value);
    return ret;
  }

  public ushort filter(ushort Value) {
    ushort ret = JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_1(swigCPtr, Value);
    return ret;
  }

  public int filter(int Value) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_2(swigCPtr, Value);
    return ret;
  }

  public uint filter(uint Value) {
    uint ret = JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_3(swigCPtr, Value);
    return ret;
  }

  public float filter(float Value) {
    float ret = JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_4(swigCPtr, Value);
    return ret;
  }

  public double filter(double Value) {
    double ret = JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_5(swigCPtr, Value);
    return ret;
  }

  public bool filter(bool Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_6(swigCPtr, Value);
    return ret;
  }

  public string filter(string Value) {
    string ret = JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_7(swigCPtr, Value);
    // After the call, any pending native exception is rethrown, so a failure throws instead of
    // returning ret.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CVector2 filter(CVector2 Value) {
    // The result wrapper is built with ownership true, so the returned CVector2 owns a separate
    // native vector and frees it itself.
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_8(swigCPtr, CVector2.getCPtr(Value)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CVector3 filter(CVector3 Value) {
    // The CVector3 result owns its native value, just as in the CVector2 overload.
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_9(swigCPtr, CVector3.getCPtr(Value)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CVector4 filter(CVector4 Value) {
    // The CVector4 result owns its native value, just as in the CVector2 overload.
    CVector4 ret = new CVector4(JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_10(swigCPtr, CVector4.getCPtr(Value)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IIntKeyValueContainer filter(IIntKeyValueContainer Value) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_11(swigCPtr, IIntKeyValueContainer.getCPtr(Value));
    // The container result is non-owning, so it stays under the native side's control.
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    return ret;
  }

  public IStrKeyValueContainer filter(IStrKeyValueContainer Value) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IValueFilter_filter__SWIG_12(swigCPtr, IStrKeyValueContainer.getCPtr(Value));
    // As with the int-keyed overload, the returned container is not owned by the caller.
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

}

}
