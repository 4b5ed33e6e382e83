/*
 * Wraps a native room object behind a raw pointer. Each method other than the handle helpers
 * forwards to a matching JalvoLiaCorePINVOKE entry point, with that pointer as the first argument.
 * Every getter that returns an object builds a new wrapper struct with ownership set to false, so
 * SetNull on the result only clears that local handle and never deletes the native object. A null
 * native result comes back as a wrapper whose IsNull is true, not as an exception. The two calls
 * that take strings check the pending-exception slot afterwards and rethrow what the native side
 * recorded.
 */
namespace JalvoLia
{
public
struct IRoom {
	/// <summary>
	/// Public so other wrappers' calls can read it. The HandleRef has no managed object attached,
	/// so it keeps nothing alive and only carries the address. A default struct holds IntPtr.Zero
	/// here.
	/// </summary>
	public System.Runtime.InteropServices.HandleRef swigCPtr;
	/// <summary>
	/// True only when this copy must delete the native object. Because the type is a struct,
	/// assigning it copies this flag along with the handle.
	/// </summary>
	private bool swigCMemOwn;
	internal IRoom(System.IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
	}

	public bool IsNull { get {
		return (swigCPtr.Handle == System.IntPtr.Zero);
	} }

	/// <summary>
	/// Calls the native delete only if this copy owns the object, and clears the flag first. Either
	/// way the handle is then zeroed, so a second call does nothing. Other copies of the struct
	/// keep their own handle and flag.
	/// </summary>
	public void SetNull() {
		if (!IsNull) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				JalvoLiaCorePINVOKE.CSharp_delete_IRoom(swigCPtr);
			}
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
	}

  public void FreeCGH() {}

	/// <summary>
	/// Used when this room is passed into other wrappers' native calls. It returns the handle as
	/// is, including a zero handle from a default struct.
	/// </summary>
	internal static System.Runtime.InteropServices.HandleRef getCPtr(IRoom obj) {
		return obj.swigCPtr;
	}

	/// <summary>
	/// Built with ownership false, so SetNull on the returned manager never calls a native delete.
	/// </summary>
	public IRoomManager getManager() {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getManager(swigCPtr);
		IRoomManager ret = new IRoomManager(cPtr, false);
		return ret;
	}

	/// <summary>
	/// The native int is cast straight to RoomType with no range check, so a value with no named
	/// member comes through unchanged.
	/// </summary>
	public RoomType getType() {
		RoomType ret = (RoomType)JalvoLiaCorePINVOKE.CSharp_IRoom_getType(swigCPtr);
		return ret;
	}

	public int getId() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoom_getId(swigCPtr);
		return ret;
	}

	public void setId(int Id) {
		JalvoLiaCorePINVOKE.CSharp_IRoom_setId(swigCPtr, Id);
	}

	public string getMapName() {
		string ret = JalvoLiaCorePINVOKE.CSharp_IRoom_getMapName(swigCPtr);
		return ret;
	}

	/// <summary>
	/// The pending-exception check must follow the native call. A failure recorded on the native
	/// side is only turned into a thrown exception here, by Retrieve.
	/// </summary>
	public void setMapName(string MapName) {
		JalvoLiaCorePINVOKE.CSharp_IRoom_setMapName(swigCPtr, MapName);
		if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
	}

	public IMap getMap() {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getMap(swigCPtr);
		IMap ret = new IMap(cPtr, false);
		return ret;
	}

	public string getName() {
		string ret = JalvoLiaCorePINVOKE.CSharp_IRoom_getName(swigCPtr);
		return ret;
	}

	public string getDescription() {
		string ret = JalvoLiaCorePINVOKE.CSharp_IRoom_getDescription(swigCPtr);
		return ret;
	}

	public IStrKeyValueContainer getConfig() {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getConfig(swigCPtr);
		IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
		return ret;
	}

	/// <summary>
	/// Index is forwarded without a bounds check. getTeamCount gives the count to iterate against,
	/// and IsNull on the result shows whether a pointer came back.
	/// </summary>
	public IRoomTeam getTeam(int Index) {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getTeam(swigCPtr, Index);
		IRoomTeam ret = new IRoomTeam(cPtr, false);
		return ret;
	}

	public IRoomTeam getTeamByUnion(int Union) {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getTeamByUnion(swigCPtr, Union);
		IRoomTeam ret = new IRoomTeam(cPtr, false);
		return ret;
	}

	public IRoomTeam getTeamByUserId(int UserId) {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getTeamByUserId(swigCPtr, UserId);
		IRoomTeam ret = new IRoomTeam(cPtr, false);
		return ret;
	}

	public int getTeamCount() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoom_getTeamCount(swigCPtr);
		return ret;
	}

	public IRoomMember getMemberByUserId(int UserId) {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getMemberByUserId(swigCPtr, UserId);
		IRoomMember ret = new IRoomMember(cPtr, false);
		return ret;
	}

	/// <summary>
	/// Unlike getMemberByUserId, this one checks the pending-exception slot. The wrapper is built
	/// before the check, so it is simply dropped when an exception is thrown.
	/// </summary>
	public IRoomMember getMemberByMainHeroName(string MainHeroName) {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getMemberByMainHeroName(swigCPtr, MainHeroName);
		IRoomMember ret = new IRoomMember(cPtr, false);
		if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public int getTotalMemberCount() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoom_getTotalMemberCount(swigCPtr);
		return ret;
	}

	public int getJoinedMemberCount() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoom_getJoinedMemberCount(swigCPtr);
		return ret;
	}

	public int getEmptyMemberCount() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoom_getEmptyMemberCount(swigCPtr);
		return ret;
	}

	public bool isReady() {
		bool ret = JalvoLiaCorePINVOKE.CSharp_IRoom_isReady(swigCPtr);
		return ret;
	}

	public bool isEmpty() {
		bool ret = JalvoLiaCorePINVOKE.CSharp_IRoom_isEmpty(swigCPtr);
		return ret;
	}

	public bool isFull() {
		bool ret = JalvoLiaCorePINVOKE.CSharp_IRoom_isFull(swigCPtr);
		return ret;
	}

	public int getTimeout() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoom_getTimeout(swigCPtr);
		return ret;
	}

	public int getReminderTime() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoom_getReminderTime(swigCPtr);
		return ret;
	}

	/// <summary>
	/// Both values are forwarded unchanged, with no validation on this side.
	/// </summary>
	public void enterTimeout(int Timeout, double EndTime) {
		JalvoLiaCorePINVOKE.CSharp_IRoom_enterTimeout(swigCPtr, Timeout, EndTime);
	}

	public void leaveTimeout() {
		JalvoLiaCorePINVOKE.CSharp_IRoom_leaveTimeout(swigCPtr);
	}

	public IRoomInfo getInfo() {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getInfo(swigCPtr);
		IRoomInfo ret = new IRoomInfo(cPtr, false);
		return ret;
	}

	public void clear() {
		JalvoLiaCorePINVOKE.CSharp_IRoom_clear(swigCPtr);
	}

	public IRoomMember getOwner() {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getOwner(swigCPtr);
		IRoomMember ret = new IRoomMember(cPtr, false);
		return ret;
	}

	public void adjustTeams(int TeamCount, int MemberCountPerTeam) {
		JalvoLiaCorePINVOKE.CSharp_IRoom_adjustTeams(swigCPtr, TeamCount, MemberCountPerTeam);
	}

	public bool isPrivate() {
		bool ret = JalvoLiaCorePINVOKE.CSharp_IRoom_isPrivate(swigCPtr);
		return ret;
	}

	public void setIsPrivate(bool IsPrivate) {
		JalvoLiaCorePINVOKE.CSharp_IRoom_setIsPrivate(swigCPtr, IsPrivate);
	}

	/// <summary>
	/// Comes from a different native entry point than getConfig, and is also non-owning.
	/// </summary>
	public IStrKeyValueContainer getSettings() {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoom_getSettings(swigCPtr);
		IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
		return ret;
	}

}
}
