/*
 * Wraps a native downloader as a struct handle. start begins fetching a URL into a local file, and
 * each query method asks the native side for progress, completion, success or an error count at
 * the moment it is called. IDownloaderManager.add creates these wrappers without ownership.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IDownloader {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IDownloader(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_IDownloader(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IDownloader obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Both strings are marshalled to native code; if the native side records an exception during the
  /// call, it is rethrown here in C# once the call returns.
  /// </summary>
  public void start(string Url, string LocalFile) {
    JalvoLiaCorePINVOKE.CSharp_IDownloader_start(swigCPtr, Url, LocalFile);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void stop() {
    // stop and the query methods pass no strings and have no pending-exception check.
    JalvoLiaCorePINVOKE.CSharp_IDownloader_stop(swigCPtr);
  }

  public bool isDownloading() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IDownloader_isDownloading(swigCPtr);
    return ret;
  }

  public bool isCompleted() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IDownloader_isCompleted(swigCPtr);
    return ret;
  }

  public bool isSuccess() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IDownloader_isSuccess(swigCPtr);
    return ret;
  }

  public double getTotalSize() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IDownloader_getTotalSize(swigCPtr);
    return ret;
  }

  public double getCurrentSize() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IDownloader_getCurrentSize(swigCPtr);
    return ret;
  }

  public int getErrorCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IDownloader_getErrorCount(swigCPtr);
    return ret;
  }
}

}
