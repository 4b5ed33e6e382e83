/*
 * Loads key=value lines from the MicroConfig text resource once, in the static constructor, and
 * answers every lookup from that dictionary.
 */
using UnityEngine;
using System.Collections.Generic;

public static class MircoConfig
{
    static private string MICRO_CONFIG = "MicroConfig/MicroConfig";
    static Dictionary<string, string> m_Config = new Dictionary<string, string>();
    
    static MircoConfig()
    {
        TextAsset KeysFile = Resources.Load(MICRO_CONFIG, typeof(TextAsset)) as TextAsset;
        // Carriage returns are dropped so CRLF lines split cleanly; lines without '=' are skipped,
        // and a repeated key throws in Add.
        string FormatString = KeysFile.text.Replace("\r", string.Empty);
        string[] keys = FormatString.Split('\n');

        for (int i = 0; i < keys.LongLength; ++i)
        {
            string[] keyvalue = keys[i].Split('=');
            if (keyvalue.Length < 2)
            {
                continue;
            }
           m_Config.Add(keyvalue[0],keyvalue[1]);
        }
    }

    static public string GetValue(string Key)
    {
        if (m_Config.ContainsKey(Key))
        {
            return m_Config[Key];
        }
        // Missing keys give an empty string.
        return string.Empty;
    }
}
