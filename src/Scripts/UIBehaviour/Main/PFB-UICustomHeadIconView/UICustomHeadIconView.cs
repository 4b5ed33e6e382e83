/*
 * Lets the player replace their head icon with a photo. OnClickOpenWindows asks AndroidCall for a
 * photo, and OnTakePhoto loads the returned file into a texture handed to the UICropTextureView
 * singleton. Dragging moves the crop, while scrolling, the slider and pinch zoom change its scale.
 * Once a photo is loaded, the first drag or scroll enables the OK button and slider. The price
 * badge shows a diamond price from config unless the bag holds the configured material, in which
 * case it shows one head card. OnClickOk crops the image, saves it under a file name from Tools,
 * closes the view and sends the result to PlayerManagerCtrler.
 */
using DG.Tweening;
using JalvoLia;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.UI;

public class UICustomHeadIconView : UIBaseView
{
    [SerializeField]
    private UIHeadIcon _oldHeadIconUI;

    [SerializeField]
    private RawImage _displaImageUI;

    [SerializeField]
    private Button _okBut;

    /// <summary>
    /// True once the player has loaded or adjusted a photo; it drives the OK button, the slider and
    /// the gray price badge.
    /// </summary>
    private bool _isChangeIcon;
    /// <summary>
    /// 是否加载了纹理
    /// </summary>
    private bool _isLoadTexture;
    [SerializeField]
    private UICurrency _currencyUI;

    [SerializeField]
    private Slider _sliderUI;

    [SerializeField]
    private TochZoomEventTrigger _zoomTochUI;

    public void OnClickOpenWindows()
    {
        // Passes this GameObject's name and the method name as strings, so the photo callback is
        // tied to both names.
        AndroidCall.getInstance().takePhoto(this.gameObject.name, "OnTakePhoto");
    }

    private void OnTakePhoto(string filePath)
    {
        LoadFile(filePath);
    }

    private void UpdatePrices(bool isGray)
    {
        IStrKeyValueContainer data = JalvoLiaCore.getConfigDataManager().getConfigData("CustomHeadIcon.StrCfg");
        // With no config found, the price badge is left as it was.
        if (!data.IsNull)
        {
            string MaterialDefineName = data.getString("MaterialDefineName");
            var hasData = JalvoLiaCore
                        .getMaterialBagCtrler()
                        .getBase()
                        .getBase()
                        .getBase()
                        .getContainer()
                        .getEntityByDefine(MaterialDefineName);
            // The player does not own the material, so the configured "GoldPrice" is shown with
            // the diamond badge; otherwise one head card is the price.
            if (hasData.IsNull)
            {
                var price = data.getInt("GoldPrice");
                this._currencyUI.Show(UICurrency.CurrencyType.Diamond, price, isGray);
            }
            else
            {
                this._currencyUI.Show(UICurrency.CurrencyType.InHeadCard, 1, isGray);
            }
        }
    }

    protected override void DoCloseStart()
    {
        UICropTextureView.Instance.Hid();
        base.DoCloseStart();
    }

    public void OnScroll(BaseEventData data)
    {
        if (this._isLoadTexture)
        {
            this._isChangeIcon = true;
            this._okBut.interactable = this._isChangeIcon;
            this._sliderUI.interactable = this._isChangeIcon;
            // The badge is gray while no change has been made, because the argument is the inverse
            // of _isChangeIcon.
            UpdatePrices(!this._isChangeIcon);
        }
        var pointData = data as PointerEventData;
        // Example: scrollDelta.y of 1 gives a ratio of 1.25, and -1 gives 0.75; Unity's Slider
        // clamps the product to its range.
        var ration = 1 + pointData.scrollDelta.y * 0.25f;
        this._sliderUI.value *= ration;
    }

    public void OnTochZoom(float value)
    {
        // The pinch trigger sets the slider value instead of calling the crop view's zoom itself.
        this._sliderUI.value = value;
    }

    public void OnZoom(float value)
    {
        UICropTextureView.Instance.Zoom(value);
    }

    public void OnDrag(BaseEventData data)
    {
        if (this._isLoadTexture)
        {
            this._isChangeIcon = true;
            this._okBut.interactable = this._isChangeIcon;
            this._sliderUI.interactable = this._isChangeIcon;
            UpdatePrices(!this._isChangeIcon);
        }
        var pointData = data as PointerEventData;
        UICropTextureView.Instance.Move(pointData.delta);
    }

    public override void Refresh()
    {
        base.Refresh();
        this._oldHeadIconUI.gameObject.SetActive(true);
        var baseInfo = JalvoLiaCore
                        .getPlayerBaseInfoCtrler()
                        .getBase();
        this._oldHeadIconUI.Refresh(PlayerCtrler.CurrentData.HeadIcon, -1, false, baseInfo.isAdVip(), baseInfo.isVip(), true);
        // The crop view is reset with no texture and shown before its DisplayCropTexture is bound
        // to the raw image.
        UICropTextureView.Instance.Init(null);
        UICropTextureView.Instance.Show();
        this._isChangeIcon = false;
        this._isLoadTexture = false;
        this._displaImageUI.texture = UICropTextureView.Instance.DisplayCropTexture;
        this._okBut.interactable = this._isChangeIcon;
        this._sliderUI.interactable = this._isChangeIcon;
        UpdatePrices(!this._isChangeIcon);
    }


    private void LoadFile(string filename)
    {
        byte[] bytes;
        if (EResources.LoadBytes(filename, out bytes))
        {
            // The 158x158 size is only initial; LoadImage resizes the texture to the decoded
            // image.
            Texture2D texture = new Texture2D(158, 158, TextureFormat.RGB24, false);
            texture.LoadImage(bytes);
            if (texture != null)
            {
                // 显示图片
                UICropTextureView.Instance.Init(texture);
                //隐藏原图
                this._oldHeadIconUI.gameObject.SetActive(false);
                this._isChangeIcon = true;
                this._isLoadTexture = true;
                this._okBut.interactable = this._isChangeIcon;
                this._sliderUI.interactable = this._isChangeIcon;
                UpdatePrices(!this._isChangeIcon);
                // The slider range and the pinch trigger's maximum both become the crop view's
                // IconScale, so both zoom inputs share one upper limit.
                this._sliderUI.value = 1;
                this._sliderUI.maxValue = UICropTextureView.Instance.IconScale;
                this._zoomTochUI.MaxValue = UICropTextureView.Instance.IconScale;
            }
        }
    }

    public void OnClickOk()
    {
        var texture = UICropTextureView.Instance.GetCropTexture();
        byte[] bytes;
        // Returns the saved file name and fills bytes with the encoded image, and both are passed
        // on after the view closes.
        string flieName = Tools.SaveTextureFlieAtMD5FlieName(texture,out bytes, Application.persistentDataPath, 50);
        this._isChangeIcon = false;        
        Close();
        PlayerManagerCtrler.GetInstance().SetCustomHeadIcon(flieName, bytes);              
    }
}
