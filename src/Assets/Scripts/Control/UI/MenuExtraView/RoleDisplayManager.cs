/*
 * Keeps a single manager that maps role names to role assets and icon sprite names to sprites.
 * Init uses an instance already in the scene, or instantiates a prefab loaded from resources.
 * Awake removes any duplicate, initializes each serialized asset under this transform, fills both
 * dictionaries and then deactivates its own GameObject. The static lookups go through Instance,
 * which calls Init, so the first lookup can create the manager.
 */
using JalvoLia;
using System.Collections.Generic;
using UnityEngine;

public class UIRolerDisplayManager : JalvoLiaBehaviour
{
    private const string STR_INSTANCE_PATH = "Role/RoleDisplayManager";

    private static UIRolerDisplayManager _instance;

    [SerializeField]
    private List<RoleAsset> _roleAssets;
    [SerializeField]
    private RoleAsset _defaultRoleAsset;
    public RoleAsset DefaultRoleAsset
    {
        get
        {
            return _defaultRoleAsset;
        }
    }

    private Dictionary<string, RoleAsset> _dictRoleAssets;
    private Dictionary<string, Sprite> _dictRoleIcons;

    public static void Init()
    {
        if (null == _instance)
        {
            _instance = FindObjectOfType<UIRolerDisplayManager>();
            if (null == _instance)
            {
                // The loaded prefab is only a template. The Instantiate call below creates the
                // live copy that becomes the instance.
                UIRolerDisplayManager roleDisplayManagerPrefab = EResources.LoadResource<GameObject>(STR_INSTANCE_PATH).GetComponent<UIRolerDisplayManager>();
                _instance = GameObject.Instantiate(roleDisplayManagerPrefab);
            }
        }
    }

    protected override void Awake()
    {
        // A second copy, for example one placed in a scene that is loaded later, destroys itself
        // at once, so the first instance and its dictionaries stay in use.
        if (null != _instance && _instance != this)
        {
            DestroyImmediate(this.gameObject);
            return;
        }

        if (null == _instance)
        {
            _instance = this;
        }

        base.Awake();

        _dictRoleAssets = new Dictionary<string, RoleAsset>();
        _dictRoleIcons = new Dictionary<string, Sprite>();

        JalvoLiaUtility.For<RoleAsset>(_roleAssets, (i, m) =>
        {
            m.Init(this.transform);
            // Dictionary.Add throws on a duplicate key, so two assets sharing a DefineName or an
            // icon name stop the filling at that asset.
            _dictRoleAssets.Add(m.DefineName, m);
            _dictRoleIcons.Add(m.Icon.name, m.Icon);
            return true;
        });

        // The dictionaries are kept on the component, so lookups still work while the GameObject
        // is inactive.
        this.gameObject.SetActive(false);
    }

    public static RoleAsset GetDefaultRoleAsset()
    {
        return Instance.DefaultRoleAsset;
    }

    public static RoleAsset GetRoleAsset(string roleName)
    {
        RoleAsset roleAsset;
        // An unknown name falls back to the default asset rather than returning null.
        if (!Instance._dictRoleAssets.TryGetValue(roleName, out roleAsset))
        {
            roleAsset = Instance.DefaultRoleAsset;
        }
        return roleAsset;
    }

    public static Sprite GetRoleIcon(string icon)
    {
        Sprite roleIcon;
        // Returns null when no asset's icon has this sprite name.
        Instance._dictRoleIcons.TryGetValue(icon, out roleIcon);
        return roleIcon;
    }


    public static UIRolerDisplayManager Instance
    {
        get
        {
            Init();
            return _instance;
        }
    }
}
