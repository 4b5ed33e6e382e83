/*
 * Wraps a native bag filter whose one call, onFilter, hands a CCtrlerCustomKeyBag, an IEntity and
 * an Accept flag to native code through JalvoLiaCorePINVOKE.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

public struct IBagFilter {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal IBagFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

	public bool IsNull { 
		get {
			return (swigCPtr.Handle == IntPtr.Zero);
		}
	}

	public void SetNull()
	{
		if (!IsNull)
		{
			if (swigCMemOwn)
			{
				JalvoLiaCorePINVOKE.CSharp_delete_IBagFilter(swigCPtr);
				swigCMemOwn = false;
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
	}

	public void FreeCGH()
	{
	}

  internal static HandleRef getCPtr(IBagFilter obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Accept travels as a SWIGTYPE_p_bool pointer wrapper rather than a bool, so the flag is passed
  /// by address. Any exception the native side records is rethrown after the call.
  /// </summary>
  public void onFilter(CCtrlerCustomKeyBag pBag, IEntity pEntity, SWIGTYPE_p_bool Accept) {
    JalvoLiaCorePINVOKE.CSharp_IBagFilter_onFilter(swigCPtr, CCtrlerCustomKeyBag.getCPtr(pBag), IEntity.getCPtr(pEntity), SWIGTYPE_p_bool.getCPtr(Accept));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
