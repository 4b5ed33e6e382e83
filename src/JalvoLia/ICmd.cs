/*
 * Wraps a native command as a value-type handle carrying an id, an entity id, a parameter
 * container and a timestamp. Each accessor forwards one native call. getId has no setter in this
 * wrapper. loadFromValues and saveToValues move the command's fields to and from an
 * IIntKeyValueContainer.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct ICmd {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal ICmd(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        // Deletes the native command only when this instance owns it, then zeroes the handle.
        JalvoLiaCorePINVOKE.CSharp_delete_ICmd(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ICmd obj) {
    return obj.swigCPtr;
  }

  public int getId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ICmd_getId(swigCPtr);
    return ret;
  }

  public int getEntityId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ICmd_getEntityId(swigCPtr);
    return ret;
  }

  public void setEntityId(int EntityId) {
    JalvoLiaCorePINVOKE.CSharp_ICmd_setEntityId(swigCPtr, EntityId);
  }

  public IIntKeyValueContainer getParam() {
    // The parameter container is wrapped with ownership false, so disposing of this wrapper never
    // deletes it.
    IIntKeyValueContainer ret = new IIntKeyValueContainer(JalvoLiaCorePINVOKE.CSharp_ICmd_getParam(swigCPtr), false);
    return ret;
  }

  public double getTimestamp() {
    double ret = JalvoLiaCorePINVOKE.CSharp_ICmd_getTimestamp(swigCPtr);
    return ret;
  }

  public void setTimestamp(double Timestamp) {
    JalvoLiaCorePINVOKE.CSharp_ICmd_setTimestamp(swigCPtr, Timestamp);
  }

  public void loadFromValues(IIntKeyValueContainer pValues) {
    // Reads the command's fields from the container in native code; saveToValues below writes them
    // back out.
    JalvoLiaCorePINVOKE.CSharp_ICmd_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_ICmd_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }
}
}
