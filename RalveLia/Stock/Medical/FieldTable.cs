using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace RalveLia.Medical
{
    /// <summary>
    /// Label-and-editor rows for the code-built medical dialogs, filling the dialog's body.
    /// </summary>
    internal class FieldTable : TableLayoutPanel
    {
        public FieldTable()
        {
            Dock = DockStyle.Fill;
            ColumnCount = 2;
            Padding = new Padding(8);
            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 150));
            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100));
        }

        public T Add<T>(string caption, T editor, int height = 24) where T : Control
        {
            editor.Dock = DockStyle.Fill;
            editor.Height = height;
            RowStyles.Add(new RowStyle(SizeType.Absolute, height + 6));
            Controls.Add(new UltraLabel { Text = caption, Dock = DockStyle.Fill, StyleSetName = "DialogLabel" });
            Controls.Add(editor);
            return editor;
        }
    }
}
