/*
 * Wraps a native slave object in a value-type handle. getMaster and asMaster both return IMaster
 * wrappers that do not own the object, so disposing them never frees the native master. Name and
 * count are read straight from native code. A wrapper whose pointer is zero reports IsNull, and
 * SetNull frees the native object only when this copy owns it.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

public struct ISlave {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ISlave(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

	public bool IsNull {
		get {
			return swigCPtr.Handle == System.IntPtr.Zero;
		}
	}

	/// <summary>
	/// Deletes the native object only if this copy owns it, then zeroes the pointer. A repeated
	/// call does nothing.
	/// </summary>
	public void SetNull() {
		if (!IsNull) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				JalvoLiaCorePINVOKE.CSharp_delete_ISlave(this.swigCPtr);
			}
			swigCPtr = new HandleRef(null, System.IntPtr.Zero);
		}
	}

	public void FreeCGH() {
	}

  internal static HandleRef getCPtr(ISlave obj) {
    return obj.swigCPtr;
  }

  public IMaster getMaster() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ISlave_getMaster(swigCPtr);
    // Non-owning: the returned master's lifetime is controlled elsewhere.
    IMaster ret = new IMaster(cPtr, false);
    return ret;
  }

  public string getName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_ISlave_getName(swigCPtr);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ISlave_getCount(swigCPtr);
    return ret;
  }

  public IMaster asMaster() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ISlave_asMaster(swigCPtr);
    IMaster ret = new IMaster(cPtr, false);
    return ret;
  }

}

}
