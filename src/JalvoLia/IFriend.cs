/*
 * Value-type handle to one native friend record, forwarding each call through swigCPtr. It reads
 * and writes the record's state and remark, exposes its player brief, and loads or saves it
 * through an IIntKeyValueContainer.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

  public struct IFriend {
    public HandleRef swigCPtr;
    private bool swigCMemOwn;

    internal IFriend(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(null, cPtr);
    }

    public bool IsNull {
      get {
        return swigCPtr.Handle == IntPtr.Zero;
      }
    }

    /// <summary>
    /// Deletes the native record only when this copy owns it. Copies returned by IFriendManager are
    /// built with ownership false, so for them this only clears the handle.
    /// </summary>
    public void SetNull()
    {
        if (IsNull)
            return;

        if (swigCMemOwn)
        {
            JalvoLiaCorePINVOKE.CSharp_delete_IFriend(swigCPtr);
            swigCMemOwn = false;
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public void FreeCGH()
    {
        return;
    }

    internal static HandleRef getCPtr(IFriend obj) {
      return obj.swigCPtr;
    }

    public IPlayerBrief getPlayerBrief() {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFriend_getPlayerBrief(swigCPtr);
      // The brief is built with ownership false, so managed code never deletes it.
      IPlayerBrief ret = new IPlayerBrief(cPtr, false);
      return ret;
    }

    public FriendState getState() {
      FriendState ret = (FriendState)JalvoLiaCorePINVOKE.CSharp_IFriend_getState(swigCPtr);
      return ret;
    }

    public void setState(FriendState State) {
      JalvoLiaCorePINVOKE.CSharp_IFriend_setState(swigCPtr, (int)State);
    }

    public string getRemark() {
      string ret = JalvoLiaCorePINVOKE.CSharp_IFriend_getRemark(swigCPtr);
      return ret;
    }

    public void setRemark(string Remark) {
      JalvoLiaCorePINVOKE.CSharp_IFriend_setRemark(swigCPtr, Remark);
      // String marshalling can record a pending exception on the native side. It is rethrown here,
      // after the call, as a managed exception.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public void loadFromValues(IIntKeyValueContainer pValues) {
      JalvoLiaCorePINVOKE.CSharp_IFriend_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
    }

    public void saveToValues(IIntKeyValueContainer pValues) {
      JalvoLiaCorePINVOKE.CSharp_IFriend_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
    }

  }

}
