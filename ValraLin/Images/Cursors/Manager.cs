using System;
using System.Windows.Forms;

namespace ValraLin.Images.Cursors
{
    /// <summary>
    /// Cursors shared by the program's controls, each made on first use.
    /// </summary>
    public static class Manager
    {
        /// <summary>Shown over labels and flags that give more information when clicked or held.</summary>
        public static readonly Lazy<Cursor> InfoCursor = new Lazy<Cursor>(() => System.Windows.Forms.Cursors.Help);
    }
}
