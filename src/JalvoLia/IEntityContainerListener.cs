/*
 * Lets C# code receive native entity-container events by subclassing. The public constructor
 * creates the native listener, and SwigDirectorConnect hands native code one delegate for each
 * event that the runtime type overrides. Native code then calls the private SwigDirector methods,
 * which wrap the raw pointers in non-owning structs and dispatch to the virtual on* methods.
 * Calling an on* method from C# goes to native code instead.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public class IEntityContainerListener : BaseListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// BaseListener gets the pointer converted to the base type, while swigCPtr keeps the original
  /// pointer for this class's native calls. cMemoryOwn goes to the base constructor, and
  /// swigCMemOwn is the inherited field that Dispose reads.
  /// </summary>
  internal IEntityContainerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// The chained constructor sets swigCPtr first, which SwigDirectorConnect needs in order to
  /// register the delegates with the right native object.
  /// </summary>
  public IEntityContainerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IEntityContainerListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null listener yields a zero handle, so native calls receive a null pointer rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(IEntityContainerListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEntityContainerListener() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before the native delete, so a repeated call, such as the finalizer
  /// after an explicit Dispose, skips the delete; base.Dispose runs afterwards under the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IEntityContainerListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// If a subclass overrides this method, the explicit native entry point runs the native base
  /// behaviour without dispatching back to the C# override, so base.onAfterAddEntity inside an
  /// override does not loop. Otherwise the ordinary native virtual call is made.
  /// </summary>
  public virtual void onAfterAddEntity(IEntityContainer pContainer, IEntity Entity) {
    if (SwigDerivedClassHasMethod("onAfterAddEntity", swigMethodTypes0))
      JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_onAfterAddEntitySwigExplicitIEntityContainerListener(swigCPtr, IEntityContainer.getCPtr(pContainer), IEntity.getCPtr(Entity));
    else
      JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_onAfterAddEntity(swigCPtr, IEntityContainer.getCPtr(pContainer), IEntity.getCPtr(Entity));
  }

  public virtual void onBeforeRemoveEntity(IEntityContainer pContainer, IEntity Entity) {
    if (SwigDerivedClassHasMethod("onBeforeRemoveEntity", swigMethodTypes1))
      JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_onBeforeRemoveEntitySwigExplicitIEntityContainerListener(swigCPtr, IEntityContainer.getCPtr(pContainer), IEntity.getCPtr(Entity));
    else
      JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_onBeforeRemoveEntity(swigCPtr, IEntityContainer.getCPtr(pContainer), IEntity.getCPtr(Entity));
  }

  public virtual void onAfterInitEntity(IEntityContainer pContainer, IEntity Entity) {
    if (SwigDerivedClassHasMethod("onAfterInitEntity", swigMethodTypes2))
      JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_onAfterInitEntitySwigExplicitIEntityContainerListener(swigCPtr, IEntityContainer.getCPtr(pContainer), IEntity.getCPtr(Entity));
    else
      JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_onAfterInitEntity(swigCPtr, IEntityContainer.getCPtr(pContainer), IEntity.getCPtr(Entity));
  }

  /// <summary>
  /// Reverse is forwarded unchanged as an int, and the same override test picks the explicit or the
  /// ordinary entry point.
  /// </summary>
  public virtual void onBeforeClear(IEntityContainer pContainer, int Reverse) {
    if (SwigDerivedClassHasMethod("onBeforeClear", swigMethodTypes3))
      JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_onBeforeClearSwigExplicitIEntityContainerListener(swigCPtr, IEntityContainer.getCPtr(pContainer), Reverse);
    else
      JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_onBeforeClear(swigCPtr, IEntityContainer.getCPtr(pContainer), Reverse);
  }

  public virtual void onAfterLoad(IEntityContainer pContainer, int Reverse) {
    if (SwigDerivedClassHasMethod("onAfterLoad", swigMethodTypes4))
      JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_onAfterLoadSwigExplicitIEntityContainerListener(swigCPtr, IEntityContainer.getCPtr(pContainer), Reverse);
    else
      JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_onAfterLoad(swigCPtr, IEntityContainer.getCPtr(pContainer), Reverse);
  }

  /// <summary>
  /// Creates delegates only for overridden events and leaves the other slots null, then registers
  /// all five in the fixed order 0 to 4. For a subclass overriding only onAfterLoad, swigDelegate4
  /// is set and slots 0 to 3 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onAfterAddEntity", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIEntityContainerListener_0(SwigDirectoronAfterAddEntity);
    if (SwigDerivedClassHasMethod("onBeforeRemoveEntity", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIEntityContainerListener_1(SwigDirectoronBeforeRemoveEntity);
    if (SwigDerivedClassHasMethod("onAfterInitEntity", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIEntityContainerListener_2(SwigDirectoronAfterInitEntity);
    if (SwigDerivedClassHasMethod("onBeforeClear", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIEntityContainerListener_3(SwigDirectoronBeforeClear);
    if (SwigDerivedClassHasMethod("onAfterLoad", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIEntityContainerListener_4(SwigDirectoronAfterLoad);
    IntPtr factory = System.IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_IEntityContainerListener_director_connect(factory, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types on the runtime type, public or
  /// not. The method counts as overridden when its declaring type is a subclass of this class. On a
  /// plain IEntityContainerListener the declaring type is this class itself, and IsSubclassOf is
  /// false for a type against itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IEntityContainerListener));
    return hasDerivedMethod;
  }

  // ---- Director method handling starts here ----
  public delegate void SwigDelegateIEntityContainerListener_0(IntPtr pObj, IntPtr pContainer, IntPtr Entity);
  public delegate void SwigDelegateIEntityContainerListener_1(IntPtr pObj, IntPtr pContainer, IntPtr Entity);
  public delegate void SwigDelegateIEntityContainerListener_2(IntPtr pObj, IntPtr pContainer, IntPtr Entity);
  public delegate void SwigDelegateIEntityContainerListener_3(IntPtr pObj, IntPtr pContainer, int Reverse);
  public delegate void SwigDelegateIEntityContainerListener_4(IntPtr pObj, IntPtr pContainer, int Reverse);
  /// <summary>
  /// Kept in fields so the garbage collector does not reclaim the delegates while native code still
  /// holds their function pointers.
  /// </summary>
  private SwigDelegateIEntityContainerListener_0 swigDelegate0;
  private SwigDelegateIEntityContainerListener_1 swigDelegate1;
  private SwigDelegateIEntityContainerListener_2 swigDelegate2;
  private SwigDelegateIEntityContainerListener_3 swigDelegate3;
  private SwigDelegateIEntityContainerListener_4 swigDelegate4;

  /// <summary>
  /// These type lists let SwigDerivedClassHasMethod pick the exact overload for each event.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IEntityContainer), typeof(IEntity) };
  /// <summary>
  /// Marked as a native callback for ahead-of-time runtimes. pObj is not used, and both pointers
  /// are wrapped without ownership, so these wrappers never delete the native container or entity.
  /// </summary>
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityContainerListener_0))]
  private void SwigDirectoronAfterAddEntity(IntPtr pObj, IntPtr pContainer, IntPtr Entity) {
    onAfterAddEntity(new IEntityContainer(pContainer, false), new IEntity(Entity, false));
  }

  private static Type[] swigMethodTypes1 = new Type[] { typeof(IEntityContainer), typeof(IEntity) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityContainerListener_1))]
  private void SwigDirectoronBeforeRemoveEntity(IntPtr pObj, IntPtr pContainer, IntPtr Entity) {
    onBeforeRemoveEntity(new IEntityContainer(pContainer, false), new IEntity(Entity, false));
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(IEntityContainer), typeof(IEntity) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityContainerListener_2))]
  private void SwigDirectoronAfterInitEntity(IntPtr pObj, IntPtr pContainer, IntPtr Entity) {
    onAfterInitEntity(new IEntityContainer(pContainer, false), new IEntity(Entity, false));
  }

  /// <summary>
  /// Only the container pointer needs wrapping; the int is passed through.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(IEntityContainer), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityContainerListener_3))]
  private void SwigDirectoronBeforeClear(IntPtr pObj, IntPtr pContainer, int Reverse) {
    onBeforeClear(new IEntityContainer(pContainer, false), Reverse);
  }

  private static Type[] swigMethodTypes4 = new Type[] { typeof(IEntityContainer), typeof(int) };
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIEntityContainerListener_4))]
  private void SwigDirectoronAfterLoad(IntPtr pObj, IntPtr pContainer, int Reverse) {
    onAfterLoad(new IEntityContainer(pContainer, false), Reverse);
  }

  // ---- Director method handling ends here ----
}

}
