/*
 * Holds a renderer's baked lightmap index and scale-offset and applies them at runtime. In mini
 * mode it also fills a missing second UV set from the bundle config and marks the object static.
 * ApplyMeshUV2 looks up meshGUID in BundleConfig.StrCfg as an int-keyed container of 2D vectors.
 * It sizes an array to the container's count and, through a shared visitor, copies each entry to
 * the slot its key names. Each failure logs whether the config, the MeshFilter, the UV data or the
 * mesh was missing.
 */
using UnityEngine;

public class StaticLightmapMesh : MonoBehaviour
{
	[SerializeField]
	public int lightmapIndex;
	[SerializeField]
	public Vector4 lightmapTilingOffset;
	[SerializeField]
	public string meshGUID;

    public void ApplyMeshUV2()
    {
        JalvoLia.IStrKeyValueContainer bundleCfg = JalvoLia.JalvoLiaCore.getConfigDataManager().getConfigData("BundleConfig.StrCfg");
        MeshFilter mf = GetComponent<MeshFilter>();
        string MsgStr = " - " + gameObject.name;
        if (!bundleCfg.IsNull && mf != null)
        {
            Mesh mesh =  mf.sharedMesh;
            JalvoLia.IIntKeyValueContainer data = bundleCfg.getIntContainer(meshGUID);
            MsgStr = MsgStr + " - " + meshGUID;
            if (!data.IsNull && mesh != null)
            {
                // An existing uv2 set is kept, and only an empty one is filled. Because sharedMesh
                // is written, every object using that mesh sees the change.
                if (mesh.uv2 == null || mesh.uv2.Length < 1)
                {
                    if (uv2v == null)
                    {
                        uv2v = new uv2IVisitor();
                    }
                    // Keys must run from 0 to count-1. With a count of 4 and keys 0 to 3 every
                    // slot is filled, while a key of 4 would fall outside the array.
                    uv2v.uv2 = new Vector2[data.getCount()];
                    data.iterator(uv2v);
                    mesh.uv2 = uv2v.uv2;
                    // The static visitor drops its array reference once the mesh holds it.
                    uv2v.uv2 = null;
                }
                return;
            }
            else
            {
                if (data.IsNull)
                {
                    MsgStr += " 读对象的uv2出错！";
                }
                else if (mesh == null)
                {
                    MsgStr += " 读对象的MeshFilter.mesh为空！";
                }
            }
        }

        if (bundleCfg.IsNull)
        {
            Debug.LogError("BundleConfig.StrCfg" + MsgStr + " 读配置文件出错!");
        }
        else if (mf == null)
        {
            Debug.LogError("BundleConfig.StrCfg" + MsgStr + " 对象没有MeshFilter组件!");
        }
        else
        {
            Debug.LogError("BundleConfig.StrCfg" + MsgStr);
        }

        return;
    }

    private class uv2IVisitor : JalvoLia.IIntKeyValueContainerVisitor
    {
        public Vector2[] uv2;
        public override bool OnAccept(int key, JalvoLia.CVector2 Value)
        {
            uv2[key] = new Vector2(Value.x, Value.y);
            return true;
        }
    }
    /// <summary>
    /// One visitor shared by all instances, created on first use.
    /// </summary>
    private static uv2IVisitor uv2v = null;

    public void ApplyLightmapInfo()
    {
        GetComponent<Renderer>().lightmapIndex = lightmapIndex;
        GetComponent<Renderer>().lightmapScaleOffset = lightmapTilingOffset;
        if (Core.IsMiniMode())
        {
            ApplyMeshUV2();
            gameObject.isStatic = true;
        }
    }
}
