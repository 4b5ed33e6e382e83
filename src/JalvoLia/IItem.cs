/*
 * Wraps a native item in a value type that holds its pointer and an ownership flag. Every query
 * and stack operation passes that pointer to a native function and returns the result unchanged.
 * Only SetNull deletes the native object, and only when this copy owns it.
 */
using System.Runtime.InteropServices;

namespace JalvoLia {
  public struct IItem {
    public System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwn;

    internal IItem(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, cPtr);
    }

    public bool IsNull { get { return swigCPtr.Handle == System.IntPtr.Zero; } }

    /// <summary>
    /// Clearing affects only this struct copy; any other copy still holds the same pointer.
    /// </summary>
    public void SetNull() {
      if (!IsNull) {
        if (swigCMemOwn) {
          JalvoLiaCorePINVOKE.CSharp_delete_IItem(swigCPtr);
          swigCMemOwn = false;
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    public void FreeCGH() {
    }

    /// <summary>
    /// A struct cannot be null, so there is no null check here; a default IItem yields a zero
    /// handle.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(IItem obj) {
      return obj.swigCPtr;
    }

    /// <summary>
    /// The define is wrapped with the ownership flag false, following the convention that a wrapper
    /// deletes only the native objects it owns.
    /// </summary>
    public IElementDefine getDefine() {
      System.IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IItem_getDefine(swigCPtr);
      IElementDefine ret = new IElementDefine(cPtr, false);
      return ret;
    }

    public string getDisplayName() {
      string ret = JalvoLiaCorePINVOKE.CSharp_IItem_getDisplayName(swigCPtr);
      return ret;
    }

    public string getDescription() {
      string ret = JalvoLiaCorePINVOKE.CSharp_IItem_getDescription(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The native integer is cast to ItemType with no range check, so a value outside the enum's
    /// named members comes through as an unnamed ItemType value.
    /// </summary>
    public ItemType getType() {
      ItemType ret = (ItemType)JalvoLiaCorePINVOKE.CSharp_IItem_getType(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Uses the same unchecked cast as getType, this time into ItemQuality.
    /// </summary>
    public ItemQuality getQuality() {
      ItemQuality ret = (ItemQuality)JalvoLiaCorePINVOKE.CSharp_IItem_getQuality(swigCPtr);
      return ret;
    }

    public bool isStack() {
      bool ret = JalvoLiaCorePINVOKE.CSharp_IItem_isStack(swigCPtr);
      return ret;
    }

    public int getStackCount() {
      int ret = JalvoLiaCorePINVOKE.CSharp_IItem_getStackCount(swigCPtr);
      return ret;
    }

    /// <summary>
    /// setStackCount, add and remove pass the count to native code unchanged; any limits on it are
    /// applied on the native side, not here.
    /// </summary>
    public void setStackCount(int StackCount) {
      JalvoLiaCorePINVOKE.CSharp_IItem_setStackCount(swigCPtr, StackCount);
    }

    public int getCount() {
      int ret = JalvoLiaCorePINVOKE.CSharp_IItem_getCount(swigCPtr);
      return ret;
    }

    public void add(int StackCount) {
      JalvoLiaCorePINVOKE.CSharp_IItem_add(swigCPtr, StackCount);
    }

    public void remove(int StackCount) {
      JalvoLiaCorePINVOKE.CSharp_IItem_remove(swigCPtr, StackCount);
    }

    public bool isStackEmpty() {
      bool ret = JalvoLiaCorePINVOKE.CSharp_IItem_isStackEmpty(swigCPtr);
      return ret;
    }

    public int getUsingLevel() {
      int ret = JalvoLiaCorePINVOKE.CSharp_IItem_getUsingLevel(swigCPtr);
      return ret;
    }

    public int getPrice() {
      int ret = JalvoLiaCorePINVOKE.CSharp_IItem_getPrice(swigCPtr);
      return ret;
    }

    public bool canUse() {
      bool ret = JalvoLiaCorePINVOKE.CSharp_IItem_canUse(swigCPtr);
      return ret;
    }

    public int getOrderTag() {
      int ret = JalvoLiaCorePINVOKE.CSharp_IItem_getOrderTag(swigCPtr);
      return ret;
    }

    public string getIcon() {
      string ret = JalvoLiaCorePINVOKE.CSharp_IItem_getIcon(swigCPtr);
      return ret;
    }

    public string getWearIcon() {
      string ret = JalvoLiaCorePINVOKE.CSharp_IItem_getWearIcon(swigCPtr);
      return ret;
    }
  }

}
