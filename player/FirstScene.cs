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
        Engine.Reset();
        NativeCore.Reset();
        if (persistentDataPath != null)
        {
            Directory.CreateDirectory(persistentDataPath);
            Engine.PersistentDataPath = persistentDataPath;
        }
        // The native core's own config (read by GameBillboard.Init): the notice shipped beside the player.
        string notice = Path.Combine(AppContext.BaseDirectory, "notice.json");
        NativeCore.Set("Core.Config", "String(NoticeUrl)", new Uri(notice).AbsoluteUri);
        NativeCore.Set("Core", "Inited", true);

        Engine.BeginScene();
        Scene<Core>("Core");

        // Canvas: CanvasScaler, UIViewManager and its layer transforms.
        GameObject canvas = new GameObject("Canvas");
        canvas.AddComponent<CanvasScaler>();
        Transform normal = Child(canvas, "Normal"), fix = Child(canvas, "Fixed"), popup = Child(canvas, "PopUp"), top = Child(canvas, "Top"), scripts = Child(canvas, "UIScripts");
        GameObject mask = Child(canvas, "FreezeMask").gameObject;
        mask.SetActive(false);
        UIViewManager manager = canvas.AddComponent<UIViewManager>();
        Engine.FillSerializedFields(manager);
        SetField(manager, "_canvasTransfrom", canvas.transform);
        SetField(manager, "_normalTransform", normal);
        SetField(manager, "_fixedTransform", fix);
        SetField(manager, "_popupTransform", popup);
        SetField(manager, "_topTransform", top);
        SetField(manager, "_uiScriptsTransform", scripts);
        SetField(manager, "_freezeMask", mask);
        SetField(manager, "_preLoadeds", new StrList());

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
        Scene<RefereeSound>("RefereeSound");
        Scene<NPCTalk>("NPCTalk");
        Scene<HeadIconSpriteContainer>("HeadIconSpriteContainer");
        Scene<OperationRecord>("OperationRecord");
        Scene<LiveUpdate>("LiveUpdate");
        Scene<DownloadManager>("DownloadManager");
        Scene<Music>("Music");
        Scene<EffectSound>("EffectSound");
        Scene<PanelRelationManager>("PanelRelationManager");
        Scene<KeyEvent>("KeyEvent");
        Scene<GoodsIconLib>("GoodsIconLib");
        Scene<ProfessionIconLib>("ProfessionIconLib");
        Scene<NumberIconLib>("NumberIconLib");
        Scene<UIRolerDisplayManager>("RoleDisplayManager");
        Scene<UIMaskView>("UIMaskView", top);
        Scene<UIRedirectView>("UIRedirectView", top);
        Scene<UIDialogView>("PFBDialogView", top);
        Engine.EndScene();
        Engine.Frames(3);
    }

    static T Scene<T>(string name, Transform parent = null) where T : Component
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent, false);
        T c = go.AddComponent<T>();
        Engine.FillSerializedFields(c);
        return c;
    }

    static Transform Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go.transform;
    }

    static void SetField(object target, string name, object value)
    {
        for (Type t = target.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (f != null) { f.SetValue(target, value); return; }
        }
        throw new MissingFieldException(target.GetType().Name, name);
    }
}
