/*
 * Wraps a native factory whose single call, createRoomInfo, returns an IRoomInfo wrapper over
 * whatever pointer the native side gives back.
 */
namespace JalvoLia
{
public
struct IRoomInfoFactory {
	public System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwn;
	internal IRoomInfoFactory(System.IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
	}

	public bool IsNull { get {
		return (swigCPtr.Handle == System.IntPtr.Zero);
	} }

	public void SetNull() {
		if (!IsNull) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				JalvoLiaCorePINVOKE.CSharp_delete_IRoomInfoFactory(swigCPtr);
			}
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
	}

  public void FreeCGH() {}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(IRoomInfoFactory obj) {
		return obj.swigCPtr;
	}

	/// <summary>
	/// The result is built with ownership false, so SetNull on it only zeroes the handle and never
	/// calls CSharp_delete_IRoomInfo. A zero pointer from the native call shows up as IsNull true.
	/// </summary>
	public IRoomInfo createRoomInfo() {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomInfoFactory_createRoomInfo(swigCPtr);
		IRoomInfo ret = new IRoomInfo(cPtr, false);
		return ret;
	}

}
}
