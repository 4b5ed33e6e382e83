/*
 * Wraps a native numeric effect record holding a type, a float value, a style, an integer cost and
 * a string category. The public constructors each call their own native constructor and own the
 * result, the five overloads dropping trailing arguments one at a time. Enum fields cross the
 * boundary as int, and the string paths check for a pending exception after each native call and
 * rethrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
public struct NumericEffect {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal NumericEffect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Only this overload, which passes the category string, checks afterwards for an exception
  /// recorded during the native call and rethrows it.
  /// </summary>
  public NumericEffect(NumericEffectType _Type, float _Value, NumericEffectStyle _Style, int _Cost, string _Category) : this(JalvoLiaCorePINVOKE.CSharp_new_NumericEffect__SWIG_0((int)_Type, _Value, (int)_Style, _Cost, _Category), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public NumericEffect(NumericEffectType _Type, float _Value, NumericEffectStyle _Style, int _Cost) : this(JalvoLiaCorePINVOKE.CSharp_new_NumericEffect__SWIG_1((int)_Type, _Value, (int)_Style, _Cost), true) {
  }

  public NumericEffect(NumericEffectType _Type, float _Value, NumericEffectStyle _Style) : this(JalvoLiaCorePINVOKE.CSharp_new_NumericEffect__SWIG_2((int)_Type, _Value, (int)_Style), true) {
  }

  public NumericEffect(NumericEffectType _Type, float _Value) : this(JalvoLiaCorePINVOKE.CSharp_new_NumericEffect__SWIG_3((int)_Type, _Value), true) {
  }

  public NumericEffect(NumericEffectType _Type) : this(JalvoLiaCorePINVOKE.CSharp_new_NumericEffect__SWIG_4((int)_Type), true) {
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Objects from the public constructors are owned, so they are deleted here, while wrappers made
  /// with cMemoryOwn false only drop the pointer. A second call does nothing because IsNull is then
  /// true.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_NumericEffect(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(JalvoLia.NumericEffect obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Cast to and from int without range checks, so a native number with no matching member still
  /// comes back, e.g. 7 becomes (NumericEffectType)7.
  /// </summary>
  public JalvoLia.NumericEffectType Type {
    set {
      JalvoLiaCorePINVOKE.CSharp_NumericEffect_Type_set(swigCPtr, (int)value);
    }
    get {
      JalvoLia.NumericEffectType ret = (JalvoLia.NumericEffectType)JalvoLiaCorePINVOKE.CSharp_NumericEffect_Type_get(swigCPtr);
     
      return ret;
    }
  }

  public float Value {
    set {
      JalvoLiaCorePINVOKE.CSharp_NumericEffect_Value_set(swigCPtr, value);
    }
    get {
      float ret = JalvoLiaCorePINVOKE.CSharp_NumericEffect_Value_get(swigCPtr);
     
      return ret;
    }
  }

  public JalvoLia.NumericEffectStyle Style {
    set {
      JalvoLiaCorePINVOKE.CSharp_NumericEffect_Style_set(swigCPtr, (int)value);
    }
    get {
      JalvoLia.NumericEffectStyle ret = (JalvoLia.NumericEffectStyle)JalvoLiaCorePINVOKE.CSharp_NumericEffect_Style_get(swigCPtr);
     
      return ret;
    }
  }

  public int Cost {
    set {
      JalvoLiaCorePINVOKE.CSharp_NumericEffect_Cost_set(swigCPtr, value);
    }
    get {
      int ret = JalvoLiaCorePINVOKE.CSharp_NumericEffect_Cost_get(swigCPtr);
     
      return ret;
    }
  }

  /// <summary>
  /// Unlike the numeric fields, both accessors check for a pending exception after the native call,
  /// so a failure converting the string surfaces here as a managed exception.
  /// </summary>
  public string Category {
    set {
      JalvoLiaCorePINVOKE.CSharp_NumericEffect_Category_set(swigCPtr, value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = JalvoLiaCorePINVOKE.CSharp_NumericEffect_Category_get(swigCPtr);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
