/*
 * Wraps a native account object by handle. Its methods forward to native calls with swigCPtr and
 * return the native results. registerListener and unregisterListener pass an IAccountListener's
 * handle so that native code can call it back. When built as owning, SetNull deletes the native
 * object once before zeroing the handle; otherwise it only zeroes the handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IAccount {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether SetNull deletes the native object. The director callbacks in
  /// IAccountListener build IAccount values with false, so those values never delete.
  /// </summary>
  internal IAccount(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  /// <summary>
  /// As a struct, each copy has its own handle and flag, so SetNull on one copy leaves other copies
  /// pointing at the same native object.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IAccount(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IAccount obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// A pending managed exception left by the native call is checked right after it and rethrown, so
  /// login can throw even though the native call returned.
  /// </summary>
  public void login(string Account, string Password, string Validate, string ServerName) {
    JalvoLiaCorePINVOKE.CSharp_IAccount_login(swigCPtr, Account, Password, Validate, ServerName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void regist(string Account, string Password, string Validate, string ServerName, bool arg4) {
    JalvoLiaCorePINVOKE.CSharp_IAccount_regist(swigCPtr, Account, Password, Validate, ServerName, arg4);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// logout and the getters skip the pending-exception check that login, regist and the three
  /// setters make.
  /// </summary>
  public void logout() {
    JalvoLiaCorePINVOKE.CSharp_IAccount_logout(swigCPtr);
  }

  public int getUserId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IAccount_getUserId(swigCPtr);
    return ret;
  }

  public string getAccount() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAccount_getAccount(swigCPtr);
    return ret;
  }

  public string getPassword() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAccount_getPassword(swigCPtr);
    return ret;
  }

  public string getNickName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAccount_getNickName(swigCPtr);
    return ret;
  }

  public void setPreAccount(string PreAccount) {
    JalvoLiaCorePINVOKE.CSharp_IAccount_setPreAccount(swigCPtr, PreAccount);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPreAccount() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAccount_getPreAccount(swigCPtr);
    return ret;
  }

  public void setPrePassword(string PrePassword) {
    JalvoLiaCorePINVOKE.CSharp_IAccount_setPrePassword(swigCPtr, PrePassword);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPrePassword() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAccount_getPrePassword(swigCPtr);
    return ret;
  }

  public void setPreServer(string PreServer) {
    JalvoLiaCorePINVOKE.CSharp_IAccount_setPreServer(swigCPtr, PreServer);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPreServer() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAccount_getPreServer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null listener is sent as a zero handle, because IAccountListener.getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  public void registerListener(IAccountListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IAccount_registerListener(swigCPtr, IAccountListener.getCPtr(pListener));
  }

  public void unregisterListener(IAccountListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IAccount_unregisterListener(swigCPtr, IAccountListener.getCPtr(pListener));
  }
}

}
