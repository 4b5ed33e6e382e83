using UnityEngine;

/// <summary>
/// Keeps a two-point LineRenderer between m_StarObject and m_EndObject, refreshed every frame.
/// Needs a LineRenderer on this object and both targets assigned.
/// </summary>
public class LineTo : MonoBehaviour
{
    public GameObject m_StarObject;         // 线条起始对象
    public GameObject m_EndObject;          // 线条的截至对象
    private LineRenderer m_LR = null;       // 线条渲染对象组件

    // Use this for initialization
    void Start()
    {
        // 获取线条渲染对象身上的线条渲染组件
        m_LR = this.GetComponent(typeof(LineRenderer)) as LineRenderer;
        // 设置线条组成的顶点数量
        m_LR.SetVertexCount(2);
        // 动态设置线条的起始和结束位置
        m_LR.SetPosition(0, m_StarObject.transform.position);
        m_LR.SetPosition(1, m_EndObject.transform.position);
    }

    // Update is called once per frame
    void Update()
    {
        // 动态设置线条的起始和结束位置
        m_LR.SetPosition(0, m_StarObject.transform.position);
        m_LR.SetPosition(1, m_EndObject.transform.position);
    }
}
