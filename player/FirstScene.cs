// The first scene as the editor would hold it: the objects the start needs, with the inspector values the
// scripts read. The player and the tests build it with this code.
using System;
using System.IO;
using JalvoLia;
using UnityEngine;
using UnityEngine.UI;

public static class FirstScene
{
    /// <summary>A fresh engine and core store, then the first scene; runs the first frames (Start: Core.InitCore).</summary>
    public static void Build(string persistentDataPath = null)
    {
        // Both resets run before anything is written, because every later step writes into the
        // engine or the core store and must land in the fresh ones.
        Engine.Reset();
        NativeCore.Reset();
        // With no path, the engine's PersistentDataPath is left as it is. With one, the directory
        // is created first (CreateDirectory does nothing when it already exists) so code that
        // writes under it finds it.
        if (persistentDataPath != null)
        {
            Directory.CreateDirectory(persistentDataPath);
            Engine.PersistentDataPath = persistentDataPath;
        }
        // The native core's own config (read by GameBillboard.Init): the notice shipped beside the player.
        string notice = Path.Combine(AppContext.BaseDirectory, "notice.json");
        NativeCore.Set("Core.Config", "String(NoticeUrl)", new Uri(notice).AbsoluteUri);
        // Both core values are in the store before the scene is built, so scripts reading them in
        // the first frames already find them.
        NativeCore.Set("Core", "Inited", true);

        Engine.BeginScene();
        Scene<Core>("Core");

        // Canvas: CanvasScaler, UIViewManager and its layer transforms.
        GameObject canvas = new GameObject("Canvas");
        canvas.AddComponent<CanvasScaler>();
        // Each layer is an empty child of the canvas; the manager gets them only through the
        // SetField calls below, by field name.
        Transform normal = Child(canvas, "Normal"), fix = Child(canvas, "Fixed"), popup = Child(canvas, "PopUp"), top = Child(canvas, "Top"), scripts = Child(canvas, "UIScripts");
        GameObject mask = Child(canvas, "FreezeMask").gameObject;
        mask.SetActive(false);
        UIViewManager manager = canvas.AddComponent<UIViewManager>();
        // Serialized fields are filled before the SetField calls, so for the named fields the
        // values set below are the ones that stay.
        Engine.FillSerializedFields(manager);
        // Names must match the declared fields exactly, spelling _canvasTransfrom included. A name
        // with no field on the type or its bases makes SetField throw MissingFieldException and
        // stops the build.
        SetField(manager, "_canvasTransfrom", canvas.transform);
        SetField(manager, "_normalTransform", normal);
        SetField(manager, "_fixedTransform", fix);
        SetField(manager, "_popupTransform", popup);
        SetField(manager, "_topTransform", top);
        SetField(manager, "_uiScriptsTransform", scripts);
        SetField(manager, "_freezeMask", mask);
        SetField(manager, "_preLoadeds", new StrList());

        // The main view hangs under the UIScripts layer, while its scene root is a separate
        // top-level object.
        UIMainView main = Scene<UIMainView>("UIMainView", scripts);
        main.m_SceneRoot = new GameObject("SceneRoot");

        GameModeCtrler mode = Scene<GameModeCtrler>("GameModeCtrler");
        // 小鸟模式，新手模式，排名模式，金币模式: index = JalvoLiaMode
        mode.m_Levels = new int[] { 0, 0, 3, 5, 0 };
        mode.m_MapNames = new string[] { "", "WerewolfBird", "Werewolf", "WerewolfRank", "WerewolfCoin" };
        mode.m_DisplayNames = new string[] { "", "新手场", "狼人杀", "排位赛", "金币赛" };

        Scene<Cursor>("Cursor");
        Scene<WerewolfMusic>("WerewolfMusic");
        Scene<UISound>("UISound");
        RefereeSound refereeSound = Scene<RefereeSound>("RefereeSound");   // 12个座位号的报号语音(空白占位)
        // Index i holds the clip named for number i + 1, so number 12 is at index 11 in both
        // voices' arrays.
        refereeSound.m_MaleNumber = new AudioClip[12];
        refereeSound.m_femaleNumber = new AudioClip[12];
        for (int i = 0; i < 12; i++)
        {
            refereeSound.m_MaleNumber[i] = new AudioClip { name = "MaleNumber" + (i + 1) };
            refereeSound.m_femaleNumber[i] = new AudioClip { name = "FemaleNumber" + (i + 1) };
        }
        Scene<NPCTalk>("NPCTalk");
        Scene<HeadIconSpriteContainer>("HeadIconSpriteContainer");
        Scene<OperationRecord>("OperationRecord");
        Scene<LiveUpdate>("LiveUpdate");
        Scene<DownloadManager>("DownloadManager");
        Scene<Music>("Music");
        Scene<EffectSound>("EffectSound");
        Scene<PanelRelationManager>("PanelRelationManager");
        Scene<KeyEvent>("KeyEvent");
        Scene<GoodsIconLib>("GoodsIconLib").m_GoodsIcons = new Sprite[] { new Sprite { name = "GoodsIcon" } };   // 道具图标(空白占位)
        ProfessionIconLib professionIcons = Scene<ProfessionIconLib>("ProfessionIconLib");   // 职业图标(空白占位)
        // Both icon arrays come from the one name list, so the small and the big icon of a
        // profession share an index.
        string[] professions = Enum.GetNames(typeof(EProfession));   // 每个职业一个图标，按职业的值排列
        professionIcons.m_SmallProfessionIcons = Array.ConvertAll(professions, p => new Sprite { name = "Small_" + p });
        professionIcons.m_BigProfessionIcons = Array.ConvertAll(professions, p => new Sprite { name = "Big_" + p });
        Scene<NumberIconLib>("NumberIconLib").m_NumberIcons = new Sprite[] { new Sprite { name = "NumberIcon" } };   // 数字图标(空白占位)
        UIRolerDisplayManager roles = Scene<UIRolerDisplayManager>("RoleDisplayManager");
        RoleAsset role = new RoleAsset();   // 默认角色(空白占位)
        // The role prefab must load from Role/UIBaseRole and carry a UIBaseRole, or the build
        // stops here.
        SetField(role, "_prefab", Resources.Load<GameObject>("Role/UIBaseRole").GetComponent<UIBaseRole>());
        SetField(role, "_icon", new Sprite { name = "Tiger" });
        SetField(role, "_defineName", "Tiger");
        SetField(role, "_displayName", "Tiger");
        // The same RoleAsset is the list's only entry and the default, so a lookup that falls back
        // gets that same entry.
        SetField(roles, "_roleAssets", new System.Collections.Generic.List<RoleAsset> { role });
        SetField(roles, "_defaultRoleAsset", role);
        Scene<UIMaskView>("UIMaskView", top);
        Scene<UIRedirectView>("UIRedirectView", top);
        // The dialog view's object is named PFBDialogView, and commands find it by that object
        // name, not by its type name.
        Scene<UIDialogView>("PFBDialogView", top);
        Scene<UnityEngine.EventSystems.EventSystem>("EventSystem");   // 输入焦点(聊天输入框)
        // 登录界面的预设：服务器列表面板(关闭着)，点击列表项时选中该服务器，登录界面的服务器名随之改变
        foreach (string orientation in new[] { "Vertical", "Horizontal" })
        {
            // Each pass edits the object Resources.Load returns for one layout, first Vertical,
            // then Horizontal, so both layouts carry the same additions.
            UILoginView login = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UILoginView").GetComponent<UILoginView>();
            UIServerList servers = Engine.Add<UIServerList>(Child(login.gameObject, "ServerList").gameObject);
            // The server list starts hidden; the login view's m_labServerName text is the label it
            // updates.
            servers.gameObject.SetActive(false);
            SetField(servers, "ServerNameUI", login.transform.Find("m_labServerName").GetComponent<Text>());
            // The true argument includes inactive children, which is needed because ServerList was
            // just deactivated.
            UIServerItem item = servers.GetComponentInChildren<UIServerItem>(true);
            ((UIServerItem.OnSelectServer)typeof(UIServerItem).GetField("_onSelectServer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(item)).AddListener(servers.OnSelectServer);
        }
        // 对局头像界面的预设：12个座位的头像
        foreach (string orientation in new[] { "Vertical", "Horizontal" })
        {
            UIFightHeadIconView headIconView = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIFightHeadIconView").GetComponent<UIFightHeadIconView>();
            // Twelve new seat objects, HeadIcon1 to HeadIcon12, fill a fresh array in place of the
            // prefab's.
            headIconView.m_HeadIcons = new UIFightPlayerHeadIcon[12];
            for (int i = 0; i < headIconView.m_HeadIcons.Length; i++)
            {
                headIconView.m_HeadIcons[i] = Engine.Add<UIFightPlayerHeadIcon>(Child(headIconView.gameObject, "HeadIcon" + (i + 1)).gameObject);
                // With false, SetParent keeps the bite-position image's local position, so the
                // image sits relative to its own seat's new BitePos child.
                headIconView.m_HeadIcons[i].m_imgBitePos.transform.SetParent(Child(headIconView.m_HeadIcons[i].gameObject, "BitePos"), false);   // 刀人目标号码在自己的底板下
            }
            // Items gives the sunrise view two children, Dead1 and Dead2.
            Items<UIHeadIcon>(Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UISunRiseView").GetComponent<UISunRiseView>(), "m_HeadIcons", "Dead", 2);   // 天亮：夜里死亡的2个头像
        }
        // 房间(12个座位)、房间列表与匹配准备(12个头像)界面的预设
        foreach (string orientation in new[] { "Vertical", "Horizontal" })
        {
            // Room members are Member1 to Member12; the find-room view below gets Room1 to Room6
            // in its m_RooItems field.
            Items<UIRoomMember>(Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIRoomView").GetComponent<UIRoomView>(), "m_RoomMembers", "Member", 12);
            Items<UIRoomListItem>(Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIFindRoomView").GetComponent<UIFindRoomView>(), "m_RooItems", "Room", 6);
            Items<UIMatchingPlayerHeadIcon>(Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIMatchReadyView").GetComponent<UIMatchReadyView>(), "m_Members", "Member", 12);
        }
        // 背包(8格道具，宠物页4格)、签到(7天)界面的预设；大厅界面上的解封提示与世界聊天面板
        foreach (string orientation in new[] { "Vertical", "Horizontal" })
        {
            UIMaterialBagPanle bag = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIMaterialBagPanle").GetComponent<UIMaterialBagPanle>();
            // The bag gets Item1 to Item8 in its _items field.
            Items<UIMaterialItem>(bag, "_items", "Item", 8);
            GameObject heroPage = Child(bag.gameObject, "HeroBag").gameObject;
            // The pet page starts hidden; its pets Pet1 to Pet4 reach the panel only through
            // _petItems.
            heroPage.SetActive(false);
            UIHeroBagPanle heroBag = Engine.Add<UIHeroBagPanle>(heroPage);
            var pets = new System.Collections.Generic.List<UIHeroItem>();
            for (int i = 0; i < 4; i++) pets.Add(Engine.Add<UIHeroItem>(Child(heroPage, "Pet" + (i + 1)).gameObject));
            SetField(heroBag, "_petItems", pets);
            UISignView sign = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UISignView").GetComponent<UISignView>();
            Items<UISignItem>(sign, "m_SignItems", "Day", 7);
            // Each day gets its own three sprites, in the order Unfinished, Finished, Took.
            foreach (UISignItem day in sign.m_SignItems) day.m_sprTooks = new Sprite[] { new Sprite { name = "Unfinished" }, new Sprite { name = "Finished" }, new Sprite { name = "Took" } };
            // Both panels go on the lobby prefab of the current layout.
            Engine.Add<UIRelievePanel>(Child(Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UILobbyView"), "RelievePanel").gameObject);
            Engine.Add<UIWorldChatPanel>(Child(Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UILobbyView"), "WorldChatPanel").gameObject);
        }
        // 对局结果(两个阵营各8个头像)与复盘(12个头像；首夜4行、竞选2行，5个白天与5个夜晚各4行)界面的预设
        foreach (string orientation in new[] { "Vertical", "Horizontal" })
        {
            UIFightResultView result = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIFightResultView").GetComponent<UIFightResultView>();
            result.m_sprVictor = new Sprite { name = "Victor" };   // 胜利、失败(空白占位)
            result.m_sprFail = new Sprite { name = "Fail" };
            Items<UIFightResultHeadIcon>(result, "m_TopHeadIcons", "Top", 8);
            Items<UIFightResultHeadIcon>(result, "m_BottomHeadIcons", "Bottom", 8);
            UIFightReplayView replay = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIFightReplayView").GetComponent<UIFightReplayView>();
            // The replay view gets Head1 to Head12, then Day1 to Day5 and Night1 to Night5.
            Items<UIFightResultHeadIcon>(replay, "m_HeadIcons", "Head", 12);
            Items<UIBaseFightReplayItem>(replay, "m_DayItems", "Day", 5);
            Items<UIBaseFightReplayItem>(replay, "m_NightItems", "Night", 5);
            // The true argument takes in inactive items as well, so every replay item under the
            // view, the new Day and Night ones included, gets its own Data texts.
            foreach (UIBaseFightReplayItem item in replay.GetComponentsInChildren<UIBaseFightReplayItem>(true))
            {
                // The m_RunFor item gets Data1 and Data2; every other item gets Data1 to Data4.
                Items<Text>(item, "DataTextUIs", "Data", item == replay.m_RunFor ? 2 : 4);
            }
            // 大厅界面上的在线、匹配中、对局中人数(每10秒刷新)
            GameObject lobby = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UILobbyView");
            // Each of the three counters gets an m_IntervalSec of 10 seconds.
            Engine.Add<OnlineHeadCount>(Child(lobby, "OnlineHeadCount").gameObject).m_IntervalSec = 10f;
            Engine.Add<MatchingHeadCount>(Child(lobby, "MatchingHeadCount").gameObject).m_IntervalSec = 10f;
            Engine.Add<FightingHeadCount>(Child(lobby, "FightingHeadCount").gameObject).m_IntervalSec = 10f;
        }
        // 举报(4个理由)、玩家信息弹窗(鲜花、鸡蛋两个礼物按钮)的预设；对局界面上的送礼动画层与语音控件(扬声器、麦克风音量、语音修复、音量条)
        foreach (string orientation in new[] { "Vertical", "Horizontal" })
        {
            UIReportView report = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIReportView").GetComponent<UIReportView>();
            Items<Toggle>(report, "m_ReportTogs", "Reason", 4);
            UIPlayerInfoTipsView tips = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIPlayerInfoTipsView").GetComponent<UIPlayerInfoTipsView>();
            Items<UIGiftButton>(tips, "_giftButtons", "Gift", 2);
            // Components come back in hierarchy order, so indexes 0 and 1 are the first two gift
            // buttons found: the first becomes the flower, the second the egg.
            UIGiftButton[] gifts = tips.GetComponentsInChildren<UIGiftButton>(true);
            SetField(gifts[0], "m_Type", CharmGiftType.cgtFlower);
            SetField(gifts[1], "m_Type", CharmGiftType.cgtEgg);
            GameObject fight = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIFightView");
            Engine.Add<UICharmView>(Child(fight, "CharmView").gameObject);
            Engine.Add<GVoiceSpeaker>(Child(fight, "Speaker").gameObject);
            Engine.Add<GVoiceMicVol>(Child(fight, "MicVol").gameObject);
            Engine.Add<GVoiceHelper>(Child(fight, "VoiceHelper").gameObject);
            Engine.Add<UIMicAim>(Child(fight, "MicAim").gameObject);
        }
        // QQ蓝钻界面的预设：6个领取按钮上的文字
        foreach (string orientation in new[] { "Vertical", "Horizontal" })
        {
            UIBlueDiamond blueDiamond = Resources.Load<GameObject>("UIViewPFB/" + orientation + "/UIBlueDiamond").GetComponent<UIBlueDiamond>();
            // Each of the six take buttons gets a new child named Text that carries a Text
            // component.
            foreach (Button take in new[] { blueDiamond.m_btnTakeNew, blueDiamond.m_btnTakeActive, blueDiamond.m_btnTakeAdActive, blueDiamond.m_btnTakeYearActive, blueDiamond.m_btnTakeLv10, blueDiamond.m_btnTakeLv30 })
            {
                Engine.Add<Text>(Child(take.gameObject, "Text").gameObject);
            }
        }
        // Frames run only after EndScene, so the scripts' first frames see the whole scene with
        // every prefab edit above.
        Engine.EndScene();
        Engine.Frames(3);
    }

    /// <summary>
    /// Makes a named object, under parent when one is given (false keeps its local transform), adds
    /// one T, fills its serialized fields and returns T so callers can set more.
    /// </summary>
    static T Scene<T>(string name, Transform parent = null) where T : Component
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent, false);
        T c = go.AddComponent<T>();
        Engine.FillSerializedFields(c);
        return c;
    }

    // A prefab's item array: count children named prefix1.., each with an item built as the editor would.
    static void Items<T>(Component view, string field, string prefix, int count) where T : Component
    {
        // For example, prefix Member with count 12 makes children Member1 to Member12, each with a
        // new T, and the array replaces the field's value.
        T[] items = new T[count];
        for (int i = 0; i < count; i++) items[i] = Engine.Add<T>(Child(view.gameObject, prefix + (i + 1)).gameObject);
        SetField(view, field, items);
    }

    static Transform Child(GameObject parent, string name)
    {
        // A new child is made on every call, even when a child of that name already exists.
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go.transform;
    }

    static void SetField(object target, string name, object value)
    {
        // The walk starts at the runtime type and goes up, because GetField on a derived type does
        // not return private fields declared in a base; the first match wins.
        for (Type t = target.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (f != null) { f.SetValue(target, value); return; }
        }
        // The exception names the runtime type, not the base types that were also searched.
        throw new MissingFieldException(target.GetType().Name, name);
    }
}
