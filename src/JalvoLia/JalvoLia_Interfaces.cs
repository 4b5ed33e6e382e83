/*
 * Wraps native objects in C# types that hold a HandleRef and forward each call to a native entry
 * point in JalvoLiaCorePINVOKE. Three structs pass calls straight through, and one class lets C#
 * subclasses receive typed key/value callbacks from native code. Every wrapper except ITD5V5 also
 * keeps a flag saying whether it owns the native object and must delete it when released.
 * Constructing the visitor creates its native object and then registers callbacks for exactly the
 * OnAccept overloads a subclass overrides. After each OnAccept call, a native exception that was
 * raised is rethrown in C#.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;
using AOT;

/// <summary>
/// Value-type wrapper around a native object that can save its state into, or load it from, a
/// string-keyed value container.
/// </summary>
public struct IStrKeyValueContainerPersist {
  public HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; SetNull reads it and then clears it
  /// so the delete can happen at most once through this copy.
  /// </summary>
  private bool swigCMemOwn;

  internal IStrKeyValueContainerPersist(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// A zero handle means the wrapper points at nothing, either from construction with IntPtr.Zero
  /// or after SetNull.
  /// </summary>
  public bool IsNull { get { return (swigCPtr.Handle == global::System.IntPtr.Zero); } }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then zeroes the handle either way.
  /// Because this is a struct, only the copy SetNull is called on is changed; other copies keep
  /// their handle and flag.
  /// </summary>
  public void SetNull() {
    if (!IsNull){
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IStrKeyValueContainerPersist(swigCPtr);
        swigCMemOwn = false;
      }
      // Zeroing the handle makes IsNull true, so a second SetNull call does nothing.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// Returns the stored handle unchanged; a struct cannot be null, so there is no zero-handle case
  /// here as there is in the visitor class.
  /// </summary>
  internal static HandleRef getCPtr(IStrKeyValueContainerPersist obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The container's handle is passed to native code as is; this wrapper does not check whether
  /// either handle is zero.
  /// </summary>
  public void saveToValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerPersist_saveToValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }

  /// <summary>
  /// Mirror of saveToValues: the native side reads from pValues rather than writing into it.
  /// </summary>
  public void loadFromValues(IStrKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerPersist_loadFromValues(swigCPtr, IStrKeyValueContainer.getCPtr(pValues));
  }
}

/// <summary>
/// Visitor whose native counterpart calls back into C# once per key/value pair, with one OnAccept
/// overload per value type. A subclass overrides the overloads it cares about; the return value
/// goes back to the native caller.
/// </summary>
public class IStrKeyValueContainerVisitor : IDisposable {
  /// <summary>
  /// One delegate type per OnAccept overload; its number matches the swigMethodTypes array, the
  /// swigDelegate field, the callback method and the native entry suffix with the same index.
  /// </summary>
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_0(IntPtr pObj, string Key, int Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_1(IntPtr pObj, string Key, uint Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_2(IntPtr pObj, string Key, short Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_3(IntPtr pObj, string Key, ushort Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_4(IntPtr pObj, string Key, float Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_5(IntPtr pObj, string Key, double Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_6(IntPtr pObj, string Key, bool Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_7(IntPtr pObj, string Key, string Value);
  /// <summary>
  /// Overloads 8 to 12 all receive the value as a raw pointer; the matching callback wraps it in
  /// CVector2, CVector3, CVector4, IStrKeyValueContainer or IIntKeyValueContainer. They still need
  /// separate delegate types so each callback and native slot stays distinct.
  /// </summary>
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_8(IntPtr pObj, string Key, IntPtr Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_9(IntPtr pObj, string Key, IntPtr Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_10(IntPtr pObj, string Key, IntPtr Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_11(IntPtr pObj, string Key, IntPtr Value);
  public delegate bool SwigDelegateIStrKeyValueContainerVisitor_12(IntPtr pObj, string Key, IntPtr Value);
  /// <summary>
  /// Handle to the native visitor; set to zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this object created the native visitor (the public constructor passes true) and must
  /// delete it in Dispose.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The delegate fields keep each callback reachable by the garbage collector for as long as this
  /// object lives, since native code holds only a function pointer. A field stays null when its
  /// overload is not overridden.
  /// </summary>
  private SwigDelegateIStrKeyValueContainerVisitor_0 swigDelegate0;
  private SwigDelegateIStrKeyValueContainerVisitor_1 swigDelegate1;
  private SwigDelegateIStrKeyValueContainerVisitor_2 swigDelegate2;
  private SwigDelegateIStrKeyValueContainerVisitor_3 swigDelegate3;
  private SwigDelegateIStrKeyValueContainerVisitor_4 swigDelegate4;
  private SwigDelegateIStrKeyValueContainerVisitor_5 swigDelegate5;
  private SwigDelegateIStrKeyValueContainerVisitor_6 swigDelegate6;
  private SwigDelegateIStrKeyValueContainerVisitor_7 swigDelegate7;
  private SwigDelegateIStrKeyValueContainerVisitor_8 swigDelegate8;
  private SwigDelegateIStrKeyValueContainerVisitor_9 swigDelegate9;
  private SwigDelegateIStrKeyValueContainerVisitor_10 swigDelegate10;
  private SwigDelegateIStrKeyValueContainerVisitor_11 swigDelegate11;
  private SwigDelegateIStrKeyValueContainerVisitor_12 swigDelegate12;

  /// <summary>
  /// Exact parameter lists used to find each OnAccept overload by reflection; index 0 is (string,
  /// int), index 12 is (string, IIntKeyValueContainer).
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(string), typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string), typeof(uint) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(short) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(ushort) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string), typeof(float) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(string), typeof(double) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(string), typeof(bool) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(string), typeof(string) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(string), typeof(CVector2) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(string), typeof(CVector3) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(string), typeof(CVector4) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(string), typeof(IStrKeyValueContainer) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string), typeof(IIntKeyValueContainer) };

  /// <summary>
  /// Wraps an existing native visitor without connecting any callbacks; the caller decides
  /// ownership through cMemoryOwn.
  /// </summary>
  internal IStrKeyValueContainerVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates and owns a new native visitor, then connects callbacks. The connect step must come
  /// after the handle is set, because it passes swigCPtr to native code.
  /// </summary>
  public IStrKeyValueContainerVisitor() : this(JalvoLiaCorePINVOKE.CSharp_new_IStrKeyValueContainerVisitor(), true) {
    SwigDirectorConnect();
  }

  private void FreeCGH() {
  }

  /// <summary>
  /// A null visitor maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(IStrKeyValueContainerVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the finalizer releases the native object; Dispose suppresses this
  /// finalizer once it has run.
  /// </summary>
  ~IStrKeyValueContainerVisitor() {
    Dispose();
  }

  /// <summary>
  /// Locks on this instance so that a Dispose racing with the finalizer or another thread deletes
  /// the native object at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      FreeCGH();
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a re-entrant or repeated Dispose sees
        // false and skips it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IStrKeyValueContainerVisitor(swigCPtr);
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so a disposed object never runs its
      // finalizer again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// When a subclass overrides this overload, the explicit native entry runs the native base
  /// behavior; only the non-explicit entry is dispatched to the connected callbacks. Example: an
  /// override calling base.OnAccept(key, 5) reaches the explicit entry rather than being routed
  /// back into the same override. Without an override, the ordinary native entry is used.
  /// </summary>
  public virtual bool OnAccept(string Key, int Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes0))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_0(swigCPtr, Key, Value)
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_0(swigCPtr, Key, Value);
    // A native exception is parked in a pending slot during the call and rethrown here, so the C#
    // caller sees it instead of ret.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  public virtual bool OnAccept(string Key, uint Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes1))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_1(swigCPtr, Key, Value)
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_1(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  public virtual bool OnAccept(string Key, short Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes2))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_2(swigCPtr, Key, Value)
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_2(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  public virtual bool OnAccept(string Key, ushort Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes3))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_3(swigCPtr, Key, Value)
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_3(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  public virtual bool OnAccept(string Key, float Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes4))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_4(swigCPtr, Key, Value)
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_4(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  public virtual bool OnAccept(string Key, double Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes5))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_5(swigCPtr, Key, Value)
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_5(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  public virtual bool OnAccept(string Key, bool Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes6))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_6(swigCPtr, Key, Value)
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_6(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  public virtual bool OnAccept(string Key, string Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes7))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_7(swigCPtr, Key, Value)
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_7(swigCPtr, Key, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  /// <summary>
  /// Only the vector's handle crosses to native code; getCPtr's behavior for this type is defined
  /// outside this class.
  /// </summary>
  public virtual bool OnAccept(string Key, CVector2 Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes8))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_8(swigCPtr, Key, CVector2.getCPtr(Value))
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_8(swigCPtr, Key, CVector2.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  public virtual bool OnAccept(string Key, CVector3 Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes9))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_9(swigCPtr, Key, CVector3.getCPtr(Value))
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_9(swigCPtr, Key, CVector3.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  public virtual bool OnAccept(string Key, CVector4 Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes10))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_10(swigCPtr, Key, CVector4.getCPtr(Value))
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_10(swigCPtr, Key, CVector4.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  /// <summary>
  /// Container arguments are passed by handle, so the native side works on the same native
  /// container the C# wrapper refers to.
  /// </summary>
  public virtual bool OnAccept(string Key, IStrKeyValueContainer Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes11))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_11(swigCPtr, Key, IStrKeyValueContainer.getCPtr(Value))
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_11(swigCPtr, Key, IStrKeyValueContainer.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  public virtual bool OnAccept(string Key, IIntKeyValueContainer Value) {
    bool ret = (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes12))
      ? JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAcceptSwigExplicitIStrKeyValueContainerVisitor__SWIG_12(swigCPtr, Key, IIntKeyValueContainer.getCPtr(Value))
      : JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_OnAccept__SWIG_12(swigCPtr, Key, IIntKeyValueContainer.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) {
      throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
 }

  /// <summary>
  /// Builds a delegate only for overloads the runtime type overrides. Example: a subclass
  /// overriding only OnAccept(string, string) leaves every field null except swigDelegate7, so
  /// native calls for the other value types stay on the native implementation.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIStrKeyValueContainerVisitor_0(SwigDirectorOnAccept__SWIG_0);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIStrKeyValueContainerVisitor_1(SwigDirectorOnAccept__SWIG_1);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIStrKeyValueContainerVisitor_2(SwigDirectorOnAccept__SWIG_2);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIStrKeyValueContainerVisitor_3(SwigDirectorOnAccept__SWIG_3);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIStrKeyValueContainerVisitor_4(SwigDirectorOnAccept__SWIG_4);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIStrKeyValueContainerVisitor_5(SwigDirectorOnAccept__SWIG_5);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIStrKeyValueContainerVisitor_6(SwigDirectorOnAccept__SWIG_6);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIStrKeyValueContainerVisitor_7(SwigDirectorOnAccept__SWIG_7);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIStrKeyValueContainerVisitor_8(SwigDirectorOnAccept__SWIG_8);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIStrKeyValueContainerVisitor_9(SwigDirectorOnAccept__SWIG_9);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateIStrKeyValueContainerVisitor_10(SwigDirectorOnAccept__SWIG_10);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateIStrKeyValueContainerVisitor_11(SwigDirectorOnAccept__SWIG_11);
    if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateIStrKeyValueContainerVisitor_12(SwigDirectorOnAccept__SWIG_12);
    // Passed as the first argument of the connect call, always as a zero pointer.
    IntPtr swigDelegateUnused = IntPtr.Zero;
    // Hands all thirteen delegates to the native visitor in index order; the null ones cause no C#
    // callback for that overload.
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerVisitor_director_connect(swigDelegateUnused, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  /// <summary>
  /// Looks up the overload by name and exact parameter types on the runtime type, including
  /// non-public instance members. The match is the most-derived declaration, so it is true only if
  /// a subclass declares that overload. Example: for a class overriding OnAccept(string, int),
  /// DeclaringType is that class, so the result is true; for the float overload, DeclaringType is
  /// this class, so it is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a plain IStrKeyValueContainerVisitor never
    // registers a callback.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IStrKeyValueContainerVisitor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The MonoPInvokeCallback attribute names the delegate type that native code invokes this method
  /// through. pObj is not used; the call goes to this instance's virtual OnAccept, which reaches
  /// the subclass override.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_0))]
  private bool SwigDirectorOnAccept__SWIG_0(IntPtr pObj, string Key, int Value) {
    return OnAccept(Key, Value);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_1))]
  private bool SwigDirectorOnAccept__SWIG_1(IntPtr pObj, string Key, uint Value) {
    return OnAccept(Key, Value);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_2))]
  private bool SwigDirectorOnAccept__SWIG_2(IntPtr pObj, string Key, short Value) {
    return OnAccept(Key, Value);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_3))]
  private bool SwigDirectorOnAccept__SWIG_3(IntPtr pObj, string Key, ushort Value) {
    return OnAccept(Key, Value);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_4))]
  private bool SwigDirectorOnAccept__SWIG_4(IntPtr pObj, string Key, float Value) {
    return OnAccept(Key, Value);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_5))]
  private bool SwigDirectorOnAccept__SWIG_5(IntPtr pObj, string Key, double Value) {
    return OnAccept(Key, Value);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_6))]
  private bool SwigDirectorOnAccept__SWIG_6(IntPtr pObj, string Key, bool Value) {
    return OnAccept(Key, Value);
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_7))]
  private bool SwigDirectorOnAccept__SWIG_7(IntPtr pObj, string Key, string Value) {
    return OnAccept(Key, Value);
  }

  /// <summary>
  /// The native vector is wrapped without ownership, so dropping the wrapper never deletes a value
  /// native code still holds.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_8))]
  private bool SwigDirectorOnAccept__SWIG_8(IntPtr pObj, string Key, IntPtr Value) {
    return OnAccept(Key, new CVector2(Value, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_9))]
  private bool SwigDirectorOnAccept__SWIG_9(IntPtr pObj, string Key, IntPtr Value) {
    return OnAccept(Key, new CVector3(Value, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_10))]
  private bool SwigDirectorOnAccept__SWIG_10(IntPtr pObj, string Key, IntPtr Value) {
    return OnAccept(Key, new CVector4(Value, false));
  }

  /// <summary>
  /// The borrowed container is wrapped with ownership false, for the same reason as the vector
  /// callbacks.
  /// </summary>
  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_11))]
  private bool SwigDirectorOnAccept__SWIG_11(IntPtr pObj, string Key, IntPtr Value) {
    return OnAccept(Key, new IStrKeyValueContainer(Value, false));
  }

  [MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerVisitor_12))]
  private bool SwigDirectorOnAccept__SWIG_12(IntPtr pObj, string Key, IntPtr Value) {
    return OnAccept(Key, new IIntKeyValueContainer(Value, false));
  }

}

/// <summary>
/// Value-type wrapper around a native object that writes its restore data into an int-keyed
/// container or reads it back. Release and null checks follow the same rules as
/// IStrKeyValueContainerPersist.
/// </summary>
public struct ISyncCmdRestorable {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ISyncCmdRestorable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == global::System.IntPtr.Zero); } }

  /// <summary>
  /// Deletes the native object only when this copy owns it, then zeroes the handle so IsNull
  /// becomes true.
  /// </summary>
  public void SetNull() {
    if (!IsNull){
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_ISyncCmdRestorable(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ISyncCmdRestorable obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The native side reads from pData; the handle is passed through without checks.
  /// </summary>
  public void loadRestoreData(IIntKeyValueContainer pData) {
    JalvoLiaCorePINVOKE.CSharp_ISyncCmdRestorable_loadRestoreData(swigCPtr, IIntKeyValueContainer.getCPtr(pData));
  }

  /// <summary>
  /// UserId is passed to native code unchanged together with the target container.
  /// </summary>
  public void saveRestoreData(IIntKeyValueContainer pData, int UserId) {
    JalvoLiaCorePINVOKE.CSharp_ISyncCmdRestorable_saveRestoreData(swigCPtr, IIntKeyValueContainer.getCPtr(pData), UserId);
  }
}

/// <summary>
/// Value-type wrapper with no ownership flag: the native object is never deleted from C#, and
/// SetNull only drops the handle.
/// </summary>
public struct ITD5V5 {
  public HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is accepted but not stored.
  /// </summary>
  internal ITD5V5(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return (swigCPtr.Handle == global::System.IntPtr.Zero); } }

  /// <summary>
  /// Only zeroes this copy's handle; other copies and the native object are not affected.
  /// </summary>
  public void SetNull() {
    if (!IsNull){
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(ITD5V5 obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Wraps the returned pointer with ownership false, so releasing the IFight never deletes the
  /// native object. A zero pointer gives an IFight wrapper holding a zero handle.
  /// </summary>
  public IFight getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ITD5V5_getBase(swigCPtr);
    IFight ret = new IFight(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The listener is passed by handle; pass the same listener to unregisterListener so native code
  /// can match it.
  /// </summary>
  public void registerListener(ITD5V5Listener pListener) {
    JalvoLiaCorePINVOKE.CSharp_ITD5V5_registerListener(swigCPtr, ITD5V5Listener.getCPtr(pListener));
  }

  public void unregisterListener(ITD5V5Listener pListener) {
    JalvoLiaCorePINVOKE.CSharp_ITD5V5_unregisterListener(swigCPtr, ITD5V5Listener.getCPtr(pListener));
  }
}

}
