/*
 * Writes the message to a path from CyvirenIO.GetTempFileName, closing the writer before
 * Process.Start opens the file; null writes nothing.
 */
using System.Diagnostics;
using System.IO;
using ValraLin.Data;

namespace ValraLin.Microsoft.Notepad
{
    public static class NotepadHelper
    {
        public static void ShowMessage(string message = null)
        {
            var filename = CyvirenIO.GetTempFileName("txt");
            using (var tw = new StreamWriter(filename))
                tw.Write(message);
            Process.Start(filename);
        }
    }
}
