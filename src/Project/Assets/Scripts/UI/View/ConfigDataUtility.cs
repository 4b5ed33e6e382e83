/*
 * Reads one string from an integer-keyed config by a three-part path. It returns false on a
 * malformed path or on a missing config, item or value.
 */
using JalvoLia;

/// <summary>
/// 按路径读取配置，如 "@CharmGift.IntCfg/#1/Icon"：
/// "@文件名"为整数键的配置文件，"#数字"为其中的容器，最后一段为要读取的字符串。
/// </summary>
public static class ConfigDataUtility
{
    /// <summary>
    /// 读取路径上的字符串，读到非空字符串时返回true
    /// </summary>
    public static bool GetString(string path, out string value)
    {
        value = string.Empty;
        string[] keys = path.Split('/');
        int key;
        // For example, "Cfg/#1/Name" fails for lack of @, and "@Cfg/#a/Name" fails because "a"
        // does not parse as an integer.
        if (keys.Length != 3 || !keys[0].StartsWith("@") || !keys[1].StartsWith("#") || !int.TryParse(keys[1].Substring(1), out key))
            return false;

        IIntKeyValueContainer config = JalvoLiaCore.getConfigDataManager().getConfigDataUseIntKey(keys[0].Substring(1));
        if (config.IsNull)
            return false;
        IStrKeyValueContainer item = config.getStrContainer(key);
        if (item.IsNull)
            return false;

        // A null string becomes empty, so a missing field and an empty field both return false.
        value = item.getString(keys[2]) ?? string.Empty;
        return value.Length > 0;
    }
}
