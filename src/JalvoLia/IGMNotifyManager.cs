/*
 * Value-type handle to a native notify manager. Each method passes swigCPtr to the matching native
 * call, and registerListener and unregisterListener hand over an IGMNotifyManagerListener's
 * pointer. Since this is a struct, copies carry the same pointer and ownership flag.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IGMNotifyManager {
  private  bool swigCMemOwn;
  public HandleRef swigCPtr;
  internal IGMNotifyManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

public   bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero;} }

/// <summary>
/// Deletes the native object only when this value owns it, then zeroes the handle so IsNull becomes
/// true and a second SetNull does nothing.
/// </summary>
public   void SetNull(){
              if(!IsNull){
                if (swigCMemOwn) {
                  JalvoLiaCorePINVOKE.CSharp_delete_IGMNotifyManager(swigCPtr);
                  swigCMemOwn = false;
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
	  }

public   void  FreeCGH()
         {         
         }
  /// <summary>
  /// A struct can't be null, so the handle is returned as is; a default value gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(IGMNotifyManager obj) {
    return obj.swigCPtr;
  }

public  void init() {
    JalvoLiaCorePINVOKE.CSharp_IGMNotifyManager_init(swigCPtr);
  }

public  void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IGMNotifyManager_uninit(swigCPtr);
  }

public  int addNotifyMsg(string Msg, int Count, float Delay, int Priority) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IGMNotifyManager_addNotifyMsg(swigCPtr, Msg, Count, Delay, Priority);
    // Native code may record an exception while handling Msg, and it is rethrown here before the
    // return value is used.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public  int clearAllNotifyMsg() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IGMNotifyManager_clearAllNotifyMsg(swigCPtr);
    return ret;
  }

public  int takeClientLog(int DestUsreId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IGMNotifyManager_takeClientLog(swigCPtr, DestUsreId);
    return ret;
  }

public  void registerListener(IGMNotifyManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IGMNotifyManager_registerListener(swigCPtr, IGMNotifyManagerListener.getCPtr(pListener));
  }

public  void unregisterListener(IGMNotifyManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IGMNotifyManager_unregisterListener(swigCPtr, IGMNotifyManagerListener.getCPtr(pListener));
  }

}

}
