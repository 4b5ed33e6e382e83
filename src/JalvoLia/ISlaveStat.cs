/*
 * Holds a handle to native statistics kept for one slave. Every query and update forwards the
 * stored pointer to native code: add passes a count, reset clears the statistics, and getCount,
 * getMissingCount and isWhole read the results. getSlave returns a non-owning ISlave. Copies of
 * this struct share the pointer but keep separate ownership flags.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

public struct ISlaveStat {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal ISlaveStat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

	public bool IsNull {
		get {
			return swigCPtr.Handle == System.IntPtr.Zero;
		}
	}

	/// <summary>
	/// Deletes only when this copy owns the native object, then zeroes the handle so a repeated
	/// call does nothing.
	/// </summary>
	public void SetNull() {
		if (!IsNull) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				JalvoLiaCorePINVOKE.CSharp_delete_ISlaveStat(this.swigCPtr);
			}
			swigCPtr = new HandleRef(null, System.IntPtr.Zero);
		}
	}

	public void FreeCGH() {
	}

  internal static HandleRef getCPtr(ISlaveStat obj) {
    return obj.swigCPtr;
  }

  public ISlave getSlave() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ISlaveStat_getSlave(swigCPtr);
    // The slave is wrapped as non-owning, so calling SetNull on it never deletes the native slave.
    ISlave ret = new ISlave(cPtr, false);
    return ret;
  }

  public void reset() {
    JalvoLiaCorePINVOKE.CSharp_ISlaveStat_reset(swigCPtr);
  }

  public void add(int Count) {
    // Count is forwarded without any checks. Whether the value is validated is decided on the
    // native side.
    JalvoLiaCorePINVOKE.CSharp_ISlaveStat_add(swigCPtr, Count);
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ISlaveStat_getCount(swigCPtr);
    return ret;
  }

  public int getMissingCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ISlaveStat_getMissingCount(swigCPtr);
    return ret;
  }

  public bool isWhole() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_ISlaveStat_isWhole(swigCPtr);
    return ret;
  }

}

}
