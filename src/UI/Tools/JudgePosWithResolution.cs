/*
 * Sets local z from the screen aspect as 600 + (16/aspect − 9) × 70; 16:9 gives 600 and 4:3 gives
 * 810.
 */
using UnityEngine;

public class JudgePosWithResolution : MonoBehaviour
{
    float m_BaseZValue = 600.0f;
    void Start()
    {
        Init();
    }

    void Init()
    {
        float w = Screen.width;
        float h = Screen.height;
        float rate = w/h;
        float rate1 = 16.0f/rate;
        float newZ = m_BaseZValue + (rate1 - 9.0f)*70.0f;
        transform.localPosition = new Vector3(0, 0, newZ);
    }
}
