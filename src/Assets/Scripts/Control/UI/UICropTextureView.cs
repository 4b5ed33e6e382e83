/*
 * Lets the user pan and zoom an image inside a crop frame, then reads a fixed-size icon out of
 * what a camera renders. Start points RenderCamera at a render texture that is larger than the
 * icon by a display margin. Init sets the image, sizes its rect to at least the icon size, and
 * gives the move controller its size limits and aspect ratio. Move and Zoom only forward to that
 * controller. GetCropTexture copies the icon-sized region from the middle of the render texture.
 */
using UnityEngine;
using UnityEngine.UI;

using JalvoLia;

public class UICropTextureView : JalvoLiaBehaviour
{
    private const int CROP_DISPLAY_WIDTH = 98;
    private const int CROP_DISPLAY_HEIGHT = 98;

    private Rect _cutRect;

    private static UICropTextureView _instance;
    private const string PATH = "UIViewPFB/PFBSetCustomHeadIconRoot";

    private RenderTexture _renderTexture;
    public Camera RenderCamera;

    [SerializeField] private RawImage _cropImageUI;
    private RectTransform _cropRectT;

    [SerializeField]
    private MoveCropAreaCtrler _moveCropAreaCtrler;

    public int IconWidth = 158;
    public int IconHeight = 158;

    public float IconScale = 2;

    private RectTransform _cropTransform
    {
        get
        {
            if (null == _cropRectT)
            {
                _cropRectT = _cropImageUI.GetComponent<RectTransform>();
            }
            return _cropRectT;
        }
    }

    public RenderTexture DisplayCropTexture
    {
        get
        {
            if (null == _renderTexture)
            {
                // With the defaults this is 98 + 158 = 256 pixels each way. The texture is created
                // once, so changing IconWidth or IconHeight later does not resize it.
                _renderTexture = new RenderTexture(CROP_DISPLAY_WIDTH + IconWidth
                                                   , CROP_DISPLAY_HEIGHT + IconHeight
                                                   , 0, RenderTextureFormat.ARGB32);
            }

            return _renderTexture;
        }
    }

    public Texture2D GetCropTexture()
    {
        Texture2D cropTexture = new Texture2D(IconWidth, IconHeight);

        // ReadPixels reads from the active render texture. This reads _renderTexture directly, so
        // Start must already have created it, and the active target is reset afterwards.
        RenderTexture.active = _renderTexture;

        // With the defaults the rect is (49, 49, 158, 158), which leaves a 49-pixel margin on each
        // side of the 256-pixel texture.
        _cutRect = new Rect(CROP_DISPLAY_WIDTH / 2.0f, CROP_DISPLAY_WIDTH / 2.0f, IconWidth, IconHeight);

        cropTexture.ReadPixels(_cutRect, 0, 0);
        cropTexture.Apply();

        RenderTexture.active = null;

        return cropTexture;
    }

    protected override void Start()
    {
        base.Start();
        RenderCamera.targetTexture = DisplayCropTexture;
    }

    public void Move(Vector2 delta)
    {
        _moveCropAreaCtrler.Move(delta);
    }

    public void Zoom(float value)
    {
        _moveCropAreaCtrler.Zoom(value);
    }

    public void Init(Texture2D cropImage)
    {
        // A previous texture is destroyed when a different one is passed in, so the view owns the
        // textures handed to Init.
        if (null != _cropImageUI.texture && _cropImageUI.texture != cropImage)
        {
            DestroyImmediate(_cropImageUI.texture);
        }

        _cropImageUI.texture = cropImage;
        _cropImageUI.color = Color.white;

        _cropTransform.anchorMin = new Vector2(0, 0);
        _cropTransform.anchorMax = new Vector2(1, 1);

        bool hasPic = cropImage != null;
        Vector2 texSize = hasPic ? new Vector2(cropImage.width, cropImage.height) : new Vector2(0, 0);
        // Each side is raised to at least the icon size. For example, a 100×300 image with a 158
        // icon gives texSize 158×300.
        if (texSize.x < IconWidth)
        {
            texSize.x = IconWidth;
        }
        if (texSize.y < IconHeight)
        {
            texSize.y = IconHeight;
        }
        _cropTransform.sizeDelta = Vector2.zero;
        _cropTransform.SetRectSize(texSize);

        _moveCropAreaCtrler.MinSize = new Vector2(IconWidth, IconHeight);
        // Continuing the example, MaxSize becomes 316×600 and IconScale becomes min(316/158,
        // 600/158) = 2. Without a picture, MaxSize stays at the icon size.
        _moveCropAreaCtrler.MaxSize = hasPic ? texSize * 2 : texSize;

        float maxScaleX = _moveCropAreaCtrler.MaxSize.x / IconWidth;
        float maxScaleY = _moveCropAreaCtrler.MaxSize.y / IconHeight;
        IconScale = maxScaleX < maxScaleY ? maxScaleX : maxScaleY;

        // The aspect ratio is width over height, or 1 when there is no image.
        _moveCropAreaCtrler.Ratio = hasPic ? (float)cropImage.width / cropImage.height : 1;

        // 设定原点
        _cropTransform.anchoredPosition = Vector2.zero;

        base.gameObject.SetActive(true);
    }

    public void Show()
    {
        this.gameObject.SetActive(true);
    }

    public void Hid()
    {
        this.gameObject.SetActive(false);
    }

    public static UICropTextureView Instance
    {
        get
        {
            if (null == _instance)
            {
                // The first access loads the prefab from resources and caches its component.
                _instance = EResources.LoadGameObject(PATH).GetComponent<UICropTextureView>();
            }
            return _instance;
        }
    }
}
