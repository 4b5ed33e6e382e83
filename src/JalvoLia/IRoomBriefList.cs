/*
 * Wraps a native list of room summaries. Entries are appended with addRoomBrief, read back by
 * index below getRoomBriefCount and emptied with clearRoomBriefs. loadFromValues and saveToValues
 * move the whole list through an integer-keyed container. Entries from getRoomBrief are
 * non-owning, so SetNull on them never calls the native delete.
 */
namespace JalvoLia
{
public
struct IRoomBriefList {
	public System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwn;
	internal IRoomBriefList(System.IntPtr cPtr, bool cMemoryOwn) {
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
				JalvoLiaCorePINVOKE.CSharp_delete_IRoomBriefList(swigCPtr);
			}
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
	}

  public void FreeCGH() {}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(IRoomBriefList obj) {
		return obj.swigCPtr;
	}

	/// <summary>
	/// Only the brief's handle crosses over; the managed IRoomBrief and its ownership flag stay as
	/// they were.
	/// </summary>
	public void addRoomBrief(IRoomBrief pRoomBrief) {
		JalvoLiaCorePINVOKE.CSharp_IRoomBriefList_addRoomBrief(swigCPtr, IRoomBrief.getCPtr(pRoomBrief));
	}

	public IRoomBrief getRoomBrief(int Index) {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomBriefList_getRoomBrief(swigCPtr, Index);
		IRoomBrief ret = new IRoomBrief(cPtr, false);
		return ret;
	}

	public int getRoomBriefCount() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoomBriefList_getRoomBriefCount(swigCPtr);
		return ret;
	}

	public void clearRoomBriefs() {
		JalvoLiaCorePINVOKE.CSharp_IRoomBriefList_clearRoomBriefs(swigCPtr);
	}

	public void loadFromValues(IIntKeyValueContainer pValues) {
		JalvoLiaCorePINVOKE.CSharp_IRoomBriefList_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
	}

	public void saveToValues(IIntKeyValueContainer pValues) {
		JalvoLiaCorePINVOKE.CSharp_IRoomBriefList_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
	}

}
}
