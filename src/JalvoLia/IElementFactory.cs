/*
 * Forwards creation calls to a native element factory. It builds controllers from a name,
 * definition, entity and property set, creates entities, entity containers and scenes, and
 * registers controller creators for each definition. Unlike the other handle structs here, it
 * records ownership, and SetNull deletes the native factory when that flag is set. Every object it
 * returns is wrapped without ownership.
 */
namespace JalvoLia {
using global::System;
using global::System.Runtime.InteropServices;

public struct IElementFactory {
  public HandleRef swigCPtr;
  /// <summary>
  /// Copied along with the struct, so each copy keeps its own flag and handle.
  /// </summary>
  private bool swigCMemOwn;

  internal IElementFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == global::System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// Deletes the native factory only when this copy owns it, clears the flag after the call, then
  /// zeroes this copy's handle.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IElementFactory(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IElementFactory obj) {
    return obj.swigCPtr;
  }

  public ICtrler createCtrler(string Name, IElementDefine pDefine, IEntity pEntity, IStrKeyValueContainer pProperty) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementFactory_createCtrler(swigCPtr, Name, IElementDefine.getCPtr(pDefine), IEntity.getCPtr(pEntity), IStrKeyValueContainer.getCPtr(pProperty));
    ICtrler ret = new ICtrler(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call.
  /// </summary>
  public void destroyEntity(IEntity pEntity) {
    JalvoLiaCorePINVOKE.CSharp_IElementFactory_destroyEntity(swigCPtr, IEntity.getCPtr(pEntity));
  }

  public IEntity createEntity() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementFactory_createEntity(swigCPtr);
    IEntity ret = new IEntity(cPtr, false);
    return ret;
  }

  public IEntityContainer createEntityContainer(int UpdateInterval) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementFactory_createEntityContainer(swigCPtr, UpdateInterval);
    IEntityContainer ret = new IEntityContainer(cPtr, false);
    return ret;
  }

  public IScene createScene(string Name) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementFactory_createScene(swigCPtr, Name);
    IScene ret = new IScene(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creator is an opaque wrapper around a native function pointer, passed together with
  /// DefineName.
  /// </summary>
  public void registerCtrlerCreator(string DefineName, SWIGTYPE_p_f_r_q_const__std__string_p_XHElement__IElementDefine_p_XHElement__IEntity_p_RentaTro__IStrKeyValueContainer__p_XHElement__ICtrler Creator) {
    JalvoLiaCorePINVOKE.CSharp_IElementFactory_registerCtrlerCreator(swigCPtr, DefineName, SWIGTYPE_p_f_r_q_const__std__string_p_XHElement__IElementDefine_p_XHElement__IEntity_p_RentaTro__IStrKeyValueContainer__p_XHElement__ICtrler.getCPtr(Creator));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IElementFactory_clear(swigCPtr);
  }

}

}
