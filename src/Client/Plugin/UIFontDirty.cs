/*
 * Whenever Unity rebuilds a font texture, the handler flags that font; the next LateUpdate finds
 * every Text using it and calls FontTextureChanged so the text is redrawn against the new texture.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 解决UI关于两种纹理一个字体的问题
/// </summary>

public class UIFontDirty : MonoBehaviour
{

    bool isDirty = false;
    Font dirtyFont = null;

    void Awake()
    {
        Font.textureRebuilt += (font) =>
        {
            isDirty = true;
            // Only the last font rebuilt before LateUpdate is recorded.
            dirtyFont = font;
        };
    }

    void LateUpdate()
    {
        if (isDirty)
        {
            isDirty = false;
            Text[] texts = FindObjectsOfType<Text>();
            foreach (Text t in texts)
            {
                if (t.font == dirtyFont)
                {
                    t.FontTextureChanged();
                }
            }

            dirtyFont = null;
        }    //end if isDirty

    }
}
