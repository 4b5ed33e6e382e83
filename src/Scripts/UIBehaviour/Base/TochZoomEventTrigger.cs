/*
 * Turns a two-finger pinch into a float clamped to MinValue..MaxValue and reports each change
 * through the serialized _onZoom event. Update stores both touch positions when either finger
 * begins. On every later frame where either finger moves, it adds the change in finger distance to
 * Value, scaled by screen height and the range width. The setter clamps the result and raises the
 * event. The oldPosition fields carry the previous frame's positions between Update calls.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;

public class TochZoomEventTrigger : MonoBehaviour
{
    [SerializeField]
    public float MinValue;
    [SerializeField]
    public float MaxValue;

    private float _value;
    [SerializeField]
    private FloatUnityEvent _onZoom = new FloatUnityEvent();

    Vector2 oldPosition1 = new Vector2(0,0);
    Vector2 oldPosition2 = new Vector2(0,0);
    
    public float Value
    {

        get
        {
            return _value;
        }
        set
        {
            // Changes of 0.001 or less are ignored, so tiny jitter neither stores a value nor
            // raises _onZoom.
            if (Mathf.Abs(this._value - value) > 0.001f)
            {
                this._value = value;
                // Clamping happens after the assignment, so the value passed to the event always
                // lies inside MinValue..MaxValue.
                if (this._value < MinValue)
                {
                    this._value = MinValue;
                }
                if (this._value > MaxValue)
                {
                    this._value = MaxValue;
                }

                this._onZoom.Invoke(this._value);
            }
        }
    }
    
    // Update is called once per frame
    void Update()
    {
        // 多点缩放开始时记录初始位置
        if (Input.touchCount > 1
            && (Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(1).phase == TouchPhase.Began))
        {
            // Recording start positions here makes the first Moved frame measure from where the
            // fingers landed, not from positions left over from an earlier gesture.
            oldPosition1 = Input.GetTouch(0).position;
            oldPosition2 = Input.GetTouch(1).position;
        }
        // 多点缩放
        else if (Input.touchCount > 1
            && (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved))
        {
            // 当前帧两个手指touch的位置
            Vector2 tempPosition1 = Input.GetTouch(0).position;
            // Worked example: fingers 200 px apart last frame and 260 px now, Screen.height 1000,
            // range 1..3, gives 60 / 1000 * 2 = 0.12 added to Value.
            Vector2 tempPosition2 = Input.GetTouch(1).position;
            
            // 更新缩放值
            this.Value += GetEnlargeValue(oldPosition1, oldPosition2, tempPosition1, tempPosition2) / Screen.height * (MaxValue - MinValue);

            // 备份上一次触摸点的位置，用于对比
            oldPosition1 = tempPosition1;
            // Saving this frame's positions makes each frame add only its own increment instead of
            // the whole distance since the gesture began.
            oldPosition2 = tempPosition2;
        }
    }

    /// <summary>
    /// Returns the new finger gap minus the old one, using Euclidean distance: positive when the
    /// fingers spread apart, negative when they pinch together.
    /// </summary>
    private float GetEnlargeValue(Vector2 oP1, Vector2 oP2, Vector2 nP1, Vector2 nP2)
    {
        // 当前两个手指之间的距离和上一帧两个手指之间的距离的差距，作为offset
        float oldOffset = Mathf.Sqrt((oP1.x - oP2.x) * (oP1.x - oP2.x) + (oP1.y - oP2.y) * (oP1.y - oP2.y));
        float newOffset = Mathf.Sqrt((nP1.x - nP2.x) * (nP1.x - nP2.x) + (nP1.y - nP2.y) * (nP1.y - nP2.y));

        return newOffset - oldOffset;
    }
}
