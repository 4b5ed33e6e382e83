/*
 * Wraps one native candidate-hero record with three values: a define name, a priority and an
 * NPC-valid flag. Each value is read and written straight through the native layer. The whole
 * record can also be moved through an integer-keyed container with loadFromValues and
 * saveToValues.
 */
namespace JalvoLia
{
public
struct IRoomCandidateHero {
	public System.Runtime.InteropServices.HandleRef swigCPtr;
	private bool swigCMemOwn;
	internal IRoomCandidateHero(System.IntPtr cPtr, bool cMemoryOwn) {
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
				JalvoLiaCorePINVOKE.CSharp_delete_IRoomCandidateHero(swigCPtr);
			}
			swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
		}
	}

  public void FreeCGH() {}

	internal static System.Runtime.InteropServices.HandleRef getCPtr(IRoomCandidateHero obj) {
		return obj.swigCPtr;
	}

	public string getDefineName() {
		string ret = JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHero_getDefineName(swigCPtr);
		return ret;
	}

	/// <summary>
	/// Only the string setter checks the pending-exception slot afterwards. A native failure here
	/// is thrown as an exception, while the int and bool setters make no such check.
	/// </summary>
	public void setDefineName(string DefineName) {
		JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHero_setDefineName(swigCPtr, DefineName);
		if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Priority is forwarded as a plain int with no range check on this side.
	/// </summary>
	public int getPriority() {
		int ret = JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHero_getPriority(swigCPtr);
		return ret;
	}

	public void setPriority(int Priority) {
		JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHero_setPriority(swigCPtr, Priority);
	}

	public bool getNpcValid() {
		bool ret = JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHero_getNpcValid(swigCPtr);
		return ret;
	}

	public void setNpcValid(bool NpcValid) {
		JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHero_setNpcValid(swigCPtr, NpcValid);
	}

	public void loadFromValues(IIntKeyValueContainer pValues) {
		JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHero_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
	}

	public void saveToValues(IIntKeyValueContainer pValues) {
		JalvoLiaCorePINVOKE.CSharp_IRoomCandidateHero_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
	}

}
}
