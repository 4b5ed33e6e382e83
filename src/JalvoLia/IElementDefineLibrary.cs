/*
 * Forwards operations on a native library of element definitions through a value-type handle.
 * Definitions are looked up, added or removed by name, walked with a visitor, or loaded in bulk
 * from a string. Returned definitions are wrapped without ownership, and calls that take a name
 * rethrow any pending native exception once they return.
 */
namespace JalvoLia {
using global::System;
using global::System.Runtime.InteropServices;

public struct IElementDefineLibrary {
  public HandleRef swigCPtr;

  /// <summary>
  /// Stores only the pointer; copies share one native library, and nothing here frees it.
  /// </summary>
  internal IElementDefineLibrary(IntPtr cPtr, bool cMemoryOwn) {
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

  
  internal static HandleRef getCPtr(IElementDefineLibrary obj) {
    return obj.swigCPtr;
  }

  public int getElementDefineCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IElementDefineLibrary_getElementDefineCount(swigCPtr);
    return ret;
  }

  public IElementDefine getElementDefine(string ElementDefineName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementDefineLibrary_getElementDefine(swigCPtr, ElementDefineName);
    IElementDefine ret = new IElementDefine(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IElementDefine addElementDefine(string ElementDefineName) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IElementDefineLibrary_addElementDefine(swigCPtr, ElementDefineName);
    IElementDefine ret = new IElementDefine(cPtr, false);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeElementDefine(string ElementDefineName) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineLibrary_removeElementDefine(swigCPtr, ElementDefineName);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null visitor is allowed: its getCPtr then passes a zero handle. The bool comes straight from
  /// native, and a managed onAccept override is reached through the callback delegate the visitor
  /// registered.
  /// </summary>
  public bool iterator(IElementDefineVisitor Visitor) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_IElementDefineLibrary_iterator(swigCPtr, IElementDefineVisitor.getCPtr(Visitor));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows, so clear reports no native error back.
  /// </summary>
  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineLibrary_clear(swigCPtr);
  }

  /// <summary>
  /// Any error the native load records as pending is thrown here after the call.
  /// </summary>
  public void loadFromString(string Data) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineLibrary_loadFromString(swigCPtr, Data);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerListener(IElementDefineLibraryListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineLibrary_registerListener(swigCPtr, IElementDefineLibraryListener.getCPtr(pListener));
  }

  public void unregisterListener(IElementDefineLibraryListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IElementDefineLibrary_unregisterListener(swigCPtr, IElementDefineLibraryListener.getCPtr(pListener));
  }

}

}
