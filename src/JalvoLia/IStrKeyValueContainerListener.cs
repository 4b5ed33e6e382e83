/*
 * Managed base class for a native listener on string-keyed value containers. Construction creates
 * an owned native object; SwigDirectorConnect then uses reflection to find which of the fourteen
 * on* methods a subclass overrides and passes delegates for only those to the native side. Native
 * events come back through the SwigDirector* methods, which wrap the raw container and pair
 * pointers in non-owning wrappers and call the virtual on* methods. An on* method called from
 * managed code goes to native instead, choosing the explicit or virtual entry point by the same
 * reflection check.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclass and override any on* method to receive that event. Overrides are detected during
/// construction, so the set of delegates handed to the native side is fixed once the constructor
/// returns.
/// </summary>
public class IStrKeyValueContainerListener : BaseListener {
  /// <summary>
  /// Pointer to the native object typed as this class; the base class holds the upcast form of the
  /// same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer: BaseListener receives the pointer converted by the native
  /// upcast call, while the unconverted pointer stays here for this class's own native calls. No
  /// delegates are connected on this path.
  /// </summary>
  internal IStrKeyValueContainerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates a new native listener that this wrapper owns (ownership true), then connects the
  /// overridden callbacks. The connect step needs swigCPtr, which the chained constructor has
  /// already set by then.
  /// </summary>
  public IStrKeyValueContainerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IStrKeyValueContainerListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null listener maps to a zero handle, so native code receives a null pointer rather than the
  /// call throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(IStrKeyValueContainerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer falls back to Dispose, so a listener that was never disposed still releases its
  /// owned native object.
  /// </summary>
  ~IStrKeyValueContainerListener() {
    Dispose();
  }

  /// <summary>
  /// Under a lock on this object, deletes the native listener if owned, zeroes the handle, stops
  /// finalization and then lets BaseListener release its part. A second call finds a zero handle
  /// and goes straight to GC.SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag, inherited from BaseListener, is cleared before the delete, so no
          // later path treats the object as still owned.
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IStrKeyValueContainerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose, the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// When a subclass overrides this method, a base.onBeforeRemove call from the override lands here
  /// and goes to the explicit entry point. That entry point runs the native base behaviour
  /// directly, instead of the virtual one that would call back into the override. Without an
  /// override, the virtual native entry point is used.
  /// </summary>
  public virtual void onBeforeRemove(IStrKeyValueContainer pContainer, string Key) {
    // This reflection check runs on every call, not just at construction.
    if (SwigDerivedClassHasMethod("onBeforeRemove", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onBeforeRemoveSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), Key);
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onBeforeRemove(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), Key);
    // Only this callback, the one that takes a managed string Key, checks afterwards for an
    // exception queued by the native layer and rethrows it.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as onBeforeRemove, for an int pair; only Pair's native pointer is passed, and no
  /// queued native exception is checked afterwards.
  /// </summary>
  public virtual void onChangeInt(IStrKeyValueContainer pContainer, SStrKeyValuePairInt Pair) {
    if (SwigDerivedClassHasMethod("onChangeInt", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeIntSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairInt.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeInt(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairInt.getCPtr(Pair));
  }

  /// <summary>
  /// Unsigned-int pair variant; swigMethodTypes2 pins the lookup to the overload that takes
  /// SStrKeyValuePairUInt.
  /// </summary>
  public virtual void onChangeUInt(IStrKeyValueContainer pContainer, SStrKeyValuePairUInt Pair) {
    if (SwigDerivedClassHasMethod("onChangeUInt", swigMethodTypes2))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeUIntSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairUInt.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeUInt(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairUInt.getCPtr(Pair));
  }

  /// <summary>
  /// Short pair variant; the explicit or virtual choice depends on whether the runtime type
  /// declares onChangeShort with exactly these parameter types.
  /// </summary>
  public virtual void onChangeShort(IStrKeyValueContainer pContainer, SStrKeyValuePairShort Pair) {
    if (SwigDerivedClassHasMethod("onChangeShort", swigMethodTypes3))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeShortSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairShort.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeShort(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairShort.getCPtr(Pair));
  }

  /// <summary>
  /// Unsigned-short pair variant; like the others it forwards only native pointers and does not
  /// keep the managed Pair wrapper after the call.
  /// </summary>
  public virtual void onChangeUShort(IStrKeyValueContainer pContainer, SStrKeyValuePairUShort Pair) {
    if (SwigDerivedClassHasMethod("onChangeUShort", swigMethodTypes4))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeUShortSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairUShort.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeUShort(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairUShort.getCPtr(Pair));
  }

  /// <summary>
  /// Float pair variant; the body does nothing in managed code beyond forwarding to the native
  /// side.
  /// </summary>
  public virtual void onChangeFloat(IStrKeyValueContainer pContainer, SStrKeyValuePairFloat Pair) {
    if (SwigDerivedClassHasMethod("onChangeFloat", swigMethodTypes5))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeFloatSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairFloat.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeFloat(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairFloat.getCPtr(Pair));
  }

  /// <summary>
  /// Double pair variant, routed the same way.
  /// </summary>
  public virtual void onChangeDouble(IStrKeyValueContainer pContainer, SStrKeyValuePairDouble Pair) {
    if (SwigDerivedClassHasMethod("onChangeDouble", swigMethodTypes6))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeDoubleSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairDouble.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeDouble(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairDouble.getCPtr(Pair));
  }

  /// <summary>
  /// Bool pair variant, routed the same way.
  /// </summary>
  public virtual void onChangeBool(IStrKeyValueContainer pContainer, SStrKeyValuePairBool Pair) {
    if (SwigDerivedClassHasMethod("onChangeBool", swigMethodTypes7))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeBoolSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairBool.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeBool(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairBool.getCPtr(Pair));
  }

  /// <summary>
  /// String pair variant. The string travels inside the native pair, so unlike onBeforeRemove no
  /// managed string is marshalled and no queued exception is checked.
  /// </summary>
  public virtual void onChangeString(IStrKeyValueContainer pContainer, SStrKeyValuePairString Pair) {
    if (SwigDerivedClassHasMethod("onChangeString", swigMethodTypes8))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeStringSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairString.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeString(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairString.getCPtr(Pair));
  }

  /// <summary>
  /// Renaming this method requires changing the string literal here and in SwigDirectorConnect;
  /// otherwise the reflection lookup finds no method by that name.
  /// </summary>
  public virtual void onChangePoint2(IStrKeyValueContainer pContainer, SStrKeyValuePairVector2 Pair) {
    if (SwigDerivedClassHasMethod("onChangePoint2", swigMethodTypes9))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangePoint2SwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairVector2.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangePoint2(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairVector2.getCPtr(Pair));
  }

  /// <summary>
  /// Three-component vector pair variant, with the same name-literal coupling as onChangePoint2.
  /// </summary>
  public virtual void onChangePoint3(IStrKeyValueContainer pContainer, SStrKeyValuePairVector3 Pair) {
    if (SwigDerivedClassHasMethod("onChangePoint3", swigMethodTypes10))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangePoint3SwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairVector3.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangePoint3(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairVector3.getCPtr(Pair));
  }

  /// <summary>
  /// Four-component vector pair variant, with the same name-literal coupling as onChangePoint2.
  /// </summary>
  public virtual void onChangePoint4(IStrKeyValueContainer pContainer, SStrKeyValuePairVector4 Pair) {
    if (SwigDerivedClassHasMethod("onChangePoint4", swigMethodTypes11))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangePoint4SwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairVector4.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangePoint4(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SStrKeyValuePairVector4.getCPtr(Pair));
  }

  /// <summary>
  /// The pair's value is an int-keyed container; the pair arrives as an opaque pointer wrapper, and
  /// only its native pointer is forwarded.
  /// </summary>
  public virtual void onChangeIntContainer(IStrKeyValueContainer pContainer, SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t Pair) {
    if (SwigDerivedClassHasMethod("onChangeIntContainer", swigMethodTypes12))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeIntContainerSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeIntContainer(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t.getCPtr(Pair));
  }

  /// <summary>
  /// The pair's value is a string-keyed container, the same kind as pContainer; it is forwarded as
  /// an opaque pointer, like onChangeIntContainer.
  /// </summary>
  public virtual void onChangeStrContainer(IStrKeyValueContainer pContainer, SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t Pair) {
    if (SwigDerivedClassHasMethod("onChangeStrContainer", swigMethodTypes13))
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeStrContainerSwigExplicitIStrKeyValueContainerListener(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t.getCPtr(Pair));
    else
      JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_onChangeStrContainer(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t.getCPtr(Pair));
  }

  /// <summary>
  /// Builds a delegate only for each callback that the runtime type overrides and leaves the rest
  /// null, then hands all fourteen slots to the native side in fixed order 0 to 13. For example, a
  /// subclass that overrides just onChangeBool passes swigDelegate7 and thirteen nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onBeforeRemove", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIStrKeyValueContainerListener_0(SwigDirectoronBeforeRemove);
    if (SwigDerivedClassHasMethod("onChangeInt", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIStrKeyValueContainerListener_1(SwigDirectoronChangeInt);
    if (SwigDerivedClassHasMethod("onChangeUInt", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIStrKeyValueContainerListener_2(SwigDirectoronChangeUInt);
    if (SwigDerivedClassHasMethod("onChangeShort", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIStrKeyValueContainerListener_3(SwigDirectoronChangeShort);
    if (SwigDerivedClassHasMethod("onChangeUShort", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIStrKeyValueContainerListener_4(SwigDirectoronChangeUShort);
    if (SwigDerivedClassHasMethod("onChangeFloat", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIStrKeyValueContainerListener_5(SwigDirectoronChangeFloat);
    if (SwigDerivedClassHasMethod("onChangeDouble", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIStrKeyValueContainerListener_6(SwigDirectoronChangeDouble);
    if (SwigDerivedClassHasMethod("onChangeBool", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIStrKeyValueContainerListener_7(SwigDirectoronChangeBool);
    if (SwigDerivedClassHasMethod("onChangeString", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIStrKeyValueContainerListener_8(SwigDirectoronChangeString);
    if (SwigDerivedClassHasMethod("onChangePoint2", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIStrKeyValueContainerListener_9(SwigDirectoronChangePoint2);
    if (SwigDerivedClassHasMethod("onChangePoint3", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateIStrKeyValueContainerListener_10(SwigDirectoronChangePoint3);
    if (SwigDerivedClassHasMethod("onChangePoint4", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateIStrKeyValueContainerListener_11(SwigDirectoronChangePoint4);
    if (SwigDerivedClassHasMethod("onChangeIntContainer", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateIStrKeyValueContainerListener_12(SwigDirectoronChangeIntContainer);
    if (SwigDerivedClassHasMethod("onChangeStrContainer", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateIStrKeyValueContainerListener_13(SwigDirectoronChangeStrContainer);
    IntPtr factory = System.IntPtr.Zero;
    // The argument order must match the numbering: slot n carries swigDelegaten, which wraps the
    // SwigDirector method for the callback whose parameter list is swigMethodTypesn.
    JalvoLiaCorePINVOKE.CSharp_IStrKeyValueContainerListener_director_connect(factory, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Returns true only when the method with this name and these exact parameter types is declared
  /// by a subclass. For a plain IStrKeyValueContainerListener, DeclaringType is this class itself
  /// and IsSubclassOf returns false. For a subclass that overrides onChangeInt, DeclaringType is
  /// that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter type list selects the overload. Every name this class passes exists here
    // with those types, so the lookup does not come back empty for them.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IStrKeyValueContainerListener));
    return hasDerivedMethod;
  }

  // ---- Director method handling starts here ----
  public delegate void SwigDelegateIStrKeyValueContainerListener_0(IntPtr pObj, IntPtr pContainer, string Key);
  /// <summary>
  /// Types 1 to 13 share one shape, a raw pair pointer after the object and container pointers.
  /// They stay separate types so that each connect slot and each callback attribute names its own.
  /// </summary>
  public delegate void SwigDelegateIStrKeyValueContainerListener_1(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_2(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_3(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_4(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_5(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_6(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_7(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_8(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_9(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_10(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_11(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_12(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  public delegate void SwigDelegateIStrKeyValueContainerListener_13(IntPtr pObj, IntPtr pContainer, IntPtr Pair);
  /// <summary>
  /// The delegates are kept in fields so they stay reachable as long as this listener. A delegate
  /// held only by native code could be garbage-collected while its function pointer is still in
  /// use.
  /// </summary>
  private SwigDelegateIStrKeyValueContainerListener_0 swigDelegate0;
  private SwigDelegateIStrKeyValueContainerListener_1 swigDelegate1;
  private SwigDelegateIStrKeyValueContainerListener_2 swigDelegate2;
  private SwigDelegateIStrKeyValueContainerListener_3 swigDelegate3;
  private SwigDelegateIStrKeyValueContainerListener_4 swigDelegate4;
  private SwigDelegateIStrKeyValueContainerListener_5 swigDelegate5;
  private SwigDelegateIStrKeyValueContainerListener_6 swigDelegate6;
  private SwigDelegateIStrKeyValueContainerListener_7 swigDelegate7;
  private SwigDelegateIStrKeyValueContainerListener_8 swigDelegate8;
  private SwigDelegateIStrKeyValueContainerListener_9 swigDelegate9;
  private SwigDelegateIStrKeyValueContainerListener_10 swigDelegate10;
  private SwigDelegateIStrKeyValueContainerListener_11 swigDelegate11;
  private SwigDelegateIStrKeyValueContainerListener_12 swigDelegate12;
  private SwigDelegateIStrKeyValueContainerListener_13 swigDelegate13;

  /// <summary>
  /// Parameter type lists for the reflection lookup, one per callback and shared by all instances;
  /// each must equal the parameters of its on* method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IStrKeyValueContainer), typeof(string) };
  /// <summary>
  /// Marks the method as a callback target for ahead-of-time compiled runtimes, naming the delegate
  /// type that native code calls it through.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_0))]
  private void SwigDirectoronBeforeRemove(IntPtr pObj, IntPtr pContainer, string Key) {
    // pObj is unused. The container is wrapped without ownership, so this wrapper never deletes
    // the native container, and Key arrives already marshalled to a managed string.
    onBeforeRemove(new IStrKeyValueContainer(pContainer, false), Key);
  }

  private static Type[] swigMethodTypes1 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairInt) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_1))]
  private void SwigDirectoronChangeInt(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    // Both the container and the int pair are wrapped without ownership, and then the virtual call
    // reaches the subclass override.
    onChangeInt(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairInt(Pair, false));
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairUInt) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_2))]
  private void SwigDirectoronChangeUInt(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    // This is reached only when swigDelegate2 was created, which happens only for an override, so
    // the subclass's onChangeUInt runs rather than the forwarding body above.
    onChangeUInt(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairUInt(Pair, false));
  }

  private static Type[] swigMethodTypes3 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairShort) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_3))]
  private void SwigDirectoronChangeShort(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    onChangeShort(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairShort(Pair, false));
  }

  private static Type[] swigMethodTypes4 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairUShort) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_4))]
  private void SwigDirectoronChangeUShort(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    onChangeUShort(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairUShort(Pair, false));
  }

  private static Type[] swigMethodTypes5 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairFloat) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_5))]
  private void SwigDirectoronChangeFloat(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    onChangeFloat(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairFloat(Pair, false));
  }

  private static Type[] swigMethodTypes6 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairDouble) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_6))]
  private void SwigDirectoronChangeDouble(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    onChangeDouble(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairDouble(Pair, false));
  }

  private static Type[] swigMethodTypes7 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairBool) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_7))]
  private void SwigDirectoronChangeBool(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    // The bool pair wrapper does not own its native pair, so it is never deleted from the managed
    // side.
    onChangeBool(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairBool(Pair, false));
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairString) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_8))]
  private void SwigDirectoronChangeString(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    onChangeString(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairString(Pair, false));
  }

  private static Type[] swigMethodTypes9 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairVector2) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_9))]
  private void SwigDirectoronChangePoint2(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    onChangePoint2(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairVector2(Pair, false));
  }

  private static Type[] swigMethodTypes10 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairVector3) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_10))]
  private void SwigDirectoronChangePoint3(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    onChangePoint3(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairVector3(Pair, false));
  }

  private static Type[] swigMethodTypes11 = new Type[] { typeof(IStrKeyValueContainer), typeof(SStrKeyValuePairVector4) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_11))]
  private void SwigDirectoronChangePoint4(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    onChangePoint4(new IStrKeyValueContainer(pContainer, false), new SStrKeyValuePairVector4(Pair, false));
  }

  private static Type[] swigMethodTypes12 = new Type[] { typeof(IStrKeyValueContainer), typeof(SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_12))]
  private void SwigDirectoronChangeIntContainer(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    onChangeIntContainer(new IStrKeyValueContainer(pContainer, false), new SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IIntKeyValueContainer_p_t(Pair, false));
  }

  private static Type[] swigMethodTypes13 = new Type[] { typeof(IStrKeyValueContainer), typeof(SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIStrKeyValueContainerListener_13))]
  private void SwigDirectoronChangeStrContainer(IntPtr pObj, IntPtr pContainer, IntPtr Pair) {
    // The opaque pair wrapper for a string-keyed container is created without ownership, like
    // every other callback argument here.
    onChangeStrContainer(new IStrKeyValueContainer(pContainer, false), new SWIGTYPE_p_RentaTro__SStrKeyValuePairT_RentaTro__IStrKeyValueContainer_p_t(Pair, false));
  }

  // ---- Director method handling ends here ----
}

}
