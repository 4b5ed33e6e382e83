/*
 * Value-type handle over a native group of match members. addMember and getMember return member
 * wrappers that do not own their objects, getMemberCount gives the count, and clearMembers empties
 * the group on the native side.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IFightMatchGroup {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IFightMatchGroup(IntPtr cPtr, bool cMemoryOwn) {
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
        JalvoLiaCorePINVOKE.CSharp_delete_IFightMatchGroup(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {}

  internal static HandleRef getCPtr(IFightMatchGroup obj) {
    return obj.swigCPtr;
  }

  public IFightMatchMember addMember() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightMatchGroup_addMember(swigCPtr);
    IFightMatchMember ret = new IFightMatchMember(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Index is passed to the native call as is, with no managed range check against getMemberCount.
  /// </summary>
  public IFightMatchMember getMember(int Index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightMatchGroup_getMember(swigCPtr, Index);
    IFightMatchMember ret = new IFightMatchMember(cPtr, false);
    return ret;
  }

  public int getMemberCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightMatchGroup_getMemberCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wrappers returned earlier by addMember or getMember are not touched here and keep the pointers
  /// they held.
  /// </summary>
  public void clearMembers() {
    JalvoLiaCorePINVOKE.CSharp_IFightMatchGroup_clearMembers(swigCPtr);
  }
}

}
