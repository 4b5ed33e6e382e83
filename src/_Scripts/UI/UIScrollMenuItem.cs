/*
 * Wraps the required Image with color and sprite accessors and caches the Image and RectTransform
 * lookups. Copy writes this item's id and sprite into another item, which lets the scroll menu
 * show its centred entry.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class UIScrollMenuItem : MonoBehaviour
{
    public int Id
    {
        get
        {
            return _id;
        }
    }
    [SerializeField]
    int _id;
    public void Copy(UIScrollMenuItem obj)
    {
        obj._id = this.Id;
        obj.sprite = this.sprite;
    }

    private Image _image;
    protected Image image
    {
        // Looked up once on first access and then reused.
        get { return _image ?? (_image = GetComponent<Image>()); }
    }

    public Color color
    {
        get { return image.color; }
        set { image.color = value; }
    }

    public Sprite sprite
    {
        get { return image.sprite; }
        set { image.sprite = value; }
    }

    RectTransform _rect;
    public RectTransform rectTransform
    {
        get { return _rect ?? (_rect = GetComponent<RectTransform>()); }
    }
}
