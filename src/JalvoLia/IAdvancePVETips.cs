/*
 * Wraps a native object behind a HandleRef so that managed code can read and write two string
 * fields. It can also copy the object's state to or from an IIntKeyValueContainer, and every
 * member forwards swigCPtr to a JalvoLiaCorePINVOKE call. Because this is a struct, each copy
 * carries its own pointer and ownership flag, so SetNull on one copy leaves the other copies
 * pointing at the same native object.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

public struct IAdvancePVETips {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal IAdvancePVETips(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

	public bool IsNull { 
		get {
			return (swigCPtr.Handle == IntPtr.Zero);
		}
	}

	/// <summary>
	/// Deletes the native object only when this copy owns it, then zeroes the pointer so that
	/// IsNull becomes true and later calls do nothing.
	/// </summary>
	public void SetNull()
	{
		if (!IsNull)
		{
			if (swigCMemOwn)
			{
				JalvoLiaCorePINVOKE.CSharp_delete_IAdvancePVETips(swigCPtr);
				swigCMemOwn = false;
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
	}

	public void FreeCGH()
	{
	}

  internal static HandleRef getCPtr(IAdvancePVETips obj) {
    return obj.swigCPtr;
  }

  public string getEnemyAttackCard() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAdvancePVETips_getEnemyAttackCard(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call can record an exception rather than throw across the boundary; the Pending
  /// check rethrows it here as a managed exception, which the getters never do.
  /// </summary>
  public void setEnemyAttackCard(string EnemyAttackCard) {
    JalvoLiaCorePINVOKE.CSharp_IAdvancePVETips_setEnemyAttackCard(swigCPtr, EnemyAttackCard);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getEnemyDefenseCard() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IAdvancePVETips_getEnemyDefenseCard(swigCPtr);
    return ret;
  }

  public void setEnemyDefenseCard(string EnemyDefenseCard) {
    JalvoLiaCorePINVOKE.CSharp_IAdvancePVETips_setEnemyDefenseCard(swigCPtr, EnemyDefenseCard);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IAdvancePVETips_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IAdvancePVETips_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}

}
