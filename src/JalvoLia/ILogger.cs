/*
 * Value-type handle to a native logger: every method forwards to a native entry point, and
 * ELoggerLevel and ELogOutputType values are cast to int. Each logEvent overload calls its own
 * native function, so the shorter overloads leave the missing arguments to the native side instead
 * of filling in defaults here. Outputs are registered by passing the native pointer of a managed
 * ILogOutput.
 */
namespace JalvoLia {
using System;
using System.Runtime.InteropServices;

public struct ILogger {
  public HandleRef swigCPtr;
  /// <summary>
  /// Copies of the struct duplicate this flag, so more than one copy can believe it owns the same
  /// native logger.
  /// </summary>
  private bool swigCMemOwn;

  internal ILogger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get { return swigCPtr.Handle == IntPtr.Zero;  }
  }

  /// <summary>
  /// Deletes only when this copy owns the logger, then zeroes the handle so later calls do nothing.
  /// </summary>
  public void SetNull() {
    if (!IsNull)
    {
      if (swigCMemOwn)
      {
        JalvoLiaCorePINVOKE.CSharp_delete_ILogger(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(ILogger obj) {
    return obj.swigCPtr;
  }

  public void setEnable(bool bEnable) {
    JalvoLiaCorePINVOKE.CSharp_ILogger_setEnable(swigCPtr, bEnable);
  }

  public bool isEnable() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_ILogger_isEnable(swigCPtr);
    return ret;
  }

  public void init() {
    JalvoLiaCorePINVOKE.CSharp_ILogger_init(swigCPtr);
  }

  public void clear() {
    JalvoLiaCorePINVOKE.CSharp_ILogger_clear(swigCPtr);
  }

  public void run() {
    JalvoLiaCorePINVOKE.CSharp_ILogger_run(swigCPtr);
  }

  public void logEvent(ILogMsg pLogMsg, ELoggerLevel Type, uint OutputFlag) {
    // OutputFlag is passed through unchanged as an unsigned bit value, and the level is passed as
    // its int value.
    JalvoLiaCorePINVOKE.CSharp_ILogger_logEvent__SWIG_0(swigCPtr, ILogMsg.getCPtr(pLogMsg), (int)Type, OutputFlag);
  }

  public void logEvent(ILogMsg pLogMsg, ELoggerLevel Type) {
    JalvoLiaCorePINVOKE.CSharp_ILogger_logEvent__SWIG_1(swigCPtr, ILogMsg.getCPtr(pLogMsg), (int)Type);
  }

  public void logEvent(ILogMsg pLogMsg) {
    JalvoLiaCorePINVOKE.CSharp_ILogger_logEvent__SWIG_2(swigCPtr, ILogMsg.getCPtr(pLogMsg));
  }

  public void logEvent(string LogString, ELoggerLevel Type, uint OutputFlag) {
    JalvoLiaCorePINVOKE.CSharp_ILogger_logEvent__SWIG_3(swigCPtr, LogString, (int)Type, OutputFlag);
  }

  public void logEvent(string LogString, ELoggerLevel Type) {
    JalvoLiaCorePINVOKE.CSharp_ILogger_logEvent__SWIG_4(swigCPtr, LogString, (int)Type);
  }

  public void logEvent(string LogString) {
    JalvoLiaCorePINVOKE.CSharp_ILogger_logEvent__SWIG_5(swigCPtr, LogString);
  }

  public void logEventEx(ELoggerLevel Type, uint OutputFlag, string pFormat) {
    // The format string is the only text argument; this method takes no values to fill into it.
    JalvoLiaCorePINVOKE.CSharp_ILogger_logEventEx(swigCPtr, (int)Type, OutputFlag, pFormat);
  }

  public void registerLogOutput(ELogOutputType Type, ILogOutput pOutput) {
    // Only the native pointer is handed over. The ILogOutput finalizer disposes its owned native
    // object, so the managed output must stay referenced while it is registered; a null output
    // passes a zero handle.
    JalvoLiaCorePINVOKE.CSharp_ILogger_registerLogOutput(swigCPtr, (int)Type, ILogOutput.getCPtr(pOutput));
  }

  public void unregisterLogOutput(ELogOutputType Type) {
    JalvoLiaCorePINVOKE.CSharp_ILogger_unregisterLogOutput(swigCPtr, (int)Type);
  }
}

}
