/*
 * Shows a list of validation results as failures in a read-only grid. The constructor binds the
 * list, and the grid's layout event hides every bound column, adds an unbound error-icon column,
 * and re-shows only Eartag and Message, in that order.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using System.Collections.Generic;
using RalveLia.Data.WebServices.ScotEid.Bes;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.ScotEid.Bes
{
    public partial class frmSendFailures : ValraLin.Forms.EditForm
    {
        public frmSendFailures(List<BesValdiationResult> calvings)
        {
            InitializeComponent();

            //Add the header
            SetHeader("Failures");

            //Populate the grid
            gridFailure.DataSource = calvings;
        }

        private void gridFailure_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand Band = e.Layout.Bands[0];

            // Hide everything first so only the columns re-shown below appear.
            Band.ColumnsHidden(true);

            UltraGridColumn ourColumn = Band.Columns.Add("ErrorImage", "");
            ourColumn.DataType = typeof(EmptyType);
            ourColumn.CellAppearance.Image = ValraLin.Images.Size16x16.Normal.Error;
            ourColumn.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;

            // These names must match properties of BesValdiationResult.
            Band.Columns["Eartag"].Hidden = false;
            Band.Columns["Message"].Hidden = false;

            Band.Columns["ErrorImage"].StaticWidth(24);
            Band.Columns["Eartag"].StaticWidth(190);

            Band.Columns["ErrorImage"].Header.VisiblePosition = 0;
            Band.Columns["Eartag"].Header.VisiblePosition = 1;
            Band.Columns["Message"].Header.VisiblePosition = 2;

            // Cells can't be edited and tabbing skips every column, so the grid is view-only.
            Band.CellActivation(Activation.NoEdit);
            Band.TabStopColumns(false);

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
    }
}
