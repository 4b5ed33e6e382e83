/*
 * Wraps a native IConfigDataManager by its raw handle and forwards each call through
 * JalvoLiaCorePINVOKE. init hands it an IConfigDataLoader, while searchPath and the lookup methods
 * take file names. Lookup results come back as non-owning key-value containers keyed by string or
 * by int. Listeners are registered and unregistered by passing the listener's handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IConfigDataManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IConfigDataManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IConfigDataManager(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IConfigDataManager obj) {
    return obj.swigCPtr;
  }

  public void init(IConfigDataLoader pLoader) {
    // A null loader is passed as a zero handle, because IConfigDataLoader.getCPtr maps null to
    // IntPtr.Zero.
    JalvoLiaCorePINVOKE.CSharp_IConfigDataManager_init(swigCPtr, IConfigDataLoader.getCPtr(pLoader));
  }

  public void searchPath(string ConfigDataPath) {
    JalvoLiaCorePINVOKE.CSharp_IConfigDataManager_searchPath(swigCPtr, ConfigDataPath);
    // The methods that take a string check for a native-side exception afterwards and rethrow it
    // in managed code. clear and the listener calls do not check.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IConfigDataManager_clear(swigCPtr);
  }

  public bool exist(string FileName) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IConfigDataManager_exist(swigCPtr, FileName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IStrKeyValueContainer getConfigData(string FileName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IConfigDataManager_getConfigData(swigCPtr, FileName);
    // The wrapper is created without ownership, so the native container is not deleted through it.
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IIntKeyValueContainer getConfigDataUseIntKey(string FileName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IConfigDataManager_getConfigDataUseIntKey(swigCPtr, FileName);
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registerListener(IConfigDataManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IConfigDataManager_registerListener(swigCPtr, IConfigDataManagerListener.getCPtr(pListener));
  }

  public void unregisterListener(IConfigDataManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IConfigDataManager_unregisterListener(swigCPtr, IConfigDataManagerListener.getCPtr(pListener));
  }

}

}
