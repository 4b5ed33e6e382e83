/*
 * Resolves display text for a key from the core language config in Core.LanguageCode, falling back
 * to the key itself, and turns error codes into text through their code names.
 */
using UnityEngine;
using JalvoLia;

public class Language
{
    private IStrKeyValueContainer m_Container;

    public Language()
    {
    }

    public string getText(string Key)
    {
        // Re-fetched on every call, so Free only releases the most recently fetched container.
        m_Container = JalvoLiaCore.getCore().getLanguageConfig();
        IIntKeyValueContainer temp = m_Container.getIntContainer(Key);
        string text = string.Empty;

        if (!temp.IsNull)
        {
            text = temp.getString(Core.LanguageCode);
        }
        else
        {
            text = Key;
        }
        return text;
    }
    
    public string getErrorText(int ErrorCode)
    {
        string text = string.Empty;
        string Str = JalvoLiaCore.getErrorCodeName(ErrorCode);

        text = getText(Str);

        return text;
    }

    public void Free()
    {
        m_Container.SetNull();
    }

}
