/*
 * Wraps a native hero level-experience library, and this wrapper never owns the native object. The
 * constructor ignores cMemoryOwn and SetNull only drops the handle. getBase exposes the underlying
 * level library without ownership, while getParams returns the parameters for one level.
 */
namespace JalvoLia
{
using System;

public struct IHeroLevelExpLibrary {
  public global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal IHeroLevelExpLibrary(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  public bool IsNull { get {
    return (swigCPtr.Handle == IntPtr.Zero);
  }  }

  public void SetNull() {
    if(!IsNull) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IHeroLevelExpLibrary obj) {
    return obj.swigCPtr;
  }

  public ILevelExpLibrary getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IHeroLevelExpLibrary_getBase(swigCPtr);
    ILevelExpLibrary ret = new ILevelExpLibrary(cPtr, false);
    return ret;
  }

  public HeroLevelExpParams getParams(int Level) {
    // Built with ownership set to true, unlike getBase, so the returned HeroLevelExpParams wrapper
    // is responsible for the native object it receives.
    HeroLevelExpParams ret = new HeroLevelExpParams(JalvoLiaCorePINVOKE.CSharp_IHeroLevelExpLibrary_getParams(swigCPtr, Level), true);
    return ret;
  }

}

}
