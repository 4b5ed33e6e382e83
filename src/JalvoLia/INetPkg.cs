namespace JalvoLia {

using System;
using System.Runtime.InteropServices;

public struct INetPkg {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal INetPkg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  public bool IsNull {
    get {
      return swigCPtr.Handle == IntPtr.Zero;
    }
  }

  public void SetNull() {
    if(!IsNull) {
      if(swigCMemOwn) {
        JalvoLiaCorePINVOKE.CSharp_delete_INetPkg(swigCPtr);
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public void FreeCGH() {
  }

  internal static HandleRef getCPtr(INetPkg obj) {
    return obj.swigCPtr;
  }

  public void reset() {
    JalvoLiaCorePINVOKE.CSharp_INetPkg_reset(swigCPtr);
  }

  /// <summary>
  /// The header wrapper is built with its ownership flag false, unlike INumericEffect.get, which
  /// passes true.
  /// </summary>
  public SPkgHead getHead() {
    SPkgHead ret = new SPkgHead(JalvoLiaCorePINVOKE.CSharp_INetPkg_getHead(swigCPtr), false);
    return ret;
  }

  public bool writeBool(bool Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_writeBool(swigCPtr, Value);
    return ret;
  }

  /// <summary>
  /// The destination is given as a pointer wrapper and only its address crosses to native code, so
  /// a wrapper around zero passes a null address. Any exception recorded natively during the call
  /// is thrown here, before the bool result is returned.
  /// </summary>
  public bool readBool(SWIGTYPE_p_bool Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_readBool(swigCPtr, SWIGTYPE_p_bool.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeInt(int Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_writeInt(swigCPtr, Value);
    return ret;
  }

  public bool readInt(SWIGTYPE_p_int Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_readInt(swigCPtr, SWIGTYPE_p_int.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeUInt(uint Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_writeUInt(swigCPtr, Value);
    return ret;
  }

  public bool readUInt(SWIGTYPE_p_unsigned_int Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_readUInt(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeFloat(float Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_writeFloat(swigCPtr, Value);
    return ret;
  }

  public bool readFloat(SWIGTYPE_p_float Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_readFloat(swigCPtr, SWIGTYPE_p_float.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeDouble(double Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_writeDouble(swigCPtr, Value);
    return ret;
  }

  public bool readDouble(SWIGTYPE_p_double Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_readDouble(swigCPtr, SWIGTYPE_p_double.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeString(string Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_writeString(swigCPtr, Value);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the numeric reads, success comes back through the Result pointer and the string is the
  /// return value. A recorded native exception is thrown before that string is returned.
  /// </summary>
  public string readString(SWIGTYPE_p_bool Result) {
    string ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_readString(swigCPtr, SWIGTYPE_p_bool.getCPtr(Result));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeShort(short Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_writeShort(swigCPtr, Value);
    return ret;
  }

  public bool readShort(SWIGTYPE_p_short Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_readShort(swigCPtr, SWIGTYPE_p_short.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool writeUShort(ushort Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_writeUShort(swigCPtr, Value);
    return ret;
  }

  public bool readUShort(SWIGTYPE_p_unsigned_short Value) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_readUShort(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(Value));
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native buffer comes back marshalled as a managed string rather than an address, and no
  /// pending-exception check follows.
  /// </summary>
  public string getBufferPtr() {
    string ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_getBufferPtr(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The buffer is passed as a string with a separate size that is forwarded as given; nothing on
  /// the managed side checks that the size matches the string length.
  /// </summary>
  public bool SaveToBuffer(string pBuffer, int BufferSize) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_SaveToBuffer(swigCPtr, pBuffer, BufferSize);
    return ret;
  }

  /// <summary>
  /// Same contract as SaveToBuffer: BufferSize is forwarded unchecked, and a failure shows up only
  /// as false, with no pending-exception check.
  /// </summary>
  public bool LoadFromBuffer(string pBuffer, int BufferSize) {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_LoadFromBuffer(swigCPtr, pBuffer, BufferSize);
    return ret;
  }

  public bool prepareSend() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_prepareSend(swigCPtr);
    return ret;
  }

  public bool parseMsgHead() {
    bool ret = JalvoLiaCorePINVOKE.CSharp_INetPkg_parseMsgHead(swigCPtr);
    return ret;
  }

}

}
