using RalveLia.Data.Land;
using RalveLia.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Grid.Layout;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;

namespace RalveLia.Land.OperationItems
{
    /// <summary>
    /// Provides a form to change the crop year of an <see cref="Operation"/> between
    /// selected existing years for the field the <see cref="Operation"/> is assigned to.
    /// </summary>
    public partial class frmChangeYear : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// The <see cref="Operation"/> to change the crop year of.
        /// </summary>
        private readonly Operation operation;

        /// <summary>
        /// Instantiates a new instance of the <see cref="frmChangeYear"/> form.
        /// </summary>
        /// <param name="operation">
        /// The <see cref="Operation"/> to change the crop year for.
        /// </param>
        public frmChangeYear(Operation operation)
        {
            InitializeComponent();

            this.operation = operation;

            SetHeader("Change Year");

            var crops = CropFactory.LoadField(operation.FieldId);
            // First throws if the operation's own crop is missing from the field's list. Removing
            // it keeps the current year from being offered as a target. A field with only this
            // crop leaves the grid empty.
            crops.Remove(crops.First(item => item.CropId == operation.CropId)); // Remove the selected crop

            this.gridYears.DataSource = crops;
            // The tokens must match the resource text exactly, because Replace is case-sensitive.
            // Any token that is absent is left unchanged.
            lnkDescription.Value = ((string)lnkDescription.Value).Replace("CURRENT_CROP", string.Format("{0} - {1}", operation.CroppingYear, Globals.CropTypes.FindName(operation.CropType)))
                                                                 .Replace("FIELD_NAME", operation.FieldName)
                                                                 .Replace("OPERATION_NAME", RalveLia.Data.Land.Enums.OperationType.ToString(operation.OperationType).ToLower());
        }

        private void UpdateCrop(Crop crop)
        {
            // Reassign the operation to the crop with the newly selected crop year
            Status = "Saving changes";

            // DialogResult is set only after Update returns, so if Update throws the dialog stays
            // open.
            operation.Crop = crop;
            operation.Update();

            DialogResult = DialogResult.OK;
        }

        private void gridYears_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Hide every column first, then show the three below. Swapping the order would hide
            // them all.
            band.ColumnsHidden(true);
            band.ColumnsHidden(false, "CroppingYear", "CropType", "CropArea");

            band.Columns["CroppingYear"].Header.Caption = "Year";
            band.Columns["CropType"].Header.Caption = "Crop";
            band.Columns["CropArea"].Header.Caption = "Crop Area";

            // Shows crop type names instead of the stored values.
            band.Columns["CropType"].CreateValueList(Globals.CropTypes.ValuePairs());

            band.Columns["CroppingYear"].StaticWidth(70);
            band.Columns["CropArea"].StaticWidth(90);

            band.Columns["CropArea"].Format = "#,##0.00";
            band.Columns["CropArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            band.Columns["CroppingYear"].SortIndicator = SortIndicator.Descending;

            band.OrderColumns("CroppingYear", "CropType", "CropArea");
            band.ViewOnly("CroppingYear", "CropType", "CropArea");

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridYears_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The grid is bound to the crop list, so each ListObject is a Crop.
            UpdateCrop((Crop)e.Row.ListObject);
        }
    }
}
