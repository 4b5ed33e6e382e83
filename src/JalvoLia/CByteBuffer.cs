/*
 * Wraps a native byte buffer. The constructor that takes a size creates an owned buffer, bytes are
 * read and written one index at a time, and getMemory exposes the raw native address.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CByteBuffer {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal CByteBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public CByteBuffer(int Size) : this(JalvoLiaCorePINVOKE.CSharp_new_CByteBuffer__SWIG_1(Size), true) {
    
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_CByteBuffer(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CByteBuffer obj) {
    return obj.swigCPtr;
  }

  public void FreeCGH() {
  }


  /// <summary>
  /// Index is passed straight through, with no bounds check against getSize here.
  /// </summary>
  public byte getByte(int Index) {
    byte ret = JalvoLiaCorePINVOKE.CSharp_CByteBuffer_getByte(swigCPtr, Index);
    return ret;
  }

  public void setByte(int Index, byte Value) {
    JalvoLiaCorePINVOKE.CSharp_CByteBuffer_setByte(swigCPtr, Index, Value);
  }

  public int getSize() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CByteBuffer_getSize(swigCPtr);
    return ret;
  }

  public void setSize(int Size) {
    JalvoLiaCorePINVOKE.CSharp_CByteBuffer_setSize(swigCPtr, Size);
  }

  /// <summary>
  /// The address is returned untracked, and nothing in this struct keeps it valid after SetNull
  /// deletes an owned buffer.
  /// </summary>
  public IntPtr getMemory() {
    IntPtr ret = JalvoLiaCorePINVOKE.CSharp_CByteBuffer_getMemory(swigCPtr);
    return ret;
  }
}

}
