/*
 * Wraps a native string-keyed value container behind a small value-type handle, and forwards most
 * operations to a static entry point in JalvoLiaCorePINVOKE with the stored handle as the first
 * argument. Reads and writes come in two families. One is a set of overloads chosen by a typed key
 * wrapper such as StrKeyInt or StrKeyVector3. The other is a set of named accessors that take a
 * plain string key. Both families pass wrapped arguments as handles obtained through each
 * argument's getCPtr. After most native calls, an exception the native side left pending is
 * retrieved and thrown at the call site. Lifetime follows the ownership flag given at
 * construction: SetNull deletes the native object only for an owning wrapper, and every container
 * returned by the getters, findStrContainer and clone is built non-owning.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {
/// <summary>
/// Because this is a struct, assigning or passing an instance copies the handle and the ownership
/// flag together. Copies then refer to the same native object, and SetNull changes only the copy it
/// is called on.
/// </summary>
public struct IStrKeyValueContainer {
  /// <summary>
  /// Handle to the native object. HandleRef is built with a null wrapper, so it carries only the
  /// raw pointer. IntPtr.Zero is what IsNull treats as having no object.
  /// </summary>
  public HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. SetNull reads it before
  /// calling the native delete and clears it afterwards.
  /// </summary>
  private bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer and ownership exactly as given, and a zero pointer yields a wrapper whose
  /// IsNull is true. The container-returning members of this type all pass false here.
  /// </summary>
  internal IStrKeyValueContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Tests only the pointer value, not whether the native object still exists. A copy taken before
  /// another copy ran SetNull still reports false.
  /// </summary>
  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// Trace for an owning wrapper with a nonzero handle: the first call deletes the native object,
  /// clears ownership and zeroes the handle. A second call then sees IsNull true and does nothing.
  /// A non-owning wrapper, such as one from getStrContainer, only has its handle zeroed, and no
  /// delete is called.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        // The delete has to run before the handle is replaced, because it needs the live pointer.
        JalvoLiaCorePINVOKE.CSharp_delete_IStrKeyValueContainer(swigCPtr);
        // Clearing the flag keeps any later path on this same copy from reaching the delete again.
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// Used by the members that take another container (copy, merge, setStrContainer and the nested
  /// setValue overloads) to hand its pointer to native code. The argument is a struct copy, so
  /// reading the handle leaves the caller's instance unchanged.
  /// </summary>
  internal static HandleRef getCPtr(IStrKeyValueContainer obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Returns the native answer directly, with no pending-exception check after the call. getCount
  /// follows the same pattern.
  /// </summary>
  public bool isEmpty() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_isEmpty(swigCPtr);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The key's wrapper type chooses both the native entry point and the value type that is
  /// accepted, so a StrKeyShort key pairs only with a short or a VariantValue. The key crosses to
  /// native code as the handle from StrKeyShort.getCPtr.
  /// </summary>
  public void setValue(StrKeyShort Key, short Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_0(swigCPtr, StrKeyShort.getCPtr(Key), Value);
    // If the native call recorded an error, Retrieve returns it and it is thrown here. The same
    // check follows most native calls in this type, so failures surface as managed exceptions at
    // the caller.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyUShort Key, ushort Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_1(swigCPtr, StrKeyUShort.getCPtr(Key), Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyInt Key, int Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_2(swigCPtr, StrKeyInt.getCPtr(Key), Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyUInt Key, uint Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_3(swigCPtr, StrKeyUInt.getCPtr(Key), Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyFloat Key, float Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_4(swigCPtr, StrKeyFloat.getCPtr(Key), Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyDouble Key, double Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_5(swigCPtr, StrKeyDouble.getCPtr(Key), Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyBool Key, bool Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_6(swigCPtr, StrKeyBool.getCPtr(Key), Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed string goes straight to the native entry point. How it is marshalled is set by the
  /// JalvoLiaCorePINVOKE declaration, not here.
  /// </summary>
  public void setValue(StrKeyString Key, string Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_7(swigCPtr, StrKeyString.getCPtr(Key), Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector values cross as the handle from CVector2.getCPtr rather than as separate components.
  /// The Vector3 and Vector4 overloads below do the same.
  /// </summary>
  public void setValue(StrKeyVector2 Key, CVector2 Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_8(swigCPtr, StrKeyVector2.getCPtr(Key), CVector2.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyVector3 Key, CVector3 Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_9(swigCPtr, StrKeyVector3.getCPtr(Key), CVector3.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyVector4 Key, CVector4 Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_10(swigCPtr, StrKeyVector4.getCPtr(Key), CVector4.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The nested integer-keyed container is passed by handle. Value is a struct copy, so this call
  /// does not touch the caller's ownership flag.
  /// </summary>
  public void setValue(StrKeyIntContainer Key, IIntKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_11(swigCPtr, StrKeyIntContainer.getCPtr(Key), IIntKeyValueContainer.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A string-keyed container can be stored inside another one. Value's handle comes from this
  /// type's own getCPtr, so a Value whose IsNull is true sends IntPtr.Zero.
  /// </summary>
  public void setValue(StrKeyStrContainer Key, IStrKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_12(swigCPtr, StrKeyStrContainer.getCPtr(Key), IStrKeyValueContainer.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each VariantValue overload pairs a typed key with a VariantValue passed by handle. Its native
  /// entry point is the direct overload's number plus 13. For example, StrKeyInt uses __SWIG_2 for
  /// an int value and __SWIG_15 for a VariantValue, and StrKeyStrContainer uses __SWIG_12 and
  /// __SWIG_25.
  /// </summary>
  public void setValue(StrKeyShort Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_13(swigCPtr, StrKeyShort.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyUShort Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_14(swigCPtr, StrKeyUShort.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyInt Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_15(swigCPtr, StrKeyInt.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyUInt Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_16(swigCPtr, StrKeyUInt.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyFloat Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_17(swigCPtr, StrKeyFloat.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyDouble Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_18(swigCPtr, StrKeyDouble.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyBool Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_19(swigCPtr, StrKeyBool.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyString Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_20(swigCPtr, StrKeyString.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyVector2 Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_21(swigCPtr, StrKeyVector2.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyVector3 Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_22(swigCPtr, StrKeyVector3.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyVector4 Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_23(swigCPtr, StrKeyVector4.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyIntContainer Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_24(swigCPtr, StrKeyIntContainer.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(StrKeyStrContainer Key, VariantValue Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setValue__SWIG_25(swigCPtr, StrKeyStrContainer.getCPtr(Key), VariantValue.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is read first, but it is returned only after the pending-exception check. A native
  /// error therefore throws instead of handing back whatever was read.
  /// </summary>
  public short getValue(StrKeyShort Key) {
    short ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_0(swigCPtr, StrKeyShort.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort getValue(StrKeyUShort Key) {
    ushort ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_1(swigCPtr, StrKeyUShort.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getters mirror the setters: the key wrapper type picks both the native entry point and the
  /// managed return type.
  /// </summary>
  public int getValue(StrKeyInt Key) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_2(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getValue(StrKeyUInt Key) {
    uint ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_3(swigCPtr, StrKeyUInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getValue(StrKeyFloat Key) {
    float ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_4(swigCPtr, StrKeyFloat.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getValue(StrKeyDouble Key) {
    double ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_5(swigCPtr, StrKeyDouble.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValue(StrKeyBool Key) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_6(swigCPtr, StrKeyBool.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getValue(StrKeyString Key) {
    string ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_7(swigCPtr, StrKeyString.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is built from the returned pointer with true as the constructor's second argument.
  /// The container getters below pass false instead.
  /// </summary>
  public CVector2 getValue(StrKeyVector2 Key) {
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_8(swigCPtr, StrKeyVector2.getCPtr(Key)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CVector3 getValue(StrKeyVector3 Key) {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_9(swigCPtr, StrKeyVector3.getCPtr(Key)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CVector4 getValue(StrKeyVector4 Key) {
    CVector4 ret = new CVector4(JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_10(swigCPtr, StrKeyVector4.getCPtr(Key)), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned IIntKeyValueContainer wraps the native pointer with ownership false. The wrapper
  /// is created before the pending-exception check, so on error it is simply dropped as the
  /// exception is thrown.
  /// </summary>
  public IIntKeyValueContainer getValue(StrKeyIntContainer Key) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_11(swigCPtr, StrKeyIntContainer.getCPtr(Key));
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper of this same type. Calling SetNull on it only zeroes its handle
  /// and never calls the native delete.
  /// </summary>
  public IStrKeyValueContainer getValue(StrKeyStrContainer Key) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getValue__SWIG_12(swigCPtr, StrKeyStrContainer.getCPtr(Key));
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string-keyed accessors form a parallel family to the typed-key overloads. Here the key is
  /// a plain string, and the method name, not a key wrapper type, selects the value type.
  /// </summary>
  public void setInt(string Key, int Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setInt(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public int getInt(string Key) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getInt(swigCPtr, Key);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUInt(string Key, uint Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setUInt(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getUInt(string Key) {
    uint ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getUInt(swigCPtr, Key);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShort(string Key, short Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setShort(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public short getShort(string Key) {
    short ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getShort(swigCPtr, Key);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUShort(string Key, ushort Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setUShort(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getUShort(string Key) {
    ushort ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getUShort(swigCPtr, Key);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFloat(string Key, float Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setFloat(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public float getFloat(string Key) {
    float ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getFloat(swigCPtr, Key);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDouble(string Key, double Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setDouble(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDouble(string Key) {
    double ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getDouble(swigCPtr, Key);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBool(string Key, bool Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setBool(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getBool(string Key) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getBool(swigCPtr, Key);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setString(string Key, string Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setString(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getString(string Key) {
    string ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getString(swigCPtr, Key);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes Value by handle, in the same way as the StrKeyVector2 overload of setValue.
  /// </summary>
  public void setVector2(string Key, CVector2 Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setVector2(swigCPtr, Key, CVector2.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same ownership argument, true, as getValue(StrKeyVector2) when wrapping the returned
  /// pointer.
  /// </summary>
  public CVector2 getVector2(string Key) {
    CVector2 ret = new CVector2(JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getVector2(swigCPtr, Key), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVector3(string Key, CVector3 Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setVector3(swigCPtr, Key, CVector3.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public CVector3 getVector3(string Key) {
    CVector3 ret = new CVector3(JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getVector3(swigCPtr, Key), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVector4(string Key, CVector4 Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setVector4(swigCPtr, Key, CVector4.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public CVector4 getVector4(string Key) {
    CVector4 ret = new CVector4(JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getVector4(swigCPtr, Key), true);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value's handle comes from getCPtr, so passing a wrapper whose IsNull is true sends IntPtr.Zero
  /// to the native call.
  /// </summary>
  public void setStrContainer(string Key, IStrKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setStrContainer(swigCPtr, Key, IStrKeyValueContainer.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is built with ownership false. A zero pointer from native code appears only as a
  /// wrapper whose IsNull is true; no error is raised on the managed side.
  /// </summary>
  public IStrKeyValueContainer getStrContainer(string Key) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getStrContainer(swigCPtr, Key);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped exactly like getStrContainer, but through its own native entry point. Callers can tell
  /// a zero result apart only through IsNull.
  /// </summary>
  public IStrKeyValueContainer findStrContainer(string Key) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_findStrContainer(swigCPtr, Key);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIntContainer(string Key, IIntKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_setIntContainer(swigCPtr, Key, IIntKeyValueContainer.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning result, wrapped the same way as the string-keyed container getters.
  /// </summary>
  public IIntKeyValueContainer getIntContainer(string Key) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_getIntContainer(swigCPtr, Key);
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no key and is followed by no pending-exception check.
  /// </summary>
  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_clear(swigCPtr);
  }

  public void remove(string Key) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_remove(swigCPtr, Key);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The EValueType is cast to its underlying int before it crosses to native code. C# enum casts
  /// do not validate, so a value outside the named members passes through unchanged.
  /// </summary>
  public bool exist(string Key, EValueType Type) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_exist(swigCPtr, Key, (int)Type);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the visitor's handle to native code, which drives the traversal. The bool result comes
  /// straight from the native call.
  /// </summary>
  public bool iterator(IStrKeyValueContainerVisitor Visitor) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_iterator(swigCPtr, IStrKeyValueContainerVisitor.getCPtr(Visitor));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The file loaders and savers take only a name. Any failure recorded natively reaches the caller
  /// as the exception thrown after the call.
  /// </summary>
  public void loadFromFile(string FileName) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_loadFromFile(swigCPtr, FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void saveToFile(string FileName) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_saveToFile(swigCPtr, FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Binary-file counterpart, with the same single-name argument and the same exception check.
  /// </summary>
  public void loadFromBinFile(string FileName) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_loadFromBinFile(swigCPtr, FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void saveToBinFile(string FileName) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_saveToBinFile(swigCPtr, FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parses from a managed string passed directly to the native entry point, with the usual
  /// pending-exception check afterwards.
  /// </summary>
  public void loadFromString(string S) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_loadFromString(swigCPtr, S);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Named toString, so it is not an override of Object.ToString. Calling ToString() or using this
  /// struct in string interpolation does not reach this method.
  /// </summary>
  public string toString() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_toString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the source container by handle. This instance's own handle and ownership flag are not
  /// changed by the call.
  /// </summary>
  public void copy(IStrKeyValueContainer Container) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_copy(swigCPtr, IStrKeyValueContainer.getCPtr(Container));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped with ownership false, so SetNull on the clone zeroes its handle
  /// without calling the native delete. No pending-exception check follows this call.
  /// </summary>
  public IStrKeyValueContainer clone() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_clone(swigCPtr);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Takes the other container by handle, like copy, followed by the same exception check.
  /// </summary>
  public void merge(IStrKeyValueContainer Container) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_merge(swigCPtr, IStrKeyValueContainer.getCPtr(Container));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The container-wide register and unregister forms pass only the listener's handle and are not
  /// followed by a pending-exception check. The keyed forms below are.
  /// </summary>
  public void registerListener(IStrKeyValueContainerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_registerListener__SWIG_0(swigCPtr, IStrKeyValueContainerListener.getCPtr(pListener));
  }

  public void unregisterListener(IStrKeyValueContainerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_unregisterListener__SWIG_0(swigCPtr, IStrKeyValueContainerListener.getCPtr(pListener));
  }

  /// <summary>
  /// Keyed registration with an explicit priority flag. The two-argument keyed overload calls a
  /// separate native entry point; it does not forward here with a default.
  /// </summary>
  public void registerListener(string Key, IStrKeyValueContainerListener pListener, bool IsHighPriority) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_registerListener__SWIG_1(swigCPtr, Key, IStrKeyValueContainerListener.getCPtr(pListener), IsHighPriority);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerListener(string Key, IStrKeyValueContainerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_registerListener__SWIG_2(swigCPtr, Key, IStrKeyValueContainerListener.getCPtr(pListener));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The priority flag is passed on unregistration as well, mirroring the three-argument
  /// registerListener.
  /// </summary>
  public void unregisterListener(string Key, IStrKeyValueContainerListener pListener, bool IsHighPriority) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_unregisterListener__SWIG_1(swigCPtr, Key, IStrKeyValueContainerListener.getCPtr(pListener), IsHighPriority);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterListener(string Key, IStrKeyValueContainerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainer_unregisterListener__SWIG_2(swigCPtr, Key, IStrKeyValueContainerListener.getCPtr(pListener));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }
}
}
