/*
 * Supplies configuration tables to the core library from one of two sources: when
 * Core.IsMiniMode() is true, TextAssets come from the asset bundle given to the constructor,
 * otherwise from Resources under "Config/". getPreLoadedFileNames returns the text of the
 * "CfgFiles" asset, and loadStrCfg and loadIntCfg each choose the matching private loader by the
 * same test. Each loader strips the file extension, copies the asset bytes into a CByteBuffer, has
 * the core parse them into a new string- or int-keyed container, frees the buffer and returns the
 * container. A missing bundle or asset is logged, and the loader returns null.
 */
using System.Linq;
using System.Text;
using JalvoLia;
using UnityEngine;

public class ConfigDataLoader : IConfigDataLoader
{
    private AssetBundle m_ConfigBundle;
    public ConfigDataLoader(AssetBundle ConfigBundle)
    {
        m_ConfigBundle = ConfigBundle;
    }

    /// <summary>
    /// 加载Cfg配置文件列表
    /// </summary>
    public override string getPreLoadedFileNames()
    {
        // If the bundle is null or lacks "CfgFiles" in mini mode, or Resources has no
        // "Config/CfgFiles" otherwise, the caller gets an empty string rather than null.
        if (Core.IsMiniMode())
        {
            if (m_ConfigBundle != null)
            {
                TextAsset ta = (TextAsset)this.m_ConfigBundle.LoadAsset<TextAsset>("CfgFiles");
                if (ta != null)
                {
                    return ta.text;
                }
            }
        }
        else
        {
            TextAsset ta = (TextAsset)Resources.Load("Config/CfgFiles", typeof(TextAsset));
            if (ta != null)
            {
                return ta.text;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Exposes the bundle for other loads; it may be null, as the loaders below allow.
    /// </summary>
    public AssetBundle GetAssetBundle()
    {
        return m_ConfigBundle;
    }

    public override IStrKeyValueContainer loadStrCfg(string FileName)
    {
        // Uses the same mode test as getPreLoadedFileNames, so the file list and the tables come
        // from the same source while the mode holds.
        if (Core.IsMiniMode())
        {
            return this.loadStrCfgFromeBundle(FileName);
        }
        else
        {
            return this.loadStrCfgFromeRes(FileName);
        }
    }

    public override IIntKeyValueContainer loadIntCfg(string FileName)
    {
        if (Core.IsMiniMode())
        {
            return this.loadIntCfgFromeBundle(FileName);
        }
        else
        {
            return this.loadIntCfgFromeRes(FileName);
        }
    }

#region 从ConfigBUndle加载转成StrKeyContainer文件

    private IStrKeyValueContainer loadStrCfgFromeBundle(string FileName)
    {
        // The asset is looked up by its name without the extension.
        FileName = JalvoLiaCore.removeExtNameA(FileName);
        AssetBundle bundle = m_ConfigBundle;
        if (bundle != null)
        {
            TextAsset ta = (TextAsset)bundle.LoadAsset(FileName, typeof(TextAsset));
            if (ta != null)
            {
                // The bytes are copied into a core buffer because the parser takes raw memory plus
                // a size. The buffer is destroyed right after parsing, and only the container is
                // returned.
                CByteBuffer desBuf = Global.CopyBytesToBuffer(ta.bytes);
                IStrKeyValueContainer container = JalvoLiaCore.getValueContainerManager().createStrKeyContainer();

                JalvoLiaCore.loadStrKeyValueContainerFromBuffer(container, desBuf.getMemory(), desBuf.getSize());

                JalvoLiaCore.destroyByteBuffer(desBuf);

                return container;
            }
            else
            {
                Debug.LogError("Config file not exist:" + FileName);
                // default of an interface type is null, so callers must check the result.
                return default(IStrKeyValueContainer);
            }
        }
        else
        {
            Debug.LogError("Config Bundle not exist!" + FileName);
            return default(IStrKeyValueContainer);
        }
    }

    private IIntKeyValueContainer loadIntCfgFromeBundle(string FileName)
    {
        // Same steps as loadStrCfgFromeBundle, producing an int-keyed container.
        FileName = JalvoLiaCore.removeExtNameA(FileName);
        AssetBundle bundle = m_ConfigBundle;
        if (bundle != null)
        {
            TextAsset ta = (TextAsset)bundle.LoadAsset(FileName, typeof(TextAsset));
            if (ta != null)
            {
                CByteBuffer desBuf = Global.CopyBytesToBuffer(ta.bytes);
                IIntKeyValueContainer container = JalvoLiaCore.getValueContainerManager().createIntKeyContainer();

                JalvoLiaCore.loadIntKeyValueContainerFromBuffer(container, desBuf.getMemory(), desBuf.getSize());

                JalvoLiaCore.destroyByteBuffer(desBuf);

                return container;
            }
            else
            {
                Debug.LogError("Config file not exist:" + FileName);
                return default(IIntKeyValueContainer);
            }
        }
        else
        {
            Debug.LogError("Config Bundle not exist!" + FileName);
            return default(IIntKeyValueContainer);
        }
    }

#endregion

#region 从Resources.Load加载转成StrKeyContainer文件

    private IStrKeyValueContainer loadStrCfgFromeRes(string FileName)
    {
        StringBuilder path = Global.GetStringBuilder();
        path.Append("Config/");
        // Resources.Load paths are relative to a Resources folder and omit the extension, so the
        // path is built from "Config/" plus the bare name.
        path.Append(JalvoLiaCore.removeExtNameA(FileName));
        // FileName is overwritten with the full path, so the error message below shows what was
        // actually looked up.
        FileName = path.ToString();
        TextAsset textAsset = (TextAsset)Resources.Load(FileName, typeof(TextAsset));
        if (textAsset != null)
        {
            CByteBuffer desBuf = Global.CopyBytesToBuffer(textAsset.bytes);
            IStrKeyValueContainer container = JalvoLiaCore.getValueContainerManager().createStrKeyContainer();

            JalvoLiaCore.loadStrKeyValueContainerFromBuffer(container, desBuf.getMemory(), desBuf.getSize());

            JalvoLiaCore.destroyByteBuffer(desBuf);

            return container;
        }
        else
        {
            Debug.LogError("Config file not exist Res:" + FileName);
            return default(IStrKeyValueContainer);
        }
    }

    /// <summary>
    /// Mirrors loadStrCfgFromeRes, producing an int-keyed container.
    /// </summary>
    private IIntKeyValueContainer loadIntCfgFromeRes(string FileName)
    {
        StringBuilder path = Global.GetStringBuilder();
        path.Append("Config/");
        path.Append(JalvoLiaCore.removeExtNameA(FileName));
        FileName = path.ToString();
        TextAsset textAsset = (TextAsset)Resources.Load(FileName, typeof(TextAsset));
        if (textAsset != null)
        {
            CByteBuffer desBuf = Global.CopyBytesToBuffer(textAsset.bytes);
            IIntKeyValueContainer container = JalvoLiaCore.getValueContainerManager().createIntKeyContainer();

            JalvoLiaCore.loadIntKeyValueContainerFromBuffer(container, desBuf.getMemory(), desBuf.getSize());

            JalvoLiaCore.destroyByteBuffer(desBuf);

            return container;
        }
        else
        {
            Debug.LogError("Config file not exist Res:" + FileName);
            return default(IIntKeyValueContainer);
        }
    }

#endregion

}
