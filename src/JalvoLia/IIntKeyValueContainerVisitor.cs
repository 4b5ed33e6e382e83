/*
 * Lets managed code act as a visitor that native code calls back with each key and value of an
 * integer-keyed container, using one OnAccept overload per value type. The parameterless
 * constructor creates the native visitor. SwigDirectorConnect then uses reflection to find which
 * overloads a subclass overrides, builds a delegate for each one, and hands all thirteen delegate
 * slots to native code, leaving the unused ones null. Native calls arrive at the private
 * SwigDirectorOnAccept methods, which forward to the virtual OnAccept. Index n links
 * swigMethodTypesN, delegate type and field N, and the native entry points ending in _N, so these
 * must change together.
 */
using System;
using System.Runtime.InteropServices;
using AOT;

namespace JalvoLia {
  public class IIntKeyValueContainerVisitor : IDisposable {
    /// <summary>
    /// Handle to the native visitor; Dispose zeroes it, and from then on every call passes a null
    /// pointer to native code.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object on Dispose; it is protected, so
    /// subclasses can read it.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Does not call SwigDirectorConnect, so no delegates are handed to native code for an instance
    /// built this way.
    /// </summary>
    internal IIntKeyValueContainerVisitor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
    }

    /// <summary>
    /// Connecting needs swigCPtr, so it runs after the chained constructor has set it. GetType
    /// inside the connect step already returns the most derived type, even though the subclass
    /// constructor body has not run yet.
    /// </summary>
    public IIntKeyValueContainerVisitor() : this(JalvoLiaCorePINVOKE.CSharp_new_IIntKeyValueContainerVisitor(), true) {
      SwigDirectorConnect();
    }

    private void FreeCGH() {
    }

    /// <summary>
    /// A null visitor maps to a zero handle, so native code receives a null pointer instead of this
    /// line throwing.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(IIntKeyValueContainerVisitor obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object when Dispose was never called explicitly.
    /// </summary>
    ~IIntKeyValueContainerVisitor() {
      Dispose();
    }

    /// <summary>
    /// The first call deletes an owned native object and zeroes the handle, so later calls,
    /// including the finalizer's, find a zero handle and do nothing. The lock serializes concurrent
    /// Dispose calls on one instance.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        FreeCGH();
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the native delete, so if the delete throws, a second
            // Dispose still skips deleting.
            swigCMemOwn = false;
            JalvoLiaCorePINVOKE.CSharp_delete_IIntKeyValueContainerVisitor(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        // Runs on every call, so once Dispose has run explicitly the finalizer is dropped.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// When the runtime type overrides this overload, the explicit entry point is used, so that an
    /// override calling base.OnAccept reaches the native implementation instead of being routed
    /// back into itself through the connected callback. Otherwise the plain entry point is used.
    /// The reflection check runs on every call. Example: a subclass that overrides only
    /// OnAccept(int, string) takes the explicit path for that overload and the plain path for this
    /// one.
    /// </summary>
    public virtual bool OnAccept(int Key, int Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes0) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_0(swigCPtr, Key, Value) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_0(swigCPtr, Key, Value);
      return ret;
    }

    /// <summary>
    /// Dispatches the same way, using the (int, uint) signature. An argument that is an int
    /// literal, such as 3, binds to the int overload and not to this one.
    /// </summary>
    public virtual bool OnAccept(int Key, uint Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes1) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_1(swigCPtr, Key, Value) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_1(swigCPtr, Key, Value);
      return ret;
    }

    /// <summary>
    /// A ushort or short value needs a cast at the call site; without the cast, an int value
    /// selects the int overload.
    /// </summary>
    public virtual bool OnAccept(int Key, ushort Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes2) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_2(swigCPtr, Key, Value) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_2(swigCPtr, Key, Value);
      return ret;
    }

    public virtual bool OnAccept(int Key, short Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes3) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_3(swigCPtr, Key, Value) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_3(swigCPtr, Key, Value);
      return ret;
    }

    /// <summary>
    /// The float and double overloads are separate: a float argument binds here, while a literal
    /// such as 1.5 binds to the double overload.
    /// </summary>
    public virtual bool OnAccept(int Key, float Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes4) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_4(swigCPtr, Key, Value) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_4(swigCPtr, Key, Value);
      return ret;
    }

    public virtual bool OnAccept(int Key, double Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes5) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_5(swigCPtr, Key, Value) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_5(swigCPtr, Key, Value);
      return ret;
    }

    public virtual bool OnAccept(int Key, bool Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes6) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_6(swigCPtr, Key, Value) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_6(swigCPtr, Key, Value);
      return ret;
    }

    /// <summary>
    /// Any exception that native code records as pending during the call is retrieved and thrown
    /// here, before a result is returned. The vector overloads below do the same.
    /// </summary>
    public virtual bool OnAccept(int Key, string Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes7) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_7(swigCPtr, Key, Value) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_7(swigCPtr, Key, Value);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The vector is passed by its native handle through CVector2.getCPtr; when an exception is
    /// pending, the bool result is never returned.
    /// </summary>
    public virtual bool OnAccept(int Key, CVector2 Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes8) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_8(swigCPtr, Key, CVector2.getCPtr(Value)) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_8(swigCPtr, Key, CVector2.getCPtr(Value));
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool OnAccept(int Key, CVector3 Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes9) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_9(swigCPtr, Key, CVector3.getCPtr(Value)) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_9(swigCPtr, Key, CVector3.getCPtr(Value));
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool OnAccept(int Key, CVector4 Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes10) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_10(swigCPtr, Key, CVector4.getCPtr(Value)) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_10(swigCPtr, Key, CVector4.getCPtr(Value));
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Nested containers are passed by handle, and the native result is returned directly.
    /// </summary>
    public virtual bool OnAccept(int Key, IIntKeyValueContainer Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes11) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_11(swigCPtr, Key, IIntKeyValueContainer.getCPtr(Value)) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_11(swigCPtr, Key, IIntKeyValueContainer.getCPtr(Value));
      return ret;
    }

    public virtual bool OnAccept(int Key, IStrKeyValueContainer Value) {
      bool ret = SwigDerivedClassHasMethod("OnAccept", swigMethodTypes12) ? JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAcceptSwigExplicitIIntKeyValueContainerVisitor__SWIG_12(swigCPtr, Key, IStrKeyValueContainer.getCPtr(Value)) : JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_OnAccept__SWIG_12(swigCPtr, Key, IStrKeyValueContainer.getCPtr(Value));
      return ret;
    }

    /// <summary>
    /// Builds a delegate only for the overloads the runtime type overrides; the fields for the rest
    /// stay null and are passed as null. Keeping the delegates in fields keeps them reachable for
    /// as long as this object lives, which native code depends on because it holds only function
    /// pointers to them.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateIIntKeyValueContainerVisitor_0(SwigDirectorOnAccept__SWIG_0);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateIIntKeyValueContainerVisitor_1(SwigDirectorOnAccept__SWIG_1);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateIIntKeyValueContainerVisitor_2(SwigDirectorOnAccept__SWIG_2);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateIIntKeyValueContainerVisitor_3(SwigDirectorOnAccept__SWIG_3);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateIIntKeyValueContainerVisitor_4(SwigDirectorOnAccept__SWIG_4);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateIIntKeyValueContainerVisitor_5(SwigDirectorOnAccept__SWIG_5);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateIIntKeyValueContainerVisitor_6(SwigDirectorOnAccept__SWIG_6);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateIIntKeyValueContainerVisitor_7(SwigDirectorOnAccept__SWIG_7);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateIIntKeyValueContainerVisitor_8(SwigDirectorOnAccept__SWIG_8);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateIIntKeyValueContainerVisitor_9(SwigDirectorOnAccept__SWIG_9);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateIIntKeyValueContainerVisitor_10(SwigDirectorOnAccept__SWIG_10);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateIIntKeyValueContainerVisitor_11(SwigDirectorOnAccept__SWIG_11);
      if (SwigDerivedClassHasMethod("OnAccept", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateIIntKeyValueContainerVisitor_12(SwigDirectorOnAccept__SWIG_12);
      // The native connect call receives a zero vtable pointer, this object's handle, and all
      // thirteen delegates in index order.
      IntPtr vtblptr = System.IntPtr.Zero;
      JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerVisitor_director_connect(vtblptr, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
    }

    /// <summary>
    /// Looks up the overload with exactly these parameter types on the runtime type, including
    /// non-public methods, and reports whether the declaring type of that overload is a subclass of
    /// this class. For a plain IIntKeyValueContainerVisitor, the declaring type is this class
    /// itself, so IsSubclassOf returns false. For a class A derived from this one that overrides
    /// OnAccept(int, bool), the lookup with swigMethodTypes6 finds A's method and returns true; an
    /// override inherited from an intermediate subclass also counts.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IIntKeyValueContainerVisitor));
      return hasDerivedMethod;
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_0))]
    private bool SwigDirectorOnAccept__SWIG_0(IntPtr pObj, int Key, int Value) {
      return OnAccept(Key, Value);
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_1))]
    private bool SwigDirectorOnAccept__SWIG_1(IntPtr pObj, int Key, uint Value) {
      return OnAccept(Key, Value);
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_2))]
    private bool SwigDirectorOnAccept__SWIG_2(IntPtr pObj, int Key, ushort Value) {
      return OnAccept(Key, Value);
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_3))]
    private bool SwigDirectorOnAccept__SWIG_3(IntPtr pObj, int Key, short Value) {
      return OnAccept(Key, Value);
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_4))]
    private bool SwigDirectorOnAccept__SWIG_4(IntPtr pObj, int Key, float Value) {
      return OnAccept(Key, Value);
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_5))]
    private bool SwigDirectorOnAccept__SWIG_5(IntPtr pObj, int Key, double Value) {
      return OnAccept(Key, Value);
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_6))]
    private bool SwigDirectorOnAccept__SWIG_6(IntPtr pObj, int Key, bool Value) {
      return OnAccept(Key, Value);
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_7))]
    private bool SwigDirectorOnAccept__SWIG_7(IntPtr pObj, int Key, string Value) {
      return OnAccept(Key, Value);
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_8))]
    private bool SwigDirectorOnAccept__SWIG_8(IntPtr pObj, int Key, IntPtr Value) {
      return OnAccept(Key, new CVector2(Value, false));
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_9))]
    private bool SwigDirectorOnAccept__SWIG_9(IntPtr pObj, int Key, IntPtr Value) {
      return OnAccept(Key, new CVector3(Value, false));
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_10))]
    private bool SwigDirectorOnAccept__SWIG_10(IntPtr pObj, int Key, IntPtr Value) {
      return OnAccept(Key, new CVector4(Value, false));
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_11))]
    private bool SwigDirectorOnAccept__SWIG_11(IntPtr pObj, int Key, IntPtr Value) {
      return OnAccept(Key, new IIntKeyValueContainer(Value, false));
    }

    [MonoPInvokeCallback(typeof(SwigDelegateIIntKeyValueContainerVisitor_12))]
    private bool SwigDirectorOnAccept__SWIG_12(IntPtr pObj, int Key, IntPtr Value) {
      return OnAccept(Key, new IStrKeyValueContainer(Value, false));
    }

    /// <summary>
    /// Each signature mirrors a native callback slot: the object pointer, the key, then the value,
    /// with vectors and containers arriving as pointers.
    /// </summary>
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_0(IntPtr pObj, int Key, int Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_1(IntPtr pObj, int Key, uint Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_2(IntPtr pObj, int Key, ushort Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_3(IntPtr pObj, int Key, short Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_4(IntPtr pObj, int Key, float Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_5(IntPtr pObj, int Key, double Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_6(IntPtr pObj, int Key, bool Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_7(IntPtr pObj, int Key, string Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_8(IntPtr pObj, int Key, IntPtr Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_9(IntPtr pObj, int Key, IntPtr Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_10(IntPtr pObj, int Key, IntPtr Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_11(IntPtr pObj, int Key, IntPtr Value);
    public delegate bool SwigDelegateIIntKeyValueContainerVisitor_12(IntPtr pObj, int Key, IntPtr Value);

    /// <summary>
    /// Held for this object's lifetime; null for any overload the runtime type does not override.
    /// </summary>
    private SwigDelegateIIntKeyValueContainerVisitor_0 swigDelegate0;
    private SwigDelegateIIntKeyValueContainerVisitor_1 swigDelegate1;
    private SwigDelegateIIntKeyValueContainerVisitor_2 swigDelegate2;
    private SwigDelegateIIntKeyValueContainerVisitor_3 swigDelegate3;
    private SwigDelegateIIntKeyValueContainerVisitor_4 swigDelegate4;
    private SwigDelegateIIntKeyValueContainerVisitor_5 swigDelegate5;
    private SwigDelegateIIntKeyValueContainerVisitor_6 swigDelegate6;
    private SwigDelegateIIntKeyValueContainerVisitor_7 swigDelegate7;
    private SwigDelegateIIntKeyValueContainerVisitor_8 swigDelegate8;
    private SwigDelegateIIntKeyValueContainerVisitor_9 swigDelegate9;
    private SwigDelegateIIntKeyValueContainerVisitor_10 swigDelegate10;
    private SwigDelegateIIntKeyValueContainerVisitor_11 swigDelegate11;
    private SwigDelegateIIntKeyValueContainerVisitor_12 swigDelegate12;

    /// <summary>
    /// Exact parameter lists used by SwigDerivedClassHasMethod. Element n must match the OnAccept
    /// overload whose native calls end in _n.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(int), typeof(int) };
    private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(int), typeof(uint) };
    private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(int), typeof(ushort) };
    private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(int), typeof(short) };
    private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(int), typeof(float) };
    private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(int), typeof(double) };
    private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(int), typeof(bool) };
    private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(int), typeof(string) };
    private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(int), typeof(CVector2) };
    private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(int), typeof(CVector3) };
    private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(int), typeof(CVector4) };
    private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(int), typeof(IIntKeyValueContainer) };
    private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(int), typeof(IStrKeyValueContainer) };
  }

}
