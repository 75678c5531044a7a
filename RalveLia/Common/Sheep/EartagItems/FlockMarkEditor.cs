/*
 * Edits a UK flock mark as a fixed "UK" label beside a text box that holds the characters after
 * it. The FlockMark property, and Text, which forwards to it, adds the prefix on read and strips
 * it on write, so callers can pass either form. Pasting by keyboard or by the context menu
 * reshapes clipboard text the same way, accepting a bare six-character number or an
 * eight-character value starting with UK in either case. The menu's items are enabled on opening
 * from the box's undo, selection and clipboard state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;

namespace RalveLia.Common.Sheep.EartagItems
{
    public partial class FlockMarkEditor : UserControl
    {
        public FlockMarkEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Code that reads or sets Text works with the full prefixed mark.
        /// </summary>
        public override string Text
        {
            get => this.FlockMark;
            set => this.FlockMark = value;
        }

        public string FlockMark
        {
            get
            {
                // An empty box reads as an empty string, not a bare "UK".
                if (this.txtFlockNumber.Empty())
                {
                    return string.Empty;
                }

                return "UK" + this.txtFlockNumber.Text;
            }
            set
            {
                // This prefix check is case-sensitive: "UK123456" stores "123456", "UK" alone
                // stores nothing, and "uk123456" is stored unchanged.
                if (value.StartsWith("UK"))
                {
                    this.txtFlockNumber.Text = value.Length < 3 ? string.Empty : value.Substring(2);
                }
                else
                {
                    this.txtFlockNumber.Text = value;
                }
            }
        }

        public bool Empty() => this.txtFlockNumber.Empty();

        /// <summary>
        /// Menu counterpart of the keyboard paste in txtFlockNumber_KeyDown, with the same three
        /// cases.
        /// </summary>
        private void MenuPaste()
        {
            var clipboard = Clipboard.GetText().Trim();
            if (clipboard.Empty())
            {
                return;
            }
            // Clipboard text of "UK" alone, in any case, clears the box.
            if (clipboard.Equals("UK", StringComparison.OrdinalIgnoreCase))
            {
                this.txtFlockNumber.Text = string.Empty;
            }
            else if (clipboard.StartsWith("UK", StringComparison.OrdinalIgnoreCase) && clipboard.Length == 8)
            {
                this.txtFlockNumber.Text = clipboard.Substring(2);
            }
            else if (clipboard.Length == 6)
            {
                this.txtFlockNumber.Text = clipboard;
            }
            else
            {
                // Anything else is pasted by the text box itself at the caret.
                this.txtFlockNumber.Paste();
            }
        }

        private void txtFlockNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // && binds tighter than ||, so this matches either Ctrl+V or Shift+Insert.
            if (e.Control && e.KeyCode == Keys.V || e.Shift && e.KeyCode == Keys.Insert)
            {
                // The cases mirror MenuPaste; when none matches, Handled stays false and the text
                // box performs its normal paste.
                var clipboard = Clipboard.GetText().Trim();
                if (clipboard.Empty())
                {
                    return;
                }
                if (clipboard.Equals("UK", StringComparison.OrdinalIgnoreCase))
                {
                    this.txtFlockNumber.Text = String.Empty;
                    e.Handled = true;
                }
                else if (clipboard.StartsWith("UK", StringComparison.OrdinalIgnoreCase) && clipboard.Length == 8)
                {
                    this.txtFlockNumber.Text = clipboard.Substring(2);
                    e.Handled = true;
                }
                else if(clipboard.Length == 6)
                {
                    this.txtFlockNumber.Text = clipboard;
                    e.Handled = true;
                }
            }
        }

        private void ctmFlockMark_Opening(object sender, CancelEventArgs e)
        {
            // Enabled again each time the menu opens: Cut and Copy need a selection, and Paste
            // needs text on the clipboard.
            this.mnuUndo.Enabled = this.txtFlockNumber.CanUndo();
            this.mnuCut.Enabled = this.txtFlockNumber.SelectionLength > 0;
            this.mnuCopy.Enabled = this.txtFlockNumber.SelectionLength > 0;
            this.mnuPaste.Enabled = Clipboard.ContainsText();
        }

        private void ctmFlockMark_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their designer names, so renaming a menu item stops its action
            // without any error.
            switch (e.ClickedItem.Name)
            {
                case "mnuUndo":
                    this.txtFlockNumber.Undo();
                    break;
                case "mnuCut":
                    this.txtFlockNumber.Cut();
                    break;
                case "mnuCopy":
                    this.txtFlockNumber.Copy();
                    break;
                case "mnuPaste":
                    this.MenuPaste();
                    break;
            }
        }
    }
}
