using System;
using System.Drawing;
using System.Linq;

namespace ValraLin.Drawing
{
    /// <summary>Facts about the screens, for placing windows and sizing printed text.</summary>
    public static class Screen
    {
        /// <summary>Pixels per inch of the screen, to turn measured text into report inches.</summary>
        public static float GetDpi()
        {
            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                return graphics.DpiX;
            }
        }

        /// <summary>True when a window at this place and size would show on one of the screens.</summary>
        public static bool IsOnScreen(int x, int y, int width, int height)
        {
            var bounds = new Rectangle(x, y, width, height);
            return System.Windows.Forms.Screen.AllScreens.Any(screen => screen.WorkingArea.IntersectsWith(bounds));
        }
    }
}
