/*
 * Clones a list of scene prefabs through the shared resource pool and puts baked lightmap data
 * back onto their mesh renderers from a binary key-value file, which GenLightMapInfo writes. Load
 * first frees earlier clones and initializes the core if needed. It then clones each listed
 * prefab, keyed by its path, and names the clone after the last path segment. Finally it matches
 * renderer object names against the file's keys. GenLightMapInfo renames every static renderer's
 * object with a running counter and stores the data under that new name, so a lookup at load time
 * only succeeds when the loaded objects carry the same names.
 */
using System.Collections.Generic;

public class SceneResourceLoader : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Resource-pool paths of the prefabs to clone; each path is also the key in m_Resources, so a
    /// duplicate entry makes Dictionary.Add throw.
    /// </summary>
    public string[] ResourceList;
    /// <summary>
    /// Used both as the resource path Load reads and, with ".bytes" appended under
    /// Assets/Resources, as the file GenLightMapInfo writes.
    /// </summary>
    public string LightmapInfoFileName;
    /// <summary>
    /// Clones keyed by their source path; Load fills it and Free destroys and empties it.
    /// </summary>
    private Dictionary<string, UnityEngine.GameObject> m_Resources = new Dictionary<string, UnityEngine.GameObject>();

    /// <summary>
    /// When false, Load returns at once, so no clones are made and no lightmap data is applied.
    /// </summary>
    public bool bLoadResource = true;

	// Use this for initialization
	void Start ()
    {
        Load();
	}
	
    /// <summary>
    /// In the editor DestroyImmediate removes each clone at once; elsewhere the deferred Destroy is
    /// used. The map is emptied in both cases.
    /// </summary>
    public void Free()
    {
        foreach (KeyValuePair<string, UnityEngine.GameObject> var in m_Resources)
        {
            if (var.Value != null)
            {
                if (UnityEngine.Application.isEditor)
                {
                    UnityEngine.GameObject.DestroyImmediate(var.Value);
                }
                else
                {
                    UnityEngine.GameObject.Destroy(var.Value);
                }
            }
        }
        m_Resources.Clear();
    }

    public void GenLightMapInfo()
    {
        // The counter is appended to each static renderer's object name. For example, two objects
        // named "Rock" become "Rock0" and "Rock1", so they get distinct keys in ltInfos.
        int nIndex = 0;

        JalvoLia.IStrKeyValueContainer ltInfos = JalvoLia.JalvoLiaCore.getValueContainerManager().createStrKeyContainer();
        foreach (KeyValuePair<string, UnityEngine.GameObject> var in m_Resources)
        {
            if (var.Value != null)
            {
                UnityEngine.Component[] meshRenderers = var.Value.GetComponentsInChildren(typeof(UnityEngine.MeshRenderer));
                for (int nLoop = 0; nLoop < meshRenderers.Length; ++nLoop)
                {
                    UnityEngine.MeshRenderer curMeshRenderer = meshRenderers[nLoop] as UnityEngine.MeshRenderer;
                    if (curMeshRenderer.gameObject.isStatic)
                    {
                        // Record for one renderer: key 0 holds the lightmap index and key 1 the
                        // scale-offset vector, the same keys Load reads back.
                        JalvoLia.IIntKeyValueContainer data = JalvoLia.JalvoLiaCore.getValueContainerManager().createIntKeyContainer();
                        data.setInt(0, curMeshRenderer.lightmapIndex);
                        JalvoLia.CVector4 vec = JalvoLia.CVector4.make();
                        UnityEngine.Vector4 lightmapScaleOffSet = curMeshRenderer.lightmapScaleOffset;
                        vec.x = lightmapScaleOffSet.x;
                        vec.y = lightmapScaleOffSet.y;
                        vec.z = lightmapScaleOffSet.z;
                        vec.w = lightmapScaleOffSet.w;
                        data.setVector4(1, vec);
                        vec.SetNull();

                        // This renames the live scene object, and the key written is the new name.
                        // The counter starts at 0 on each run, so running twice turns "Rock0" into
                        // "Rock00".
                        curMeshRenderer.gameObject.name = curMeshRenderer.gameObject.name + nIndex.ToString();
                        ++nIndex;
                        string meshName = curMeshRenderer.gameObject.name;
                        ltInfos.setIntContainer(meshName, data);
                    }
                }
            }
        }
        // The file is written under the project's Assets/Resources folder, under the same name
        // Load later passes to the resource pool.
        string fileName = UnityEngine.Application.dataPath + "/Resources/" + LightmapInfoFileName + ".bytes";
        ltInfos.saveToBinFile(fileName);
        JalvoLia.JalvoLiaCore.getValueContainerManager().destroyStrKeyContainer(ltInfos);
        ltInfos.SetNull();
    }

    public void Load()
    {
        if (!bLoadResource)
        {
            return;
        }
        // Freeing first means a repeated Load replaces the earlier clones instead of adding a
        // second set.
        Free();
        if (!Core.IsInited())
        {
            Core.InitCore();
        }
        for (int nLoop = 0; nLoop < ResourceList.Length; ++nLoop)
        {
            string path = ResourceList[nLoop];
            UnityEngine.Object pRes = Core.GetResourcePool().LoadResource(path, typeof(UnityEngine.GameObject));
            if (pRes != null)
            {
                UnityEngine.GameObject Clone = UnityEngine.Object.Instantiate(pRes) as UnityEngine.GameObject;
                m_Resources.Add(path, Clone);

                // Example: "Scene/Props/Tree" gives nPos 11, and Remove(0, 12) leaves "Tree". With
                // no slash nPos is -1, and the path is kept whole.
                int nPos = path.LastIndexOf('/');

                path = path.Remove(0, nPos + 1);
                Clone.name = path;
            }
            else
            {
                // A missing prefab is logged and skipped, and the remaining entries still load.
                UnityEngine.Debug.LogError("Not found scene resource:" + ResourceList[nLoop]);
            }
        }

        UnityEngine.TextAsset asset = (UnityEngine.TextAsset)Core.GetResourcePool().LoadResource(LightmapInfoFileName, typeof(UnityEngine.TextAsset));
        if (asset != null)
        {
            JalvoLia.CByteBuffer pBuffer = Global.CopyBytesToBuffer(asset.bytes);
            JalvoLia.IStrKeyValueContainer ltInfos = JalvoLia.JalvoLiaCore.getValueContainerManager().createStrKeyContainer();
            JalvoLia.JalvoLiaCore.loadStrKeyValueContainerFromBuffer(ltInfos, pBuffer.getMemory(), pBuffer.getSize());
            if (ltInfos.getCount() > 0)
            {
                UnityEngine.Debug.Log("SKV.getCount():" + ltInfos.getCount());
                foreach (KeyValuePair<string, UnityEngine.GameObject> var in m_Resources)
                {
                    if (var.Value != null)
                    {
                        UnityEngine.Component[] meshRenderers = var.Value.GetComponentsInChildren(typeof(UnityEngine.MeshRenderer));
                        // Every mesh renderer is checked, static or not. Only those whose object
                        // name is a key get data, and a matched object is also marked static.
                        for (int nLoop = 0; nLoop < meshRenderers.Length; ++nLoop)
                        {
                            UnityEngine.MeshRenderer curMeshRenderer = meshRenderers[nLoop] as UnityEngine.MeshRenderer;
                            string meshName = curMeshRenderer.gameObject.name;
                            JalvoLia.IIntKeyValueContainer data = ltInfos.getIntContainer(meshName);
                            if (!data.IsNull)
                            {
                                int nLightmapIndex = data.getInt(0);
                                JalvoLia.CVector4 vec = data.getVector4(1);
                                UnityEngine.Vector4 lightmapScaleOffSet = new UnityEngine.Vector4(vec.x, vec.y, vec.z, vec.w);
                                vec.SetNull();
                                curMeshRenderer.gameObject.isStatic = true;
                                curMeshRenderer.lightmapIndex = nLightmapIndex;
                                curMeshRenderer.lightmapScaleOffset = lightmapScaleOffSet;
                            }
                        }
                    }
                }
            }
            // The buffer and the container are released after the data is applied, and also when
            // the file had no entries.
            JalvoLia.JalvoLiaCore.destroyByteBuffer(pBuffer);
            JalvoLia.JalvoLiaCore.getValueContainerManager().destroyStrKeyContainer(ltInfos);
            ltInfos.SetNull();
        }
    }
}
