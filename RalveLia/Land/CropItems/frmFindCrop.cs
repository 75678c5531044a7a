/*
 * Find dialog for crops, built on the generic find form for Crop. The constructor starts with an
 * empty crop list and sets the header text. FormatGrid runs when the grid layout initialises: it
 * adds a tick column for multi-select, hides every column but six, gives two columns value lists,
 * fixes widths, order and captions, formats the area, makes the band read-only and then hands over
 * to the base class. Searches return what CropFactory.LoadFindActive gives for the typed text.
 */
using System.Collections.Generic;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Reports;
using ValraLin.Tables;
using ValraLin.Data;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using ValraLin.Images;
using ValraLin.Security;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;

namespace RalveLia.Land.CropItems
{
    public partial class frmFindCrop : frmFindCropGeneric
    {
        #region Constructors

        public frmFindCrop()
        {
            InitializeComponent();

            // Gives the form an empty list rather than null before any search.
            this.source = new List<Crop>();

            this.SetHeader("Find Crop");
        }

        #endregion

        #region Methods

        /// <summary>
        /// FormatGrid method
        /// </summary>
        protected override void FormatGrid(InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // add multi-select tick column
            band.AddColumnTick();

            // hide columns we are not using
            band.ColumnsHidden(true);
            // Everything was hidden first, so any other Crop property stays out of view and only
            // these six show.
            band.ColumnsHidden(false, "Tick", "FieldName", "OsGridReference", "NgFieldNumber", "CropType", "TotalArea");

            // value lists
            band.Columns["SoilCategory"].CreateValueList(SoilCategory.ValuePairs());
            // Maps stored crop type values to display text from the global crop type list.
            band.Columns["CropType"].CreateValueList(Globals.CropTypes.ValuePairs());

            // changing some width's
            band.Columns["OsGridReference"].StaticWidth(95);
            band.Columns["NgFieldNumber"].StaticWidth(70);
            band.Columns["CropType"].StaticWidth(170);
            band.Columns["TotalArea"].StaticWidth(80);

            // get an idea of column order - may not be necessary
            band.Columns["Tick"].Header.VisiblePosition = 1;
            // Positions 1 to 6 set the left-to-right order of the visible columns.
            band.Columns["FieldName"].Header.VisiblePosition = 2;
            band.Columns["OsGridReference"].Header.VisiblePosition = 3;
            band.Columns["NgFieldNumber"].Header.VisiblePosition = 4;
            band.Columns["CropType"].Header.VisiblePosition = 5;
            band.Columns["TotalArea"].Header.VisiblePosition = 6;

            // change some caption names
            band.Columns["FieldName"].Header.Caption = "Name";
            band.Columns["OsGridReference"].Header.Caption = "OS Ref";
            band.Columns["NgFieldNumber"].Header.Caption = "NG Num";
            band.Columns["CropType"].Header.Caption = "Crop";
            band.Columns["TotalArea"].Header.Caption = "Area";

            // formatting
            band.Columns["TotalArea"].Format = "#,##0.00";
            band.Columns["TotalArea"].CellAppearance.TextHAlign = HAlign.Right;
            band.ViewOnly();
            // With moving and swapping turned off, users cannot change the order set above.
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            // Columns are scaled so together they fill the grid's width.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Called last, after the crop-specific layout has been applied.
            base.FormatGrid(e);
        }

        /// <summary>
        /// OnSearch method
        /// </summary>
        /// <param name="strFind"></param>
        /// <returns></returns>
        protected override List<Crop> OnSearch(string strFind)
        {
            // perform search
            return CropFactory.LoadFindActive(strFind);
        }

        #endregion
    }
}
