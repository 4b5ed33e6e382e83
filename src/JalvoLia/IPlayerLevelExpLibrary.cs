/*
 * Wraps a native player level-experience library that this struct never deletes: the constructor
 * ignores cMemoryOwn, and SetNull only zeroes the handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IPlayerLevelExpLibrary {
  public HandleRef swigCPtr;

  internal IPlayerLevelExpLibrary(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(IPlayerLevelExpLibrary obj) {
    return obj.swigCPtr;
  }

  public ILevelExpLibrary getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IPlayerLevelExpLibrary_getBase(swigCPtr);
    // The base library wrapper is non-owning, like this one.
    ILevelExpLibrary ret = new ILevelExpLibrary(cPtr, false);
    return ret;
  }

  public PlayerLevelExpParams getParams(int Level) {
    // Unlike the other returned wrappers, the params object is built with ownership true, so it
    // takes responsibility for the native value returned for this level.
    PlayerLevelExpParams ret = new PlayerLevelExpParams(JalvoLiaCorePINVOKE.CSharp_IPlayerLevelExpLibrary_getParams(swigCPtr, Level), true);
    return ret;
  }

}

}
