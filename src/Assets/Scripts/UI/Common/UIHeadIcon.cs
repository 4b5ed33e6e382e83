/*
 * Shows a player head icon inside a frame, with an optional rank marker and a gray tint. Refresh
 * is the single entry point: it sets the icon, then the rank marker, then the frame, then the gray
 * state, and finally activates the object. The icon is first drawn as a built-in sprite on the
 * Image. When the name is 32 characters long, a texture is then requested and, once loaded, shown
 * on the RawImage instead, so only one of the two objects stays visible. The gray flag lives in a
 * serialized field so OnValidate can reapply it in the editor.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIHeadIcon : JalvoLia.JalvoLiaBehaviour
{
    public enum PosUIType
    {
        None,
        Text,
        Image
    }

    [SerializeField] private RawImage m_CustomIconUI;
    [SerializeField] private Image m_DefaultIconUI;

    /// <summary>
    /// SetPos picks the marker from which of m_TextPosUI and m_ImagePosUI are assigned; it does not
    /// read this value.
    /// </summary>
    [SerializeField] private PosUIType m_TypePosUI;
    [SerializeField] private Text m_TextPosUI;
    [SerializeField] private Image m_ImagePosUI;

    /// <summary>
    /// Serialized so the editor value is applied by OnValidate and reused whenever IsGray is set.
    /// </summary>
    [SerializeField]
    private bool m_IsGray = false;

    /// <summary>
    /// Optional frame behind the icon; SetFrame does nothing when it is unassigned.
    /// </summary>
    [SerializeField]
    Image m_imgFrame;

    #region Properties
    public RawImage CustomIconUI
    {
        get { return m_CustomIconUI; }
        set { SetPropertyUtility.SetClass(ref m_CustomIconUI, value); }
    }
    public Image DefaultIconUI
    {
        get { return m_DefaultIconUI; }
        set { SetPropertyUtility.SetClass(ref m_DefaultIconUI, value); }
    }
    public PosUIType TypePosUI
    {
        get { return m_TypePosUI; }
        set { SetPropertyUtility.SetStruct(ref m_TypePosUI, value); }
    }
    public Text TextPosUI
    {
        get { return m_TextPosUI; }
        set { SetPropertyUtility.SetClass(ref m_TextPosUI, value); }
    }
    public Image ImagePosUI
    {
        get { return m_ImagePosUI; }
        set { SetPropertyUtility.SetClass(ref m_ImagePosUI, value); }
    }

    /// <summary>
    /// Picks one of six frame sprites: ad VIP takes priority over VIP, and isSelf picks the
    /// player's own variant within each tier; for example isAdVip false, isVip true, isSelf true
    /// gives the own VIP frame.
    /// </summary>
    public void SetFrame(bool isAdVip, bool isVip, bool isSelf)
    {
        if (m_imgFrame == null)
            return;

        if(isAdVip)
        {
            if(isSelf)
                m_imgFrame.sprite = GoodsIconLib.GetInstance().getMyAdVipHeadFrame();
            else
                m_imgFrame.sprite = GoodsIconLib.GetInstance().getAdVipHeadFrame();
        }
        else if(isVip)
        {
            if(isSelf)
                m_imgFrame.sprite = GoodsIconLib.GetInstance().getMyVipHeadFrame();
            else
                m_imgFrame.sprite = GoodsIconLib.GetInstance().getVipHeadFrame();
        }
        else
        {
            if(isSelf)
                m_imgFrame.sprite = GoodsIconLib.GetInstance().getMyNormalHeadFrame();
            else
                m_imgFrame.sprite = GoodsIconLib.GetInstance().getNormalHeadFrame();
        }
    }

    public bool IsGray
    {
        get
        {
            return m_IsGray;
        }
        set
        {
            // Stores the flag first, then applies it to whichever icon graphics are assigned, so
            // both carry the same tint even though only one is visible.
            SetPropertyUtility.SetStruct(ref m_IsGray, value);
            if (m_DefaultIconUI != null)
            {
                ShaderUtility.SetGraphicToGray(m_DefaultIconUI, m_IsGray);
            }
            if (m_CustomIconUI != null)
            {
                ShaderUtility.SetGraphicToGray(m_CustomIconUI, m_IsGray);
            }
        }
    }
    #endregion

    /// <summary>
    /// Runs in the editor when serialized values change, so the gray tint in the scene matches
    /// m_IsGray without entering play mode.
    /// </summary>
    protected override void OnValidate()
    {
        base.OnValidate();
        if (m_DefaultIconUI != null)
        {
            ShaderUtility.SetGraphicToGray(m_DefaultIconUI, m_IsGray);
        }
        if (m_CustomIconUI != null)
        {
            ShaderUtility.SetGraphicToGray(m_CustomIconUI, m_IsGray);
        }
    }

    /// <summary>
    /// Frame-aware overload with no rank marker (pos -1) and no gray.
    /// </summary>
    public void Refresh(string icon, bool isAdVip, bool isVip, bool isSelf)
    {
        Refresh(icon, -1, false, isAdVip, isVip, isSelf);
    }

    /// <summary>
    /// Gray-aware overload with no rank marker and the normal, non-self frame.
    /// </summary>
    public void Refresh(string icon, bool isGray)
    {
        Refresh(icon, -1, isGray, false, false, false);
    }

    /// <summary>
    /// A pos of -1 hides both rank markers. Gray is applied after SetIcon, and it tints both
    /// graphics, so the result is the same whichever graphic SetIcon leaves visible.
    /// </summary>
    public void Refresh(string icon, int pos = -1, bool isGray = false, bool isAdVip = false, bool isVip = false, bool isSelf = false)
    {
        SetIcon(icon);
        SetPos(pos);
        SetFrame(isAdVip, isVip, isSelf);
        IsGray = isGray;
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Shows the built-in sprite on the Image and hides the RawImage; when the Image is unassigned
    /// nothing changes, so the RawImage keeps its previous state.
    /// </summary>
    private void SetNormalHeadIcon(string iconName)
    {
        if (m_DefaultIconUI != null)
        {
            if (m_CustomIconUI != null)
            {
                m_CustomIconUI.gameObject.SetActive(false);
            }
            m_DefaultIconUI.sprite = HeadIconUtility.GetHeadIconSprite(iconName);
            m_DefaultIconUI.gameObject.SetActive(true);
            m_DefaultIconUI.color = Color.white;
        }
    }

    private void SetCustomHeadIcon(string iconName)
    {
        if (string.IsNullOrEmpty(iconName))
        {
            Debug.LogError("----------------iconName is null----------------");
        }

        // Only a 32-character name is fetched as a texture; any other name, including null or
        // empty, falls back to the built-in sprite.
        if (iconName != null && iconName.Length == 32 && m_CustomIconUI != null)
        {
            // The callback may run after Refresh has returned; a null texture falls back to the
            // built-in sprite.
            HeadIconUtility.GetHeadIconTexture(iconName, (Texture2D texture) =>
             {
                 if (texture == null)
                 {
                     SetNormalHeadIcon(iconName);
                     return;
                 }
                 if (m_DefaultIconUI != null)
                 {
                     m_DefaultIconUI.gameObject.SetActive(false);
                 }
                 m_CustomIconUI.texture = texture;
                 m_CustomIconUI.gameObject.SetActive(true);
                 m_CustomIconUI.color = Color.white;
             });
        }
        else
        {
            SetNormalHeadIcon(iconName);
        }
    }

    /// <summary>
    /// The default sprite is shown first so something is visible while a custom texture is still
    /// loading.
    /// </summary>
    private void SetIcon(string iconName)
    {
        SetNormalHeadIcon(iconName);
        SetCustomHeadIcon(iconName);
    }

    private void SetPos(int pos)
    {
        if (pos == -1)
        {
            Global.SetActiveSelf(m_TextPosUI, false);
            Global.SetActiveSelf(m_ImagePosUI, false);
        }
        else
        {
            // When both markers are assigned, the image block runs last and leaves only the image
            // visible; for pos 3 the text is set to "3" but then hidden.
            if (m_TextPosUI != null)
            {
                m_TextPosUI.text = pos.ToString();
                Global.SetActiveSelf(m_ImagePosUI, false);
                Global.SetActiveSelf(m_TextPosUI, true);
            }
            if (m_ImagePosUI != null)
            {
                m_ImagePosUI.sprite = NumberIconLib.GetInstance().getNumberIcon(pos);

                Global.SetActiveSelf(m_TextPosUI, false);
                Global.SetActiveSelf(m_ImagePosUI, true);
            }
        }
    }
}
