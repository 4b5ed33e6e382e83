/*
 * Wraps a native download manager as a struct handle. init and uninit forward directly, add asks
 * native code for a new downloader from three integer arguments, and remove hands a downloader's
 * handle back.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IDownloaderManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IDownloaderManager(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_IDownloaderManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IDownloaderManager obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IDownloaderManager_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IDownloaderManager_uninit(swigCPtr);
  }

  /// <summary>
  /// The result is built with ownership false, so its SetNull only zeroes the handle and never
  /// deletes the native downloader. A null native pointer yields a wrapper whose IsNull is true,
  /// not a C# null.
  /// </summary>
  public IDownloader add(int arg0, int arg1, int arg2) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IDownloaderManager_add(swigCPtr, arg0, arg1, arg2);
    IDownloader ret = new IDownloader(cPtr, false);
    return ret;
  }

  public void remove(IDownloader pDownloader) {
    JalvoLiaCorePINVOKE.CSharp_IDownloaderManager_remove(swigCPtr, IDownloader.getCPtr(pDownloader));
  }
}

}
