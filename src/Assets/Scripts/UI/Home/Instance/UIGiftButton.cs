/*
 * Button that, when clicked, sends a gift of a fixed charm type to the user in UserID, and shows
 * the gift's gold price and icon.
 */
using UnityEngine;
using JalvoLia;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class UIGiftButton : Button
{
    public int UserID { get; set; }

    [SerializeField] CharmGiftType m_Type;
    [SerializeField] Text m_TextUI;
    [SerializeField] Image m_IconUI;
    [SerializeField] Sprite m_ItemIcon;



    bool _isInit = false;


    public override void OnPointerClick(PointerEventData eventData)
    {
        base.OnPointerClick(eventData);
        // Only a left click on an active, interactable button sends the gift; the base click
        // handling still runs first.
        if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || !IsInteractable())
            return;

        CharmingCtrler.GetInstance().Present(UserID, m_Type);
    }

    public void UpdateData()
    {
        if (m_IconUI != null)
        {
            m_IconUI.sprite = m_ItemIcon;
        }
    }

    /// <summary>
    /// The price is read only once; later calls return at once.
    /// </summary>
    public void Init()
    {
        if (_isInit)
            return;
        _isInit = true;

        m_TextUI.text = CharmingCtrler.GetInstance().GetGiftPriceGold(m_Type).ToString();
    }
}
