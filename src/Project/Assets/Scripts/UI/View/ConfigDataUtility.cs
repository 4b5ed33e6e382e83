using JalvoLia;

/// <summary>
/// 按路径读取配置，如 "@CharmGift.IntCfg/#1/Icon"：
/// 第一段"@文件名"为配置文件，"#数字"为整数键，其余为字符串键，最后一段为要读取的字符串。
/// 每一段取出的容器是整数键还是字符串键容器，由下一段的键决定。
/// </summary>
public static class ConfigDataUtility
{
    private const char SEPARATOR = '/';
    private const string FILE_PREFIX = "@";
    private const string INT_KEY_PREFIX = "#";

    /// <summary>
    /// 读取路径上的字符串，读到非空字符串时返回true
    /// </summary>
    public static bool GetString(string path, out string value)
    {
        value = string.Empty;
        if (string.IsNullOrEmpty(path))
            return false;

        string[] keys = path.Split(SEPARATOR);
        if (keys.Length < 2 || !keys[0].StartsWith(FILE_PREFIX))
            return false;

        // 配置文件
        string fileName = keys[0].Substring(FILE_PREFIX.Length);
        IConfigDataManager manager = JalvoLiaCore.getConfigDataManager();
        IIntKeyValueContainer intContainer = default(IIntKeyValueContainer);
        IStrKeyValueContainer strContainer = default(IStrKeyValueContainer);
        bool isIntContainer = IsIntKey(keys[1]);
        if (isIntContainer)
            intContainer = manager.getConfigDataUseIntKey(fileName);
        else
            strContainer = manager.getConfigData(fileName);

        // 中间各段：子容器
        for (int i = 1; i < keys.Length - 1; i++)
        {
            if (isIntContainer ? intContainer.IsNull : strContainer.IsNull)
                return false;

            bool nextIsInt = IsIntKey(keys[i + 1]);
            if (isIntContainer)
            {
                int key;
                if (!TryGetIntKey(keys[i], out key))
                    return false;
                if (nextIsInt)
                    intContainer = intContainer.getIntContainer(key);
                else
                    strContainer = intContainer.getStrContainer(key);
            }
            else
            {
                if (nextIsInt)
                    intContainer = strContainer.getIntContainer(keys[i]);
                else
                    strContainer = strContainer.getStrContainer(keys[i]);
            }
            isIntContainer = nextIsInt;
        }

        // 最后一段：字符串
        string lastKey = keys[keys.Length - 1];
        if (isIntContainer)
        {
            int key;
            if (intContainer.IsNull || !TryGetIntKey(lastKey, out key))
                return false;
            value = intContainer.getString(key);
        }
        else
        {
            if (strContainer.IsNull)
                return false;
            value = strContainer.getString(lastKey);
        }

        if (value == null)
            value = string.Empty;
        return value.Length > 0;
    }

    private static bool IsIntKey(string key)
    {
        return key.StartsWith(INT_KEY_PREFIX);
    }

    private static bool TryGetIntKey(string key, out int value)
    {
        return int.TryParse(key.Substring(INT_KEY_PREFIX.Length), out value);
    }
}
