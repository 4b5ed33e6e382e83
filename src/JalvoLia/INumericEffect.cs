namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct INumericEffect {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal INumericEffect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_INumericEffect(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(INumericEffect obj) {
    return obj.swigCPtr;
  }

  public int getId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_INumericEffect_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Builds its result with ownership true, so the returned NumericEffect is marked as owning its
  /// native object, unlike every other wrapper returned in these files.
  /// </summary>
  public NumericEffect get() {
    NumericEffect ret = new NumericEffect(JalvoLiaCorePINVOKE.CSharp_INumericEffect_get(swigCPtr), true);
    return ret;
  }

  public NumericEffectType getType() {
    // Type and style come back as ints cast directly to their enums, so values outside the defined
    // members still convert.
    NumericEffectType ret = (NumericEffectType)JalvoLiaCorePINVOKE.CSharp_INumericEffect_getType(swigCPtr);
    return ret;
  }

  public float getValue() {
    float ret = JalvoLiaCorePINVOKE.CSharp_INumericEffect_getValue(swigCPtr);
    return ret;
  }

  public void setValue(float Value) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffect_setValue(swigCPtr, Value);
  }

  public NumericEffectStyle getStyle() {
    NumericEffectStyle ret = (NumericEffectStyle)JalvoLiaCorePINVOKE.CSharp_INumericEffect_getStyle(swigCPtr);
    return ret;
  }

  public int getCost() {
    int ret = JalvoLiaCorePINVOKE.CSharp_INumericEffect_getCost(swigCPtr);
    return ret;
  }

  public void setCost(int Cost) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffect_setCost(swigCPtr, Cost);
  }

  public string getCategory() {
    string ret = JalvoLiaCorePINVOKE.CSharp_INumericEffect_getCategory(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This is the only setter here that checks SWIG's pending-exception slot; Category is marshalled
  /// as a string, and an exception recorded natively is thrown after the call.
  /// </summary>
  public void setCategory(string Category) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffect_setCategory(swigCPtr, Category);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEvaluatable() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INumericEffect_getEvaluatable(swigCPtr);
    return ret;
  }

  public void setEvaluatable(bool Evaluatable) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffect_setEvaluatable(swigCPtr, Evaluatable);
  }

  /// <summary>
  /// swigCPtr is left unchanged, so IsNull still reports false after this call.
  /// </summary>
  public void removeSelf() {
    JalvoLiaCorePINVOKE.CSharp_INumericEffect_removeSelf(swigCPtr);
  }

  public void registerListener(INumericEffectListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffect_registerListener(swigCPtr, INumericEffectListener.getCPtr(pListener));
  }

  public void unregisterListener(INumericEffectListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffect_unregisterListener(swigCPtr, INumericEffectListener.getCPtr(pListener));
  }

}

}
