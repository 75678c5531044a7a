/*
 * Fills five tabbed grids with lists loaded from NitrogenContents and lets the user pick one entry
 * by clicking its name, which closes the dialog with OK and exposes the pick through Fertiliser.
 * All five grids share the same two event handlers, so each list must provide the same column
 * keys. The selected tab's key is stored in stock settings on close and restored at the next open.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.Stock;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Stock.FertiliserItems {
    public partial class frmNitrogenContent : EditTabForm {

        public frmNitrogenContent() {
            InitializeComponent();
            SetHeader("Nitrogen Content");

            gridManureSolid.DataSource = NitrogenContents.LoadManureSolid();
            gridManureSlurry.DataSource = NitrogenContents.LoadManureSlurry();
            gridManureSeperated.DataSource = NitrogenContents.LoadManureSeperated();
            gridGrowhow.DataSource = NitrogenContents.LoadGrowhow();
            gridYara.DataSource = NitrogenContents.LoadYara();

            // The tab keyed "Basic" holds the solid manure grid, so only its caption is changed
            // here.
            tbcTabs.Tabs[ "Basic" ].Text = "Manure";

            // A stored key that no longer matches any tab is ignored, leaving the default tab
            // selected.
            var tabName = RalveLia.Data.Settings.Stock.FertiliserNitrogenTab;
            if (tbcTabs.Tabs.Exists(tabName)) tbcTabs.SelectedTab = tbcTabs.Tabs[ tabName ];
        }

        /// <summary>
        /// Stays null unless a fertiliser name cell was clicked, so callers should read it only
        /// after an OK result.
        /// </summary>
        public NitrogenContent Fertiliser { get; private set; }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            // Runs on every close, including Cancel, so the last tab viewed is always remembered.
            RalveLia.Data.Settings.Stock.FertiliserNitrogenTab = tbcTabs.SelectedTab.Key;
            RalveLia.Data.Settings.Stock.Save();
        }

        /// <summary>
        /// Runs once for each of the five grids, so every data source must have FertiliserName,
        /// Nitrogen, Phosphorus and Potassium columns.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[ 0 ];
            band.Columns[ "Nitrogen" ].StaticWidth(42);
            band.Columns[ "Phosphorus" ].StaticWidth(42);
            band.Columns[ "Potassium" ].StaticWidth(42);

            band.Columns[ "FertiliserName" ].Header.VisiblePosition = 1;
            band.Columns[ "Nitrogen" ].Header.VisiblePosition = 2;
            band.Columns[ "Phosphorus" ].Header.VisiblePosition = 3;
            band.Columns[ "Potassium" ].Header.VisiblePosition = 4;

            band.Columns[ "FertiliserName" ].Header.Caption = "Fertiliser";
            band.Columns[ "Nitrogen" ].Header.Caption = "N";
            band.Columns[ "Phosphorus" ].Header.Caption = "P";
            band.Columns[ "Potassium" ].Header.Caption = "K";

            band.Columns[ "Nitrogen" ].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns[ "Phosphorus" ].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns[ "Potassium" ].CellAppearance.TextHAlign = HAlign.Center;

            band.Columns[ "FertiliserName" ].CellAppearance.ForeColor = Color.Blue;
            band.Columns[ "FertiliserName" ].CellAppearance.FontData.Underline = DefaultableBoolean.True;

            band.Columns[ "FertiliserName" ].CellActivation = Activation.ActivateOnly;
            band.Columns[ "Nitrogen" ].CellActivation = Activation.ActivateOnly;
            band.Columns[ "Phosphorus" ].CellActivation = Activation.ActivateOnly;
            band.Columns[ "Potassium" ].CellActivation = Activation.ActivateOnly;

            band.Columns[ "FertiliserName" ].CellAppearance.Cursor = Cursors.Hand;

            // One editor instance serves all three nutrient columns, and the decimal filter is
            // attached through the Nitrogen column's editor.
            var editor = new UltraTextEditor();
            band.Columns[ "Nitrogen" ].EditorComponent = editor;
            band.Columns[ "Nitrogen" ].Editor.DataFilter = new DecimalZeroFilter("-", "#0.0#");

            band.Columns[ "Phosphorus" ].EditorComponent = editor;
            band.Columns[ "Potassium" ].EditorComponent = editor;

            e.Layout.Override.AllowColMoving = AllowColMoving.WithinBand;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.WithinBand;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Only clicks on the name column count; clicking a nutrient cell does nothing.
        /// </summary>
        private void grid_ClickCell(object sender, ClickCellEventArgs e) {
            if (e.Cell.Column.Key == "FertiliserName") {
                // The cast assumes each grid row is bound to a NitrogenContent object.
                Fertiliser = (NitrogenContent)e.Cell.Row.ListObject;
                // Setting DialogResult closes the dialog when it is shown modally.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
    }
}
