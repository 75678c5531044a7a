/*
 * Shows a session's mothering records, one row per ewe, in a filterable grid with up to four lamb
 * eartag columns. The constructor loads the records, keeps them in Motherings and binds a
 * BindingListView over that list to the grid, and filter strip changes set the view's Filter. Each
 * lamb column is followed by an added edit-icon column, and clicking it opens an edit dialog for
 * that lamb. A right-click selects the row under the cursor, so the context menu's Add Birth acts
 * on the selected rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Sheep;
using RalveLia.Sheep.BirthItems;
using RalveLia.TruTest.Xrs2Items.OffspringMode;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using RalveLia.Common;
using ValraLin.Images;
using Images = RalveLia.Common.Images;

namespace RalveLia.TruTest.Xrs2Items.SessionItems
{
    public partial class frmLambing : EditForm
    {
        /// <summary>
        /// The view the grid is bound to; the filter strip handler writes its Filter.
        /// </summary>
        private readonly BindingListView<Xrs2OffspringSheep> animalsView;

        public frmLambing(Xrs2Session session)
        {
            InitializeComponent();

            Session = session;

            SetHeader(session.SessionName);

            btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
            btnSpreadsheet.LoadImages(ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet);
            btnSelectAll.LoadImages(Images.Size24x24.Normal.SelectAll, Images.Size24x24.Hot.SelectAll);

            // Built from the runtime type, so a subclass gets its own layout name, such as
            // "RalveLia.TruTest.Xrs2Items.SessionItems.frmLambing.Animals" for this class.
            gridAnimals.LayoutName = (GetType().ToString() + ".Animals");

            // The assignment inside the call means Motherings and the view are built from the same
            // loaded list reference.
            gridAnimals.DataSource = animalsView = new BindingListView<Xrs2OffspringSheep>(Motherings = Xrs2OffspringSheep.Load(Session));
        }

        public Xrs2Session Session { get; }

        public List<Xrs2OffspringSheep> Motherings { get; }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Ctrl+A matches the Select All button.
            if (e.Control && e.KeyCode == Keys.A)
                gridAnimals.SelectAll();
        }

        private void AddBirth()
        {
            // Without a selected row, no dialog opens.
            if (gridAnimals.Selected.Rows.Count == 0) return;
            // Each selected row's ListObject is the bound record, so the cast recovers the sheep
            // objects.
            Xrs2OffspringSheep[] sheep = gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(rw => (Xrs2OffspringSheep)rw.ListObject).ToArray();
            using (var frm = new frmAddBirth(Session, sheep.ToList()))
                frm.ShowDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            gridAnimals.PrintGrid();
        }

        private void btnSpreadsheet_Click(object sender, EventArgs e)
        {
            gridAnimals.ExcelExport();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            gridAnimals.SelectAll();
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Expects bound columns Child1Eartag to Child4Eartag, and adds an unbound edit column
            // after each one.
            for (int x = 1; x <= 4; x++)
            {
                UltraGridColumn col = band.Columns[$"Child{x}Eartag"];
                col.Header.Caption = $"Lamb {x}";
                col.StaticWidth(130);

                // The trailing digit of this key is read back in gridAnimals_ClickCell to choose
                // the lamb.
                UltraGridColumn btnEdit = band.Columns.Add("EditLamb" + x, "");
                btnEdit.CellAppearance.Image = ValraLin.Images.Size16x16.Normal.Edit;
                btnEdit.CellAppearance.ImageHAlign = HAlign.Center;
                btnEdit.CellAppearance.Cursor = Cursors.Hand;
                btnEdit.Width = 24;
                btnEdit.CellActivation = Activation.NoEdit;
                btnEdit.TabStop = false;
            }

            // Places each edit column directly after its eartag column.
            band.ColumnsShowInOrder("DamEartag",
                "Child1Eartag",
                "EditLamb1",
                "Child2Eartag",
                "EditLamb2",
                "Child3Eartag",
                "EditLamb3",
                "Child4Eartag",
                "EditLamb4",
                "Tup");

            band.Columns["DamEartag"].Header.Caption = "Ewe Eartag";
            band.Columns["Tup"].StaticWidth(130);

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The filter strip is attached only once the layout exists.
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key.StartsWith("EditLamb"))
            {
                // For example, "EditLamb3" ends in "3", which gives index 2 in Children. Only one
                // trailing digit is read, which fits the 1 to 4 columns.
                int childNumber = Convert.ToInt32(e.Cell.Column.Key.LastCharacters(1)) - 1;
                Xrs2Row child = ((Xrs2OffspringSheep)e.Cell.Row.ListObject).Children[childNumber];

                // An empty lamb slot opens nothing.
                if (child == null) return;

                using (var frm = new frmEditLambing(child))
                {
                    frm.ShowDialog();
                    // Refreshes the grid so edits made in the dialog show at once.
                    gridAnimals.Refresh();
                }
            }
        }

        private void gridAnimals_MouseUp(object sender, MouseEventArgs e)
        {
            var gridSheep = (PhsGrid)sender;

            if (e.Button != MouseButtons.Right) return;

            // Hit-tests the click point. Headers and empty space give no row.
            var element = gridSheep.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            var row = (UltraGridRow)element?.GetContext(typeof(UltraGridRow));

            if (row == null) return;

            // Right-clicking outside the selection replaces it, while right-clicking inside it
            // keeps a multi-row selection for Add Birth.
            if (!row.Selected)
                gridSheep.Selected.Rows.Clear();

            row.Selected = true;
            gridSheep.ActiveRow = row;
        }

        private void ftrAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            animalsView.Filter = e.FilterString;
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Matches the "AddBirth" button tool in the grid's popup menu.
            if (e.Tool.Key == "AddBirth")
                AddBirth();
        }
    }
}
