/*
 * Wraps the native fight system. It offers init and uninit, lookups for fights, the map and a 5v5
 * object, and registration of listeners for its events. Each lookup builds a fresh wrapper with
 * ownership off around whatever pointer the native side returns.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

public struct IFightSystem {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IFightSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero ; } }

  public void SetNull()
  {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IFightSystem(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
    }
  }

  public void FreeCGH() { }

  internal static HandleRef getCPtr(IFightSystem obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IFightSystem_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IFightSystem_uninit(swigCPtr);
  }

  public int returnFight() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightSystem_returnFight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is passed as its int value, and the returned wrapper does not own the fight.
  /// </summary>
  public IFight getFightByType(EFightType Type) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightSystem_getFightByType(swigCPtr, (int)Type);
    IFight ret = new IFight(cPtr, false);
    return ret;
  }

  public IMap getMap() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightSystem_getMap(swigCPtr);
    IMap ret = new IMap(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned wrapper has ownership off, as with the other lookups, so dropping it leaves the
  /// native fight in place.
  /// </summary>
  public IFight getCurrentFight() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightSystem_getCurrentFight(swigCPtr);
    IFight ret = new IFight(cPtr, false);
    return ret;
  }

  public ITD5V5 getTD5V5() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightSystem_getTD5V5(swigCPtr);
    ITD5V5 ret = new ITD5V5(cPtr, false);
    return ret;
  }

  public void registerListener(IFightSystemListener pListener) {
    // Only the listener's native pointer crosses over, and a null listener becomes a zero handle
    // through getCPtr. Nothing here keeps a managed reference to the listener.
    JalvoLiaCorePINVOKE.CSharp_IFightSystem_registerListener(swigCPtr, IFightSystemListener.getCPtr(pListener));
  }

  public void unregisterListener(IFightSystemListener pListener) {
    // Takes the same pointer conversion as registerListener, so the same listener object should be
    // passed to undo a registration.
    JalvoLiaCorePINVOKE.CSharp_IFightSystem_unregisterListener(swigCPtr, IFightSystemListener.getCPtr(pListener));
  }

}

}
