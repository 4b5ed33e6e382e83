/*
 * Singleton that loads, caches, shows and hides UI view prefabs listed in a JSON config, with
 * separate caches for portrait and landscape. Init reads each prefab's name and two paths, then
 * applies the canvas reference resolution. ShowView loads a view into the current orientation's
 * cache on first use, parents it under a layer transform chosen by its form type, and opens it
 * according to its show mode. _dicCurrentShowUIView is the shared set of shown views. OpenView and
 * OnShowView add to it, CloseView and OnShowView remove from it, and each hide-all method copies
 * its keys before closing anything. A close raises the freeze mask between its start and complete
 * callbacks.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;
using JalvoLia;

public class UIViewManager : JalvoLiaBehaviour
{
    /// <summary>
    /// Assigned only by GetInstance, so the first GetInstance call searches the scene even if Awake
    /// already ran.
    /// </summary>
    static UIViewManager _instance;


    public bool IsVerticalScreen
    {
        get { return _isVerticalScreen; }
    }

    /// <summary>
    /// Once Init succeeds this is replaced by CustomConfig.IsVerticalScreen, and later by
    /// SetHorizontalScreen or SetVerticalScreen.
    /// </summary>
    [SerializeField]
    bool _isVerticalScreen = true;
    [SerializeField]
    protected Transform _canvasTransfrom;
    [SerializeField]
    protected Transform _normalTransform;
    [SerializeField]
    protected Transform _fixedTransform;
    [SerializeField]
    protected Transform _popupTransform;
    [SerializeField]
    protected Transform _topTransform;
    [SerializeField]
    protected Transform _uiScriptsTransform;
    [SerializeField]
    protected GameObject _freezeMask;
    /// <summary>
    /// View names loaded into the cache, hidden, when Init succeeds.
    /// </summary>
    [SerializeField]
    protected StrList _preLoadeds;

    const string PATH_CONFIGH = "UIMangerConfig";

    /// <summary>
    /// Name-to-prefab-path maps filled once from the config's Prefabs array. GetViewPaths picks one
    /// by _isVerticalScreen.
    /// </summary>
    Dictionary<string, string> _dicVerticalViewPaths;
    Dictionary<string, string> _dicHorizontalViewPaths;
    /// <summary>
    /// Loaded views for each orientation, keyed by view name. A view loaded in portrait is a
    /// separate instance from its landscape counterpart.
    /// </summary>
    Dictionary<string, UIBaseView> _dicALLVerticalUIView;
    Dictionary<string, UIBaseView> _dicALLHorizontalUIView;
    /// <summary>
    /// Views currently shown, keyed by name. CloseView acts only on names found here.
    /// </summary>
    Dictionary<string, UIBaseView> _dicCurrentShowUIView;
    JsonData _jsonData;
    UnityEngine.UI.CanvasScaler _canvasScaler;
    bool _isInit;
    /// <summary>
    /// The inspector's matchWidthOrHeight, captured at Init so that returning to portrait restores
    /// it after landscape sets 1.
    /// </summary>
    float _verticalMatchWidthOrHeight;

    /// <summary>
    /// A UIViewManager must exist in the loaded scene. Init returns at once after a successful run,
    /// so calling it here after Awake only checks the flag.
    /// </summary>
    public static UIViewManager GetInstance()
    {
        if (_instance == null)
        {
            _instance = FindObjectOfType<UIViewManager>();
            _instance.Init();
        }
        return _instance;
    }

    protected override void Awake()
    {
        base.Awake();
        Init();
        DontDestroyOnLoad(_canvasTransfrom);
    }

    private void Init()
    {
        // _isInit becomes true only when both the config asset and the CanvasScaler are found.
        // Otherwise the dictionaries stay null.
        if (_isInit) return;
        _canvasScaler = GetComponent<UnityEngine.UI.CanvasScaler>();
        TextAsset textAsset = EResources.LoadResource<TextAsset>(PATH_CONFIGH);
        if (textAsset != null && _canvasScaler !=null)
        {
            _isInit = true;
            _dicALLVerticalUIView = new Dictionary<string, UIBaseView>();
            _dicALLHorizontalUIView = new Dictionary<string, UIBaseView>();
            _dicCurrentShowUIView = new Dictionary<string, UIBaseView>();
            _dicVerticalViewPaths = new Dictionary<string, string>();
            _dicHorizontalViewPaths = new Dictionary<string, string>();
            // Expected shape: Prefabs is an array of objects with Name, Vertical and Horizontal
            // strings. Canvas.Vertical and Canvas.Horizontal each hold ReferenceResolution as a
            // two-number array, width then height.
            _jsonData = JsonMapper.ToObject(textAsset.text);

            JsonData prefabs = _jsonData["Prefabs"];
            for (int i = 0; i < prefabs.Count; i++)
            {
                JsonData item = prefabs[i];
                string name = (string)item["Name"];
                string vertical = (string)item["Vertical"];
                string horizontal = (string)item["Horizontal"];
                // Dictionary.Add throws on a repeated Name, so names in the config must be unique.
                _dicVerticalViewPaths.Add(name, vertical);
                _dicHorizontalViewPaths.Add(name, horizontal);
            }
            _isVerticalScreen = CustomConfig.IsVerticalScreen;
            _verticalMatchWidthOrHeight = _canvasScaler.matchWidthOrHeight;
            // Orientation is applied before preloading, so PreLoaded fills the cache that matches
            // the configured orientation.
            SetReferenceResolution();
            PreLoaded();
        }
        else
        {
            Debug.LogError("UIMangerConfig.json配置表不存才");
        }

    }

    public static void SetHorizontalScreen()
    {
        // Does nothing when already landscape. Otherwise it re-reads the config and applies the
        // landscape resolution. Views cached for portrait are not closed and stay in their own
        // cache.
        if (!GetInstance()._isVerticalScreen) return;
        TextAsset textAsset = EResources.LoadResource<TextAsset>(PATH_CONFIGH);
        GetInstance()._jsonData = JsonMapper.ToObject(textAsset.text);
        GetInstance()._isVerticalScreen = false;
        GetInstance().SetReferenceResolution();
    }

    public static void SetVerticalScreen()
    {
        if (GetInstance()._isVerticalScreen) return;
        TextAsset textAsset = EResources.LoadResource<TextAsset>(PATH_CONFIGH);
        GetInstance()._jsonData = JsonMapper.ToObject(textAsset.text);
        GetInstance()._isVerticalScreen = true;
        GetInstance().SetReferenceResolution();
    }

    public void PreLoaded()
    {
        // Each name goes through the normal cache path, so preloaded views are parented, hidden
        // and initialised exactly as on first show.
        for (int i = 0; i < _preLoadeds.Count; i++)
        {
            LoadFormsToAllUIFormsCatch(_preLoadeds[i]);
        }
    }

    protected Dictionary<string, UIBaseView> GetALLUIView()
    {
        return _isVerticalScreen ? _dicALLVerticalUIView : _dicALLHorizontalUIView;        
    }

    protected Dictionary<string, string> GetViewPaths()
    {
        return _isVerticalScreen ? _dicVerticalViewPaths : _dicHorizontalViewPaths;
    }

    void SetReferenceResolution()
    {
        // Portrait uses the Vertical resolution and the captured match value. Landscape uses the
        // Horizontal resolution with match 1, which scales by height. Example: a Horizontal
        // ReferenceResolution of [1920, 1080] gives a 1920x1080 reference.
        if (_isVerticalScreen)
        {
            Screen.orientation = ScreenOrientation.Portrait;
            JsonData jsonData = _jsonData["Canvas"]["Vertical"]["ReferenceResolution"];
            _canvasScaler.referenceResolution = new Vector2((int)jsonData[0], (int)jsonData[1]);
            _canvasScaler.matchWidthOrHeight = _verticalMatchWidthOrHeight;
        }
        else
        {
            Screen.orientation = ScreenOrientation.LandscapeLeft;
            JsonData jsonData = _jsonData["Canvas"]["Horizontal"]["ReferenceResolution"];
            _canvasScaler.referenceResolution = new Vector2((int)jsonData[0], (int)jsonData[1]);
            _canvasScaler.matchWidthOrHeight = 1;
        }
    }

    /// <summary>
    /// 不隐藏的界面
    /// </summary>
    /// <param name="uiFormNames"></param>
    public static void HidAllViewEX(string[] uiFormNames, TweenedAction onStartTween = null, TweenedAction onCompleteTween = null)
    {
        // Names are collected first and hidden afterwards, because HidView removes entries from
        // _dicCurrentShowUIView, and changing a Dictionary during enumeration throws.
        List<string> listHid = new List<string>();
        var itre = GetInstance()._dicCurrentShowUIView.Keys.GetEnumerator();        
        while (itre.MoveNext())
        {
            var key = itre.Current;
            bool hid = false;
            for (int i = 0; i < uiFormNames.Length; i++)
            {
                if (key == uiFormNames[i])
                {
                    hid = true;
                    break;
                }
            }
            if (hid)
                continue;
            listHid.Add(key);
        }

        // Callbacks are split across the list. A lone view gets both. Otherwise the first view
        // gets onStartTween, the last gets onCompleteTween, and the middle ones get none. With
        // views A, B and C, A starts and C completes. With nothing to hide, neither callback runs.
        for (int i = 0; i < listHid.Count; i++)
        {
            if (i == 0 && i == listHid.Count - 1)
            {
                HidView(listHid[i], onStartTween, onCompleteTween);
            }
            else if (i != 0 && i != listHid.Count - 1)
            {
                HidView(listHid[i]);
            }
            else if (i == 0)
            {
                HidView(listHid[i], onStartTween);
            }
            else if (i == listHid.Count - 1)
            {
                HidView(listHid[i], null, onCompleteTween);
            }
        }
    }

    /// <summary>
    /// 根据Layer类型不隐藏界面
    /// </summary>
    /// <param name="Layer"></param>
    /// <param name="uiFormNames"></param>
    /// <param name="onStartTween"></param>
    /// <param name="onCompleteTween"></param>
    public static void HidAllViewEX(UIRelatingLayer Layer, string[] uiFormNames, TweenedAction onStartTween = null, TweenedAction onCompleteTween = null)
    {
        List<string> listHid = new List<string>();
        foreach (var item in GetInstance()._dicCurrentShowUIView)
        {
            bool hid = false;
            // Keeps shown views whose relating layer equals Layer (None never matches) plus views
            // named in uiFormNames, and hides every other shown view.
            if (item.Value.TypeUI.UIForm_RelatingLayer != UIRelatingLayer.None &&
                item.Value.TypeUI.UIForm_RelatingLayer == Layer)
            {
                hid = true;
            }
            for (int i = 0; !hid && i < uiFormNames.Length; i++)
            {
                if (item.Key == uiFormNames[i])
                {
                    hid = true;
                    break;
                }
            }
            if (hid)
                continue;
            listHid.Add(item.Key);
        }


        // Uses the same first and last callback split as the other overload.
        for (int i = 0; i < listHid.Count; i++)
        {
            if (i == 0 && i == listHid.Count - 1)
            {
                HidView(listHid[i], onStartTween, onCompleteTween);
            }
            else if (i != 0 && i != listHid.Count - 1)
            {
                HidView(listHid[i]);
            }
            else if (i == 0)
            {
                HidView(listHid[i], onStartTween);
            }
            else if (i == listHid.Count - 1)
            {
                HidView(listHid[i], null, onCompleteTween);
            }
        }
    }

    /// <summary>
    /// 隐藏所有界面
    /// </summary>
    public static void HidAllView(TweenedAction onStartTween = null, TweenedAction onCompleteTween = null)
    {
        // An empty curViewName excludes no view unless one is registered under the empty name.
        GetInstance().CloseAllView(string.Empty, onStartTween, onCompleteTween);
    }

    /// <summary>
    /// 隐藏界面窗体
    /// </summary>
    public static void HidView(string uiFormName, TweenedAction onStartTween = null, TweenedAction onCompleteTween = null)
    {
        if (string.IsNullOrEmpty(uiFormName)) return;

        // Names that are unknown or already hidden do nothing, because CloseView only acts on
        // shown views.
        GetInstance().CloseView(uiFormName,onStartTween, onCompleteTween);
    }

    public static bool ViewIsShow(string uiFormName)
    {
        // A view opened with notHid reads as not shown unless its ShowCallback added it through
        // OnShowView.
        return GetInstance()._dicCurrentShowUIView.ContainsKey(uiFormName);
    }

    public static UIBaseView ShowView(string uiFormName, TweenedAction onStartTween = null, TweenedAction onCompleteTween = null, bool notHid = false)
    {
        if (string.IsNullOrEmpty(uiFormName)) return null;
        // Returns null when the name has no path for the current orientation, the load fails, or
        // the root has no UIBaseView.
        UIBaseView baseUIFormLogic = GetInstance().LoadFormsToAllUIFormsCatch(uiFormName);

        if (baseUIFormLogic == null)
            return baseUIFormLogic;

        // A show mode outside these cases opens nothing, but the cached view is still returned.
        switch (baseUIFormLogic.TypeUI.UIForms_ShowMode)
        {
            case UIFormShowMode.Normal:
                GetInstance().OpenView(uiFormName, onStartTween, onCompleteTween, notHid);
                break;
            case UIFormShowMode.ReverseChange:
                GetInstance().OpenView(uiFormName, onStartTween, onCompleteTween, notHid);
                break;
            case UIFormShowMode.HideOther:
                // Closes every other shown view, without tweens, before opening.
                GetInstance().CloseAllView(uiFormName, null, null);
                GetInstance().OpenView(uiFormName, onStartTween, onCompleteTween, notHid);
                break;
            case UIFormShowMode.HideRelatingLayer:
                // Closes only shown views that share this view's non-None relating layer and whose
                // own mode is also HideRelatingLayer.
                GetInstance().CloseAllView(baseUIFormLogic.TypeUI.UIForm_RelatingLayer, uiFormName, null, null);
                GetInstance().OpenView(uiFormName, onStartTween, onCompleteTween, notHid);
                break;
        }
        return baseUIFormLogic;
    }

    public static UIBaseView ShowView(string uiFormName, bool showSafeAreaBand)
    {
        // Forwards with default tweens; showSafeAreaBand is not read.
        return ShowView(uiFormName);
    }

    void DestroyBuffer(Dictionary<string, UIBaseView> buffer)
    {
        var it = buffer.GetEnumerator();
        while (it.MoveNext())
        {
            var item = it.Current;            
            DestroyImmediate(item.Value);
        }
        buffer.Clear();
    }

    /// <summary>
    /// 加载窗体到缓存集合中
    /// </summary>
    UIBaseView LoadFormsToAllUIFormsCatch(string uiFormsName)
    {
        UIBaseView baseUIForm = null;
        // On a cache miss LoadUIForm adds the result to this same cache, so each name is loaded
        // once per orientation.
        if (!GetALLUIView().TryGetValue(uiFormsName, out baseUIForm))
        {
            baseUIForm = LoadUIForm(uiFormsName);
        }
        return baseUIForm;
    }

    public static void Freeze()
    {
        // The mask is raised by CloseView's start wrapper and lowered by its complete wrapper.
        GetInstance()._freezeMask.SetActive(true);
    }

    public static void Unfreeze()
    {
        GetInstance()._freezeMask.SetActive(false);
    }

    UIBaseView LoadUIForm(string uiFormName)
    {
        string path;
        //在json配置表里查找name
        GameObject goCloneUIPrefabs = null;
        // Loads the GameObject at the configured path. It is then parented under the layer for its
        // form type, hidden, cached, initialised and subscribed to OnShowView. A missing path,
        // load or UIBaseView logs and returns null.
        if (GetViewPaths().TryGetValue(uiFormName, out path))
        {
            //创建UI克隆体
            goCloneUIPrefabs = EResources.LoadGameObject(path);
        }

        //添加到缓存集合中
        if (_canvasTransfrom != null && goCloneUIPrefabs != null)
        {
            UIBaseView baseUiForm = goCloneUIPrefabs.GetComponent<UIBaseView>();
            if (baseUiForm == null)
            {
                Debug.Log("baseUiForm==null! ,请先确认窗体预设对象上是否加载了baseUIForm的子类脚本！ 参数 uiFormName=" + uiFormName);
                return null;
            }
            //UI窗体的位置设置，为普通，固定，弹出，顶层的层级位置

            switch (baseUiForm.TypeUI.UIForms_Type)
            {
                case UIFormType.Normal:
                    // worldPositionStays false keeps the prefab's local layout relative to the
                    // layer transform. A form type outside these cases leaves the parent
                    // unchanged.
                    goCloneUIPrefabs.transform.SetParent(_normalTransform, false);
                    break;
                case UIFormType.Fixed:
                    goCloneUIPrefabs.transform.SetParent(_fixedTransform, false);
                    break;
                case UIFormType.PopUp:
                    goCloneUIPrefabs.transform.SetParent(_popupTransform, false);
                    break;
                case UIFormType.Top:
                    goCloneUIPrefabs.transform.SetParent(_topTransform, false);
                    break;
            }
            //把克隆体隐藏
            goCloneUIPrefabs.SetActive(false);

            //缓存UI面板
            GetALLUIView().Add(uiFormName, baseUiForm);
            baseUiForm.Init();
            // The name is set to the lookup key because OnShowView keys _dicCurrentShowUIView by
            // view.name.
            baseUiForm.name = uiFormName;
            baseUiForm.ShowCallback += OnShowView;
            return baseUiForm;
        }
        else
        {
            Debug.Log("_TraCanvasTransfrom==null Or goCloneUIPrefabs==null!! ,Plese Check!, 参数uiFormName=" + uiFormName);
        }

        Debug.Log("出现不可以预估的错误，请检查，参数 uiFormName=" + uiFormName);
        return null;
    }

    void CloseAllView(UIRelatingLayer Layer, string curViewName = "", TweenedAction onStartTween = null, TweenedAction onCompleteTween = null)
    {
        List<string> listHid = new List<string>();
        var it = _dicCurrentShowUIView.GetEnumerator();
        while (it.MoveNext())
        {
            var item = it.Current;            
            // The view being opened is excluded by name, so it is never closed by its own show.
            if (item.Key != curViewName && item.Value.TypeUI.UIForm_RelatingLayer != UIRelatingLayer.None && item.Value.TypeUI.UIForm_RelatingLayer == Layer && item.Value.TypeUI.UIForms_ShowMode == UIFormShowMode.HideRelatingLayer)
            {
                listHid.Add(item.Key);
            }
        }

        // Uses the same first and last callback split as HidAllViewEX.
        for (int i = 0; i < listHid.Count; i++)
        {
            string key = listHid[i];
            if (i == 0 && i == listHid.Count - 1)
            {
                CloseView(key, onStartTween, onCompleteTween);
            }
            else if (i != 0 && i != listHid.Count - 1)
            {
                CloseView(key);
            }
            else if (i == 0)
            {
                CloseView(key, onStartTween);
            }
            else if (i == listHid.Count - 1)
            {
                CloseView(key, null, onCompleteTween);
            }
        }
    }

    void CloseAllView(string curViewName = "", TweenedAction onStartTween = null, TweenedAction onCompleteTween = null)
    {
        List<string> listHid = new List<string>();
        var it = _dicCurrentShowUIView.Keys.GetEnumerator();
        while (it.MoveNext())
        {
            var key = it.Current;            
            // Every shown view except curViewName is closed.
            if (key != curViewName)
            {
                listHid.Add(key);
            }
        }

        for (int i = 0; i < listHid.Count; i++)
        {
            string key = listHid[i];
            if (i == 0 && i == listHid.Count - 1)
            {
                CloseView(key, onStartTween, onCompleteTween);
            }
            else if (i != 0 && i != listHid.Count - 1)
            {
                CloseView(key);
            }
            else if (i == 0)
            {
                CloseView(key, onStartTween);
            }
            else if (i == listHid.Count - 1)
            {
                CloseView(key, null, onCompleteTween);
            }
        }
    }

    /// <summary>
    /// Receives each cached view's ShowCallback and keeps _dicCurrentShowUIView in step. The
    /// ContainsKey checks make repeated reports harmless.
    /// </summary>
    void OnShowView(UIBaseView view, bool isShow)
    {
        if (isShow)
        {
            if (!_dicCurrentShowUIView.ContainsKey(view.name))
            {
                _dicCurrentShowUIView.Add(view.name, view);
            }
        }
        else
        {
            if (_dicCurrentShowUIView.ContainsKey(view.name))
            {
                _dicCurrentShowUIView.Remove(view.name);
            }
        }
    }

    /// <summary>
    /// Returns only shown views; a cached but hidden view gives null.
    /// </summary>
    public UIBaseView GetView(string uiFormName)
    {
        UIBaseView view;
        _dicCurrentShowUIView.TryGetValue(uiFormName, out view);
        return view;
    }

    void OpenView(string uiFormName, TweenedAction onStartTween, TweenedAction onCompleteTween, bool notHid)
    {
        UIBaseView uiView;
        // An already shown view is only refreshed: no tweens run and related views are not shown
        // again.
        if (_dicCurrentShowUIView.TryGetValue(uiFormName, out uiView))
        {
            uiView.Refresh();
            return;
        }

        UIBaseView baseUiForm;
        if (GetALLUIView().TryGetValue(uiFormName, out baseUiForm))
        {
            // With notHid the view is not recorded here, so hide-all calls skip it unless its
            // ShowCallback reports it through OnShowView.
            if (!notHid)
            {
                _dicCurrentShowUIView.Add(uiFormName, baseUiForm);
            }            
            baseUiForm.Open(onStartTween, onCompleteTween);
            string[] relevancyViews = baseUiForm.TypeUI.RelevancyViews;
            if (relevancyViews != null && relevancyViews.Length > 0)
            {
                for (int i = 0; i < relevancyViews.Length; i++)
                {
                    // Related views go through ShowView, so each follows its own show mode and may
                    // close other views.
                    ShowView(relevancyViews[i]);
                }                
            }
        }
    }

    void CloseView(string uiFormName, TweenedAction onStartTween = null, TweenedAction onCompleteTween = null)
    {
        UIBaseView currentView;
        if (_dicCurrentShowUIView.TryGetValue(uiFormName, out currentView))
        {
            // The entry is removed before Close runs, so ViewIsShow returns false as soon as
            // closing starts. The wrappers keep the freeze mask up between the two callbacks
            // passed to Close.
            _dicCurrentShowUIView.Remove(uiFormName);
            currentView.Close(()=>
            {
                Freeze();
                if (onStartTween != null)
                {
                    onStartTween();
                }
            }, 
            ()=>
            {
                if (onCompleteTween != null)
                {
                    onCompleteTween();
                }
                Unfreeze();
            });
        }
    }
}
