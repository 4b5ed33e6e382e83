/*
 * Wraps native per-room details that expose a guid string and a candidate-hero list, plus clear
 * and bulk load and save through an integer-keyed container. IRoom.getInfo and
 * IRoomInfoFactory.createRoomInfo both return this wrapper without ownership.
 */
namespace JalvoLia
{
public
struct IRoomInfo {
	public System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwn;
	internal IRoomInfo(System.IntPtr cPtr, bool cMemoryOwn) {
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
				JalvoLiaCorePINVOKE.CSharp_delete_IRoomInfo(swigCPtr);
			}
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
	}

  public void FreeCGH() {}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(IRoomInfo obj) {
		return obj.swigCPtr;
	}

	public void clear() {
		JalvoLiaCorePINVOKE.CSharp_IRoomInfo_clear(swigCPtr);
	}

	/// <summary>
	/// Returns a non-owning wrapper. On this side, IsNull on the result is the only sign that no
	/// list came back.
	/// </summary>
	public IRoomCandidateHeroList getCandidateHeroList() {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomInfo_getCandidateHeroList(swigCPtr);
		IRoomCandidateHeroList ret = new IRoomCandidateHeroList(cPtr, false);
		return ret;
	}

	public string getGuid() {
		string ret = JalvoLiaCorePINVOKE.CSharp_IRoomInfo_getGuid(swigCPtr);
		return ret;
	}

	/// <summary>
	/// The string setter rethrows any exception the native call left pending, so callers see the
	/// failure right here.
	/// </summary>
	public void setGuid(string Guid) {
		JalvoLiaCorePINVOKE.CSharp_IRoomInfo_setGuid(swigCPtr, Guid);
		if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
	}

	public void loadFromValues(IIntKeyValueContainer pValues) {
		JalvoLiaCorePINVOKE.CSharp_IRoomInfo_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
	}

	public void saveToValues(IIntKeyValueContainer pValues) {
		JalvoLiaCorePINVOKE.CSharp_IRoomInfo_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
	}

}
}
