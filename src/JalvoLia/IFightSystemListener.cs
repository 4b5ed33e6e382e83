/*
 * Lets managed code receive fight-system events from the native core by subclassing this listener.
 * The public constructor creates a native listener and connects a callback delegate for each of
 * the three events that the subclass overrides. When native code raises an event, the matching
 * private director method wraps the raw pointer in a non-owning IFightSystem, casts the int back
 * to EFightType and calls the virtual method. A direct managed call to a virtual method goes to
 * the native SwigExplicit entry when a subclass overrides it, and to the plain native entry
 * otherwise.
 */
using System;

namespace JalvoLia {
  public class IFightSystemListener : BaseListener {
    /// <summary>
    /// Wraps an existing native pointer. The base class receives the pointer upcast to its own
    /// type, while swigCPtr keeps the original pointer for calls on this type. cMemoryOwn decides
    /// whether Dispose deletes the native object.
    /// </summary>
    internal IFightSystemListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IFightSystemListener_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
    }

    /// <summary>
    /// Creates a new native listener owned by this wrapper. SwigDirectorConnect runs after the
    /// handle is set because it passes swigCPtr to native code.
    /// </summary>
    public IFightSystemListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IFightSystemListener(), true) {
      SwigDirectorConnect();
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(IFightSystemListener obj) {
      // A null listener maps to a zero handle, so it can still be passed to native calls.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IFightSystemListener() {
      Dispose();
    }

    public override void Dispose() {
      // The lock keeps two Dispose calls from deleting the native object twice. swigCMemOwn is
      // cleared before the delete and the handle is zeroed, so a second call skips this level and
      // only runs base.Dispose.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            JalvoLiaCorePINVOKE.CSharp_delete_IFightSystemListener(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public virtual void onFightQuit(IFightSystem pFightSystem, EFightType _FightType) {
      // An overriding subclass reaches this line only by calling base.onFightQuit. The
      // SwigExplicit entry is therefore used so the call stays in the native default and does not
      // return to the override.
      if (SwigDerivedClassHasMethod("onFightQuit", swigMethodTypes0))
        JalvoLiaCorePINVOKE.CSharp_IFightSystemListener_onFightQuitSwigExplicitIFightSystemListener(swigCPtr, IFightSystem.getCPtr(pFightSystem), (int)_FightType);
      else
        JalvoLiaCorePINVOKE.CSharp_IFightSystemListener_onFightQuit(swigCPtr, IFightSystem.getCPtr(pFightSystem), (int)_FightType);
    }

    public virtual void onFightCompleted(IFightSystem pFightSystem, EFightType _FightType) {
      if (SwigDerivedClassHasMethod("onFightCompleted", swigMethodTypes1))
        JalvoLiaCorePINVOKE.CSharp_IFightSystemListener_onFightCompletedSwigExplicitIFightSystemListener(swigCPtr, IFightSystem.getCPtr(pFightSystem), (int)_FightType);
      else
        JalvoLiaCorePINVOKE.CSharp_IFightSystemListener_onFightCompleted(swigCPtr, IFightSystem.getCPtr(pFightSystem), (int)_FightType);
    }

    public virtual void onReturnFight(IFightSystem pFightSystem, int ErrorCode, EFightType _FightType) {
      if (SwigDerivedClassHasMethod("onReturnFight", swigMethodTypes2))
        JalvoLiaCorePINVOKE.CSharp_IFightSystemListener_onReturnFightSwigExplicitIFightSystemListener(swigCPtr, IFightSystem.getCPtr(pFightSystem), ErrorCode, (int)_FightType);
      else
        JalvoLiaCorePINVOKE.CSharp_IFightSystemListener_onReturnFight(swigCPtr, IFightSystem.getCPtr(pFightSystem), ErrorCode, (int)_FightType);
    }

    /// <summary>
    /// These are the signatures that native code invokes. pObj is the native listener pointer, and
    /// the enum travels as an int.
    /// </summary>
    public delegate void SwigDelegateIFightSystemListener_0(/*IFightSystemListener*/IntPtr pObj, /*IFightSystem*/IntPtr pFightSystem, /*EFightType*/int _FightType);
    public delegate void SwigDelegateIFightSystemListener_1(/*IFightSystemListener*/IntPtr pObj, /*IFightSystem*/IntPtr pFightSystem, /*EFightType*/int _FightType);
    public delegate void SwigDelegateIFightSystemListener_2(/*IFightSystemListener*/IntPtr pObj, /*IFightSystem*/IntPtr pFightSystem, /*Int32*/int ErrorCode, /*EFightType*/int _FightType);

    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// The delegates stay referenced in fields so the garbage collector does not reclaim them while
    /// native code holds their function pointers. A field stays null when the subclass does not
    /// override that event.
    /// </summary>
    private SwigDelegateIFightSystemListener_0 swigDelegate0;
    private SwigDelegateIFightSystemListener_1 swigDelegate1;
    private SwigDelegateIFightSystemListener_2 swigDelegate2;

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("onFightQuit", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateIFightSystemListener_0(SwigDirectoronFightQuit);
      if (SwigDerivedClassHasMethod("onFightCompleted", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateIFightSystemListener_1(SwigDirectoronFightCompleted);
      if (SwigDerivedClassHasMethod("onReturnFight", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateIFightSystemListener_2(SwigDirectoronReturnFight);
      // new IntPtr() is IntPtr.Zero, so a zero pointer is passed first. Events without an override
      // pass null delegates.
      IntPtr swigDelegateSpPtrIFightSystemListener_0 = new IntPtr();
      JalvoLiaCorePINVOKE.CSharp_IFightSystemListener_director_connect(swigDelegateSpPtrIFightSystemListener_0, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Looks up the method, public or not, by its exact parameter types on the runtime type. If
      // the declaring type is a subclass, the method counts as overridden. Example: a subclass
      // that overrides only onFightCompleted gives true for that name and false for onFightQuit,
      // whose declaring type is IFightSystemListener itself.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | 
          System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IFightSystemListener));
      return hasDerivedMethod;
    }

    /// <summary>
    /// These types must match the onFightQuit signature for the reflection lookup to find it.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{typeof(IFightSystem), typeof(EFightType)};
    /// <summary>
    /// Marks the callback for Mono ahead-of-time compilation so native code can call it. The
    /// IFightSystem is built with ownership false, so managed code never deletes it.
    /// </summary>
    [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightSystemListener_0))]
    private void SwigDirectoronFightQuit(/*IFightSystemListener*/IntPtr pObj, /*IFightSystem*/IntPtr pFightSystem, /*EFightType*/int _FightType) {
      onFightQuit(new IFightSystem(pFightSystem, false), (EFightType)_FightType);
    }

    private static Type[] swigMethodTypes1 = new Type[]{typeof(IFightSystem), typeof(EFightType)};
    [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightSystemListener_1))]
    private void SwigDirectoronFightCompleted(/*IFightSystemListener*/IntPtr pObj, /*IFightSystem*/IntPtr pFightSystem, /*EFightType*/int _FightType) {
      onFightCompleted(new IFightSystem(pFightSystem, false), (EFightType)_FightType);
    }

    /// <summary>
    /// This signature carries the int error code between the fight system and the fight type.
    /// </summary>
    private static Type[] swigMethodTypes2 = new Type[]{typeof(IFightSystem), typeof(int), typeof(EFightType)};
    [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightSystemListener_2))]
    private void SwigDirectoronReturnFight(/*IFightSystemListener*/IntPtr pObj, /*IFightSystem*/IntPtr pFightSystem, /*Int32*/int ErrorCode, /*EFightType*/int _FightType) {
      onReturnFight(new IFightSystem(pFightSystem, false), ErrorCode, (EFightType)_FightType);
    }

  }

}
