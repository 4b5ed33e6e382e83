/*
 * Wraps a native scene-system listener so a managed subclass can receive onEnterScene calls from
 * native code. The public constructor creates a native object that this wrapper owns, then hooks
 * up a callback delegate only if a subclass overrides onEnterScene. Native calls then arrive in
 * SwigDirectoronEnterScene, which wraps the raw pointer and dispatches through the virtual method
 * to the override. Dispose deletes the native object only while this wrapper owns it, then clears
 * the handle and disposes the base.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

public class ISceneSystemListener : BaseListener {
  /// <summary>
  /// Pointer typed for this class; the base class keeps its own upcast pointer to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  internal ISceneSystemListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_ISceneSystemListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public ISceneSystemListener() : this(JalvoLiaCorePINVOKE.CSharp_new_ISceneSystemListener(), true) {
    // Must run after the native object exists, because connecting passes swigCPtr to native code.
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(ISceneSystemListener obj) {
    // A null listener maps to a zero handle, so native code receives a null pointer rather than a
    // managed exception being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISceneSystemListener() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing swigCMemOwn first makes a second Dispose, such as one from the finalizer, skip
      // the delete.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_ISceneSystemListener(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onEnterScene(ISceneSystem pSceneSystem) {
    JalvoLiaCorePINVOKE.CSharp_ISceneSystemListener_onEnterScene(swigCPtr, ISceneSystem.getCPtr(pSceneSystem));
  }

  private void SwigDirectorConnect() {
    // Without an override, swigDelegate0 stays null and native code gets no callback for
    // onEnterScene.
    if (SwigDerivedClassHasMethod("onEnterScene", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateISceneSystemListener_0(SwigDirectoronEnterScene);
    IntPtr base_ptr = IntPtr.Zero;
    JalvoLiaCorePINVOKE.CSharp_ISceneSystemListener_director_connect(base_ptr, swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The method found on the runtime type counts as overridden only when it is declared below
    // ISceneSystemListener, not on ISceneSystemListener itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ISceneSystemListener));
    return hasDerivedMethod;
  }

  [AOT.MonoPInvokeCallback(typeof(SwigDelegateISceneSystemListener_0))]
  private void SwigDirectoronEnterScene(IntPtr pObj, IntPtr pSceneSystem) {
    // The scene system is wrapped as non-owning, so nothing done with the wrapper deletes the
    // native object.
    onEnterScene(new ISceneSystem(pSceneSystem, false));
  }

  public delegate void SwigDelegateISceneSystemListener_0(IntPtr pObj, IntPtr pSceneSystem);
  /// <summary>
  /// Held in an instance field so the delegate stays reachable for as long as this listener lives.
  /// </summary>
  private SwigDelegateISceneSystemListener_0 swigDelegate0;

  /// <summary>
  /// Must match onEnterScene's parameter list, or the reflection lookup will not find the method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ISceneSystem) };
}

}
