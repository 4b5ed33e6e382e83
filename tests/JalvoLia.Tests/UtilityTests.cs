// The utilities and components offered to callers (jobs 62-78), and the stand-in layers' own
// done-conditions, tested through the project's classes.
using System;
using System.IO;
using System.Linq;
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

    // 76 PlayerManagerEventSystem, 77 PlayerCtrler.GetPlayerInfo: two queries in flight each get their own answer.
    [Fact]
    public void PlayerCtrler_TwoQueriesInFlightEachGetTheirAnswer()
    {
        NativeCore.Set("Core.Account", "UserId", 1);
        IPlayerData bob = null, eve = null;
        PlayerCtrler.GetPlayerInfo(7, d => bob = d);
        PlayerCtrler.GetPlayerInfo(8, d => eve = d);
        Assert.Equal(new object[] { 7, 8 }, NativeCore.Calls("Core.PlayerManager").Where(c => c.Name == "queryPlayerInfo").Select(c => c.Args[0]));

        IntPtr info = NativeCore.NewObject("IStrKeyValueContainer");
        NativeCore.Set(info, "String(NickName)", "Eve");
        Do("raise Core.PlayerManager onQueryPlayerInfo Core.PlayerManager 0 8 " + info);
        Assert.Equal("Eve", eve.NickName);
        Assert.Null(bob);
        NativeCore.Set(info, "String(NickName)", "Bob");
        Do("raise Core.PlayerManager onQueryPlayerInfo Core.PlayerManager 0 7 " + info);
        Assert.Equal(7, bob.UserId);
        Assert.Equal("Bob", bob.NickName);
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
