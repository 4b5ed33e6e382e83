/*
 * Keeps a list of actions wired up in the Inspector, and Execute runs all of them in one call.
 */
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 转换为白天或夜晚时执行的动作
/// 动作在编辑器中挂到m_Action上，Execute时执行
/// </summary>
public class UnityEventActionBehaviour : MonoBehaviour
{
    [SerializeField]
    UnityEvent m_Action = new UnityEvent();

    public void Execute()
    {
        m_Action.Invoke();
    }
}
