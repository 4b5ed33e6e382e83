/*
 * Holds a native record of two enemy-card strings, reached through a handle stored in a value
 * type. The getters and setters pass each field through to native code. The record can be filled
 * from, or written to, an integer-keyed key-value container. SetNull deletes the native record if
 * this copy owns it, then clears the handle.
 */
namespace JalvoLia {

using System;
using System.Runtime.InteropServices;
using JalvoLia;


/// <summary>指引里提示需要的动态数据
///  
///  
/// </summary>
 public struct IPrimePVETips {
  public HandleRef swigCPtr;
  private bool swigCMemOwn;

  internal IPrimePVETips(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(null, cPtr);
  }

  /// <summary>
  /// C#模拟的指针是不是为空
  /// </summary>
  public bool IsNull {
      get {
          return swigCPtr.Handle == System.IntPtr.Zero;
      }
  }

  /// <summary>
  /// Because this is a struct, each copy carries its own handle and ownership flag, so clearing one
  /// copy leaves the others holding the same address.
  /// </summary>
  public void SetNull() {
    if (IsNull)
      return ;

    if (swigCMemOwn) {
      JalvoLiaCorePINVOKE.CSharp_delete_IPrimePVETips(swigCPtr);
      // The handle is zeroed next, so a repeated SetNull on this copy returns at the IsNull check.
      swigCMemOwn = false;
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public void FreeCGH () { 
  }

  /// <summary>
  /// 返回C++对应的指针
  /// </summary>
  internal static HandleRef getCPtr(IPrimePVETips obj) {
    // No null check is needed because a struct cannot be null, and a default instance yields a
    // zero handle.
    return obj.swigCPtr;
  }

  public string getEnemyCard1() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IPrimePVETips_getEnemyCard1(swigCPtr);
    return ret;
  }

  public void setEnemyCard1(string EnemyCard1) {
    JalvoLiaCorePINVOKE.CSharp_IPrimePVETips_setEnemyCard1(swigCPtr, EnemyCard1);
    // Any error that native code records while assigning the string is rethrown here.
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getEnemyCard2() {
    string ret = JalvoLiaCorePINVOKE.CSharp_IPrimePVETips_getEnemyCard2(swigCPtr);
    return ret;
  }

  public void setEnemyCard2(string EnemyCard2) {
    JalvoLiaCorePINVOKE.CSharp_IPrimePVETips_setEnemyCard2(swigCPtr, EnemyCard2);
    if (JalvoLiaCorePINVOKE.SWIGPendingException.Pending) throw JalvoLiaCorePINVOKE.SWIGPendingException.Retrieve();
  }
 
  /// <summary>
  /// 从键值对容器中赋值
  /// </summary>
  public void loadFromValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IPrimePVETips_loadFromValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

  /// <summary>
  /// 保存到键值对容器中
  /// </summary>
  public void saveToValues(IIntKeyValueContainer pValues) {
    JalvoLiaCorePINVOKE.CSharp_IPrimePVETips_saveToValues(swigCPtr, IIntKeyValueContainer.getCPtr(pValues));
  }

}

}
