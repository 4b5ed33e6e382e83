/*
 * Read-only value handle to a native map description. Each getter forwards to a native call and
 * returns strings, ints or enums directly. Room options and the configuration container come back
 * as wrappers that do not own the native object.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct IMap {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get { return swigCPtr.Handle == IntPtr.Zero;  }
  }

  /// <summary>
  /// Deletes only when this copy owns the map; a non-owning copy only clears its handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull)
    {
      if (swigCMemOwn)
      {
        JalvoLiaCorePINVOKE.CSharp_delete_IMap(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IMap obj) {
    return obj.swigCPtr;
  }

  public string getName() {
    // The returned string is built by the interop marshaller from the native result, so it is a
    // managed string that does not hold native memory.
    string ret = JalvoLiaCorePINVOKE.CSharp_IMap_getName(swigCPtr);
    return ret;
  }

  public string getTitle() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IMap_getTitle(swigCPtr);
    return ret;
  }

  public string getDescription() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IMap_getDescription(swigCPtr);
    return ret;
  }

  public string getIcon() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IMap_getIcon(swigCPtr);
    return ret;
  }

  public int getLevel() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMap_getLevel(swigCPtr);
    return ret;
  }

  public int getPower() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IMap_getPower(swigCPtr);
    return ret;
  }

  public string getFileName() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IMap_getFileName(swigCPtr);
    return ret;
  }

  public EFightType getFightType() {
    // Casting to an enum does not validate, so a native value outside EFightType comes through as
    // an undefined enum value.
    EFightType ret = (EFightType)JalvoLiaCorePINVOKE.CSharp_IMap_getFightType(swigCPtr);
    return ret;
  }

  public MapRoomOptions getRoomOptions() {
    // MapRoomOptions is created straight from the native pointer with ownership off, so dropping
    // it leaves the map's data alone.
    MapRoomOptions ret = new MapRoomOptions(JalvoLiaCorePINVOKE.CSharp_IMap_getRoomOptions(swigCPtr), false);
    return ret;
  }

  public IStrKeyValueContainer getConfig() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IMap_getConfig(swigCPtr);
    // The container is not owned; it stays valid only as long as the native map that holds it.
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

}

}
