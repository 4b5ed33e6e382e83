/*
 * Wraps a native charm manager that presents a gift of a CharmGiftType to a user, returns gift
 * data and queries a user's gift history. Each call forwards swigCPtr through JalvoLiaCorePINVOKE,
 * with enum arguments crossing as int. Containers come back as non-owning wrappers, and listener
 * registration passes only the listener's native pointer.
 */
namespace JalvoLia
{

using System;
using System.Runtime.InteropServices;

public struct ICharmManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;
  internal ICharmManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

	public bool IsNull { 
		get {
			return (swigCPtr.Handle == IntPtr.Zero);
		}
	}

	public void SetNull()
	{
		if (!IsNull)
		{
			if (swigCMemOwn)
			{
				JalvoLiaCorePINVOKE.CSharp_delete_ICharmManager(swigCPtr);
				swigCMemOwn = false;
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
	}

	public void FreeCGH()
	{
	}

  internal static HandleRef getCPtr(ICharmManager obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_ICharmManager_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_ICharmManager_uninit(swigCPtr);
  }

  /// <summary>
  /// Returns the native int unchanged. ICharmManagerListener.onPresent carries the same UserId and
  /// CharmGiftType along with an ErrorCode.
  /// </summary>
  public int present(int UserId, CharmGiftType Type) {
    int ret = JalvoLiaCorePINVOKE.CSharp_ICharmManager_present(swigCPtr, UserId, (int)Type);
    return ret;
  }

  /// <summary>
  /// The container is built with cMemoryOwn false, so SetNull on it clears the wrapper without
  /// deleting the native data.
  /// </summary>
  public IStrKeyValueContainer getGift(CharmGiftType Type) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICharmManager_getGift(swigCPtr, (int)Type);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  public int queryGiftHistory(int DestUserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_ICharmManager_queryGiftHistory(swigCPtr, DestUserId);
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership, as in getGift.
  /// </summary>
  public IIntKeyValueContainer getGiftHistory() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICharmManager_getGiftHistory(swigCPtr);
    IIntKeyValueContainer ret = new IIntKeyValueContainer(cPtr, false);
    return ret;
  }

  public void registerListener(ICharmManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_ICharmManager_registerListener(swigCPtr, ICharmManagerListener.getCPtr(pListener));
  }

  public void unregisterListener(ICharmManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_ICharmManager_unregisterListener(swigCPtr, ICharmManagerListener.getCPtr(pListener));
  }

}

}
