/*
 * Wraps the native ICore, from which many subsystem wrappers are reached, and forwards each call
 * through JalvoLiaCorePINVOKE using its raw handle. The init overloads, isInited, run, reset and
 * clear manage its state on the native side. Each get method turns a native pointer into a wrapper
 * built without ownership, so the core keeps those objects. Nulling or dropping a returned wrapper
 * never deletes the object behind it.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct ICore {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether SetNull deletes the native core.
  /// </summary>
  internal ICore(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// True for a default-constructed struct, after SetNull, and for a wrapper made from a null
  /// native pointer.
  /// </summary>
  public bool IsNull {
    get {
      return (swigCPtr.Handle == IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native core only when this copy was constructed owning it. Other copies keep their
  /// handle after this copy is nulled.
  /// </summary>
  public void SetNull() {
    if (!IsNull) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        JalvoLiaCorePINVOKE.CSharp_delete_ICore(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  /// <summary>
  /// Returns the handle directly, so a default ICore reaches native calls as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ICore obj) {
    return obj.swigCPtr;
  }

  /// <summary>
  /// The four init overloads pass a loader, a resource manager and a frame rate, or a leading
  /// subset of these, each to its own native entry point. A null loader arrives as a zero handle
  /// through IConfigDataLoader.getCPtr.
  /// </summary>
  public void init(IConfigDataLoader pConfigDataLoader, IResourceManager pResourceManager, float FrameRate) {
    JalvoLiaCorePINVOKE.CSharp_ICore_init__SWIG_0(swigCPtr, IConfigDataLoader.getCPtr(pConfigDataLoader), IResourceManager.getCPtr(pResourceManager), FrameRate);
  }

  public void init(IConfigDataLoader pConfigDataLoader, IResourceManager pResourceManager) {
    JalvoLiaCorePINVOKE.CSharp_ICore_init__SWIG_1(swigCPtr, IConfigDataLoader.getCPtr(pConfigDataLoader), IResourceManager.getCPtr(pResourceManager));
  }

  public void init(IConfigDataLoader pConfigDataLoader) {
    JalvoLiaCorePINVOKE.CSharp_ICore_init__SWIG_2(swigCPtr, IConfigDataLoader.getCPtr(pConfigDataLoader));
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_ICore_init__SWIG_3(swigCPtr);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_ICore_clear(swigCPtr);
  }

  public bool isInited() {
    // Queried from the native core on every call. Nothing is cached in the struct, which holds
    // only the handle and the ownership flag.
    bool ret = JalvoLiaCorePINVOKE.CSharp_ICore_isInited(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The elapsed value is passed as a double, whereas ICtrler.update takes an int.
  /// </summary>
  public void run(double PreElapse) {
    JalvoLiaCorePINVOKE.CSharp_ICore_run(swigCPtr, PreElapse);
  }

  public void reset() {
    JalvoLiaCorePINVOKE.CSharp_ICore_reset(swigCPtr);
  }

  public bool getBackRun() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_ICore_getBackRun(swigCPtr);
    return ret;
  }

  public void setBackRun(bool BackRun) {
    JalvoLiaCorePINVOKE.CSharp_ICore_setBackRun(swigCPtr, BackRun);
  }

  public void bringTop() {
    JalvoLiaCorePINVOKE.CSharp_ICore_bringTop(swigCPtr);
  }

  public IStrKeyValueContainer getConfig() {
    // Built inline from the native call with ownership false, which gives the same result as the
    // two-step form used by most getters. getElementSystem, getMsgParser and getLogger use the
    // inline form too.
    IStrKeyValueContainer ret = new IStrKeyValueContainer(JalvoLiaCorePINVOKE.CSharp_ICore_getConfig(swigCPtr), false);
    return ret;
  }

  public IElementSystem getElementSystem() {
    IElementSystem ret = new IElementSystem(JalvoLiaCorePINVOKE.CSharp_ICore_getElementSystem(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Each call goes back to native code for the marshalled string.
  /// </summary>
  public string getMacAddress() {
    string ret = JalvoLiaCorePINVOKE.CSharp_ICore_getMacAddress(swigCPtr);
    return ret;
  }

  public IStrKeyValueContainer getMiscConfig() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getMiscConfig(swigCPtr);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  public int getPlatformId() {
    int ret = JalvoLiaCorePINVOKE.CSharp_ICore_getPlatformId(swigCPtr);
    return ret;
  }

  public IAppUpgrader getAppUpgrader() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getAppUpgrader(swigCPtr);
    IAppUpgrader ret = new IAppUpgrader(cPtr, false);
    return ret;
  }

  public IScene getScene() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getScene(swigCPtr);
    IScene ret = new IScene(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A wrapper like this one is what ICmdReceiver.init expects.
  /// </summary>
  public ICmdPlayback getCmdPlayback() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getCmdPlayback(swigCPtr);
    ICmdPlayback ret = new ICmdPlayback(cPtr, false);
    return ret;
  }

  public IMsgParser getMsgParser() {
    IMsgParser ret = new IMsgParser(JalvoLiaCorePINVOKE.CSharp_ICore_getMsgParser(swigCPtr), false);
    return ret;
  }

  public ILogger getLogger() {
    ILogger ret = new ILogger(JalvoLiaCorePINVOKE.CSharp_ICore_getLogger(swigCPtr), false);
    return ret;
  }

  public IRedirect getRedirect() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getRedirect(swigCPtr);
    IRedirect ret = new IRedirect(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_INetCenterClient getNetCenter() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getNetCenter(swigCPtr);
    SWIGTYPE_p_INetCenterClient ret = new SWIGTYPE_p_INetCenterClient(cPtr, false);
    return ret;
  }

  public IAccount getAccount() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getAccount(swigCPtr);
    IAccount ret = new IAccount(cPtr, false);
    return ret;
  }

  public IPlayerManager getPlayerManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getPlayerManager(swigCPtr);
    IPlayerManager ret = new IPlayerManager(cPtr, false);
    return ret;
  }

  public IStrKeyValueContainer getLanguageConfig() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getLanguageConfig(swigCPtr);
    IStrKeyValueContainer ret = new IStrKeyValueContainer(cPtr, false);
    return ret;
  }

  public IOperator getOperator() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getOperator(swigCPtr);
    IOperator ret = new IOperator(cPtr, false);
    return ret;
  }

  public IMailManager getMailManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getMailManager(swigCPtr);
    IMailManager ret = new IMailManager(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_RentaTro__IZipManager getZipManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getZipManager(swigCPtr);
    SWIGTYPE_p_RentaTro__IZipManager ret = new SWIGTYPE_p_RentaTro__IZipManager(cPtr, false);
    return ret;
  }

  public ITimerManager getTimerManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getTimerManager(swigCPtr);
    ITimerManager ret = new ITimerManager(cPtr, false);
    return ret;
  }

  public IShop getShop() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getShop(swigCPtr);
    IShop ret = new IShop(cPtr, false);
    return ret;
  }

  public IFightSystem getFightSystem() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getFightSystem(swigCPtr);
    IFightSystem ret = new IFightSystem(cPtr, false);
    return ret;
  }

  public IItemSale getItemSale() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getItemSale(swigCPtr);
    IItemSale ret = new IItemSale(cPtr, false);
    return ret;
  }

  public IFightMatch getFightMatch() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getFightMatch(swigCPtr);
    IFightMatch ret = new IFightMatch(cPtr, false);
    return ret;
  }

  public IFriendManager getFriendManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getFriendManager(swigCPtr);
    IFriendManager ret = new IFriendManager(cPtr, false);
    return ret;
  }

  public IFightRecordManager getFightRecordManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getFightRecordManager(swigCPtr);
    IFightRecordManager ret = new IFightRecordManager(cPtr, false);
    return ret;
  }

  public IGMNotifyManager getGmNotifyManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getGmNotifyManager(swigCPtr);
    IGMNotifyManager ret = new IGMNotifyManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The only ICore member that checks for a pending native-side exception, which it rethrows in
  /// managed code after the call.
  /// </summary>
  public void SetCurrentProcessExplicitAppUserModelID(string strModeID) {
    JalvoLiaCorePINVOKE.CSharp_ICore_SetCurrentProcessExplicitAppUserModelID(swigCPtr, strModeID);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the core's IConfigDataManager, whose init accepts an IConfigDataLoader like the one
  /// ICore.init takes.
  /// </summary>
  public IConfigDataManager getConfigDataManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getConfigDataManager(swigCPtr);
    IConfigDataManager ret = new IConfigDataManager(cPtr, false);
    return ret;
  }

  public IMissionManager getMissionManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getMissionManager(swigCPtr);
    IMissionManager ret = new IMissionManager(cPtr, false);
    return ret;
  }

  public IGiftManager getGiftManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getGiftManager(swigCPtr);
    IGiftManager ret = new IGiftManager(cPtr, false);
    return ret;
  }

  public IMaterialManager getMaterialManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getMaterialManager(swigCPtr);
    IMaterialManager ret = new IMaterialManager(cPtr, false);
    return ret;
  }

  public ICharmManager getCharmManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getCharmManager(swigCPtr);
    ICharmManager ret = new ICharmManager(cPtr, false);
    return ret;
  }

  public IPropManager getPropManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getPropManager(swigCPtr);
    IPropManager ret = new IPropManager(cPtr, false);
    return ret;
  }

  public IRankingManager getRankingManager() {
    IntPtr cPtr = JalvoLiaCorePINVOKE.CSharp_ICore_getRankingManager(swigCPtr);
    IRankingManager ret = new IRankingManager(cPtr, false);
    return ret;
  }

}

}
