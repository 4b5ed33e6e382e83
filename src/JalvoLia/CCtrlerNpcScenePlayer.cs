/*
 * Wraps a native NPC scene player controller behind a HandleRef, created natively from a name,
 * define, entity and property container. Besides null handling, it exposes its base controller and
 * two StrKeyValueInt members, Soul and Union. Their setters pass the value's pointer to native
 * code, and their getters wrap the pointer native code returns.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct CCtrlerNpcScenePlayer {
  public HandleRef swigCPtr;
  
  internal CCtrlerNpcScenePlayer(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(null, cPtr);
  }
  public CCtrlerNpcScenePlayer(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) : this(JalvoLiaCorePINVOKE.CSharp_new_CCtrlerNpcScenePlayer(Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }
  public bool IsNull { 
    get { 
      return swigCPtr.Handle == IntPtr.Zero;
    } 
  }
  
  public void SetNull() {
    if (!IsNull) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  internal static HandleRef getCPtr(CCtrlerNpcScenePlayer obj) {
    return obj.swigCPtr;
  }

  public CCustomCtrler getBase() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNpcScenePlayer_getBase(swigCPtr);
    CCustomCtrler ret = new CCustomCtrler(cPtr, false);
    return ret;
  }

  public StrKeyValueInt Soul { 
    set {
      // Unlike the constructor, this setter does not check for a pending native exception after
      // the call.
      JalvoLiaCorePINVOKE.CSharp_CCtrlerNpcScenePlayer_Soul_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      // Each read builds a new wrapper around the returned address rather than caching one, so
      // repeated reads give separate wrapper values.
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNpcScenePlayer_Soul_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

  public StrKeyValueInt Union { 
    set {
      JalvoLiaCorePINVOKE.CSharp_CCtrlerNpcScenePlayer_Union_set(swigCPtr, StrKeyValueInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_CCtrlerNpcScenePlayer_Union_get(swigCPtr);
      StrKeyValueInt ret = new StrKeyValueInt(cPtr, false);
      return ret;
    } 
  }

}

}
