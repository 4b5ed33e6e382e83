/*
 * Lists the heroes from the hero list config as selectable slots, shows the chosen hero's model,
 * and lets the player make an owned hero the main one or unlock a locked one. Refresh reads the
 * selected hero from the hero bag, resets every slot to a locked, empty state, then fills slots
 * from config and highlights the slot that matches the selection. A slot click stores the hero's
 * define name and entity name in shared fields. The select and unlock buttons later send these to
 * PlayerManagerCtrler, whose static events report the result back. _selectMainHeroName records the
 * confirmed main hero so a failed change can roll back _curSelectHero.
 */
using UnityEngine;
using System.Collections.Generic;
using JalvoLia;
using UnityEngine.UI;
using System;
using JalvoLia.Event;

public class UIHeroBagPanle : UIBaseView
{
    [SerializeField]
    List<UIHeroItem> _petItems;

    [SerializeField]
    RectTransform _selectRect;

    [SerializeField]
    Button _selectButton;

    [SerializeField]
    Button _buyButton;

    [SerializeField]
    UIRoleView _roleRoot;

    /// <summary>
    /// Define name of the highlighted hero; OnClickUnlockHero sends it.
    /// </summary>
    String _curSelectHero;

    /// <summary>
    /// Entity name of the highlighted hero, empty when it is not owned; OnClickSelectHero sends it.
    /// </summary>
    String _curSelectEntityName;

    /// <summary>
    /// Define name of the confirmed main hero; the select button is hidden while the highlighted
    /// hero equals it.
    /// </summary>
    String _selectMainHeroName;

    public void OnDisplay(bool value)
    {
        if (value)
            Open();
        else
            Close();
    }

    /// <summary>
    /// Everything subscribed here is removed in OnDestroy; the PlayerManagerCtrler events are
    /// static, so without that the handlers would still run for a destroyed panel.
    /// </summary>
    protected override void DoInit()
    {
        base.DoInit();
        JalvoLiaUtility.For(_petItems, (i, item) =>
        {
            item.RegisterEvent(OnClickItem);
            return true;
        });

        PlayerManagerCtrler.OnSelectMainHero += OnSelectMainHero;

        PlayerManagerCtrler.OnUnlockHero += OnUnlockHero;
    }

    /// <summary>
    /// Result of the unlock request; on success the whole panel is rebuilt so the slot shows as
    /// owned.
    /// </summary>
    private void OnUnlockHero(IPlayerManager pplayermanager, int errorcode, string definename)
    {
        Waiting.Hide();
        if (errorcode == JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHint("解锁宠物成功！");
            Refresh();
        }
        else
            HintUtility.ShowHintAtErrorCode(errorcode);
    }

    /// <summary>
    /// Waiting is shown before the checks, so every branch that sends no request hides it again;
    /// when a request is sent, OnUnlockHero hides it.
    /// </summary>
    public void OnClickUnlockHero()
    {
        Waiting.Show();

        IStrKeyValueContainer unlockCfg = JalvoLiaUtility.GetStrKeyValueConfig("UnlockHero.StrCfg");
        int needGoldPrice = unlockCfg.getInt("GoldPrice");
        string needMaterialDefineName = unlockCfg.getString("MaterialDefineName");

        IEntity material =
            JalvoLiaCore.getMaterialBagCtrler()
            .getBase()
            .getBase()
            .getBase()
            .getContainer()
            .getEntityByDefine(needMaterialDefineName);

        // Holding the configured material, or having at least the configured gold, is enough to
        // send the request; with neither, a gold-shortage hint is shown locally.
        if (!material.IsNull || Global.GetMyGold() >= needGoldPrice)
        {
            if (!PlayerManagerCtrler.GetInstance().UnlockHero(_curSelectHero))
            {
                HintUtility.ShowHint("解锁宠物失败！");
                Waiting.Hide();
            }
        }
        else
        {
            HintUtility.ShowHintAtErrorCode(JalvoLiaCore.ErrorCode_GoldNotEnough);
            Waiting.Hide();
        }

    }

    /// <summary>
    /// On failure the highlight reverts to the confirmed main hero and the select button reappears
    /// so the player can retry.
    /// </summary>
    private void OnSelectMainHero(IPlayerManager pplayermanager, int errorcode)
    {
        Waiting.Hide();
        if (errorcode == JalvoLiaCore.ErrorCode_Success)
        {
            HintUtility.ShowHint("更变宠物成功！");
            _selectMainHeroName = _curSelectHero;
            _selectButton.gameObject.SetActive(false);
        }
        else
        {
            HintUtility.ShowHintAtErrorCode(errorcode);
            _curSelectHero = _selectMainHeroName;
            _selectButton.gameObject.SetActive(true);
        }
    }

    protected override void OnDestroy()
    {

        PlayerManagerCtrler.OnSelectMainHero -= OnSelectMainHero;
        PlayerManagerCtrler.OnUnlockHero -= OnUnlockHero;
        JalvoLiaUtility.For(_petItems, (i, item) =>
        {
            item.UnregisterEvent(OnClickItem);
            return true;
        });
        base.OnDestroy();
    }

    /// <summary>
    /// The selection marker is reparented under the clicked slot. The select button appears only
    /// for an owned hero that is not already the main one, and the buy button only for a locked
    /// one.
    /// </summary>
    void OnClickItem(RectTransform rect, string heroName, string entityname, bool isLock)
    {
        _selectRect.gameObject.SetActive(true);
        _selectRect.SetParent(rect, false);
        _selectRect.position = rect.position;
        _roleRoot.ShowRole(heroName, string.Empty);
        _curSelectHero = heroName;
        _curSelectEntityName = entityname;
        _selectButton.gameObject.SetActive(!isLock && _selectMainHeroName != _curSelectHero);
        _buyButton.gameObject.SetActive(isLock);
    }

    /// <summary>
    /// With no selected hero in the bag, the default role asset's define name is used and the
    /// entity name is empty, so selecting it sends an empty name.
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
        IEntity hero = JalvoLiaCore.getHeroBagCtrler().getSelectedHero();
        if (hero.IsNull)
        {
            _curSelectHero = _selectMainHeroName = UIRolerDisplayManager
                .GetDefaultRoleAsset().DefineName;
            _curSelectEntityName = String.Empty;
        }
        else
        {
            _curSelectHero = _selectMainHeroName = hero.getDefine().getName();
            _curSelectEntityName = hero.getName();
        }
        _roleRoot.ShowRole(_selectMainHeroName, string.Empty);
        transform.SetAsLastSibling();
        // Every slot is reset to locked and empty first, so slots beyond the configured hero count
        // stay blank.
        JalvoLiaUtility.For(_petItems, OnForItem);
        JalvoLiaUtility.ForIntKeyVakue("HeroList.IntCfg", OnForStrKeyVakue);
    }

    bool OnForItem(int i, UIHeroItem item)
    {
        item.Refresh(string.Empty, string.Empty, string.Empty, true);
        return true;
    }

    /// <summary>
    /// Waiting is hidden here only when the request cannot be sent; otherwise OnSelectMainHero
    /// hides it.
    /// </summary>
    public void OnClickSelectHero()
    {
        Waiting.Show();
        if (!PlayerManagerCtrler.GetInstance().SelectHero(_curSelectEntityName))
        {
            HintUtility.ShowHint("更变宠物失败！可能是网络无响应！");
            Waiting.Hide();
        }
    }

    /// <summary>
    /// Config entries whose index has no matching slot return false. For each other entry, the icon
    /// is read along DefineName, the HeroDefineLibrary entry, DefaultValue, Hero, HeroBaseInfo,
    /// Icon. Ownership comes from the hero bag, and no entity means locked.
    /// </summary>
    bool OnForStrKeyVakue(int i, object obj)
    {
        if (i >= 0 && i < _petItems.Count)
        {
            IStrKeyValueContainer container = (IStrKeyValueContainer)obj;
            String definename = JalvoLiaUtility.GetStrKeyString(container, "DefineName");
            IStrKeyValueContainer heroDefineLibConfig = JalvoLiaUtility.GetStrKeyValueConfig("HeroDefineLibrary.StrCfg");
            IStrKeyValueContainer heroCfg = JalvoLiaUtility.GetStrKeyValueContainer(heroDefineLibConfig, definename);
            IStrKeyValueContainer VersonCfg = JalvoLiaUtility.GetStrKeyValueContainer(heroCfg, "DefaultValue");
            IStrKeyValueContainer heroCaptionCfg = JalvoLiaUtility.GetStrKeyValueContainer(VersonCfg, "Hero");
            IStrKeyValueContainer heroBaseInfoCfg = JalvoLiaUtility.GetStrKeyValueContainer(heroCaptionCfg, "HeroBaseInfo");
            string iconName = JalvoLiaUtility.GetStrKeyString(heroBaseInfoCfg, "Icon");
            IEntity entity = JalvoLiaCore.getHeroBagCtrler().getBase().getBase().getBase().getContainer().getEntityByDefine(definename);
            String entityname = entity.IsNull ? string.Empty : entity.getName();

            Debug.Log("是否拥有该宠物:" + !entity.IsNull + " 宠物定义名：" + definename);

            Debug.Log(iconName);
            _petItems[i].Refresh(definename, entityname, iconName, entity.IsNull);

            // Reapplies the highlight to the slot whose define name matches _curSelectHero,
            // passing it as unlocked.
            if (this._curSelectHero == definename)
            {
                OnClickItem(_petItems[i].transform as RectTransform, definename, entityname, false);
            }

            return true;
        }
        return false;
    }
}
