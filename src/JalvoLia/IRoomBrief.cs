/*
 * Wraps a native room summary. It can be filled field by field through the setters and
 * addMemberBrief, or in bulk through loadFromValues, and written out through saveToValues. Like
 * the other room wrappers, it passes its raw handle with each call and returns non-owning wrappers
 * for nested objects. Member briefs are read by index from zero up to getMemberBriefCount. That
 * count comes from its own call, apart from the total and joined counts that the setters write.
 */
namespace JalvoLia
{
public
struct IRoomBrief {
	public System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwn;
	internal IRoomBrief(System.IntPtr cPtr, bool cMemoryOwn) {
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
				JalvoLiaCorePINVOKE.CSharp_delete_IRoomBrief(swigCPtr);
			}
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
	}

  public void FreeCGH() {}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(IRoomBrief obj) {
		return obj.swigCPtr;
	}

	public RoomType getType() {
		RoomType ret = (RoomType)JalvoLiaCorePINVOKE.CSharp_IRoomBrief_getType(swigCPtr);
		return ret;
	}

	/// <summary>
	/// The enum is cast to int for the native call, so any RoomType value, named or not, is passed
	/// through.
	/// </summary>
	public void setType(RoomType Type) {
		JalvoLiaCorePINVOKE.CSharp_IRoomBrief_setType(swigCPtr, (int)Type);
	}

	public int getId() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoomBrief_getId(swigCPtr);
		return ret;
	}

	public void setId(int Id) {
		JalvoLiaCorePINVOKE.CSharp_IRoomBrief_setId(swigCPtr, Id);
	}

	/// <summary>
	/// Only the member brief's handle is passed, through its getCPtr. The managed struct keeps its
	/// own ownership flag, so nothing about ownership changes on the managed side.
	/// </summary>
	public void addMemberBrief(IRoomMemberBrief pMemberBrief) {
		JalvoLiaCorePINVOKE.CSharp_IRoomBrief_addMemberBrief(swigCPtr, IRoomMemberBrief.getCPtr(pMemberBrief));
	}

	public IRoomMemberBrief getMemberBrief(int Index) {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomBrief_getMemberBrief(swigCPtr, Index);
		IRoomMemberBrief ret = new IRoomMemberBrief(cPtr, false);
		return ret;
	}

	public void clearMemberBriefs() {
		JalvoLiaCorePINVOKE.CSharp_IRoomBrief_clearMemberBriefs(swigCPtr);
	}

	public int getMemberBriefCount() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoomBrief_getMemberBriefCount(swigCPtr);
		return ret;
	}

	public int getTotalMemberCount() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoomBrief_getTotalMemberCount(swigCPtr);
		return ret;
	}

	public void setTotalMemberCount(int TotalMemberCount) {
		JalvoLiaCorePINVOKE.CSharp_IRoomBrief_setTotalMemberCount(swigCPtr, TotalMemberCount);
	}

	public int getJoinedMemberCount() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoomBrief_getJoinedMemberCount(swigCPtr);
		return ret;
	}

	public void setJoinedMemberCount(int JoinedMemberCount) {
		JalvoLiaCorePINVOKE.CSharp_IRoomBrief_setJoinedMemberCount(swigCPtr, JoinedMemberCount);
	}

	public IRoomMemberBrief getOwner() {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomBrief_getOwner(swigCPtr);
		IRoomMemberBrief ret = new IRoomMemberBrief(cPtr, false);
		return ret;
	}

	public IStrKeyValueContainer getSettings() {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomBrief_getSettings(swigCPtr);
		IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
		return ret;
	}

	/// <summary>
	/// The container goes over by handle alone, so a default IIntKeyValueContainer struct sends a
	/// zero pointer.
	/// </summary>
	public void loadFromValues(IIntKeyValueContainer pValues) {
		JalvoLiaCorePINVOKE.CSharp_IRoomBrief_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
	}

	public void saveToValues(IIntKeyValueContainer pValues) {
		JalvoLiaCorePINVOKE.CSharp_IRoomBrief_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
	}

}
}
