/*
 * Each frame, sets this RectTransform's height from the GVoice microphone level, scaled against
 * the loudest level seen so far (starting at 15000), so the bar never drops below 5 units.
 */
using UnityEngine;

public class UIMicAim : MonoBehaviour
{

    RectTransform rectTransform;
    float _height;
    float _width;

    int maxValue = 15000;

    void Start()
    {
        rectTransform = this.GetComponent<RectTransform>();
        _width = rectTransform.rect.width;
        _height = rectTransform.rect.height-5f;
    }

    void Update()
    {
        int micLV = GVoice.GetInstance().GetMicLevel();
        maxValue = micLV > maxValue ? micLV : maxValue;
        float value = Mathf.InverseLerp(0, maxValue, micLV);
        rectTransform.SetRectSize(_width, _height * value+5);
    }
}
