/*
 * Lists the session files saved as .json in the Data subfolder of the user data folder, and lets
 * the user filter, open, rename or delete them. The constructor turns each file into a TagieFile
 * holding its name without extension, and the grid shows those through a binding view over the
 * shared list. Rename and delete change the disk file first, then that list, then refresh the
 * view. Loading closes the dialog with OK, and the caller then reads Filename for the chosen
 * session.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using BindingFlags = System.Reflection.BindingFlags;

namespace RalveLia.Tagie
{
    public partial class frmLoad : EditForm
    {
        /// <summary>
        /// Wraps the files list, so code that edits files must call UpdateView afterwards for the
        /// grid to change.
        /// </summary>
        private readonly BindingListView<TagieFile> dataView;
        private readonly List<TagieFile> files;
        private class TagieFile
        {
            public string Filename { get; set; }
        }

        public frmLoad()
        {
            this.InitializeComponent();
            this.SetHeader("Open Session");

            // If the Data folder does not exist, the list starts empty and the grid shows no rows.
            this.files = Directory.Exists(Path.Combine(ValraLin.Data.Constants.SoftwareUserDataFolder(12), "Data"))
                ? Directory.GetFiles(Path.Combine(ValraLin.Data.Constants.SoftwareUserDataFolder(12), "Data"), "*.json").Select(item => new TagieFile() {Filename = Path.GetFileNameWithoutExtension(item)}).ToList()
                : new List<TagieFile>();

            this.dataView = new BindingListView<TagieFile>(this.files);

            this.batchgrid.DataSource = this.dataView;
        }

        /// <summary>
        /// Null when no row is selected; with several rows selected, the first selected one wins.
        /// </summary>
        public string Filename => this.batchgrid.Selected.Rows.Count == 0 ? null : ((TagieFile) this.batchgrid.Selected.Rows[0].ListObject).Filename;



        #region Methods

        private void LoadSession()
        {
            // The dialog closes only when exactly one row is selected, so Filename is never null
            // after an OK result.
            if (this.batchgrid.Selected.Rows.Count != 1) return;

            this.DialogResult = DialogResult.OK;
        }

        private void RenameSession(TagieFile tagieFile = null)
        {
            // With no file passed in, exactly one row must be selected to pick the target.
            if (tagieFile == null && this.batchgrid.Selected.Rows.Count != 1) return;
            var row = tagieFile ?? (TagieFile) this.batchgrid.Selected.Rows[0].ListObject;

            using (var frm = new frmSave(row.Filename))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                var target = Path.Combine(ValraLin.Data.Constants.SoftwareUserDataFolder(12), "Data", frm.SessionName + ".json");
                // This runs only when the new name differs from the old one, ignoring case, and
                // its file already exists. For example, renaming "a" to "b" while b.json exists
                // deletes b.json and drops the old "b" row, so the move has a free target and no
                // duplicate row remains.
                if (!string.Equals(row.Filename, frm.SessionName, System.StringComparison.OrdinalIgnoreCase) && File.Exists(target))
                {
                    File.Delete(target);
                    this.files.RemoveAll(f => f != row && string.Equals(f.Filename, frm.SessionName, System.StringComparison.OrdinalIgnoreCase));
                }
                File.Move(Path.Combine(ValraLin.Data.Constants.SoftwareUserDataFolder(12), "Data", row.Filename + ".json"), target);

                // The row object is updated in place, so the list keeps the same entry under its
                // new name.
                row.Filename = frm.SessionName;

                this.dataView.UpdateView();
            }
        }

        private void DeleteSession(TagieFile tagieFile = null)
        {
            if (tagieFile == null && this.batchgrid.Selected.Rows.Count != 1) return;
            var row = tagieFile ?? (TagieFile)this.batchgrid.Selected.Rows[0].ListObject;

            var dialogResult = PhsMessageDialog.Show("Delete", "Are you sure you want to delete " + row.Filename + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.Yes) return;

            File.Delete(Path.Combine(ValraLin.Data.Constants.SoftwareUserDataFolder(12), "Data", row.Filename + ".json"));

            // The file is deleted on disk before its entry leaves the list and the view refreshes.
            this.files.Remove(row);

            this.dataView.UpdateView();

            PhsMessageDialog.Show("Delete", "Deletion completed successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Events

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "LoadSession":
                    this.LoadSession();
                    break;
            }
        }

        private void batchgrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Adds the Edit and Remove button columns, then orders the columns Filename, Edit,
            // Remove.
            band.AddColumnRemove();
            band.AddColumnEdit();

            band.Columns["Filename"].Header.VisiblePosition = 0;
            band.Columns["Edit"].Header.VisiblePosition = 1;
            band.Columns["Remove"].Header.VisiblePosition = 2;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            this.batchfilter.Grid = this.batchgrid;
        }

        private void batchgrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.LoadSession();
        }

        private void batchgrid_MouseUp(object sender, MouseEventArgs e)
        {
            UltraGrid grid = ((UltraGrid)sender);

            if (e.Button != MouseButtons.Right) return;

            // On a right-click, the row under the pointer becomes selected and active before the
            // context menu's Load Session acts on it. An existing multi-row selection is kept if
            // the click lands inside it.
            UltraGridRow rw = grid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow)) as UltraGridRow;
            if (rw == null) return;

            if (!rw.Selected)
                grid.Selected.Rows.Clear();
            rw.Selected = true;
            grid.ActiveRow = rw;
        }

        private void batchgrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    // Edit acts on the current selection, while Remove uses the row of the clicked
                    // cell.
                    this.RenameSession();
                    break;
                case "Remove":
                    this.DeleteSession((TagieFile)e.Cell.Row.ListObject);
                    break;
            }
        }

        private void batchfilter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            this.dataView.Filter = e.FilterString;
        }
        #endregion
    }
}
