/*
 * Lets C# code receive native per-entity events by subclassing. Construction creates and owns the
 * native listener and registers a delegate for each of the five events the runtime type overrides.
 * Native code calls the private SwigDirector methods, which wrap the raw pointers in non-owning
 * wrappers and dispatch to the virtual on* methods, while calling an on* method from C# forwards
 * to native code. Dispose deletes the native listener at most once, then runs base.Dispose.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public class IEntityListener : BaseListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// BaseListener receives the upcast pointer, while swigCPtr keeps the original pointer used for
  /// every call in this class.
  /// </summary>
  internal IEntityListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IEntityListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// swigCPtr is set by the chained constructor before SwigDirectorConnect uses it to register the
  /// callbacks.
  /// </summary>
  public IEntityListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IEntityListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null listener gives a zero handle instead of dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(IEntityListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEntityListener() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so repeated calls do nothing; the lock keeps
  /// a concurrent Dispose and finalizer from both reaching the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IEntityListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Reserve travels as an opaque pointer handle and is never read here. The override test chooses
  /// the explicit native entry point, so a base call from an override does not re-enter it.
  /// </summary>
  public virtual void onAfterInitEntity(IEntity pEntity, SWIGTYPE_p_int Reserve) {
    if (SwigDerivedClassHasMethod("onAfterInitEntity", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_IEntityListener_onAfterInitEntitySwigExplicitIEntityListener(swigCPtr, IEntity.getCPtr(pEntity), SWIGTYPE_p_int.getCPtr(Reserve));
    else
      JalvoLiaCorePINVOKE.CSharp_IEntityListener_onAfterInitEntity(swigCPtr, IEntity.getCPtr(pEntity), SWIGTYPE_p_int.getCPtr(Reserve));
  }

  public virtual void onBeforeClearEntity(IEntity pEntity, SWIGTYPE_p_int Reserve) {
    if (SwigDerivedClassHasMethod("onBeforeClearEntity", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_IEntityListener_onBeforeClearEntitySwigExplicitIEntityListener(swigCPtr, IEntity.getCPtr(pEntity), SWIGTYPE_p_int.getCPtr(Reserve));
    else
      JalvoLiaCorePINVOKE.CSharp_IEntityListener_onBeforeClearEntity(swigCPtr, IEntity.getCPtr(pEntity), SWIGTYPE_p_int.getCPtr(Reserve));
  }

  /// <summary>
  /// The container is forwarded as a handle; a default IEntityContainer struct has a zero handle
  /// and arrives as a null pointer.
  /// </summary>
  public virtual void onBeforeChangeEntityContainer(IEntity pEntity, IEntityContainer pCurEntityContainer) {
    if (SwigDerivedClassHasMethod("onBeforeChangeEntityContainer", swigMethodTypes2))
      JalvoLiaCorePINVOKE.CSharp_IEntityListener_onBeforeChangeEntityContainerSwigExplicitIEntityListener(swigCPtr, IEntity.getCPtr(pEntity), IEntityContainer.getCPtr(pCurEntityContainer));
    else
      JalvoLiaCorePINVOKE.CSharp_IEntityListener_onBeforeChangeEntityContainer(swigCPtr, IEntity.getCPtr(pEntity), IEntityContainer.getCPtr(pCurEntityContainer));
  }

  public virtual void onAfterChangeEntityContainer(IEntity pEntity, IEntityContainer pCurEntityContainer) {
    if (SwigDerivedClassHasMethod("onAfterChangeEntityContainer", swigMethodTypes3))
      JalvoLiaCorePINVOKE.CSharp_IEntityListener_onAfterChangeEntityContainerSwigExplicitIEntityListener(swigCPtr, IEntity.getCPtr(pEntity), IEntityContainer.getCPtr(pCurEntityContainer));
    else
      JalvoLiaCorePINVOKE.CSharp_IEntityListener_onAfterChangeEntityContainer(swigCPtr, IEntity.getCPtr(pEntity), IEntityContainer.getCPtr(pCurEntityContainer));
  }

  public virtual void onDestroyEntity(IEntity pEntity, SWIGTYPE_p_int Reserve) {
    if (SwigDerivedClassHasMethod("onDestroyEntity", swigMethodTypes4))
      JalvoLiaCorePINVOKE.CSharp_IEntityListener_onDestroyEntitySwigExplicitIEntityListener(swigCPtr, IEntity.getCPtr(pEntity), SWIGTYPE_p_int.getCPtr(Reserve));
    else
      JalvoLiaCorePINVOKE.CSharp_IEntityListener_onDestroyEntity(swigCPtr, IEntity.getCPtr(pEntity), SWIGTYPE_p_int.getCPtr(Reserve));
  }

  /// <summary>
  /// Registers five delegate slots in the order of swigMethodTypes0 to 4, and a slot stays null
  /// unless its event is overridden. A subclass overriding onAfterInitEntity and onDestroyEntity
  /// passes delegates in slots 0 and 4 and null in slots 1 to 3.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onAfterInitEntity", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIEntityListener_0(SwigDirectoronAfterInitEntity);
    if (SwigDerivedClassHasMethod("onBeforeClearEntity", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIEntityListener_1(SwigDirectoronBeforeClearEntity);
    if (SwigDerivedClassHasMethod("onBeforeChangeEntityContainer", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIEntityListener_2(SwigDirectoronBeforeChangeEntityContainer);
    if (SwigDerivedClassHasMethod("onAfterChangeEntityContainer", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIEntityListener_3(SwigDirectoronAfterChangeEntityContainer);
    if (SwigDerivedClassHasMethod("onDestroyEntity", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIEntityListener_4(SwigDirectoronDestroyEntity);
    IntPtr factory = System.IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IEntityListener_director_connect(factory, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Reflection on the runtime type finds the method with these exact parameter types, including
  /// non-public ones. It counts as overridden only if declared on a subclass; on this class itself
  /// IsSubclassOf is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IEntityListener));
    return hasDerivedMethod;
  }

  // ---- Director method handling starts here ----
  public delegate void SwigDelegateIEntityListener_0(IntPtr pObj, IntPtr pEntity, IntPtr Reserve);
  public delegate void SwigDelegateIEntityListener_1(IntPtr pObj, IntPtr pEntity, IntPtr Reserve);
  public delegate void SwigDelegateIEntityListener_2(IntPtr pObj, IntPtr pEntity, IntPtr pCurEntityContainer);
  public delegate void SwigDelegateIEntityListener_3(IntPtr pObj, IntPtr pEntity, IntPtr pCurEntityContainer);
  public delegate void SwigDelegateIEntityListener_4(IntPtr pObj, IntPtr pEntity, IntPtr Reserve);
  /// <summary>
  /// Stored so the delegates are not garbage-collected while native code holds their function
  /// pointers.
  /// </summary>
  private SwigDelegateIEntityListener_0 swigDelegate0;
  private SwigDelegateIEntityListener_1 swigDelegate1;
  private SwigDelegateIEntityListener_2 swigDelegate2;
  private SwigDelegateIEntityListener_3 swigDelegate3;
  private SwigDelegateIEntityListener_4 swigDelegate4;

  /// <summary>
  /// Exact parameter lists for the override test; a same-named method with other parameter types is
  /// not detected as an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IEntity), typeof(SWIGTYPE_p_int) };
  /// <summary>
  /// Native callback for ahead-of-time runtimes; pObj is ignored, and the entity and Reserve
  /// pointers are wrapped without ownership, so nothing is deleted from here.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityListener_0))]
  private void SwigDirectoronAfterInitEntity(IntPtr pObj, IntPtr pEntity, IntPtr Reserve) {
    onAfterInitEntity(new IEntity(pEntity, false), new SWIGTYPE_p_int(Reserve, false));
  }

  private static Type[] swigMethodTypes1 = new Type[] { typeof(IEntity), typeof(SWIGTYPE_p_int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityListener_1))]
  private void SwigDirectoronBeforeClearEntity(IntPtr pObj, IntPtr pEntity, IntPtr Reserve) {
    onBeforeClearEntity(new IEntity(pEntity, false), new SWIGTYPE_p_int(Reserve, false));
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(IEntity), typeof(IEntityContainer) };
  /// <summary>
  /// The entity and the current container are both wrapped as non-owning handles before dispatch.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityListener_2))]
  private void SwigDirectoronBeforeChangeEntityContainer(IntPtr pObj, IntPtr pEntity, IntPtr pCurEntityContainer) {
    onBeforeChangeEntityContainer(new IEntity(pEntity, false), new IEntityContainer(pCurEntityContainer, false));
  }

  private static Type[] swigMethodTypes3 = new Type[] { typeof(IEntity), typeof(IEntityContainer) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityListener_3))]
  private void SwigDirectoronAfterChangeEntityContainer(IntPtr pObj, IntPtr pEntity, IntPtr pCurEntityContainer) {
    onAfterChangeEntityContainer(new IEntity(pEntity, false), new IEntityContainer(pCurEntityContainer, false));
  }

  private static Type[] swigMethodTypes4 = new Type[] { typeof(IEntity), typeof(SWIGTYPE_p_int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityListener_4))]
  private void SwigDirectoronDestroyEntity(IntPtr pObj, IntPtr pEntity, IntPtr Reserve) {
    onDestroyEntity(new IEntity(pEntity, false), new SWIGTYPE_p_int(Reserve, false));
  }

  // ---- Director method handling ends here ----
}

}
