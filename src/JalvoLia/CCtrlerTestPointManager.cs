/*
 * Wraps a native controller that hands out test points by index as IEntity wrappers and reports
 * how many it has. Both calls go straight through JalvoLiaCorePINVOKE with the stored handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerTestPointManager {
  public HandleRef swigCPtr;

  internal CCtrlerTestPointManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef((object)null, cPtr);
  }

  public CCtrlerTestPointManager(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerTestPointManager(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == System.IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull)
      swigCPtr = new HandleRef((object)null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(CCtrlerTestPointManager obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Index reaches native code unchecked. The returned IEntity is flagged not owned, so the wrapper
  /// does not claim the native entity.
  /// </summary>
  public IEntity getTestPoint(int Index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerTestPointManager_getTestPoint(swigCPtr, Index);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  public int getTestPointCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_CCtrlerTestPointManager_getTestPointCount(swigCPtr);
    return ret;
  }

}

}
