/*
 * Moves this element around a circle of radius m_Distance centred on its anchor point, advancing
 * the angle by m_Speed degrees per second each frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using JalvoLia;

public class UIWhirlTweened : UIBase
{
    [SerializeField]
    private float m_Distance;
    [SerializeField]
    private float m_Speed;
    private float m_Angle = 0;

    public void Update()
    {
        m_Angle += m_Speed * Time.deltaTime;

        if (m_Angle >= 360)
        {
            m_Angle -= 360;
        }

        // The factor 0.017453292 is π/180 and converts degrees to radians. With a distance of 100
        // at an angle of 90, the position is about (0,100).
        float x = m_Distance * Mathf.Cos(0.017453292f * m_Angle);
        float y = m_Distance * Mathf.Sin(0.017453292f * m_Angle);

        rectTransform.anchoredPosition = new Vector2(x,y);
    }
}
