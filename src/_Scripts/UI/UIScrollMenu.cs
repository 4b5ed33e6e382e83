/*
 * Drives a wheel-style vertical menu. Items sit at evenly spaced offsets that wrap around, and
 * they fade and shrink with distance from the centre. Dragging moves the items directly. On
 * release, a speed taken from the drag's total distance and time keeps them scrolling in Update
 * with decay. Each update brings the item nearest the centre to the front and copies it into
 * _curItem.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class UIScrollMenu : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler
{
    [SerializeField]
    private UIScrollMenuItem _curItem;
    [SerializeField]
    int _showCount = 5;
    [SerializeField]
    List<UIScrollMenuItem> _items = new List<UIScrollMenuItem>();
    private float _distance;
    private float _confine;
    private float _showConfine;
    private float _times;
    private float _beginY;
    private float _speed;
    private bool _isBeginSlide;
    private Vector3 _origin;

    private void Init()
    {
        var count = _showCount < _items.Count ? _showCount : _items.Count;
        var hh = GetComponent<RectTransform>().rect.height;
        // Spacing is the height over the visible count; height 500 with 5 shown gives 100 per
        // item.
        this._distance = hh / count;
        // Half the length of one full cycle of items, so offsets wrap within plus or minus this; 8
        // items at 100 give 400.
        this._confine = _distance * _items.Count * 0.5f;
        this._showConfine = hh * 0.5f;
        UpdateItems(0);
    }

    void Start()
    {
        Init();
    }


    void UpdateItems(float value)
    {
        var origin = _origin;
        origin.y += value;
        origin.y = MackConfine(origin.y);
        this._origin = origin;
        // Tracks the smallest distance to the centre so that the centred item can be picked.
        var min = 9999f;
        UIScrollMenuItem showObj = null;

        for (int i = 0; i < _items.Count; i++)
        {
            if (min > Mathf.Abs(origin.y))
            {
                min = Mathf.Abs(origin.y);
                showObj = _items[i];
                showObj.transform.SetAsLastSibling();
            }
            // Alpha falls from 1 at the centre to 0 at half the menu height; scale goes from 1
            // down to 0.5, and x moves up to 80 left.
            float a = Mathf.InverseLerp(_showConfine, 0, Mathf.Abs(origin.y));
            origin.x = -(1 - a) * 80;
            _items[i].rectTransform.anchoredPosition = origin;
            _items[i].color = new Color(1, 1, 1, a);
            float s = 0.5f + a * 0.5f;
            _items[i].transform.localScale = new Vector3(s, s, s);
            // Items that are nearly invisible are deactivated.
            _items[i].gameObject.SetActive(a > 0.01f);
            origin.y += _distance;
            origin.y = MackConfine(origin.y);
        }
        if (showObj != null)
        {
            showObj.Copy(this._curItem);
        }
    }
    /// <summary>
    /// Wraps a value into plus or minus _confine by whole cycles; with _confine 400, 450 becomes
    /// -350.
    /// </summary>
    private float MackConfine(float value)
    {
        while (Mathf.Abs(value) > _confine)
        {
            if (value > 0)
            {
                value -= _confine * 2;
            }
            else
            {
                value += _confine * 2;
            }
        }
        return value;
    }


    void Update()
    {
        if (_isBeginSlide)
        {
            UpdateItems(_speed * Time.deltaTime);
            // Speed decays by a tenth each frame, so the coast depends on frame rate, and it stops
            // below 0.01.
            _speed *= 0.9f;
            if (Mathf.Abs(_speed) < 0.01f)
            {
                _isBeginSlide = false;
            }
        }
    }
    #region 事件
    public void OnDrag(PointerEventData eventData)
    {
        // Drag deltas move the items directly; the speed stored here is replaced in OnEndDrag.
        _speed = eventData.delta.y;
        UpdateItems(_speed);
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        _isBeginSlide = false;
        _beginY = eventData.position.y;
        _times = Time.time;
        _speed = 0;
        _isBeginSlide = false;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        var endY = eventData.position.y;
        this._times = Time.time - _times;
        _isBeginSlide = false;
        _speed = 0;
        if (_times > 0)
        {
            // Release speed is the average pixels per second over the whole drag; 300 pixels in
            // 0.5 seconds gives 600.
            _speed = (endY - _beginY) / _times;
            _isBeginSlide = true;
        }
    }
    #endregion
}
