/*
 * Wraps a native key-value object with a PlayerType value. swigCPtr holds its address, and the
 * methods other than IsNull and getCPtr forward it, with their arguments, to JalvoLiaCorePINVOKE.
 * Enum values are converted to and from int at that boundary. The copy constructor owns the native
 * copy it requests, the internal constructor owns only what its caller says, and SetNull deletes
 * only owned objects.
 */
namespace JalvoLia {

public struct StrKeyValuePlayerType {
  /// <summary>
  /// getCPtr returns this handle unchanged for passing into native calls.
  /// </summary>
  public System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal StrKeyValuePlayerType(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
  }

  /// <summary>
  /// Any exception the native copy recorded is thrown once the new struct is set up.
  /// </summary>
  public StrKeyValuePlayerType(StrKeyValuePlayerType Other) : this(JalvoLiaCorePINVOKE.CSharp_new_StrKeyValuePlayerType__SWIG_1(StrKeyValuePlayerType.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// default(StrKeyValuePlayerType) has a zero handle, so it reports null without touching native
  /// memory.
  /// </summary>
  public bool IsNull { get { return (swigCPtr).Handle == System.IntPtr.Zero; } }

  public void SetNull() { if (!IsNull) { if (swigCMemOwn) { JalvoLiaCorePINVOKE.CSharp_delete_StrKeyValuePlayerType(swigCPtr); swigCMemOwn = false; } swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero); } }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(StrKeyValuePlayerType obj) {
    return obj.swigCPtr;
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuePlayerType_init__SWIG_0(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IStrKeyValueContainer pContainer, StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuePlayerType_init__SWIG_1(swigCPtr, IStrKeyValueContainer.getCPtr(pContainer), StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrKeyInt getKey() {
    StrKeyInt ret = new StrKeyInt(JalvoLiaCorePINVOKE.CSharp_StrKeyValuePlayerType_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(StrKeyInt Key) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuePlayerType_setKey(swigCPtr, StrKeyInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PlayerType getValue() {
    // The enum cast does no range check; an int outside PlayerType's members comes back unchanged.
    PlayerType ret = (PlayerType)JalvoLiaCorePINVOKE.CSharp_StrKeyValuePlayerType_getValue(swigCPtr);
    return ret;
  }

  public void setValue(PlayerType Value) {
    // No SWIGPendingException check follows this call, in contrast to setKey.
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuePlayerType_setValue(swigCPtr, (int)Value);
  }

  public void addValue(PlayerType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuePlayerType_addValue(swigCPtr, (int)Value);
  }

  public void decValue(PlayerType Value) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuePlayerType_decValue(swigCPtr, (int)Value);
  }

  public IValueFilter getFilter() {
    global::System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_StrKeyValuePlayerType_getFilter(swigCPtr);
    // Built with ownership false, so this wrapper is not given the job of deleting the filter.
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_StrKeyValuePlayerType_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

}
