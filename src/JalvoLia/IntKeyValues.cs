/*
 * Wraps native key/value entries for five value kinds (short, string container, string, uint,
 * ushort), each as a pair of structs: one for a single keyed value and a plural one for a counted
 * set of them. Every struct holds only a HandleRef to the native object and a flag saying whether
 * this wrapper must delete it, and forwards all work to JalvoLiaCorePINVOKE. A single entry is
 * bound with init to a container and a key, optionally with a filter, and is then read or changed
 * through its key, value and filter accessors. A set is bound with init and a count, and its
 * elements are reached with get by index. Errors recorded natively are rethrown after the calls
 * that check SWIGPendingException.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Value-type handle to one native entry whose value is a short. Copying the struct copies both the
/// pointer and the ownership flag, so copies refer to the same native object. A default instance
/// has a zero handle and owns nothing, so IsNull is true.
/// </summary>
public struct IntKeyValueShort {
  /// <summary>
  /// Passed to every native call for this entry. Its wrapper object is null, so it keeps no managed
  /// object alive.
  /// </summary>
  public HandleRef swigCPtr;
  /// <summary>
  /// When true, SetNull deletes the native object. It is true only when the internal constructor is
  /// given true, or after the copy constructor.
  /// </summary>
  private bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether SetNull later deletes it. An
  /// IntPtr.Zero pointer gives a wrapper whose IsNull is true.
  /// </summary>
  internal IntKeyValueShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Asks the native side for a new object copied from Other, and marks it owned, so SetNull on the
  /// copy deletes only the copy. The pending-exception check runs after the handle is stored, so a
  /// failed native copy surfaces here as a managed exception.
  /// </summary>
  public IntKeyValueShort(IntKeyValueShort Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueShort__SWIG_1(IntKeyValueShort.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tests only the pointer, not ownership. A borrowed wrapper from getFilter or a set's get
  /// reports false as long as its pointer is nonzero.
  /// </summary>
  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// The flag is cleared before the delete and the handle is zeroed after it, so a second call does
  /// nothing and the object is deleted at most once. A non-owning wrapper is only zeroed. Only this
  /// struct's own fields change, so other copies keep the old pointer.
  /// </summary>
  public void SetNull() {
    if (!IsNull) { 
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueShort(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }


  /// <summary>
  /// Hands out the raw handle so other wrappers can pass this entry to native calls. For a default
  /// struct it yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(IntKeyValueShort obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Binds this entry to a container, a key and a filter in one native call. Any error the native
  /// side recorded is rethrown right after as a managed exception.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyShort Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueShort_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyShort.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same binding, but the native call gets only the container and the key, with no filter
  /// argument.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyShort Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueShort_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyShort.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned key owns its native object: calling SetNull on it deletes that object, and its
  /// lifetime is separate from this entry's.
  /// </summary>
  public IntKeyShort getKey() {
    IntKeyShort ret = new IntKeyShort(JalvoLiaCorePINVOKE.CSharp_IntKeyValueShort_getKey(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes only the key's handle, and this wrapper takes no ownership of it. A native error is
  /// rethrown here.
  /// </summary>
  public void setKey(IntKeyShort Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueShort_setKey(swigCPtr, IntKeyShort.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the value directly from the native call, with nothing cached in the struct.
  /// </summary>
  public short getValue() {
    short ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueShort_getValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call.
  /// </summary>
  public void setValue(short Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueShort_setValue(swigCPtr, Value);
  }

  /// <summary>
  /// Only the operand crosses to the native side. The add itself, and what happens past the short
  /// range of -32768 to 32767, are decided natively.
  /// </summary>
  public void addValue(short Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueShort_addValue(swigCPtr, Value);
  }

  /// <summary>
  /// Like addValue, the subtraction and any going below -32768 happen natively.
  /// </summary>
  public void decValue(short Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueShort_decValue(swigCPtr, Value);
  }

  /// <summary>
  /// Returns a borrowed wrapper (ownership false). SetNull on it only zeroes that wrapper and never
  /// deletes the native filter.
  /// </summary>
  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueShort_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the filter's handle only, and no ownership flag changes on either side of this wrapper.
  /// </summary>
  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueShort_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

/// <summary>
/// Handle to a native set of short-valued entries. It follows the same rules as IntKeyValueShort:
/// copies share the pointer, and only an owning copy deletes in SetNull.
/// </summary>
public struct IntKeyValueShorts {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer, with cMemoryOwn deciding whether SetNull deletes it.
  /// </summary>
  internal IntKeyValueShorts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Creates a native copy of Other that this wrapper owns, then rethrows any recorded native
  /// error.
  /// </summary>
  public IntKeyValueShorts(IntKeyValueShorts Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueShorts__SWIG_1(IntKeyValueShorts.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Deletes only when owned and clears the flag first, so repeated calls are harmless.
  /// </summary>
  public void SetNull() {
    if (!IsNull) { 
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueShorts(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }


  /// <summary>
  /// Raw handle for passing this set to native calls.
  /// </summary>
  internal static HandleRef getCPtr(IntKeyValueShorts obj) {
    return obj.swigCPtr;
  }
  /// <summary>
  /// Count is passed as is. Any handling of zero or negative counts happens natively, and any error
  /// recorded there is rethrown here.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyShort Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueShorts_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyShort.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the element without ownership, so SetNull on the result never deletes it. Index reaches
  /// the native call with no managed bounds check.
  /// </summary>
  public IntKeyValueShort get(int Index) {
    IntKeyValueShort ret = new IntKeyValueShort(JalvoLiaCorePINVOKE.CSharp_IntKeyValueShorts_get(swigCPtr, Index), false);
    return ret;
  }

  /// <summary>
  /// Asks the native side on every call, so the result reflects the set's current native state.
  /// </summary>
  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueShorts_getCount(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Keyed entry whose value is an IStrKeyValueContainer rather than a number. Its handle and
/// ownership rules are the same as in the other single-entry structs.
/// </summary>
public struct IntKeyValueStrContainer {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueStrContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Native copy of Other, owned by the new wrapper. A recorded native error is rethrown after the
  /// handle is stored.
  /// </summary>
  public IntKeyValueStrContainer(IntKeyValueStrContainer Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueStrContainer__SWIG_1(IntKeyValueStrContainer.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Clears the flag before deleting and zeroes the handle after, so a second call is a no-op.
  /// </summary>
  public void SetNull() {
    if (!IsNull) { 
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueStrContainer(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }


  internal static HandleRef getCPtr(IntKeyValueStrContainer obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Binds to container, key and filter, then rethrows any recorded native error.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyStrContainer Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainer_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyStrContainer.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Binding without the filter argument, with the same error check.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyStrContainer Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainer_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyStrContainer.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned key wrapper owns its native object, so SetNull on it deletes that key.
  /// </summary>
  public IntKeyStrContainer getKey() {
    IntKeyStrContainer ret = new IntKeyStrContainer(JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainer_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(IntKeyStrContainer Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainer_setKey(swigCPtr, IntKeyStrContainer.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value container comes back borrowed (ownership false), so SetNull on it never deletes the
  /// native container.
  /// </summary>
  public IStrKeyValueContainer getValue() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainer_getValue(swigCPtr);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the container's handle only. This struct keeps no reference to it and takes no
  /// ownership.
  /// </summary>
  public void setValue(IStrKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainer_setValue(swigCPtr, IStrKeyValueContainer.getCPtr(Value));
  }

  /// <summary>
  /// Hands the container's handle to the native add. What adding a container means is decided
  /// natively.
  /// </summary>
  public void addValue(IStrKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainer_addValue(swigCPtr, IStrKeyValueContainer.getCPtr(Value));
  }

  /// <summary>
  /// Counterpart of addValue, also taking only the container handle.
  /// </summary>
  public void decValue(IStrKeyValueContainer Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainer_decValue(swigCPtr, IStrKeyValueContainer.getCPtr(Value));
  }

  /// <summary>
  /// Borrowed filter wrapper: it is never deleted through SetNull.
  /// </summary>
  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainer_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainer_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

/// <summary>
/// Set of string-container entries, with the same copy and ownership rules as the other plural
/// structs.
/// </summary>
public struct IntKeyValueStrContainers {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueStrContainers(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Owned native copy of Other, followed by the pending-exception check.
  /// </summary>
  public IntKeyValueStrContainers(IntKeyValueStrContainers Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueStrContainers__SWIG_1(IntKeyValueStrContainers.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Deletes at most once, and only when this copy owns the set.
  /// </summary>
  public void SetNull() {
    if (!IsNull) { 
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueStrContainers(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }


  internal static HandleRef getCPtr(IntKeyValueStrContainers obj) {
    return obj.swigCPtr;
  }
  /// <summary>
  /// Count goes to the native side unchanged, and errors recorded there are rethrown.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyStrContainer Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainers_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyStrContainer.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning element wrapper: SetNull on it does not delete. Index has no managed bounds check.
  /// </summary>
  public IntKeyValueStrContainer get(int Index) {
    IntKeyValueStrContainer ret = new IntKeyValueStrContainer(JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainers_get(swigCPtr, Index), false);
    return ret;
  }

  /// <summary>
  /// Read fresh from the native side on every call.
  /// </summary>
  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrContainers_getCount(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Keyed entry whose value is a managed string, marshalled across each native call.
/// </summary>
public struct IntKeyValueString {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Owned native copy of Other, then the pending-exception check.
  /// </summary>
  public IntKeyValueString(IntKeyValueString Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueString__SWIG_1(IntKeyValueString.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Clears the flag before the delete so the object is freed at most once.
  /// </summary>
  public void SetNull() {
    if (!IsNull) { 
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueString(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }


  internal static HandleRef getCPtr(IntKeyValueString obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Binds with a filter, then rethrows any recorded native error.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyString Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueString_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyString.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Binds without a filter, with the same error check.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyString Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueString_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyString.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned key is owned by the caller's wrapper, so SetNull on it deletes it.
  /// </summary>
  public IntKeyString getKey() {
    IntKeyString ret = new IntKeyString(JalvoLiaCorePINVOKE.CSharp_IntKeyValueString_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(IntKeyString Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueString_setKey(swigCPtr, IntKeyString.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call marshals a new managed string from the native value.
  /// </summary>
  public string getValue() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueString_getValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the numeric value setters, the string setters check for a pending native exception, so
  /// string conversion or native failures surface here.
  /// </summary>
  public void setValue(string Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueString_setValue(swigCPtr, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string operand is marshalled in, and its meaning for a string value is decided natively.
  /// Recorded errors are rethrown.
  /// </summary>
  public void addValue(string Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueString_addValue(swigCPtr, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same marshalling and error check as addValue.
  /// </summary>
  public void decValue(string Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueString_decValue(swigCPtr, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Borrowed filter: zeroing it with SetNull leaves the native filter alone.
  /// </summary>
  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueString_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueString_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

/// <summary>
/// Set of string-valued entries, with the same copy and ownership rules as the other sets.
/// </summary>
public struct IntKeyValueStrings {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueStrings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Owned native copy of Other, with a pending-exception check.
  /// </summary>
  public IntKeyValueStrings(IntKeyValueStrings Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueStrings__SWIG_1(IntKeyValueStrings.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) { 
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueStrings(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }


  internal static HandleRef getCPtr(IntKeyValueStrings obj) {
    return obj.swigCPtr;
  }
  /// <summary>
  /// Count is forwarded unchanged, and native errors are rethrown.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyString Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrings_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyString.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Element wrappers do not own their native entries. Index is not bounds-checked here.
  /// </summary>
  public IntKeyValueString get(int Index) {
    IntKeyValueString ret = new IntKeyValueString(JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrings_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueStrings_getCount(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Keyed entry with a uint value. The handle and ownership rules match IntKeyValueShort.
/// </summary>
public struct IntKeyValueUInt {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueUInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Owned native copy of Other, then the pending-exception check.
  /// </summary>
  public IntKeyValueUInt(IntKeyValueUInt Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueUInt__SWIG_1(IntKeyValueUInt.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) { 
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueUInt(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }


  internal static HandleRef getCPtr(IntKeyValueUInt obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Binds with a filter and rethrows recorded native errors.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyUInt Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInt_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyUInt.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyUInt Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInt_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyUInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning key wrapper, so SetNull on it deletes the key.
  /// </summary>
  public IntKeyUInt getKey() {
    IntKeyUInt ret = new IntKeyUInt(JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInt_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(IntKeyUInt Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInt_setKey(swigCPtr, IntKeyUInt.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getValue() {
    uint ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInt_getValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call.
  /// </summary>
  public void setValue(uint Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInt_setValue(swigCPtr, Value);
  }

  /// <summary>
  /// The add and any result beyond 4294967295 are handled natively, with no managed check.
  /// </summary>
  public void addValue(uint Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInt_addValue(swigCPtr, Value);
  }

  /// <summary>
  /// Subtraction happens natively, including any result that would fall below zero.
  /// </summary>
  public void decValue(uint Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInt_decValue(swigCPtr, Value);
  }

  /// <summary>
  /// Borrowed filter wrapper that SetNull never deletes.
  /// </summary>
  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInt_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInt_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

/// <summary>
/// Set of uint-valued entries, with the same ownership rules as the other sets.
/// </summary>
public struct IntKeyValueUInts {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueUInts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IntKeyValueUInts(IntKeyValueUInts Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueUInts__SWIG_1(IntKeyValueUInts.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) { 
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueUInts(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }


  internal static HandleRef getCPtr(IntKeyValueUInts obj) {
    return obj.swigCPtr;
  }
  /// <summary>
  /// Count is forwarded unchanged, and native errors are rethrown.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyUInt Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInts_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyUInt.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning element wrapper, with no managed index check.
  /// </summary>
  public IntKeyValueUInt get(int Index) {
    IntKeyValueUInt ret = new IntKeyValueUInt(JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInts_get(swigCPtr, Index), false);
    return ret;
  }

  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueUInts_getCount(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Keyed entry with a ushort value. The handle and ownership rules match the other single entries.
/// </summary>
public struct IntKeyValueUShort {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueUShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// Owned native copy of Other, followed by the error check.
  /// </summary>
  public IntKeyValueUShort(IntKeyValueUShort Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueUShort__SWIG_1(IntKeyValueUShort.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) { 
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueUShort(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }


  internal static HandleRef getCPtr(IntKeyValueUShort obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// Binds with a filter and rethrows recorded native errors.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyUShort Key, IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShort_init__SWIG_0(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyUShort.getCPtr(Key), IValueFilter.getCPtr(pFilter));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(IIntKeyValueContainer pContainer, IntKeyUShort Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShort_init__SWIG_1(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyUShort.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning key wrapper: SetNull on it deletes that key.
  /// </summary>
  public IntKeyUShort getKey() {
    IntKeyUShort ret = new IntKeyUShort(JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShort_getKey(swigCPtr), true);
    return ret;
  }

  public void setKey(IntKeyUShort Key) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShort_setKey(swigCPtr, IntKeyUShort.getCPtr(Key));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getValue() {
    ushort ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShort_getValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call.
  /// </summary>
  public void setValue(ushort Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShort_setValue(swigCPtr, Value);
  }

  /// <summary>
  /// Only the operand crosses over. Results beyond 65535 are handled natively.
  /// </summary>
  public void addValue(ushort Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShort_addValue(swigCPtr, Value);
  }

  /// <summary>
  /// Subtraction happens natively, including any result that would fall below zero.
  /// </summary>
  public void decValue(ushort Value) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShort_decValue(swigCPtr, Value);
  }

  /// <summary>
  /// Borrowed filter that is never deleted through SetNull.
  /// </summary>
  public IValueFilter getFilter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShort_getFilter(swigCPtr);
    IValueFilter ret = new IValueFilter(cPtr, false);
    return ret;
  }

  public void setFilter(IValueFilter pFilter) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShort_setFilter(swigCPtr, IValueFilter.getCPtr(pFilter));
  }

}

/// <summary>
/// Set of ushort-valued entries, with the same copy and ownership rules as the other sets.
/// </summary>
public struct IntKeyValueUShorts {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IntKeyValueUShorts(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public IntKeyValueUShorts(IntKeyValueUShorts Other) : this(JalvoLiaCorePINVOKE.CSharp_new_IntKeyValueUShorts__SWIG_1(IntKeyValueUShorts.getCPtr(Other)), true) {
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  public void SetNull() {
    if (!IsNull) { 
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_IntKeyValueUShorts(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }


  internal static HandleRef getCPtr(IntKeyValueUShorts obj) {
    return obj.swigCPtr;
  }
  /// <summary>
  /// Count is forwarded unchanged, and native errors are rethrown after the call.
  /// </summary>
  public void init(IIntKeyValueContainer pContainer, IntKeyUShort Key, int Count) {
    JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShorts_init(swigCPtr, IIntKeyValueContainer.getCPtr(pContainer), IntKeyUShort.getCPtr(Key), Count);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element wrapper does not own its native entry, and Index is not checked here.
  /// </summary>
  public IntKeyValueUShort get(int Index) {
    IntKeyValueUShort ret = new IntKeyValueUShort(JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShorts_get(swigCPtr, Index), false);
    return ret;
  }

  /// <summary>
  /// Read from the native side on every call, with nothing stored in the struct.
  /// </summary>
  public int getCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IntKeyValueUShorts_getCount(swigCPtr);
    return ret;
  }

}

}
