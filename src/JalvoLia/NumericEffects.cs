/*
 * Exposes native numeric-effect, operator and listener objects to C# as thin handle wrappers, and
 * each call forwards a native pointer through JalvoLiaCorePINVOKE. The structs INumericEffects and
 * IOperator are plain value handles for native collections and commands. The listener and visitor
 * classes are SWIG directors: native code calls back into C# only for the methods a subclass
 * overrides. Objects that C# creates with a public constructor own their native peer and free it
 * in Dispose. Objects wrapped around pointers that native code passes in are built with ownership
 * false, so disposing them never frees native memory.
 */
namespace JalvoLia {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Listener for removal of a single numeric effect; subclass it and override onRemoveSelf to
/// receive the native notification.
/// </summary>
public class INumericEffectListener : BaseListener {
  /// <summary>
  /// Pointer to this class's own native part; the base class holds the upcast BaseListener pointer
  /// separately.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer cast to its BaseListener part, while this class keeps
  /// the original pointer for its own native calls; both refer to one native object.
  /// </summary>
  internal INumericEffectListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_INumericEffectListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates a fresh native listener that C# owns, then registers the C# overrides with it; the
  /// connect step must run after the handle is set because it passes swigCPtr.
  /// </summary>
  public INumericEffectListener() : this(JalvoLiaCorePINVOKE.CSharp_new_INumericEffectListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Null maps to a zero handle so native functions receive a null pointer rather than C# throwing.
  /// </summary>
  internal static HandleRef getCPtr(INumericEffectListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: if Dispose already ran, SuppressFinalize keeps this from running again.
  /// </summary>
  ~INumericEffectListener() {
    Dispose();
  }

  public override void Dispose() {
    // Locks on the instance so that a finalizer and an explicit Dispose cannot free the native
    // object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and it clears the inherited ownership
        // flag before deleting and before base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_INumericEffectListener(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the delete, so repeated calls are
        // harmless.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// When a subclass overrides this method, the explicit native entry is used so that a
  /// base.onRemoveSelf call from the override runs the native default instead of dispatching back
  /// into the override.
  /// </summary>
  public virtual void onRemoveSelf(INumericEffect pNumericEffect) {
    if (SwigDerivedClassHasMethod("onRemoveSelf", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_INumericEffectListener_onRemoveSelfSwigExplicitINumericEffectListener(swigCPtr, INumericEffect.getCPtr(pNumericEffect));
    else
      JalvoLiaCorePINVOKE.CSharp_INumericEffectListener_onRemoveSelf(swigCPtr, INumericEffect.getCPtr(pNumericEffect));
  }

  /// <summary>
  /// Builds a callback delegate only for an overridden method; a method that is not overridden
  /// leaves its delegate null, and native code then keeps its own behaviour for it.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onRemoveSelf", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateINumericEffectListener_0(SwigDirectoronRemoveSelf);
    System.IntPtr objectRef = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_INumericEffectListener_director_connect(objectRef, swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Finds the method with the given parameter types on the runtime type and checks whether its
  /// declaring type is a subclass. For a subclass MyL that overrides onRemoveSelf, the declaring
  /// type is MyL and the result is true; without an override it is INumericEffectListener itself,
  /// and IsSubclassOf returns false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(INumericEffectListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The parameter signature used to look up onRemoveSelf by reflection; it must match the virtual
  /// method's parameters, or no method is found.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(INumericEffect) };
  public delegate void SwigDelegateINumericEffectListener_0(IntPtr pObj, IntPtr pNumericEffect);

  /// <summary>
  /// Marks the callback as callable from native code on ahead-of-time compiled runtimes.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateINumericEffectListener_0))]
  private void SwigDirectoronRemoveSelf(IntPtr pObj, IntPtr pNumericEffect) {
    // Wraps the native effect pointer without ownership, so the wrapper never deletes an effect
    // that native code still holds.
    onRemoveSelf(new INumericEffect(pNumericEffect, false));
  }

  /// <summary>
  /// Keeps the delegate reachable for as long as this object lives; native code holds only a
  /// function pointer, and a collected delegate would leave that pointer dangling.
  /// </summary>
  private SwigDelegateINumericEffectListener_0 swigDelegate0;
}

}
namespace JalvoLia {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Visitor that INumericEffects.iterator calls once per effect; override onAccept to inspect each
/// one.
/// </summary>
public class INumericEffectVisitor : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper created the native visitor and must delete it.
  /// </summary>
  protected bool swigCMemOwn;

  internal INumericEffectVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates an owned native visitor and connects the overridden callback afterwards, because the
  /// connect step needs the handle.
  /// </summary>
  public INumericEffectVisitor() : this(JalvoLiaCorePINVOKE.CSharp_new_INumericEffectVisitor(), true) {
    SwigDirectorConnect();
  }

  private void FreeCGH() {
  }

  internal static HandleRef getCPtr(INumericEffectVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INumericEffectVisitor() {
    Dispose();
  }

  /// <summary>
  /// Same guarded release as the listeners, but with no base class to dispose; the ownership flag
  /// is cleared before the delete, so a second call does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      FreeCGH();
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_INumericEffectVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Picks the explicit native entry when onAccept is overridden, so a base.onAccept call from the
  /// override does not recurse back into it.
  /// </summary>
  public virtual bool onAccept(INumericEffect pEffect) {
    bool ret = (SwigDerivedClassHasMethod("onAccept", swigMethodTypes0)) ? JalvoLiaCorePINVOKE.CSharp_INumericEffectVisitor_onAcceptSwigExplicitINumericEffectVisitor(swigCPtr, INumericEffect.getCPtr(pEffect)) : JalvoLiaCorePINVOKE.CSharp_INumericEffectVisitor_onAccept(swigCPtr, INumericEffect.getCPtr(pEffect));
    return ret;
  }

  /// <summary>
  /// Only an overridden onAccept gets a delegate; otherwise null is passed and native code keeps
  /// its default.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onAccept", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateINumericEffectVisitor_0(SwigDirectoronAccept);
    System.IntPtr objectRef = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_INumericEffectVisitor_director_connect(objectRef, swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(INumericEffectVisitor));
    return hasDerivedMethod;
  }

  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(INumericEffect) };
  public delegate bool SwigDelegateINumericEffectVisitor_0(IntPtr pObj, IntPtr pEffect);

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateINumericEffectVisitor_0))]
  private bool SwigDirectoronAccept(IntPtr pObj, IntPtr pEffect) {
    // The bool returned by the C# override flows straight back to the native iteration.
    return onAccept(new INumericEffect(pEffect, false));
  }

  private SwigDelegateINumericEffectVisitor_0 swigDelegate0;
}

}
namespace JalvoLia {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Value-type handle for a native collection of numeric effects. Every copy of the struct carries
/// the same pointer and ownership flag, and SetNull on one copy does not clear the others.
/// </summary>
public struct INumericEffects {
  /// <summary>
  /// Public so that callers holding a copy can reach the raw handle; a zero handle means the struct
  /// is null.
  /// </summary>
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal INumericEffects(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native collection only when owned, then zeroes the handle; calling it on a null
  /// struct does nothing.
  /// </summary>
  public void SetNull()  {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_INumericEffects(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH()  {
  }

  /// <summary>
  /// No null check is needed because a struct cannot be null; a default struct yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(INumericEffects obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Returns a non-owning wrapper; check IsNull on the result, since the native lookup may return a
  /// null pointer.
  /// </summary>
  public INumericEffect getById(int Id) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INumericEffects_getById(swigCPtr, Id);
    INumericEffect ret = new INumericEffect(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned effect wrapper does not own the native effect. Native code may set a pending
  /// exception, for example over the argument, and it is rethrown here after the call returns.
  /// </summary>
  public INumericEffect add(NumericEffect Effect) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_INumericEffects_add__SWIG_0(swigCPtr, NumericEffect.getCPtr(Effect));
    INumericEffect ret = new INumericEffect(cPtr, false);
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Merges another collection by its handle; no pending-exception check follows this call.
  /// </summary>
  public void add(INumericEffects pEffects) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffects_add__SWIG_1(swigCPtr, INumericEffects.getCPtr(pEffects));
  }

  public void remove(INumericEffect pEffect) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffects_remove(swigCPtr, INumericEffect.getCPtr(pEffect));
  }

  public void removeById(int Id) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffects_removeById(swigCPtr, Id);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_INumericEffects_clear(swigCPtr);
  }

  public void notifyChanged() {
    JalvoLiaCorePINVOKE.CSharp_INumericEffects_notifyChanged(swigCPtr);
  }

  /// <summary>
  /// The enum is passed as its int value. The result comes from native code using the effect type
  /// and the factor.
  /// </summary>
  public float evaluate(NumericEffectType Type, float FactorMulValue) {
    float ret = JalvoLiaCorePINVOKE.CSharp_INumericEffects_evaluate(swigCPtr, (int)Type, FactorMulValue);
    return ret;
  }

  /// <summary>
  /// Runs the visitor over every effect, with a pending exception from native code rethrown in C#.
  /// A null visitor becomes a zero handle through getCPtr.
  /// </summary>
  public bool iterator(INumericEffectVisitor Visitor) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INumericEffects_iterator__SWIG_0(swigCPtr, INumericEffectVisitor.getCPtr(Visitor));
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the overload above, but native code is given a type filter as its int value.
  /// </summary>
  public bool iterator(NumericEffectType Type, INumericEffectVisitor Visitor) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INumericEffects_iterator__SWIG_1(swigCPtr, (int)Type, INumericEffectVisitor.getCPtr(Visitor));
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loading and saving exchange state with an int-keyed container through its native handle.
  /// </summary>
  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffects_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffects_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  /// <summary>
  /// Native code stores only the listener's pointer, so the listener object must stay alive and
  /// undisposed until it is unregistered.
  /// </summary>
  public void registerListener(INumericEffectsListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffects_registerListener(swigCPtr, INumericEffectsListener.getCPtr(pListener));
  }

  public void unregisterListener(INumericEffectsListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_INumericEffects_unregisterListener(swigCPtr, INumericEffectsListener.getCPtr(pListener));
  }
}

}
namespace JalvoLia {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Listener for changes to a whole effect collection, with three overridable callbacks: onAdd,
/// onRemove and onChanged.
/// </summary>
public class INumericEffectsListener : BaseListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the BaseListener-cast pointer and this class keeps its own, as in the other
  /// listeners.
  /// </summary>
  internal INumericEffectsListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_INumericEffectsListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public INumericEffectsListener() : this(JalvoLiaCorePINVOKE.CSharp_new_INumericEffectsListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(INumericEffectsListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INumericEffectsListener() {
    Dispose();
  }

  /// <summary>
  /// Releases the owned native listener once under a lock, zeroes the handle, then lets the base
  /// release its part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_INumericEffectsListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Chooses the explicit native entry when onAdd is overridden, so calling the base from an
  /// override does not loop back into C#.
  /// </summary>
  public virtual void onAdd(INumericEffects pNumericEffects, INumericEffect pEffect) {
    if (SwigDerivedClassHasMethod("onAdd", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_INumericEffectsListener_onAddSwigExplicitINumericEffectsListener(swigCPtr, INumericEffects.getCPtr(pNumericEffects), INumericEffect.getCPtr(pEffect));
    else
      JalvoLiaCorePINVOKE.CSharp_INumericEffectsListener_onAdd(swigCPtr, INumericEffects.getCPtr(pNumericEffects), INumericEffect.getCPtr(pEffect));
  }

  public virtual void onRemove(INumericEffects pNumericEffects, INumericEffect pEffect) {
    if (SwigDerivedClassHasMethod("onRemove", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_INumericEffectsListener_onRemoveSwigExplicitINumericEffectsListener(swigCPtr, INumericEffects.getCPtr(pNumericEffects), INumericEffect.getCPtr(pEffect));
    else
      JalvoLiaCorePINVOKE.CSharp_INumericEffectsListener_onRemove(swigCPtr, INumericEffects.getCPtr(pNumericEffects), INumericEffect.getCPtr(pEffect));
  }

  public virtual void onChanged(INumericEffects pNumericEffects) {
    if (SwigDerivedClassHasMethod("onChanged", swigMethodTypes2))
      JalvoLiaCorePINVOKE.CSharp_INumericEffectsListener_onChangedSwigExplicitINumericEffectsListener(swigCPtr, INumericEffects.getCPtr(pNumericEffects));
    else
      JalvoLiaCorePINVOKE.CSharp_INumericEffectsListener_onChanged(swigCPtr, INumericEffects.getCPtr(pNumericEffects));
  }

  /// <summary>
  /// Each of the three callbacks is checked on its own; a subclass that overrides only onChanged
  /// passes null for the add and remove delegates.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onAdd", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateINumericEffectsListener_0(SwigDirectoronAdd);
    if (SwigDerivedClassHasMethod("onRemove", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateINumericEffectsListener_1(SwigDirectoronRemove);
    if (SwigDerivedClassHasMethod("onChanged", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateINumericEffectsListener_2(SwigDirectoronChanged);
    System.IntPtr objectRef = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_INumericEffectsListener_director_connect(objectRef, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(INumericEffectsListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// onAdd and onRemove share a signature, but each has its own type array for its reflection
  /// lookup.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(INumericEffects), typeof(INumericEffect) };
  public delegate void SwigDelegateINumericEffectsListener_0(IntPtr pObj, IntPtr pNumericEffects, IntPtr pEffect);

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateINumericEffectsListener_0))]
  private void SwigDirectoronAdd(IntPtr pObj, IntPtr pNumericEffects, IntPtr pEffect) {
    // Both native pointers are wrapped without ownership, so the handler must not keep the
    // wrappers once the callback returns.
    onAdd(new INumericEffects(pNumericEffects, false), new INumericEffect(pEffect, false));
  }

  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(INumericEffects), typeof(INumericEffect) };
  public delegate void SwigDelegateINumericEffectsListener_1(IntPtr pObj, IntPtr pNumericEffects, IntPtr pEffect);

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateINumericEffectsListener_1))]
  private void SwigDirectoronRemove(IntPtr pObj, IntPtr pNumericEffects, IntPtr pEffect) {
    onRemove(new INumericEffects(pNumericEffects, false), new INumericEffect(pEffect, false));
  }

  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(INumericEffects) };
  public delegate void SwigDelegateINumericEffectsListener_2(IntPtr pObj, IntPtr pNumericEffects);

  /// <summary>
  /// The collection arrives as a non-owning struct copy; calling SetNull on it only zeroes that
  /// copy and never deletes.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateINumericEffectsListener_2))]
  private void SwigDirectoronChanged(IntPtr pObj, IntPtr pNumericEffects) {
    onChanged(new INumericEffects(pNumericEffects, false));
  }

  private SwigDelegateINumericEffectsListener_0 swigDelegate0;
  private SwigDelegateINumericEffectsListener_1 swigDelegate1;
  private SwigDelegateINumericEffectsListener_2 swigDelegate2;
}

}
namespace JalvoLia {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Listener notified when a numeric controller changes; override onChanged to handle it.
/// </summary>
public class INumericListener : BaseListener {
  private HandleRef swigCPtr;

  internal INumericListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_INumericListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public INumericListener() : this(JalvoLiaCorePINVOKE.CSharp_new_INumericListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(INumericListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INumericListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_INumericListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The explicit entry is used when a subclass overrides onChanged, so a base call from the
  /// override runs the native default.
  /// </summary>
  public virtual void onChanged(CCtrlerNumeric pNumericCtrler) {
    if (SwigDerivedClassHasMethod("onChanged", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_INumericListener_onChangedSwigExplicitINumericListener(swigCPtr, CCtrlerNumeric.getCPtr(pNumericCtrler));
    else
      JalvoLiaCorePINVOKE.CSharp_INumericListener_onChanged(swigCPtr, CCtrlerNumeric.getCPtr(pNumericCtrler));
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateINumericListener_0(SwigDirectoronChanged);
    System.IntPtr objectRef = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_INumericListener_director_connect(objectRef, swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(INumericListener));
    return hasDerivedMethod;
  }

  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(CCtrlerNumeric) };
  public delegate void SwigDelegateINumericListener_0(IntPtr pObj, IntPtr pNumericCtrler);

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateINumericListener_0))]
  private void SwigDirectoronChanged(IntPtr pObj, IntPtr pNumericCtrler) {
    // The controller pointer is wrapped without ownership, so native code keeps control of its
    // lifetime.
    onChanged(new CCtrlerNumeric(pNumericCtrler, false));
  }

  private SwigDelegateINumericListener_0 swigDelegate0;
}

}
namespace JalvoLia {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Value-type handle to a native command interface for movement, attacks, skills and equipment.
/// Every command returns the native int result unchanged.
/// </summary>
public struct IOperator {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IOperator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  public void SetNull()  {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IOperator(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH()  {
  }

  /// <summary>
  /// Returns the stored handle directly; a default IOperator yields a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(IOperator obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Calls that pass a CVector3 or a string check for a pending native exception and rethrow it in
  /// C#, so an error in the argument surfaces as an exception, not only as a return code.
  /// </summary>
  public int moveTo(CVector3 Pos) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_moveTo(swigCPtr, CVector3.getCPtr(Pos));
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int attack(string EntityName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_attack__SWIG_0(swigCPtr, EntityName);
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int attack(CVector3 Pos) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_attack__SWIG_1(swigCPtr, CVector3.getCPtr(Pos));
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fire overloads map to separate native entry points, and they take only ints and bools, so
  /// no pending-exception check follows.
  /// </summary>
  public int fire(int SkillId, bool IsSmart) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_fire__SWIG_0(swigCPtr, SkillId, IsSmart);
    return ret;
  }

  public int fire(int SkillId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_fire__SWIG_1(swigCPtr, SkillId);
    return ret;
  }

  /// <summary>
  /// The locate overloads target either a position or an entity name, with or without the IsSmart
  /// flag; each overload maps to its own native function.
  /// </summary>
  public int locate(CVector3 Pos, bool IsSmart) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_locate__SWIG_0(swigCPtr, CVector3.getCPtr(Pos), IsSmart);
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int locate(CVector3 Pos) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_locate__SWIG_1(swigCPtr, CVector3.getCPtr(Pos));
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int locate(string EntityName, bool IsSmart) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_locate__SWIG_2(swigCPtr, EntityName, IsSmart);
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int locate(string EntityName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_locate__SWIG_3(swigCPtr, EntityName);
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cancelSkill overloads take one, two or three arguments and map to three distinct native
  /// functions.
  /// </summary>
  public int cancelSkill(int SkillId, int Tag, bool IsSmart) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_cancelSkill__SWIG_0(swigCPtr, SkillId, Tag, IsSmart);
    return ret;
  }

  public int cancelSkill(int SkillId, int Tag) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_cancelSkill__SWIG_1(swigCPtr, SkillId, Tag);
    return ret;
  }

  public int cancelSkill(int SkillId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_cancelSkill__SWIG_2(swigCPtr, SkillId);
    return ret;
  }

  /// <summary>
  /// cancelSkills with a tag and without one map to separate native entries.
  /// </summary>
  public int cancelSkills(int Tag) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_cancelSkills__SWIG_0(swigCPtr, Tag);
    return ret;
  }

  public int cancelSkills() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_cancelSkills__SWIG_1(swigCPtr);
    return ret;
  }

  public bool isLocateState() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IOperator_isLocateState(swigCPtr);
    return ret;
  }

  public bool canLocate(CVector3 Pos) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IOperator_canLocate(swigCPtr, CVector3.getCPtr(Pos));
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int studySkill(int SkillId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_studySkill(swigCPtr, SkillId);
    return ret;
  }

  public int upgradeSkill(int SkillId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_upgradeSkill(swigCPtr, SkillId);
    return ret;
  }

  public int checkUpgradeNumeric() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_checkUpgradeNumeric(swigCPtr);
    return ret;
  }

  public int upgradeNumeric() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_upgradeNumeric(swigCPtr);
    return ret;
  }

  public int collectEquip(string EntityName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_collectEquip(swigCPtr, EntityName);
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int throwEquip(string EntityName, CVector3 Pos) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_throwEquip(swigCPtr, EntityName, CVector3.getCPtr(Pos));
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int hold() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_hold(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The parameter container is passed by handle, and a pending native exception is rethrown after
  /// the call.
  /// </summary>
  public int executeCmd(string Cmd, IStrKeyValueContainer pParam) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_executeCmd__SWIG_0(swigCPtr, Cmd, IStrKeyValueContainer.getCPtr(pParam));
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int executeCmd(string Cmd) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IOperator_executeCmd__SWIG_1(swigCPtr, Cmd);
if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the effect listeners, native code keeps only the pointer, so the listener must outlive
  /// its registration.
  /// </summary>
  public void registerListener(IOperatorListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IOperator_registerListener(swigCPtr, IOperatorListener.getCPtr(pListener));
  }

  public void unregisterListener(IOperatorListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IOperator_unregisterListener(swigCPtr, IOperatorListener.getCPtr(pListener));
  }

}

}
namespace JalvoLia {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Listener with no overridable callbacks of its own; it adds only lifetime management on top of
/// BaseListener.
/// </summary>
public class IOperatorListener : BaseListener {
  private HandleRef swigCPtr;

  internal IOperatorListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IOperatorListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IOperatorListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IOperatorListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IOperatorListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IOperatorListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IOperatorListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Connects with no callback delegates, since this class declares no virtual methods to forward.
  /// </summary>
  private void SwigDirectorConnect() {
    System.IntPtr objectRef = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IOperatorListener_director_connect(objectRef, swigCPtr);
  }
}

}
