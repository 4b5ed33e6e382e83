/*
 * Wraps a native fight-record manager in the same handle-and-ownership struct pattern as
 * IFightRecordDetail and forwards each call to JalvoLiaCorePINVOKE. The query methods return an
 * int from native code, and the matching count and get methods read results. The getters return
 * IFightRecordBrief, IFightRecordDetail, IPersonalFightRecord, IFavoriteHero, IFightRecordShare
 * and IPlayerInfoInFightRecord wrappers built with ownership set to false. Listeners cross into
 * native code only as their handles.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct IFightRecordManager {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IFightRecordManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull { get { return swigCPtr.Handle == IntPtr.Zero; } }

  /// <summary>
  /// Deletes the native manager only if this copy owns it; the non-owning wrappers returned by its
  /// getters are left untouched and keep their own handles.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_IFightRecordManager(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(IFightRecordManager obj) {
    return obj.swigCPtr;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_init(swigCPtr);
  }

  public void uninit() {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_uninit(swigCPtr);
  }

  /// <summary>
  /// The two prepare overloads call separate native entry points; the parameterless one passes no
  /// user id, so any default comes from the native side.
  /// </summary>
  public int prepare(int QueryUserId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_prepare__SWIG_0(swigCPtr, QueryUserId);
    return ret;
  }

  public int prepare() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_prepare__SWIG_1(swigCPtr);
    return ret;
  }

  public int getCurrentPage() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getCurrentPage(swigCPtr);
    return ret;
  }

  public void setCurrentPage(int CurrentPage) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_setCurrentPage(swigCPtr, CurrentPage);
  }

  public int getTotalPage() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getTotalPage(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The brief is built with cMemoryOwn false, so this wrapper never deletes the native brief;
  /// Index is not checked here against getFightRecordBriefCount.
  /// </summary>
  public IFightRecordBrief getFightRecordBrief(int Index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getFightRecordBrief(swigCPtr, Index);
    IFightRecordBrief ret = new IFightRecordBrief(cPtr, false);
    return ret;
  }

  public int getFightRecordBriefCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getFightRecordBriefCount(swigCPtr);
    return ret;
  }

  public int queryFightRecordDetail(int FihgtRecordId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_queryFightRecordDetail(swigCPtr, FihgtRecordId);
    return ret;
  }

  /// <summary>
  /// Same non-owning pattern: SetNull on the returned IFightRecordDetail only zeroes its handle,
  /// and index is not checked on this side.
  /// </summary>
  public IFightRecordDetail getFightRecordDetail(int index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getFightRecordDetail(swigCPtr, index);
    IFightRecordDetail ret = new IFightRecordDetail(cPtr, false);
    return ret;
  }

  public int getFightRecordDetailCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getFightRecordDetailCount(swigCPtr);
    return ret;
  }

  public int queryPersonalFightRecord() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_queryPersonalFightRecord(swigCPtr);
    return ret;
  }

  public IPersonalFightRecord getPersonalFightRecord() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getPersonalFightRecord(swigCPtr);
    IPersonalFightRecord ret = new IPersonalFightRecord(cPtr, false);
    return ret;
  }

  /// <summary>
  /// queryFavoriteHero has this bool overload and a parameterless one, and each goes to a different
  /// native entry point.
  /// </summary>
  public int queryFavoriteHero(bool QueryAll) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_queryFavoriteHero__SWIG_0(swigCPtr, QueryAll);
    return ret;
  }

  public int queryFavoriteHero() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_queryFavoriteHero__SWIG_1(swigCPtr);
    return ret;
  }

  public IFavoriteHero getFavoriteHero(int index) {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getFavoriteHero(swigCPtr, index);
    IFavoriteHero ret = new IFavoriteHero(cPtr, false);
    return ret;
  }

  public int getFavoriteHeroCount() {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getFavoriteHeroCount(swigCPtr);
    return ret;
  }

  public int queryFightRecordShared(int FightRecordId) {
    int ret = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_queryFightRecordShared(swigCPtr, FightRecordId);
    return ret;
  }

  public IFightRecordShare getFightRecordSharedData() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getFightRecordSharedData(swigCPtr);
    IFightRecordShare ret = new IFightRecordShare(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both sort methods return nothing; desc is passed straight through, and the reordering happens
  /// on the native side.
  /// </summary>
  public void sortFavoriteHeroTotalFightTimes(bool desc) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_sortFavoriteHeroTotalFightTimes(swigCPtr, desc);
  }

  public void sortFavoriteHeroByWinRate(bool desc) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_sortFavoriteHeroByWinRate(swigCPtr, desc);
  }

  /// <summary>
  /// Unlike the query methods above, this one returns no result code.
  /// </summary>
  public void queryPlayerInfoInFightRecord(int QueryUserId) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_queryPlayerInfoInFightRecord(swigCPtr, QueryUserId);
  }

  public IPlayerInfoInFightRecord getPlayerInfoInFightRecord() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_getPlayerInfoInFightRecord(swigCPtr);
    IPlayerInfoInFightRecord ret = new IPlayerInfoInFightRecord(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the listener's native handle, taken from IFightRecordManagerListener.getCPtr, crosses the
  /// boundary; unregisterListener takes the same listener to remove it.
  /// </summary>
  public void registerListener(IFightRecordManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_registerListener(swigCPtr, IFightRecordManagerListener.getCPtr(pListener));
  }

  public void unregisterListener(IFightRecordManagerListener pListener) {
    JalvoLiaCorePINVOKE.CSharp_IFightRecordManager_unregisterListener(swigCPtr, IFightRecordManagerListener.getCPtr(pListener));
  }

}

}
