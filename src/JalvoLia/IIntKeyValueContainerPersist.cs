/*
 * Wraps a native persistence object in a value type that holds its pointer and an ownership flag,
 * and forwards save and load calls to native code along with another container's handle. Only
 * SetNull deletes the native object, and only when this wrapper owns it.
 */
using System.Runtime.InteropServices;

namespace JalvoLia {
  public struct IIntKeyValueContainerPersist {
    public System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwn;

    internal IIntKeyValueContainerPersist(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
    }

    public bool IsNull { get { return swigCPtr.Handle == System.IntPtr.Zero; } }

    /// <summary>
    /// Because this is a struct, clearing affects only the copy it is called on; other copies keep
    /// the old pointer and ownership flag.
    /// </summary>
    public void SetNull() {
      if (!IsNull) {
        if (swigCMemOwn) {
          JalvoLiaCorePINVOKE.CSharp_delete_IIntKeyValueContainerPersist(swigCPtr);
          swigCMemOwn = false;
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    public void FreeCGH() {
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(IIntKeyValueContainerPersist obj) {
      return obj.swigCPtr;
    }

    public void saveToIntContainer(IIntKeyValueContainer pValues) {
      JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerPersist_saveToIntContainer(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
    }

    public void loadFromIntContainer(IIntKeyValueContainer pValues) {
      JalvoLiaCorePINVOKE.CSharp_IIntKeyValueContainerPersist_loadFromIntContainer(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
    }
  }

}
