/*
 * Launches the Windows touch keyboard from its fixed install path, and does nothing when that
 * executable is missing.
 */
using System.Diagnostics;
using System.IO;

namespace ValraLin.Hardware
{
    public static class Keyboard
    {
        public static void TouchKeyboard()
        {
            // Windows touch keyboard
            string path = Path.Combine("C:\\Program Files\\Common Files\\Microsoft Shared\\ink", "TabTip.exe");

            if (File.Exists(path))
            {
                Process.Start(path);
            }
        }
    }
}
