/*
 * Value-type handle over a native fight-match object. Callers set the map name, start, accept,
 * reject or stop matching, read player counts and elapsed time, and register listeners, and each
 * call is forwarded to the native side through the stored pointer. getGroup and getRound return
 * wrappers built without ownership, so releasing them never deletes the native objects.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IFightMatch {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IFightMatch(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IFightMatch(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IFightMatch obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// This call passes a managed string; after the native call, any exception the native layer
  /// queued during it is rethrown here in managed code.
  /// </summary>
  public void setMapName(string MapName) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatch_setMapName(swigCPtr, MapName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public IFightMatchGroup getGroup() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightMatch_getGroup(swigCPtr);
    IFightMatchGroup ret = new IFightMatchGroup(cPtr, false);
    return ret;
  }

  public IFightMatchRound getRound() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightMatch_getRound(swigCPtr);
    IFightMatchRound ret = new IFightMatchRound(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native int result is passed through unchanged, and the native side sets its meaning.
  /// </summary>
  public int start() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightMatch_start(swigCPtr);
    return ret;
  }

  public void stop() {
    JalvoLiaCorePINVOKE.CSharp_IFightMatch_stop(swigCPtr);
  }

  public void accept() {
    JalvoLiaCorePINVOKE.CSharp_IFightMatch_accept(swigCPtr);
  }

  public void reject() {
    JalvoLiaCorePINVOKE.CSharp_IFightMatch_reject(swigCPtr);
  }

  public double getElapseTime() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IFightMatch_getElapseTime(swigCPtr);
    return ret;
  }

  public int getOnlinePlayerCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightMatch_getOnlinePlayerCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like setMapName, this rethrows a queued native exception before returning the count.
  /// </summary>
  public int getMatchingPlayerCount(string MapName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightMatch_getMatchingPlayerCount(swigCPtr, MapName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getFightingPlayerCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightMatch_getFightingPlayerCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the listener's native pointer is handed over, and this struct keeps no reference to the
  /// managed listener object.
  /// </summary>
  public void registerListener(IFightMatchListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatch_registerListener(swigCPtr, IFightMatchListener.getCPtr(pListener));
  }

  public void unregisterListener(IFightMatchListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IFightMatch_unregisterListener(swigCPtr, IFightMatchListener.getCPtr(pListener));
  }
}

}
