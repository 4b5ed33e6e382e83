/*
 * Lets managed code receive fight-record-manager events from the native core by subclassing this
 * listener and overriding its virtual on-methods. The public constructor creates a native listener
 * owned by this object and then connects it. For each method the subclass overrides, a delegate is
 * built and handed to the native side, which calls it when the event fires. Each delegate wraps
 * the raw manager pointer in a non-owning IFightRecordManager and calls the virtual method, so the
 * override runs. Methods that are not overridden get no delegate, and calling them from managed
 * code goes straight to the native implementation.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

/// <summary>
/// The native pointer is held in two places. swigCPtr here keeps it for this type's own native
/// calls, while the base receives the upcast pointer. The inherited swigCMemOwn flag decides
/// whether Dispose deletes the native object.
/// </summary>
public class IFightRecordManagerListener : BaseListener {
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code are kept in these fields so the garbage collector cannot
  /// reclaim them while the native listener still holds their function pointers. Index n matches
  /// the nth method connected in SwigDirectorConnect. A field stays null when its method is not
  /// overridden, and that null is what the native side receives for it.
  /// </summary>
  private SwigDelegateIFightRecordManagerListener_0 swigDelegate0;
  private SwigDelegateIFightRecordManagerListener_1 swigDelegate1;
  private SwigDelegateIFightRecordManagerListener_2 swigDelegate2;
  private SwigDelegateIFightRecordManagerListener_3 swigDelegate3;
  private SwigDelegateIFightRecordManagerListener_4 swigDelegate4;
  private SwigDelegateIFightRecordManagerListener_5 swigDelegate5;
  private SwigDelegateIFightRecordManagerListener_6 swigDelegate6;
  private SwigDelegateIFightRecordManagerListener_7 swigDelegate7;
  private SwigDelegateIFightRecordManagerListener_8 swigDelegate8;
  /// <summary>
  /// Parameter type lists used to find each virtual method by reflection, where index n goes with
  /// swigDelegate n. Lists 4 and 5 both target onQueryFavoriteHero and differ only by the trailing
  /// bool, which is how the two overloads are told apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IFightRecordManager) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(IFightRecordManager) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(IFightRecordManager) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(IFightRecordManager) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(IFightRecordManager), typeof(bool) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(IFightRecordManager) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(IFightRecordManager) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(IFightRecordManager) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(IFightRecordManager) };

  /// <summary>
  /// Wraps an existing native listener, and cMemoryOwn true makes Dispose delete it. No director
  /// connection is made on this path, so overrides in a subclass built this way are not reached
  /// from native events.
  /// </summary>
  internal IFightRecordManagerListener(IntPtr cPtr, bool cMemoryOwn) : base(JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates a fresh native listener owned by this object, then connects the overridden methods.
  /// Connecting has to come after the base constructor because it needs swigCPtr and the runtime
  /// type of the subclass.
  /// </summary>
  public IFightRecordManagerListener() : this(JalvoLiaCorePINVOKE.CSharp_new_IFightRecordManagerListener(), true) {
    SwigDirectorConnect();
  }

  internal static HandleRef getCPtr(IFightRecordManagerListener obj) {
    // A null listener becomes a zero handle, so native calls receive a null pointer instead of a
    // managed NullReferenceException being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

   ~IFightRecordManagerListener() {
    // Runs cleanup when the object was never disposed explicitly.
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises concurrent Dispose calls on the same object, so the ownership check and
    // the delete cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so any later Dispose call skips deletion even if
          // the handle were still set.
          swigCMemOwn = false;
          JalvoLiaCorePINVOKE.CSharp_delete_IFightRecordManagerListener(swigCPtr);
        }
        // Zeroing the handle turns later Dispose calls into no-ops here, and getCPtr hands out a
        // null pointer from then on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once native memory has been handled, finalization is no longer needed. The base type's own
      // cleanup then follows.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void onPrepare(IFightRecordManager pFightRecordManager) {
    // Default handler. When the runtime type overrides onPrepare, the explicit native entry point
    // is called instead of the plain one. A subclass reaches this body through base.onPrepare,
    // while native events reach the override through the director delegate.
    if (SwigDerivedClassHasMethod("onPrepare", swigMethodTypes0)) JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onPrepareSwigExplicitIFightRecordManagerListener(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager)); else JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onPrepare(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager));
  }

  public virtual void onPageChange(IFightRecordManager pFightRecordManager) {
    // Same dispatch rule as onPrepare, with the override check keyed on swigMethodTypes1.
    if (SwigDerivedClassHasMethod("onPageChange", swigMethodTypes1)) JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onPageChangeSwigExplicitIFightRecordManagerListener(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager)); else JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onPageChange(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager));
  }

  public virtual void onQueryFightRecordDetail(IFightRecordManager pFightRecordManager) {
    // Same dispatch rule, with the override check keyed on swigMethodTypes2.
    if (SwigDerivedClassHasMethod("onQueryFightRecordDetail", swigMethodTypes2)) JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryFightRecordDetailSwigExplicitIFightRecordManagerListener(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager)); else JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryFightRecordDetail(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager));
  }

  public virtual void onQueryPersonalFightRecord(IFightRecordManager pFightRecordManager) {
    // Same dispatch rule, with the override check keyed on swigMethodTypes3.
    if (SwigDerivedClassHasMethod("onQueryPersonalFightRecord", swigMethodTypes3)) JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryPersonalFightRecordSwigExplicitIFightRecordManagerListener(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager)); else JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryPersonalFightRecord(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager));
  }

  public virtual void onQueryFavoriteHero(IFightRecordManager pFightRecordManager, bool QueryAllHero) {
    // Two-argument overload with its override check on swigMethodTypes4. Overriding only the
    // one-argument overload leaves this one on the plain entry point, and QueryAllHero is passed
    // through unchanged.
    if (SwigDerivedClassHasMethod("onQueryFavoriteHero", swigMethodTypes4)) JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryFavoriteHeroSwigExplicitIFightRecordManagerListener__SWIG_0(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager), QueryAllHero); else JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryFavoriteHero__SWIG_0(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager), QueryAllHero);
  }

  public virtual void onQueryFavoriteHero(IFightRecordManager pFightRecordManager) {
    // One-argument overload, checked with swigMethodTypes5 and mapped to the __SWIG_1 native
    // entries. Each overload is tracked independently.
    if (SwigDerivedClassHasMethod("onQueryFavoriteHero", swigMethodTypes5)) JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryFavoriteHeroSwigExplicitIFightRecordManagerListener__SWIG_1(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager)); else JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryFavoriteHero__SWIG_1(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager));
  }

  public virtual void onAfterFavoriteHeroInfoSorted(IFightRecordManager pFightRecordManager) {
    // Same dispatch rule, with the override check keyed on swigMethodTypes6.
    if (SwigDerivedClassHasMethod("onAfterFavoriteHeroInfoSorted", swigMethodTypes6)) JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onAfterFavoriteHeroInfoSortedSwigExplicitIFightRecordManagerListener(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager)); else JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onAfterFavoriteHeroInfoSorted(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager));
  }

  public virtual void onQueryFightRecordShared(IFightRecordManager pFightRecordManager) {
    if (SwigDerivedClassHasMethod("onQueryFightRecordShared", swigMethodTypes7)) JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryFightRecordSharedSwigExplicitIFightRecordManagerListener(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager)); else JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryFightRecordShared(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager));
  }

  public virtual void onQueryPlayerInfoInFightRecord(IFightRecordManager pFightRecordManager) {
    // Same dispatch rule, with the override check keyed on swigMethodTypes8.
    if (SwigDerivedClassHasMethod("onQueryPlayerInfoInFightRecord", swigMethodTypes8)) JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryPlayerInfoInFightRecordSwigExplicitIFightRecordManagerListener(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager)); else JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_onQueryPlayerInfoInFightRecord(swigCPtr, IFightRecordManager.getCPtr(pFightRecordManager));
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides, then passes all nine slots
  /// to the native side, with null where nothing is overridden. For example, a subclass overriding
  /// only onPageChange gets swigDelegate1 set and the other eight left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onPrepare", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIFightRecordManagerListener_0(SwigDirectoronPrepare);
    if (SwigDerivedClassHasMethod("onPageChange", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIFightRecordManagerListener_1(SwigDirectoronPageChange);
    if (SwigDerivedClassHasMethod("onQueryFightRecordDetail", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIFightRecordManagerListener_2(SwigDirectoronQueryFightRecordDetail);
    if (SwigDerivedClassHasMethod("onQueryPersonalFightRecord", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIFightRecordManagerListener_3(SwigDirectoronQueryPersonalFightRecord);
    if (SwigDerivedClassHasMethod("onQueryFavoriteHero", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIFightRecordManagerListener_4(SwigDirectoronQueryFavoriteHero__SWIG_0);
    if (SwigDerivedClassHasMethod("onQueryFavoriteHero", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIFightRecordManagerListener_5(SwigDirectoronQueryFavoriteHero__SWIG_1);
    if (SwigDerivedClassHasMethod("onAfterFavoriteHeroInfoSorted", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIFightRecordManagerListener_6(SwigDirectoronAfterFavoriteHeroInfoSorted);
    if (SwigDerivedClassHasMethod("onQueryFightRecordShared", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIFightRecordManagerListener_7(SwigDirectoronQueryFightRecordShared);
    if (SwigDerivedClassHasMethod("onQueryPlayerInfoInFightRecord", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIFightRecordManagerListener_8(SwigDirectoronQueryPlayerInfoInFightRecord);

    IntPtr fn = IntPtr.Zero;
    // The delegate order here must match the native connect signature. The fields, not this call,
    // keep each delegate alive after it returns.
    JalvoLiaCorePINVOKE.CSharp_IFightRecordManagerListener_director_connect(fn, swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods, and reports whether its declaring type is a subclass of this one.
  /// This class declares every method checked, so the lookup finds at least the base declaration.
  /// On a plain IFightRecordManagerListener the declaring type is the class itself and IsSubclassOf
  /// returns false. An override in a class Foo yields Foo and true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IFightRecordManagerListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Signatures the native side calls back through. They must stay in step with swigMethodTypes and
  /// the native connect function, where slot 4 is the only one carrying the extra bool.
  /// </summary>
  public delegate void SwigDelegateIFightRecordManagerListener_0(IntPtr pObj, IntPtr pFightRecordManager);
  public delegate void SwigDelegateIFightRecordManagerListener_1(IntPtr pObj, IntPtr pFightRecordManager);
  public delegate void SwigDelegateIFightRecordManagerListener_2(IntPtr pObj, IntPtr pFightRecordManager);
  public delegate void SwigDelegateIFightRecordManagerListener_3(IntPtr pObj, IntPtr pFightRecordManager);
  public delegate void SwigDelegateIFightRecordManagerListener_4(IntPtr pObj, IntPtr pFightRecordManager, bool QueryAllHero);
  public delegate void SwigDelegateIFightRecordManagerListener_5(IntPtr pObj, IntPtr pFightRecordManager);
  public delegate void SwigDelegateIFightRecordManagerListener_6(IntPtr pObj, IntPtr pFightRecordManager);
  public delegate void SwigDelegateIFightRecordManagerListener_7(IntPtr pObj, IntPtr pFightRecordManager);
  public delegate void SwigDelegateIFightRecordManagerListener_8(IntPtr pObj, IntPtr pFightRecordManager);

  /// <summary>
  /// The MonoPInvokeCallback attribute marks this method as callable from native code under
  /// ahead-of-time compilation. The manager is wrapped with ownership off, so the wrapper never
  /// deletes the native manager. It is also never disposed, which is the case the suppressed
  /// disposal warning covers.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightRecordManagerListener_0))]
  private void SwigDirectoronPrepare(IntPtr pObj, IntPtr pFightRecordManager) {
    onPrepare(new IFightRecordManager(pFightRecordManager, false));
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightRecordManagerListener_1))]
  private void SwigDirectoronPageChange(IntPtr pObj, IntPtr pFightRecordManager) {
    onPageChange(new IFightRecordManager(pFightRecordManager, false));
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightRecordManagerListener_2))]
  private void SwigDirectoronQueryFightRecordDetail(IntPtr pObj, IntPtr pFightRecordManager) {
    onQueryFightRecordDetail(new IFightRecordManager(pFightRecordManager, false));
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightRecordManagerListener_3))]
  private void SwigDirectoronQueryPersonalFightRecord(IntPtr pObj, IntPtr pFightRecordManager) {
    onQueryPersonalFightRecord(new IFightRecordManager(pFightRecordManager, false));
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightRecordManagerListener_4))]
  private void SwigDirectoronQueryFavoriteHero__SWIG_0(IntPtr pObj, IntPtr pFightRecordManager, bool QueryAllHero) {
    // Forwards the bool unchanged to the two-argument overload, so only an override with that
    // signature is reached by this event.
    onQueryFavoriteHero(new IFightRecordManager(pFightRecordManager, false), QueryAllHero);
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightRecordManagerListener_5))]
  private void SwigDirectoronQueryFavoriteHero__SWIG_1(IntPtr pObj, IntPtr pFightRecordManager) {
    // Calls the one-argument overload, so an override of only the two-argument form is not reached
    // by this event.
    onQueryFavoriteHero(new IFightRecordManager(pFightRecordManager, false));
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightRecordManagerListener_6))]
  private void SwigDirectoronAfterFavoriteHeroInfoSorted(IntPtr pObj, IntPtr pFightRecordManager) {
    // Wraps the pointer without ownership and forwards it, as the other callbacks do.
    onAfterFavoriteHeroInfoSorted(new IFightRecordManager(pFightRecordManager, false));
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightRecordManagerListener_7))]
  private void SwigDirectoronQueryFightRecordShared(IntPtr pObj, IntPtr pFightRecordManager) {
    onQueryFightRecordShared(new IFightRecordManager(pFightRecordManager, false));
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
  [AOT.MonoPInvokeCallback(typeof(SwigDelegateIFightRecordManagerListener_8))]
  private void SwigDirectoronQueryPlayerInfoInFightRecord(IntPtr pObj, IntPtr pFightRecordManager) {
    // Last callback slot, connected as swigDelegate8 and forwarded the same non-owning way.
    onQueryPlayerInfoInFightRecord(new IFightRecordManager(pFightRecordManager, false));
  }

}

}
