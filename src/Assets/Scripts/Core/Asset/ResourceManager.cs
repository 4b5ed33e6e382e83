/// <summary>
/// Loads named resources for the native layer and resolves resource paths to Unity objects, taken
/// either from Resources or from asset bundles under persistentDataPath as "BundleConfig.StrCfg"
/// directs. ResourceManager.load builds a path under the scene resource root, loads it as a
/// TextAsset through the pool, copies its bytes into the caller's buffer and unloads unused assets.
/// ResourcePool maps a resource path to a bundle name through m_Config, and maps each bundle name
/// to its settings in the "Bundles" sub-container. LoadResource uses bundles only in mini mode,
/// where it also returns nothing for a resource file that LiveUpdate still needs to update. Opened
/// bundles stay cached until GC or Clear.
/// </summary>
class ResourceManager : JalvoLia.IResourceManager {
    public override void load(string Name, JalvoLia.CByteBuffer pByteBuffer) {
        System.Text.StringBuilder builder = Global.GetStringBuilder();

        builder.Append(SceneRoot.GetResPath());
        builder.Append("/");
        builder.Append(JalvoLia.JalvoLiaCore.removeExtNameA(Name));
        UnityEngine.TextAsset asset = Core.GetResourcePool().LoadResource(builder.ToString (), typeof(UnityEngine.TextAsset)) as UnityEngine.TextAsset;

        if (asset != null)
        {
            // When the asset is not found, the caller's buffer is left untouched.
            Global.CopyBytesToBuffer(asset.bytes, pByteBuffer);
        }
        
        // Runs after every load, whether or not the asset was found.
        UnityEngine.Resources.UnloadUnusedAssets();
    }

    public override void save(System.String Name, JalvoLia.CByteBuffer pByteBuffer) {
        // 目前不需要实现
    }
}

public class ResourcePool 
{
    /// <summary>
    /// Top-level keys are resource paths mapped to bundle names; the "Bundles" entry holds the
    /// per-bundle settings.
    /// </summary>
    private JalvoLia.IStrKeyValueContainer m_Config;
    /// <summary>
    /// Settings per bundle name ("Depend", "Res"); this stays unassigned when the config is
    /// missing.
    /// </summary>
    private JalvoLia.IStrKeyValueContainer m_BundlesConfig;
    /// <summary>
    /// Open bundles by name; a dependency is opened and cached by the same recursion in GetBundle.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, UnityEngine.AssetBundle> m_AssetBundles;

    public ResourcePool() 
	{
        m_Config = JalvoLia.JalvoLiaCore.getConfigDataManager().getConfigData("BundleConfig.StrCfg");
        if (!m_Config.IsNull) {
            m_BundlesConfig = m_Config.getStrContainer(KEY_BUNDLES);
		}
        m_AssetBundles = new System.Collections.Generic.Dictionary<string, UnityEngine.AssetBundle>();
	}

    /// <summary>
    /// Unload(true) also destroys the objects that were loaded from each bundle before the cache is
    /// emptied.
    /// </summary>
    public void GC()
    {
        foreach (System.Collections.Generic.KeyValuePair<string, UnityEngine.AssetBundle> assetBundle in m_AssetBundles)
        {
            assetBundle.Value.Unload(true);
        }
        m_AssetBundles.Clear();
	}

    /// <summary>
    /// After Clear the bundle dictionary is null, so GetBundle and GC need a new ResourcePool.
    /// </summary>
    public void Clear() {
        GC();
        m_BundlesConfig.SetNull();
        m_Config.SetNull();
        m_AssetBundles = null;
	}

    /// <summary>
    /// Returns an empty string and logs an error for an unknown bundle; otherwise it returns the
    /// "Depend" value, which may itself be empty.
    /// </summary>
    public string GetDependBundleName(string BundleName) {
        JalvoLia.IStrKeyValueContainer bundleCfg = m_BundlesConfig.getStrContainer(BundleName);
        if (bundleCfg.IsNull) {
            UnityEngine.Debug.LogError(BundleName + "配置项错误!");
            return string.Empty;
        }

        string depend = bundleCfg.getString(KEY_DEPEND);
        return depend;
    }

    public UnityEngine.AssetBundle GetBundle(string BundleName) {
        if (m_AssetBundles.ContainsKey(BundleName)) {
            return m_AssetBundles[BundleName];
        }

        JalvoLia.IStrKeyValueContainer bundleCfg =  m_BundlesConfig.getStrContainer(BundleName);
        if (bundleCfg.IsNull) {
            UnityEngine.Debug.LogError(BundleName + "配置项错误!");
            return null;
        }

        string depend = bundleCfg.getString(KEY_DEPEND);

        string bundlePath = string.Empty;
        System.Text.StringBuilder fileNameBuilder = Global.GetStringBuilder();
        // A name without a dot gets ".AssetBundle" appended: "ui" maps to persistentDataPath +
        // "/ui.AssetBundle", while "ui.pack" is used as it is.
        if (BundleName.IndexOf('.') < 0)
        {
            fileNameBuilder.Append(UnityEngine.Application.persistentDataPath);
            fileNameBuilder.Append("/");
            fileNameBuilder.Append(BundleName);
            fileNameBuilder.Append(".AssetBundle");
            bundlePath = fileNameBuilder.ToString();
		}
		else
		{
        	fileNameBuilder.Append(UnityEngine.Application.persistentDataPath);
            fileNameBuilder.Append("/");
            fileNameBuilder.Append(BundleName);
            bundlePath = fileNameBuilder.ToString();
		}
        // A bundle with a dependency is loaded only after its dependency has loaded through the
        // same method, so a chain opens from its deepest link up.
        if (string.IsNullOrEmpty(depend)) {
            UnityEngine.AssetBundle bundle = UnityEngine.AssetBundle.LoadFromFile(bundlePath);
            if (bundle != null) {
                // Only successful loads are cached, so a name that failed is tried again on the
                // next call.
                m_AssetBundles[BundleName] = bundle;
            }
            else {
                UnityEngine.Debug.LogError("Create assetBundle fail:" + BundleName);
            }
            return bundle;
        }
        else {
            // The dependency only has to be open and cached; its handle is not used any further
            // here.
            UnityEngine.AssetBundle dBundle = GetBundle(depend);
            if (dBundle != null) {
                UnityEngine.AssetBundle bundle = UnityEngine.AssetBundle.LoadFromFile(bundlePath);
                if (bundle != null) {
                    m_AssetBundles[BundleName] = bundle;
                }
                else {
                    UnityEngine.Debug.LogError("Create assetBundle fail:" + BundleName);
                }
                return bundle;
            }
            else {
                UnityEngine.Debug.LogError("Create assetBundle fail:" + depend);
                return null;
            }
        }
	}

    /// <summary>
    /// Returns null for an empty path, or, in mini mode, when the path has no resource file or is
    /// awaiting an update. Otherwise it picks Resources or a bundle.
    /// </summary>
    public UnityEngine.Object LoadResource(string path, System.Type typeInfo) {
        if (string.IsNullOrEmpty(path)) {
            return null;
		}
        string ResFileName = string.Empty;
        // In mini mode a path must resolve through its bundle to a "Res" file name, otherwise it
        // loads nothing.
        if (Core.IsMiniMode())
        {
            ResFileName = GetResFileName(path);
            if (string.IsNullOrEmpty(ResFileName))
            {
                UnityEngine.Debug.LogError("Res File Name is Null. Path is:" + path);
                return null;
            }
        }


		// If LiveUpdate has no instance or still needs this file, the caller gets null until the
		// update is done.
		if (Core.IsMiniMode())
        {
            if (LiveUpdate.Instance == null)
            {
                return null;
            }
            else
            {
                if (LiveUpdate.Instance.NeedUpdate(ResFileName))
                {
                    return null;
                }
            }
		}
        // An empty bundle name means the path is not in the config, and the path falls back to
        // Resources.Load in either mode.
        string BundleName = m_Config.getString(path);
        if (!string.IsNullOrEmpty(BundleName)) {

            // Outside mini mode even a configured path comes from Resources, and a miss is logged.
            if (!Core.IsMiniMode())
            {
                UnityEngine.Object obj = UnityEngine.Resources.Load(path, typeInfo);
                if (obj == null) {
                    UnityEngine.Debug.LogError("Resource not find:" + path);
                    return null;
                }
                return obj;
            }
            UnityEngine.Object bundleRes = null;
            // Inside a bundle the asset is looked up by the name Global.ExtractFileName derives
            // from the path.
            string ResName = Global.ExtractFileName(path);
            // Any exception from opening or reading the bundle is logged with the bundle and asset
            // name and turned into a null result.
            try {
                UnityEngine.AssetBundle bundle = GetBundle(BundleName);
                if (bundle != null)
                {
                    bundleRes = bundle.LoadAsset(ResName, typeInfo);
                }
                else
                {
                    bundleRes = null;
                }
			}
            catch (System.Exception e) {
                bundleRes = null;
                UnityEngine.Debug.LogError("LoadResource error:" + e.Message + " BundleName:" + BundleName + " ResName: " + ResName);
			}
            return bundleRes;
		}
        else {
            UnityEngine.Object obj = UnityEngine.Resources.Load(path, typeInfo);
            if (obj == null) {
                return null;
			}
            return obj;
		}
	}
    /// <summary>
    /// Returns the bundle's "Res" entry, or an empty string with a logged error for an unknown
    /// bundle.
    /// </summary>
    public string GetResFileNameByBundle(string BundleName)
    {
        string ResFileName = string.Empty;
        JalvoLia.IStrKeyValueContainer bundleCfg = m_BundlesConfig.getStrContainer(BundleName);
        if (!bundleCfg.IsNull)
        {
            return bundleCfg.getString(KEY_RES);
        }
        UnityEngine.Debug.LogError("BundleName name not found: " + BundleName);
        return ResFileName;
    }
	/// <summary>
	/// Two lookups: path to bundle, then bundle to "Res". An unconfigured path gives an empty
	/// bundle name, which then logs "not found".
	/// </summary>
	public string GetResFileName(string path) {

        string ResFileName = string.Empty;		
        string BundleName = m_Config.getString(path);

		return GetResFileNameByBundle(BundleName);
	}
	
	public string GetBundleName(string path)
	{
		return m_Config.getString(path);
	}
	
    /// <summary>
    /// Compares the path's resolved resource file with ResFileName. An unconfigured path resolves
    /// to an empty string, so it matches only an empty ResFileName.
    /// </summary>
    public bool BeloneRes(string path, string ResFileName)
    {
        string resFileName = GetResFileName(path);
        return resFileName == ResFileName;
    }
	
	private static string KEY_RES = "Res";
    private static string KEY_BUNDLES = "Bundles";
	private static string KEY_DEPEND = "Depend";
}
