/// <summary>
/// Builds per-hero skin records from the HeroSkin.StrCfg config, the shop and the player's material
/// bag, then picks the locked skin among them. GetSkinInfos fills each record from its config
/// entry. For non-default skins it adds shop prices, visibility and ownership. When no owned skin
/// reports a locked flag, it marks the default entry as locked. GetLockedSkinInfo and
/// GetLockedSkinDefineName read that result, and GetInheritedHero resolves a skin define's
/// inherited name through the element define library.
/// </summary>
public class HeroSkinUtils
{
    /// <summary>
    /// Returns the HeroDefineName of the entry chosen by GetLockedSkinInfo, including its
    /// default-value fallback when the hero has no skin entries.
    /// </summary>
    public static string GetLockedSkinDefineName(string HeroDefineName)
    {
        return GetLockedSkinInfo(HeroDefineName).HeroDefineName;
    }

    /// <summary>
    /// Scans in config order and returns the first entry flagged locked, else the first entry, else
    /// default(HeroSkinInfo) for an empty list.
    /// </summary>
    public static HeroSkinInfo GetLockedSkinInfo(string HeroDefineName)
    {
        HeroSkinInfo[] infos = GetSkinInfos(HeroDefineName);
        for (int i = 0; i < infos.Length; ++i)
        {
            if (infos[i].IsLocked)
            {
                return infos[i];
            }
        }

        return infos.Length > 0 ? infos[0] : default(HeroSkinInfo);
    }

    /// <summary>
    /// Looks up skinName in the element define library and passes includeSelf through to
    /// getInherited; an unknown define yields an empty string.
    /// </summary>
    public static string GetInheritedHero(string skinName, bool includeSelf = false)
    {
        JalvoLia.IElementDefine heroDefine = JalvoLia.JalvoLiaCore.getElementSystem().getDefineLibrary().getElementDefine(skinName);
        if (!heroDefine.IsNull)
        {
            return heroDefine.getInherited(includeSelf);
        }

        return string.Empty;
    }

    /// <summary>
    /// Returns an empty array when the config file or this hero's entry is missing; otherwise there
    /// is one record per config entry, in config order.
    /// </summary>
    public static HeroSkinInfo[] GetSkinInfos(string HeroDefineName)
    {
        JalvoLia.IStrKeyValueContainer heroSkinConfig = JalvoLia.JalvoLiaCore.getConfigDataManager().getConfigData("HeroSkin.StrCfg");
        if (!heroSkinConfig.IsNull)
        {
            JalvoLia.IIntKeyValueContainer heroSkins = heroSkinConfig.getIntContainer(HeroDefineName);
            if (!heroSkins.IsNull)
            {
                JalvoLia.IShop shop = JalvoLia.JalvoLiaCore.getCore().getShop();
                HeroSkinInfo[] infos = new HeroSkinInfo[heroSkins.getCount()];
                // Stays 0 when no entry has IsDefault, so the first entry is the one marked locked
                // in that case; with several default entries the last one wins.
                int DefaultIndex = 0;
                // Becomes true once any owned skin's material reports Locked, and then the
                // default-locking step below is skipped.
                bool isExplicitLocked = false;
                for (int i = 0; i < heroSkins.getCount(); ++i)
                {
                    JalvoLia.IStrKeyValueContainer heroSkin = heroSkins.getStrContainer(i);
                    infos[i].SubordinateHeroDefineName = HeroDefineName;
                    infos[i].HeroDefineName = heroSkin.getString("HeroDefineName");
                    infos[i].GoodsDefineName = heroSkin.getString("GoodsDefineName");
                    infos[i].IsDefault = heroSkin.getBool("IsDefault");

                    // Only non-default skins read shop data; price, visibility and ownership keep
                    // their default values when the goods or the material is not found.
                    if (!infos[i].IsDefault)
                    {
                        JalvoLia.IGoods goods = shop.getGoodsByName(infos[i].GoodsDefineName);
                        if (!goods.IsNull)
                        {
                            infos[i].CoinPrice = goods.CoinPrice.getValue();
                            infos[i].GoldPrice = goods.GoldPrice.getValue();
                            infos[i].IsVisible = goods.Visible.getValue();
                            JalvoLia.CCtrlerMaterialBag materiaBag = JalvoLia.JalvoLiaCore.getMaterialBagCtrler();
                            if (!materiaBag.IsNull)
                            {
                                // Ownership means the bag holds a material entity whose define
                                // equals the goods' material define name.
                                JalvoLia.IEntityContainer MaterialEntities = materiaBag.getBase().getBase().getBase().getContainer();
                                JalvoLia.IEntity material = MaterialEntities.getEntityByDefine(goods.MaterialDefineName.getValue());
                                if (!material.IsNull)
                                {
                                    infos[i].IsOwned = true;
                                    infos[i].MaterialEntityName = material.getName();
                                    JalvoLia.CCtrlerMaterialBaseInfo MaterialBase = JalvoLia.JalvoLiaCore.getMaterialBaseInfoCtrler(material);
                                    infos[i].IsLocked = MaterialBase.Locked.getValue();
                                    if (infos[i].IsLocked)
                                    {
                                        isExplicitLocked = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Default skins count as owned without consulting the shop.
                        DefaultIndex = i;
                        infos[i].IsOwned = true;
                    }
                }

                // Guarantees a locked entry when no owned skin was locked, e.g. three entries with
                // the default at index 1 and no locked material leave index 1 locked.
                if (!isExplicitLocked && infos.Length > 0)
                {
                    infos[DefaultIndex].IsLocked = true;
                }
                return infos;
            }
        }

        return new HeroSkinInfo[0];
    }
}
