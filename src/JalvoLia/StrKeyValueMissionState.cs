/*
 * Gives managed code access to a native key-value object whose value is a MissionState. The struct
 * keeps the native pointer in swigCPtr, and each operation beyond IsNull and getCPtr is a call
 * into JalvoLiaCorePINVOKE with that pointer. A flag tracks ownership: the internal constructor
 * takes it from its caller, and the copy constructor sets it to true for the native copy it
 * requests. After copying, init and setKey, any pending native exception is rethrown.
 */
namespace JalvoLia {

public struct StrKeyValueMissionState {
  /// <summary>
  /// Public, so any code can replace the handle; getCPtr simply returns it for passing to native
  /// calls.
  /// </summary>
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValueMissionState(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  /// <summary>
  /// Copies Other on the native side and owns the result. If the copy recorded an exception, it is
  /// thrown here.
  /// </summary>
  public StrKeyValueMissionState(StrKeyValueMissionState Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValueMissionState__SWIG_1(StrKeyValueMissionState.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return (swigCPtr).Handle == System.IntPtr.Zero; } }

  /// <summary>
  /// Only an owned object is deleted; a borrowed one is merely forgotten. Either way the handle
  /// becomes zero, so IsNull turns true.
  /// </summary>
  public void SetNull() { if (!IsNull) { if (swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValueMissionState(swigCPtr); swigCMemOwn = false; } swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero); } }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(StrKeyValueMissionState obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMissionState_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMissionState_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValueMissionState_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMissionState_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public MissionState getValue() {
    // The cast accepts any int the native side returns, even one that no MissionState member
    // names.
    MissionState ret = (MissionState)JalvoLiaCorePINVOKE.CSharp_StrKeyValueMissionState_getValue(swigCPtr);
    return ret;
  }

  public void setValue(MissionState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMissionState_setValue(swigCPtr, (int)Value);
  }

  public void addValue(MissionState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMissionState_addValue(swigCPtr, (int)Value);
  }

  public void decValue(MissionState Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMissionState_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValueMissionState_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValueMissionState_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
