/*
 * Returns its GameObject to GameObjectPool under ResName once EnableAutoFree has been on for
 * WaitSeconds of frame time since the last enable.
 */
using UnityEngine;

/// <summary>
/// 自动释放节点
/// 激活后等待WaitSeconds秒，把节点还回GameObjectPool(ResName)
/// </summary>
public class AutoFreeResouce : MonoBehaviour
{
    /// <summary>
    /// 是否自动释放，释放后或被GameObjectPool.Free时关闭
    /// </summary>
    public bool EnableAutoFree = false;

    /// <summary>
    /// 资源名，释放时作为GameObjectPool的键
    /// </summary>
    public string ResName = string.Empty;

    /// <summary>
    /// 激活后等待的秒数
    /// </summary>
    public float WaitSeconds = 0.0f;

    private float m_ElapsedTime = 0.0f;

    void OnEnable()
    {
        m_ElapsedTime = 0.0f;
    }

    void Update()
    {
        if (!EnableAutoFree)
        {
            return;
        }

        m_ElapsedTime += Time.deltaTime;
        if (m_ElapsedTime >= WaitSeconds)
        {
            // Clearing the flag and the timer first keeps later frames from freeing the object
            // again. For example, with WaitSeconds 2, the object is freed on the first frame where
            // the summed deltaTime reaches 2.
            EnableAutoFree = false;
            m_ElapsedTime = 0.0f;
            GameObjectPool.Free(ResName, gameObject);
        }
    }
}
