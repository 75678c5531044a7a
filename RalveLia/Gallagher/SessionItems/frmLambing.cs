using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Sheep.BirthItems;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;

namespace RalveLia.Gallagher.SessionItems
{
    /// <summary>
    /// The ewes of an HR5 mothering session with up to four lambs each, as the XRS2 frmLambing: Add
    /// Birth on the selected ewes records a birth with their lambs' tags.
    /// </summary>
    public class frmLambing : EditForm
    {
        private readonly PhsGrid gridAnimals = new PhsGrid { Dock = DockStyle.Fill, StyleSetName = "PrintScreen" };
        private readonly Strip ftrAnimals = new Strip { Dock = DockStyle.Top };
        private readonly BindingListView<Hr5MotheringSheep> animalsView;

        public frmLambing(Hr5Session session)
        {
            Session = session;
            SetHeader(session.SessionName);
            Text = "Mothering - Sheep";
            Theme = ValraLin.Data.Enums.Theme.Sheep;
            SaveText = string.Empty;
            CancelText = "Close";
            ClientSize = new Size(824, 560);

            var toolbar = new UltraPanel { Dock = DockStyle.Top, Height = 32, StyleSetName = "Toolbar" };
            frmCalving.AddButton(toolbar, RalveLia.Common.Images.Size24x24.Normal.SelectAll, RalveLia.Common.Images.Size24x24.Hot.SelectAll, () => gridAnimals.SelectAll());
            frmCalving.AddButton(toolbar, ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet, () => gridAnimals.ExcelExport());
            frmCalving.AddButton(toolbar, ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print, () => gridAnimals.PrintGrid());
            var pnlMothering = new UltraPanel { Location = new Point(0, 48), Size = new Size(824, 464) };
            pnlMothering.ClientArea.Controls.AddRange(new Control[] { gridAnimals, ftrAnimals, toolbar });
            Controls.Add(pnlMothering);

            // The grid's right-click menu holds the one Add Birth tool.
            var toolbarsManager = new UltraToolbarsManager { DockWithinContainer = this };
            var menu = new PopupMenuTool("GridMenu");
            var addBirth = new ButtonTool("AddBirth");
            addBirth.SharedProps.Caption = "Add Birth";
            toolbarsManager.Tools.AddRange(new ToolBase[] { menu, addBirth });
            menu.Tools.AddTool("AddBirth");
            toolbarsManager.ToolClick += (sender, e) => { if (e.Tool.Key == "AddBirth") AddBirth(); };
            toolbarsManager.SetContextMenuUltra(gridAnimals, "GridMenu");

            gridAnimals.LayoutName = GetType().ToString() + ".Animals";
            gridAnimals.InitializeLayout += gridAnimals_InitializeLayout;
            gridAnimals.MouseUp += gridAnimals_MouseUp;
            ftrAnimals.FilterChanged += (sender, e) => animalsView.Filter = e.FilterString;
            gridAnimals.DataSource = animalsView = new BindingListView<Hr5MotheringSheep>(Motherings = Hr5MotheringSheep.Load(Session));
        }

        public Hr5Session Session { get; }

        public List<Hr5MotheringSheep> Motherings { get; }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.Control && e.KeyCode == Keys.A) gridAnimals.SelectAll();
        }

        private void AddBirth()
        {
            if (gridAnimals.Selected.Rows.Count == 0) return;
            var sheep = gridAnimals.Selected.Rows.OfType<UltraGridRow>().Select(rw => (Hr5MotheringSheep)rw.ListObject).ToList();
            using (var frm = new frmAddBirth(Session, sheep))
                frm.ShowDialog();
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            for (int x = 1; x <= 4; x++)
            {
                UltraGridColumn col = band.Columns[$"Child{x}Eartag"];
                col.Header.Caption = $"Lamb {x}";
                col.StaticWidth(130);
            }

            band.ColumnsShowInOrder("DamEartag", "Child1Eartag", "Child2Eartag", "Child3Eartag", "Child4Eartag");
            band.Columns["DamEartag"].Header.Caption = "Ewe Eartag";
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ftrAnimals.Grid = gridAnimals;
        }

        private void gridAnimals_MouseUp(object sender, MouseEventArgs e)
        {
            var gridSheep = (PhsGrid)sender;
            if (e.Button != MouseButtons.Right) return;
            var row = (UltraGridRow)gridSheep.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y))?.GetContext(typeof(UltraGridRow));
            if (row == null) return;

            // A right-click on a selected ewe keeps the selection, so Add Birth covers every
            // selected ewe; any other row becomes the only selection.
            if (!row.Selected) gridSheep.Selected.Rows.Clear();
            row.Selected = true;
            gridSheep.ActiveRow = row;
        }
    }
}
