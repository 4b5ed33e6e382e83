// The utilities and components offered to callers (jobs 62-78), and the stand-in layers' own
// done-conditions, tested through the project's classes.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using JalvoLia;
using SharpCompress.Compressors.LZMA;
using UnityEngine;
using Xunit;

public class UtilityTests : Play
{
    // 62 ListenerPool, 63 SoundPool, 64 TimerWrapper: a sound is "playing" for one owner until its core timer fires.
    [Fact]
    public void SoundPool_ForgetsASoundOnceItsCoreTimerHasFired()
    {
        NativeCore.Set("ConfigDataManager.ConfigData(Misc.StrCfg)", "Float(SnakeTimeInterval)", 0.5);
        SoundPool.Init();
        Assert.False(SoundPool.Exist("Sound/Click", 1));
        Assert.True(SoundPool.Exist("Sound/Click", 1));
        Assert.False(SoundPool.Exist("Sound/Click", 2));
        Assert.Contains(NativeCore.Calls("TimerManager"), c => c.Name == "createTimer" && (string)c.Args[0] == "FreeSound");

        ICore core = JalvoLiaCore.getCore();
        core.run(0.3);
        Assert.True(SoundPool.Exist("Sound/Click", 1));
        core.run(0.3);
        Assert.True(Called("TimerManager", "destoryTimer"));
        Assert.False(SoundPool.Exist("Sound/Click", 1));
    }

    // 63 GameObjectPool: a freed object is handed out again, and destroyed once free too long.
    [Fact]
    public void GameObjectPool_ReusesAFreedObjectAndDestroysItAfterItsFreeTime()
    {
        GameObject head = GameObjectPool.Allocate("PFB/UIHeadIcon");
        Assert.NotNull(head.GetComponent<UIHeadIcon>());
        Assert.False(head.activeSelf);
        GameObjectPool.Free("PFB/UIHeadIcon", head);
        Assert.Same(head, GameObjectPool.Allocate("PFB/UIHeadIcon"));

        GameObjectPool.Free("PFB/UIHeadIcon", head);
        Engine.Frame(200f);
        Assert.True(head != null);
        Engine.Frame(200f);
        Assert.True(head == null);
        Assert.False(GameObjectPool.Exist("PFB/UIHeadIcon"));
    }

    // 65 Language: the quit dialog shows the language table's text; error texts go through the code's name.
    [Fact]
    public void Language_GivesTheTableTextForAKeyAndForAnErrorCode()
    {
        NativeCore.Set("Core.LanguageConfig.IntContainer(HINT_QUIT_CONFIRM)", "String(0)", "确定要退出游戏吗？");
        Engine.PressKey(KeyCode.Escape);
        Do("frames 2");
        Assert.Contains("确定要退出游戏吗？", Show());

        NativeCore.Set("Core.LanguageConfig.IntContainer(ErrorCode_LevelNotEnough)", "String(0)", "等级不足");
        Assert.Equal("等级不足", Core.getErrorText(JalvoLiaCore.ErrorCode_LevelNotEnough));
    }

    // 69 CMD5: the digest of a file the test makes.
    [Fact]
    public void CMD5_DigestsAFile()
    {
        byte[] bytes = Encoding.UTF8.GetBytes("head icon");
        string file = Path.Combine(Application.persistentDataPath, "head.jpg");
        File.WriteAllBytes(file, bytes);
        CMD5 md5 = new CMD5(string.Empty);
        Assert.True(md5.digest(file));
        Assert.Equal(Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant(), md5.toString());
        Assert.False(new CMD5(string.Empty).digest(file + ".missing"));
    }

    // 69 CDegree/CRadian: each made from a value or from the other gives its value in both units.
    [Fact]
    public void Angles_DegreesAndRadiansConvertBothWays()
    {
        Assert.Equal(Math.PI / 2, new CDegree(90f).valueRadians(), 5);
        Assert.Equal(180f, new CRadian((float)Math.PI).valueDegrees(), 4);
        Assert.Equal(180 / Math.PI, new CDegree(new CRadian(1f)).valueDegrees(), 4);
    }

    // SWIG values: a copy made by the copy constructor owns its native object, and SetNull deletes it.
    [Fact]
    public void ValueCopies_SetNullDeletesTheOwnedNativeCopy()
    {
        StrKeyValueBool b = new StrKeyValueBool(new StrKeyValueBool());
        StrKeyValueVector2 v2 = new StrKeyValueVector2(new StrKeyValueVector2());
        StrKeyValueVector3 v3 = new StrKeyValueVector3(new StrKeyValueVector3());
        StrKeyValueVector4 v4 = new StrKeyValueVector4(new StrKeyValueVector4());
        IntPtr[] copies = { b.swigCPtr.Handle, v2.swigCPtr.Handle, v3.swigCPtr.Handle, v4.swigCPtr.Handle };
        Assert.All(copies, h => Assert.Contains(NativeCore.Calls(h), c => c.Name == "new"));
        b.SetNull(); v2.SetNull(); v3.SetNull(); v4.SetNull();
        Assert.All(copies, h => Assert.Empty(NativeCore.Calls(h)));
    }

    // 71 Global: INI helpers keep comments and blank lines, update and add keys; number display; Unix time.
    [Fact]
    public void Global_IniHelpersRewriteTheFileAndNumbersDisplayInThousands()
    {
        string dir = Application.persistentDataPath;
        File.WriteAllLines(Path.Combine(dir, "Test.ini"), new[] { "; 设置", "Music=1", "", "Sound=0" });
        Global.LoadCfgFile2Dict(dir, "Test.ini");
        Assert.Equal("1", Global.GetCfgValue("Music"));
        Assert.Equal(string.Empty, Global.GetCfgValue("Voice"));
        Global.SetCfg("Sound", "1");
        Global.SetCfg("Voice", "2");
        Global.SaveCfg();
        Assert.Equal(new[] { "; 设置", "Music=1", "", "Sound=1", "Voice=2" }, File.ReadAllLines(Path.Combine(dir, "Test.ini")));

        Assert.Equal("999", Global.NumberToDisplay(999));
        Assert.Equal("1.5千", Global.NumberToDisplay(1500));
        Assert.Equal("2.5万", Global.NumberToDisplay(25000));
        Assert.Equal(1500000000d, Global.DateTimeToUnixTimestamp(Global.UnixTimeStampToDateTime(1500000000d)));
    }

    // 70 MircoConfig, 74 LiveUpdate/Downloader/DownloadManager (slip 6), LZMA: fetch the hash list, then a file,
    // decompressed in place; once saved, the file needs no update.
    [Fact]
    public void LiveUpdate_FetchesTheHashListThenAFileAndDecompressesIt()
    {
        string root = Path.Combine(Path.GetTempPath(), "JalvoLia-tests", Guid.NewGuid().ToString("N"));
        string server = Path.Combine(root, "server"), resources = Path.Combine(root, "Resources");
        Directory.CreateDirectory(server);
        Directory.CreateDirectory(Path.Combine(resources, "MicroConfig"));
        byte[] original = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("狼人杀 live update\n", 300)));
        File.WriteAllBytes(Path.Combine(server, "Config.AssetBundle"), LzmaFile(original));
        File.WriteAllText(Path.Combine(server, "ResHash.bytes"), "Config.AssetBundle=abc123\r\n");
        File.WriteAllText(Path.Combine(resources, "MicroConfig", "MicroConfig.txt"), "LiveUpdateUrl=" + new Uri(server).AbsoluteUri + "\r\n");
        string savedRoot = Engine.ResourcesRoot;
        Engine.ResourcesRoot = resources;
        try
        {
            bool inited = false;
            string updated = null;
            LiveUpdate.Instance.m_OnInitComplete += () => inited = true;
            LiveUpdate.Instance.m_OnUpdateComplete += f => updated = f;
            Do("click LiveUpdate Init");
            Assert.True(inited);
            Assert.True(LiveUpdate.Instance.NeedUpdate("Config.AssetBundle"));

            Assert.NotNull(LiveUpdate.Instance.Upgrade("Config.AssetBundle"));
            for (int i = 0; i < 500 && updated == null; i++)
            {
                Engine.Frame();
                Thread.Sleep(2);
            }
            Assert.Equal("Config.AssetBundle", updated);
            string dir = Application.persistentDataPath;
            Assert.Equal(original, File.ReadAllBytes(Path.Combine(dir, "Config.AssetBundle")));
            Assert.Contains("Config.AssetBundle=abc123", File.ReadAllLines(Path.Combine(dir, "LocalResHash.bytes")));
            Assert.False(LiveUpdate.Instance.NeedUpdate("Config.AssetBundle"));
        }
        finally
        {
            Engine.ResourcesRoot = savedRoot;
        }
    }

    // 76 CustomConfig change delegates, over the player's settings container: what is saved comes back on load.
    [Fact]
    public void CustomConfig_SavedSettingComesBackOnLoadAndFiresItsDelegate()
    {
        bool? heard = null;
        CustomConfig.onMaleSoundChange listener = v => heard = v;
        CustomConfig.m_onMaleSoundChange += listener;
        try
        {
            CustomConfig.MaleSound = false;
            Assert.False(heard);
            Assert.True(Called("Core.PlayerManager", "savePlayerSettings"));
            heard = null;
            CustomConfig.loadCustomConfig();
            Assert.False(CustomConfig.MaleSound);
            Assert.False(heard);
        }
        finally
        {
            CustomConfig.m_onMaleSoundChange -= listener;
            CustomConfig.MaleSound = true;
        }
    }

    // 77 the view service: layers from the JSON config, HideOther, relevancy views, HidAllView.
    [Fact]
    public void ViewService_HideOtherClosesTheOthersAndOpensItsRelevancyViews()
    {
        UIViewManager.ShowView("PFBTutorialWord");
        UIBaseView tutorial = UIViewManager.ShowView("PFBTutorial");
        Assert.Equal("Normal", tutorial.transform.parent.name);
        UIType popup = new UIType { UIForms_Type = UIFormType.PopUp, UIForms_ShowMode = UIFormShowMode.HideOther, RelevancyViews = new[] { "PFBTutorial" } };
        Resources.Load<GameObject>("UIViewPFB/Vertical/UITutorialDetailView").GetComponent<UIBaseView>().TypeUI = popup;

        UIBaseView role = UIViewManager.ShowView("PFBTutorialRole");
        Engine.Frames(2);
        Assert.Equal("PopUp", role.transform.parent.name);
        Assert.False(UIViewManager.ViewIsShow("PFBTutorialWord"));
        Assert.True(UIViewManager.ViewIsShow("PFBTutorial") && tutorial.gameObject.activeSelf);
        Assert.DoesNotContain("[PFBTutorialWord]", Show());

        UIViewManager.HidAllView();
        Assert.False(UIViewManager.ViewIsShow("PFBTutorial") || UIViewManager.ViewIsShow("PFBTutorialRole"));
        Assert.False(role.gameObject.activeSelf);
    }

    // 77/78 UIBaseView with a tween component: open and close run over frames behind the freeze mask, then call the end action.
    [Fact]
    public void Tween_CloseRunsOverFramesBehindTheFreezeMaskThenHidesTheView()
    {
        GameObject prefab = Resources.Load<GameObject>("UIViewPFB/Vertical/UITutorialView");
        Engine.FillSerializedFields(prefab.AddComponent<UIScaleTweened>());
        GameObject mask = Engine.Objects<GameObject>(true).Single(g => g.name == "FreezeMask");
        bool opened = false, closed = false;
        UIBaseView view = UIViewManager.ShowView("PFBTutorial", null, () => opened = true);
        Engine.Frames(5);
        Assert.False(opened);
        Engine.Frames(40);
        Assert.True(opened);
        Assert.False(mask.activeSelf);

        UIViewManager.HidView("PFBTutorial", null, () => closed = true);
        Engine.Frames(5);
        Assert.True(view.gameObject.activeSelf && mask.activeSelf && !closed);
        Engine.Frames(40);
        Assert.True(closed);
        Assert.False(view.gameObject.activeSelf || mask.activeSelf);
    }

    // 78 ForgedProgressMaker: InvokeRepeating steps the progress once per interval up to its target, then stops.
    [Fact]
    public void ForgedProgressMaker_StepsOncePerIntervalUpToItsTargetThenStops()
    {
        ForgedProgressMaker maker = new GameObject("Forge").AddComponent<ForgedProgressMaker>();
        maker.InitParam(0.25f, 0.25f, 0.1f, 0.1f, 0.5f);
        maker.StartUp();
        Engine.Frames(1);
        Assert.Equal(0.1f, maker.GetForgedCurProgress(), 3);
        Engine.Frames(10);
        Assert.Equal(0.1f, maker.GetForgedCurProgress(), 3);
        Engine.Frames(20);
        Assert.Equal(0.2f, maker.GetForgedCurProgress(), 3);
        Engine.Frames(60);
        Assert.Equal(0.3f, maker.GetForgedCurProgress(), 3);
        Assert.False(maker.IsInvoking("UpdateForgedCurProgress"));
    }

    // 62 ListenerPool: a delayed pool grows on Update up to its count, or by 8 when found empty; a freed item is handed out again.
    [Fact]
    public void ListenerPool_GrowsLazilyAndHandsAFreedItemOutAgain()
    {
        int made = 0;
        ListenerPool<object> pool = new ListenerPool<object>();
        pool.Init(2, () => { made++; return new object(); }, true);
        Assert.Equal(0, made);
        pool.Update();
        pool.Update();
        Assert.Equal(2, made);
        object a = pool.Allocate();
        pool.Allocate();
        pool.Free(a);
        Assert.Same(a, pool.Allocate());
        pool.Allocate();
        Assert.Equal(10, made);
    }

    // 66 LogOutput/LogOutputUI: the output registered with the core's logger stores a line only in debug mode.
    [Fact]
    public void LogOutput_StoresTheCoreLogLinesOnlyInDebugMode()
    {
        LogOutput output = Field<LogOutput>(Core.m_LogOutputUI, "m_LogOutput");
        ArrayList logs = Field<ArrayList>(Core.m_LogOutputUI, "m_Logs");
        var registered = NativeCore.Calls("Core.Logger").Where(c => c.Name == "registerLogOutput").ToList();
        Assert.Equal(3, registered.Count);
        Assert.All(registered, c => Assert.Equal(ILogOutput.getCPtr(output).Handle, c.Args[1]));

        int before = logs.Count;
        output.print("登录成功", ELoggerLevel.llStandard);
        Assert.Equal("登录成功", ((LogItem)logs[before]).LogString);
        Core.m_bDebugMode = false;
        try
        {
            output.print("不存", ELoggerLevel.llErrors);
            Assert.Equal(before + 1, logs.Count);
        }
        finally
        {
            Core.m_bDebugMode = true;
        }
    }

    // 68 LineTo: the line's two points follow its two ends, frame after frame.
    [Fact]
    public void LineTo_KeepsItsTwoPointsOnTheMovingEnds()
    {
        GameObject from = new GameObject("From"), to = new GameObject("To"), go = new GameObject("Line");
        LineRenderer renderer = go.AddComponent<LineRenderer>();
        LineTo line = go.AddComponent<LineTo>();
        line.m_StarObject = from;
        line.m_EndObject = to;
        to.transform.position = new Vector3(1f, 2f, 0f);
        Engine.Frame();
        Assert.Equal(new[] { Vector3.zero, new Vector3(1f, 2f, 0f) }, Field<Vector3[]>(renderer, "m_Positions"));
        from.transform.position = new Vector3(-1f, 0f, 0f);
        to.transform.position = new Vector3(3f, 3f, 0f);
        Engine.Frame();
        Assert.Equal(new[] { new Vector3(-1f, 0f, 0f), new Vector3(3f, 3f, 0f) }, Field<Vector3[]>(renderer, "m_Positions"));
    }

    // 72 HeroSkinUtils: owned skins from the material bag, prices from the shop; the locked skin is an owned one marked
    // locked, else the default.
    [Fact]
    public void HeroSkinUtils_TheLockedSkinIsTheOwnedOneMarkedLockedElseTheDefault()
    {
        string skins = "ConfigDataManager.ConfigData(HeroSkin.StrCfg).IntContainer(Tiger)";
        NativeCore.Set(skins, "Count", 3);
        string[][] rows = { new[] { "Tiger", "", "true" }, new[] { "Tiger_Gold", "Goods_TigerGold", "false" }, new[] { "Tiger_Red", "Goods_TigerRed", "false" } };
        for (int i = 0; i < rows.Length; i++)
        {
            NativeCore.Set(skins + ".StrContainer(" + i + ")", "String(HeroDefineName)", rows[i][0]);
            NativeCore.Set(skins + ".StrContainer(" + i + ")", "String(GoodsDefineName)", rows[i][1]);
            NativeCore.Set(skins + ".StrContainer(" + i + ")", "Bool(IsDefault)", bool.Parse(rows[i][2]));
        }
        NativeCore.Set("Core.Shop.GoodsByName(Goods_TigerGold)", "GoldPrice", 300);
        NativeCore.Set("Core.Shop.GoodsByName(Goods_TigerGold)", "MaterialDefineName", "Material_TigerGold");
        NativeCore.Set("Core.Shop.GoodsByName(Goods_TigerRed)", "MaterialDefineName", "Material_TigerRed");
        string bag = "Core.MaterialBagCtrler.Base.Base.Base.Container";
        NativeCore.Set(bag, "EntityByDefine(Material_TigerGold)", NativeCore.Find("Core.Gold"));
        NativeCore.Set("Core.Gold", "Name", "Material_TigerGold_1");
        NativeCore.Set(bag, "EntityByDefine(Material_TigerRed)", IntPtr.Zero);

        HeroSkinInfo[] infos = HeroSkinUtils.GetSkinInfos("Tiger");
        Assert.Equal(new[] { true, true, false }, infos.Select(i => i.IsOwned));
        Assert.Equal(300, infos[1].GoldPrice);
        Assert.Equal("Material_TigerGold_1", infos[1].MaterialEntityName);
        Assert.Equal("Tiger", HeroSkinUtils.GetLockedSkinDefineName("Tiger"));

        NativeCore.Set("Core.MaterialBaseInfoCtrler(Gold)", "Locked", true);
        Assert.Equal(new[] { false, true, false }, HeroSkinUtils.GetSkinInfos("Tiger").Select(i => i.IsLocked));
        Assert.Equal("Tiger_Gold", HeroSkinUtils.GetLockedSkinDefineName("Tiger"));
    }

    // 73 ConfigDataLoader, ResourceManager, ResourcePool on this build's path (not mini mode): the loader handed to the core
    // reads "Config/<name>" from Resources into a container for the core; the core's file loads and a path that
    // BundleConfig maps to a bundle are read from Resources too, and the bundle names its resource file.
    [Fact]
    public void Loaders_HandTheCoreAConfigFromResourcesAndResolveABundledPath()
    {
        string resources = Path.Combine(Path.GetTempPath(), "JalvoLia-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(resources, "Config"));
        Directory.CreateDirectory(Path.Combine(resources, "Res"));
        File.WriteAllBytes(Path.Combine(resources, "Config", "Misc.bytes"), new byte[] { 7, 8, 9 });
        File.WriteAllBytes(Path.Combine(resources, "Res", "Scene1.bytes"), new byte[] { 4, 5 });
        NativeCore.Set("ConfigDataManager.ConfigData(BundleConfig.StrCfg)", "String(Res/Scene1)", "Scene");
        NativeCore.Set("ConfigDataManager.ConfigData(BundleConfig.StrCfg).StrContainer(Bundles).StrContainer(Scene)", "String(Res)", "Scene.AssetBundle");
        string savedRoot = Engine.ResourcesRoot;
        Engine.ResourcesRoot = resources;
        try
        {
            IConfigDataLoader loader = Core.GetConfigDataLoader();
            Assert.Equal(IConfigDataLoader.getCPtr(loader).Handle, NativeCore.Calls("Core").Last(c => c.Name == "init").Args[0]);
            IStrKeyValueContainer misc = loader.loadStrCfg("Misc.StrCfg");
            object[] load = NativeCore.Calls("Core").Last(c => c.Name == "loadStrKeyValueContainerFromBuffer").Args;
            Assert.Equal(misc.swigCPtr.Handle, load[0]);
            Assert.Equal(3, load[2]);   // the size of the bytes read
            IntPtr buffer = (IntPtr)NativeCore.Calls("Core").Last(c => c.Name == "destroyByteBuffer").Args[0];
            Assert.Equal(new object[] { (byte)7, (byte)8, (byte)9 }, Enumerable.Range(0, 3).Select(i => NativeCore.Get(buffer, "Byte(" + i + ")")));
            Assert.True(loader.loadStrCfg("Missing.StrCfg").IsNull);

            CByteBuffer file = JalvoLiaCore.createByteBuffer(0);
            new ResourceManager().load("Scene1.bytes", file);
            Assert.Equal(2, file.getSize());
            Assert.Equal(5, file.getByte(1));
            Assert.Equal("Scene.AssetBundle", Core.GetResourcePool().GetResFileName("Res/Scene1"));
        }
        finally
        {
            Engine.ResourcesRoot = savedRoot;
        }
    }

    // 75 OperationRecord: on this build's Local platform a login records nothing. Its object is made inactive first, so a
    // coroutine it tried to start would only be refused and logged: no request can be made.
    [Fact]
    public void OperationRecord_PostsNothingOnTheLocalPlatform()
    {
        OperationRecord.Instance.gameObject.SetActive(false);
        string logged = Logged(() =>
        {
            Do("raise Core.Account onAccountLoginSuccess Core.Account 0");
            OperationRecord.Instance.RecordOperation("1000", string.Empty);
        });
        Assert.DoesNotContain("Coroutine couldn't be started", logged);
    }

    // 76 event hubs: Waiting passes the start's show/hide on, UIEventSystem opens and closes the scene's mask,
    // PlayerManagerEventSystem passes a core answer on once.
    [Fact]
    public void EventHubs_PassTheirEventsOnToTheirSubscribers()
    {
        int shown = 0, hidden = 0, saved = 0;
        System.Action show = () => shown++, hide = () => hidden++;
        PlayerManagerEventSystem.PlayerManagerAction<IPlayerManager, int> onSave = (m, e) => saved++;
        Waiting.OnShow += show;
        Waiting.OnHide += hide;
        PlayerManagerEventSystem.OnSavePlayerSettings += onSave;
        try
        {
            Do("raise Core.AppUpgrader onCheckVersion Core.AppUpgrader true");
            Assert.Equal((0, 1), (shown, hidden));
            Do("click PFBBillboardView OnClickClose");
            Do("raise Core.Redirect onRedirectOk Core.Redirect");
            Assert.Equal((1, 3), (shown, hidden));   // the main view and the redirect view each hide it
            Do("raise Core.PlayerManager onSavePlayerSettings Core.PlayerManager 0");
            Assert.Equal(1, saved);
        }
        finally
        {
            Waiting.OnShow -= show;
            Waiting.OnHide -= hide;
            PlayerManagerEventSystem.OnSavePlayerSettings -= onSave;
        }
        GameObject mask = Engine.Objects<UIMaskView>(true).Single().gameObject;
        Assert.False(mask.activeSelf);
        UIEventSystem.OpenUIMask();
        Assert.True(mask.activeSelf);
        UIEventSystem.CloseUIMask();
        Assert.False(mask.activeSelf);
    }

    // 77 UICustomView through UILoginView: the open panel sits under CurrentRoot, the closed one under EnableRoot.
    [Fact]
    public void LoginView_MovesItsPanelsBetweenCurrentRootAndEnableRoot()
    {
        Do("raise Core.AppUpgrader onCheckVersion Core.AppUpgrader true");
        Do("click PFBBillboardView OnClickClose");
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        UILoginView view = Engine.Objects<UILoginView>().Single();
        Transform current = Field<Transform>(view, "m_CurrentRoot"), enable = Field<Transform>(view, "m_EnableRoot");
        Transform login = Field<UIBaseView>(view, "m_LoginUI").transform, regist = Field<UIBaseView>(view, "m_RegistUI").transform;
        Assert.True(login.parent == current && regist.parent == enable);

        Do("click PFBLogin OnClickRegistBtn");
        Assert.True(regist.parent == current && login.parent == enable);
        Assert.True(regist.gameObject.activeSelf && !login.gameObject.activeSelf);
        Do("click PFBLogin OnClickCancelRegist");
        Assert.True(login.parent == current && regist.parent == enable);
        Assert.True(login.gameObject.activeSelf && !regist.gameObject.activeSelf);
    }

    // The engine stand-in's done-condition, through the first scene's Core and main view added anew: Awake at once
    // (Core.Instance), Start with the next frame (UIMainView.Start runs Core.InitCore: the core's init), then each
    // Update pumps ICore.run (a core timer fires).
    [Fact]
    public void FirstScene_CoreAwakeThenMainViewStartInitsTheCoreThenCoreUpdatePumpsIt()
    {
        UnityEngine.Object.DestroyImmediate(Core.Instance.gameObject);
        UnityEngine.Object.DestroyImmediate(UIMainView.GetInstance().gameObject);
        Assert.Null(Core.Instance);
        int inits = NativeCore.Calls("Core").Count(c => c.Name == "init");

        Core core = new GameObject("Core").AddComponent<Core>();
        Assert.Same(core, Core.Instance);
        new GameObject("UIMainView").AddComponent<UIMainView>().m_SceneRoot = new GameObject("SceneRoot");
        Assert.Equal(inits, NativeCore.Calls("Core").Count(c => c.Name == "init"));
        Engine.Frame();
        Assert.Equal(inits + 1, NativeCore.Calls("Core").Count(c => c.Name == "init"));

        bool fired = false;
        TimerWrapper timer = Core.CreateTimer("Probe", 1);
        timer.m_OnTimerEvent += t => fired = true;
        timer.m_Timer.setActive(true);
        Thread.Sleep(5);
        Engine.Frame();
        Assert.True(fired);
    }

    static T Field<T>(object target, string name)
    {
        for (Type t = target.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f != null) return (T)f.GetValue(target);
        }
        throw new MissingFieldException(target.GetType().Name, name);
    }

    // A classic .lzma file: 5 property bytes, the size as 8 little-endian bytes, then the stream.
    static byte[] LzmaFile(byte[] data)
    {
        MemoryStream body = new MemoryStream();
        byte[] properties;
        using (LzmaStream encoder = new LzmaStream(new LzmaEncoderProperties(), false, body))
        {
            encoder.Write(data, 0, data.Length);
            properties = encoder.Properties;
        }
        return properties.Concat(BitConverter.GetBytes((long)data.Length)).Concat(body.ToArray()).ToArray();
    }
}
