using System;
using System.ComponentModel;
using System.IO;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data.Layout;

namespace ValraLin.Controls.DropDowns
{
    /// <summary>
    /// Free-text drop-down offering the remembered entries stored under Key, the list that
    /// MemoryListEditor edits; the entries are read again each time the list drops down.
    /// </summary>
    public class MemoryDropDown : UltraComboEditor
    {
        [DefaultValue("")]
        public string Key { get; set; } = string.Empty;

        public bool Empty() => string.IsNullOrWhiteSpace(Text);

        protected override void OnBeforeDropDown(CancelEventArgs e)
        {
            LoadItems();
            base.OnBeforeDropDown(e);
        }

        private void LoadItems()
        {
            if (string.IsNullOrEmpty(Key)) return;
            string contents = null;
            LayoutManager layout = LayoutManager.FindOne("DropDown", Key);
            if (layout != null)
                contents = layout.Contents;
            else
            {
                // Before the first save the list is the old text file, as in MemoryListEditor.
                string path = Path.Combine(Data.Constants.UserDataFolder, "DropDownMemory", Key + ".txt");
                if (File.Exists(path)) contents = File.ReadAllText(path);
            }
            string text = Text;
            BeginUpdate();
            Items.Clear();
            foreach (var line in (contents ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                Items.Add(line, line);
            EndUpdate();
            Text = text;
        }
    }
}
