/*
 * Derives window sizes from the system screen. ScreenSize fetches the size from ResolutionManager
 * once and caches it, and both getters take 80% of that height and set the width by a fixed ratio.
 */
using UnityEngine;

public class ScreenResolution
{
    private const float HeightPercent = 0.8f;
    public static ScreenResolution.Szie2D ScreenSize
    {
        get
        {
            // Lazy cache: once set, later changes of the system size are not seen.
            if (_screenSize == null)
            {
                ResolutionValue systemScreenSize = ResolutionManager.GetSystemScreenSize();
                _screenSize = new ScreenResolution.Szie2D
                {
                    Width = systemScreenSize.Width,
                    Height = systemScreenSize.Height
                };
            }
            return _screenSize;
        }
    }

    public static Szie2D GetVerticalScreenSize()
    {
        ScreenResolution.Szie2D result = new ScreenResolution.Szie2D
        {
            Height = (int)((float)ScreenSize.Height * 0.8f)
        };
        // The ratio 0.5625 is 9:16, so a 1080 high screen gives height 864 and width 486.
        result.Width = (int)(0.5625f * (float)result.Height);
        return result;
    }
    public static Szie2D GetHorizontalScreenSize()
    {
        ScreenResolution.Szie2D result = new ScreenResolution.Szie2D
        {
            Height = (int)((float)ScreenSize.Height * 0.8f)
        };
        // A 1080 high screen gives height 864 and width 1382, since the int cast truncates 1382.4.
        result.Width = (int)(1.6f * (float)result.Height);
        return result;
    }
    private static ScreenResolution.Szie2D _screenSize;
    public class Szie2D
    {
        public int Width;
        public int Height;
    }
}
