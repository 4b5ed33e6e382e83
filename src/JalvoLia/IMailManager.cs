/*
 * Value-type handle to a native mail manager. Each of the three mail operations takes an entity
 * name, returns the native int result, and rethrows any exception the native call left pending.
 * Listeners are registered and unregistered by native pointer, and system mail is returned as a
 * non-owning wrapper.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct IMailManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IMailManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get { return swigCPtr.Handle == IntPtr.Zero;  }
  }

  /// <summary>
  /// Deletes the native manager only when this copy owns it; other struct copies keep the old
  /// handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull)
    {
      if (swigCMemOwn)
      {
        JalvoLiaCorePINVOKE.CSharp_delete_IMailManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IMailManager obj) {
    return obj.swigCPtr;
  }

  public int readMail(string EntityName) {
    // The int is returned exactly as the native call gives it; nothing here interprets it.
    int ret = JalvoLiaCorePINVOKE.CSharp_IMailManager_readMail(swigCPtr, EntityName);
    // Rethrows any error that native code recorded during the call, before the result is returned.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int takeMailAttachment(string EntityName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMailManager_takeMailAttachment(swigCPtr, EntityName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int removeMail(string EntityName) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMailManager_removeMail(swigCPtr, EntityName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SystemMail getSystemMail(int Tag) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IMailManager_getSystemMail(swigCPtr, Tag);
    // The wrapper does not own the mail, so clearing or dropping it never frees the native object.
    SystemMail ret = new SystemMail(cPtr, false);
    return ret;
  }

  public void registerListener(IMailManagerListener pListener) {
    // Register and unregister must be given the same managed listener, because its native pointer
    // is what the native side receives. That listener's finalizer can delete the native object it
    // owns, so the listener must stay referenced until it is unregistered.
    JalvoLiaCorePINVOKE.CSharp_IMailManager_registerListener(swigCPtr, IMailManagerListener.getCPtr(pListener));
  }

  public void unregisterListener(IMailManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IMailManager_unregisterListener(swigCPtr, IMailManagerListener.getCPtr(pListener));
  }
}

}
