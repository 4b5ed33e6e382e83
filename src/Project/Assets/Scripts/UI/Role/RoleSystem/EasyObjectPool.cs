/*
 * Hands out items from a stack of free objects, creating new ones through CreateObject only when
 * the stack is empty. Each new item gets OnInit once, and every handout gets OnGet. Every accepted
 * return gets OoReturn and DoReturnObj before the item goes back on the stack. GetObject and
 * ReturnObject serve non-generic IEasyObjectPool callers.
 */
using System.Collections.Generic;

/// <summary>
/// 简单对象池
/// 子类实现CreateObject创建对象，DoReturnObj处理还回的对象
/// </summary>
public abstract class EasyObjectPool<T> : IEasyObjectPool where T : class, IPoolItem
{
    /// <summary>
    /// 空闲的对象
    /// </summary>
    private Stack<T> _freeObjs = new Stack<T>();

    /// <summary>
    /// 创建对象
    /// </summary>
    /// <returns></returns>
    protected abstract T CreateObject();

    /// <summary>
    /// 还回对象时的处理
    /// </summary>
    /// <param name="element"></param>
    protected virtual void DoReturnObj(T element)
    {
    }

    /// <summary>
    /// 获取一个对象
    /// </summary>
    /// <returns></returns>
    public T GetObj()
    {
        T element;
        if (_freeObjs.Count > 0)
        {
            element = _freeObjs.Pop();
        }
        else
        {
            element = CreateObject();
            if (element == null)
            {
                return null;
            }
            element.OnInit();
        }

        element.OnGet();
        return element;
    }

    /// <summary>
    /// 还回一个对象
    /// </summary>
    /// <param name="element"></param>
    public void ReturnObj(T element)
    {
        // Null and already-free items are ignored, so a double return does not hand the same
        // object out twice. Contains scans the whole stack.
        if (element == null || _freeObjs.Contains(element))
        {
            return;
        }

        element.OoReturn();
        DoReturnObj(element);
        _freeObjs.Push(element);
    }

    public IPoolItem GetObject()
    {
        return GetObj();
    }

    public void ReturnObject(IPoolItem obj)
    {
        // An object of another type becomes null after the as cast and is ignored.
        ReturnObj(obj as T);
    }
}
