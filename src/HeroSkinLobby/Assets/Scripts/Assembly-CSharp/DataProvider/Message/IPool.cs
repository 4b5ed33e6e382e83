using UnityEngine;


public interface IPoolItem
{
    void OnInit();///初始化函数
    void OnGet();///拿出来时调用
    void OoReturn();///还回去时调用
}


/// <summary>
/// Items handed out by GetObject are given back through ReturnObject.
/// </summary>
public interface IEasyObjectPool
{
    IPoolItem GetObject();///得到对象
    void ReturnObject(IPoolItem obj);///还回去对象
}
