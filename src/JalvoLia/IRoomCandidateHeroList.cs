/*
 * Wraps a native list of candidate heroes. Heroes can be looked up by index or by define name,
 * added with addHero and removed with clear. Both lookups and addHero return non-owning
 * IRoomCandidateHero wrappers, so SetNull on them never deletes a record. The two calls that take
 * a string check for a pending native exception afterwards and rethrow it.
 */
namespace JalvoLia
{
public
struct IRoomCandidateHeroList {
	public System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwn;
	internal IRoomCandidateHeroList(System.IntPtr cPtr, bool cMemoryOwn) {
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
				JalvoLiaCorePINVOKE.CSharp_delete_IRoomCandidateHeroList(swigCPtr);
			}
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
	}

  public void FreeCGH() {}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(IRoomCandidateHeroList obj) {
		return obj.swigCPtr;
	}

	/// <summary>
	/// Index is forwarded without a bounds check; getHeroCount gives the limit to iterate against.
	/// </summary>
	public IRoomCandidateHero getHero(int Index) {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHeroList_getHero(swigCPtr, Index);
		IRoomCandidateHero ret = new IRoomCandidateHero(cPtr, false);
		return ret;
	}

	/// <summary>
	/// When the native side returns no pointer, the result has IsNull true. Check that before using
	/// its setters. The wrapper is built before the exception check and is dropped if one is
	/// thrown.
	/// </summary>
	public IRoomCandidateHero getHeroByDefineName(string DefineName) {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHeroList_getHeroByDefineName(swigCPtr, DefineName);
		IRoomCandidateHero ret = new IRoomCandidateHero(cPtr, false);
		if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Takes only the define name and returns a wrapper for the pointer the native call hands back.
	/// Priority and the NPC flag are set afterwards through that wrapper.
	/// </summary>
	public IRoomCandidateHero addHero(string DefineName) {
		System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHeroList_addHero(swigCPtr, DefineName);
		IRoomCandidateHero ret = new IRoomCandidateHero(cPtr, false);
		if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public int getHeroCount() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHeroList_getHeroCount(swigCPtr);
		return ret;
	}

	public void clear() {
		JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHeroList_clear(swigCPtr);
	}

	public void loadFromValues(IIntKeyValueContainer pValues) {
		JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHeroList_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
	}

	public void saveToValues(IIntKeyValueContainer pValues) {
		JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHeroList_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
	}

}
}
