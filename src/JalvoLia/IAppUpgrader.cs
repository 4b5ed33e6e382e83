/*
 * Drives a native upgrader through P/Invoke: callers set a download directory, call init,
 * checkVersion and upgrade, and then poll the version strings, progress and package path. No
 * method checks anything itself; each forwards swigCPtr unchanged, so on a null wrapper the native
 * side gets a zero pointer. Listeners are passed by their native pointer only.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

public struct IAppUpgrader {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal IAppUpgrader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

	public bool IsNull { 
		get {
			return (swigCPtr.Handle == IntPtr.Zero);
		}
	}

	/// <summary>
	/// Frees the native upgrader only when this copy owns it; copies made earlier keep their own
	/// flag and pointer and are not cleared by this call.
	/// </summary>
	public void SetNull()
	{
		if (!IsNull)
		{
			if (swigCMemOwn)
			{
				JalvoLiaCorePINVOKE.CSharp_delete_IAppUpgrader(swigCPtr);
				swigCMemOwn = false;
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
	}

	public void FreeCGH()
	{
	}

  internal static HandleRef getCPtr(IAppUpgrader obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_uninit(swigCPtr);
  }

  public string getDownloadDir() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_getDownloadDir(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any exception the native setter records is rethrown here; the other members make no such
  /// check.
  /// </summary>
  public void setDownloadDir(string DownloadDir) {
    JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_setDownloadDir(swigCPtr, DownloadDir);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void checkVersion() {
    JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_checkVersion(swigCPtr);
  }

  public void upgrade() {
    JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_upgrade(swigCPtr);
  }

  public string getLocalVersion() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_getLocalVersion(swigCPtr);
    return ret;
  }

  public string getRemoteVersion() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_getRemoteVersion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native answer as is; this wrapper never compares getLocalVersion with
  /// getRemoteVersion.
  /// </summary>
  public bool needUpgrade() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_needUpgrade(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value is passed through with no scaling; IAppUpgraderListener.onDownloadProgressChanged
  /// receives a progress value of the same type.
  /// </summary>
  public double getDownloadProgress() {
    double ret = JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_getDownloadProgress(swigCPtr);
    return ret;
  }

  public string getPackagePath() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_getPackagePath(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null listener reaches native code as a zero pointer, because IAppUpgraderListener.getCPtr
  /// maps null that way.
  /// </summary>
  public void registerListener(IAppUpgraderListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_registerListener(swigCPtr, IAppUpgraderListener.getCPtr(pListener));
  }

  public void unregisterListener(IAppUpgraderListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IAppUpgrader_unregisterListener(swigCPtr, IAppUpgraderListener.getCPtr(pListener));
  }

}

}
