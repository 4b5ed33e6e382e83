/*
 * Managed base for frame-update callbacks: subclasses override onUpdate or onFPSChanged, and the
 * public constructor connects a native delegate for each overridden method. Native events arrive
 * at the private director methods, which wrap the raw pointer in a non-owning IFrameUpdate and
 * call the virtual method. A direct managed call goes to the native SwigExplicit entry when a
 * subclass overrides the method, and to the plain native entry otherwise. Dispose deletes the
 * native object only when this wrapper owns it.
 */
using System;

namespace JalvoLia {

  public class IFrameUpdateListener : BaseListener {
    /// <summary>
    /// The base class receives the pointer upcast to its own type, while swigCPtr keeps the
    /// original pointer.
    /// </summary>
    internal IFrameUpdateListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IFrameUpdateListener_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
    }

    /// <summary>
    /// Creates an owned native listener. The directors are connected only after swigCPtr holds the
    /// new pointer.
    /// </summary>
    public IFrameUpdateListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IFrameUpdateListener(), true) {
      SwigDirectorConnect();
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(IFrameUpdateListener obj) {
      // A null listener becomes a zero handle, so registering or unregistering null still passes a
      // valid HandleRef.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IFrameUpdateListener() {
      Dispose();
    }

    public override void Dispose() {
      // Clearing the ownership flag before the delete and zeroing the handle make repeated calls,
      // from user code or the finalizer, skip the native delete.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            JalvoLiaCorePINVOKE.CSharp_delete_IFrameUpdateListener(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public virtual void onUpdate(IFrameUpdate pFrameUpdate) {
      // Reached from an override only through base.onUpdate, so the SwigExplicit entry runs the
      // native default instead of calling back into the override.
      if (SwigDerivedClassHasMethod("onUpdate", swigMethodTypes0))
        JalvoLiaCorePINVOKE.CSharp_IFrameUpdateListener_onUpdateSwigExplicitIFrameUpdateListener(swigCPtr, IFrameUpdate.getCPtr(pFrameUpdate));
      else
        JalvoLiaCorePINVOKE.CSharp_IFrameUpdateListener_onUpdate(swigCPtr, IFrameUpdate.getCPtr(pFrameUpdate));
    }

    public virtual void onFPSChanged(IFrameUpdate pFrameUpdate) {
      if (SwigDerivedClassHasMethod("onFPSChanged", swigMethodTypes1))
        JalvoLiaCorePINVOKE.CSharp_IFrameUpdateListener_onFPSChangedSwigExplicitIFrameUpdateListener(swigCPtr, IFrameUpdate.getCPtr(pFrameUpdate));
      else
        JalvoLiaCorePINVOKE.CSharp_IFrameUpdateListener_onFPSChanged(swigCPtr, IFrameUpdate.getCPtr(pFrameUpdate));
    }

    public delegate void SwigDelegateIFrameUpdateListener_0(/*IFrameUpdateListener*/IntPtr pObj, /*IFrameUpdate*/IntPtr pFrameUpdate);
    public delegate void SwigDelegateIFrameUpdateListener_1(/*IFrameUpdateListener*/IntPtr pObj, /*IFrameUpdate*/IntPtr pFrameUpdate);

    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Held in fields so the delegates outlive the native callback registration. Each field is null
    /// when its method is not overridden.
    /// </summary>
    private SwigDelegateIFrameUpdateListener_0 swigDelegate0;
    private SwigDelegateIFrameUpdateListener_1 swigDelegate1;

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("onUpdate", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateIFrameUpdateListener_0(SwigDirectoronUpdate);
      if (SwigDerivedClassHasMethod("onFPSChanged", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateIFrameUpdateListener_1(SwigDirectoronFPSChanged);
      // new IntPtr() is IntPtr.Zero. The null delegates mark events that have no override.
      IntPtr swigDelegateSpPtrIFrameUpdateListener_0 = new IntPtr();
      JalvoLiaCorePINVOKE.CSharp_IFrameUpdateListener_director_connect(swigDelegateSpPtrIFrameUpdateListener_0, swigCPtr, swigDelegate0, swigDelegate1);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Example: a subclass that declares onUpdate(IFrameUpdate) gives true, because that method's
      // DeclaringType is the subclass. An inherited onFPSChanged gives false, because its
      // declaring type is IFrameUpdateListener.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | 
          System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IFrameUpdateListener));
      return hasDerivedMethod;
    }
    private static Type[] swigMethodTypes0 = new Type[]{typeof(IFrameUpdate)};
    [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFrameUpdateListener_0))]
    private void SwigDirectoronUpdate(/*IFrameUpdateListener*/IntPtr pObj, /*IFrameUpdate*/IntPtr pFrameUpdate) {
      // IFrameUpdate is built with ownership false, so calling SetNull on it inside an override
      // only clears that copy's handle and never deletes the native frame-update object.
      onUpdate(new IFrameUpdate(pFrameUpdate, false));
    }
    private static Type[] swigMethodTypes1 = new Type[]{typeof(IFrameUpdate)};
    [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFrameUpdateListener_1))]
    private void SwigDirectoronFPSChanged(/*IFrameUpdateListener*/IntPtr pObj, /*IFrameUpdate*/IntPtr pFrameUpdate) {
      onFPSChanged(new IFrameUpdate(pFrameUpdate, false));
    }
  }

}
