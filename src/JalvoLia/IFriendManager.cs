/*
 * Value-type handle to the native friend list and its operations. It looks up friends by index or
 * user id, reports the count, and handles add, remove, accept, reject, track and remark edits by
 * user id. It also runs a text search whose results are read back separately. Wrappers it returns
 * are built without ownership, and int-returning operations pass the native result back unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvoLia {

  public struct IFriendManager {
    public HandleRef swigCPtr;
    private bool swigCMemOwn;

    internal IFriendManager(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(null, cPtr);
    }

    public bool IsNull {
      get {
        return swigCPtr.Handle == IntPtr.Zero;
      }
    }

    /// <summary>
    /// Deletes the native manager only when this copy owns it, then zeroes the handle.
    /// </summary>
    public void SetNull()
    {
        if (IsNull)
            return;

        if (swigCMemOwn)
        {
            JalvoLiaCorePINVOKE.CSharp_delete_IFriendManager(swigCPtr);
            swigCMemOwn = false;
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    public void FreeCGH()
    {
        return;
    }

    internal static HandleRef getCPtr(IFriendManager obj) {
      return obj.swigCPtr;
    }

    public void init() {
      JalvoLiaCorePINVOKE.CSharp_IFriendManager_init(swigCPtr);
    }

    public void uninit() {
      JalvoLiaCorePINVOKE.CSharp_IFriendManager_uninit(swigCPtr);
    }

    public IFriend getFriend(int Index) {
      // The friend is built with ownership false. Its IsNull reports whether native code returned
      // a zero pointer.
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFriendManager_getFriend(swigCPtr, Index);
      IFriend ret = new IFriend(cPtr, false);
      return ret;
    }

    public IFriend getFriendByUserId(int UserId) {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFriendManager_getFriendByUserId(swigCPtr, UserId);
      IFriend ret = new IFriend(cPtr, false);
      return ret;
    }

    public int getFriendCount() {
      int ret = JalvoLiaCorePINVOKE.CSharp_IFriendManager_getFriendCount(swigCPtr);
      return ret;
    }

    public int add(int UserId) {
      int ret = JalvoLiaCorePINVOKE.CSharp_IFriendManager_add(swigCPtr, UserId);
      return ret;
    }

    public int remove(int UserId) {
      int ret = JalvoLiaCorePINVOKE.CSharp_IFriendManager_remove(swigCPtr, UserId);
      return ret;
    }

    public int accept(int UserId) {
      int ret = JalvoLiaCorePINVOKE.CSharp_IFriendManager_accept(swigCPtr, UserId);
      return ret;
    }

    /// <summary>
    /// IsQuiet is passed to native code unchanged alongside the user id.
    /// </summary>
    public int reject(int UserId, bool IsQuiet) {
      int ret = JalvoLiaCorePINVOKE.CSharp_IFriendManager_reject(swigCPtr, UserId, IsQuiet);
      return ret;
    }

    public int find(FriendFindType FindType, string Text) {
      int ret = JalvoLiaCorePINVOKE.CSharp_IFriendManager_find(swigCPtr, (int)FindType, Text);
      // The native side can record an exception while converting Text. It is rethrown here before
      // ret is returned.
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int modifyRemark(int UserId, string Remark) {
      int ret = JalvoLiaCorePINVOKE.CSharp_IFriendManager_modifyRemark(swigCPtr, UserId, Remark);
      if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int track(int UserId) {
      int ret = JalvoLiaCorePINVOKE.CSharp_IFriendManager_track(swigCPtr, UserId);
      return ret;
    }

    /// <summary>
    /// find returns only an int, so the matching briefs are read through this separate call. The
    /// list is wrapped with ownership false.
    /// </summary>
    public IPlayerBriefList getFindResult() {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFriendManager_getFindResult(swigCPtr);
      IPlayerBriefList ret = new IPlayerBriefList(cPtr, false);
      return ret;
    }

    /// <summary>
    /// A null listener is sent as a zero handle.
    /// </summary>
    public void registerListener(IFriendManagerListener pListener) {
      JalvoLiaCorePINVOKE.CSharp_IFriendManager_registerListener(swigCPtr, IFriendManagerListener.getCPtr(pListener));
    }

    public void unregisterListener(IFriendManagerListener pListener) {
      JalvoLiaCorePINVOKE.CSharp_IFriendManager_unregisterListener(swigCPtr, IFriendManagerListener.getCPtr(pListener));
    }

  }

}
