/*
 * Shows one Birth record for viewing and editing, along with the individual tags of its group. The
 * constructor only stores the Birth. In the base form's load cycle, OnLoadData fetches the tag
 * bundle, then OnLoadDataComplete fills every control from Birth and that bundle. Validation runs
 * the same per-field checks that the Validating handlers run when a field loses focus. Save copies
 * the controls back into Birth and writes it inside a committed connection. The Tags tab can print
 * the bundle or save its eartags as a named batch.
 */
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Reports;
using RalveLia.Sheep.SheepTypeItems;
using RalveLia.Sheep.TagBatchItems;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Labels;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Images;
using ValraLin.Panels;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.BirthItems
{
    public partial class frmEditBirth : EditTabForm
    {
        /// <summary>
        /// The Birth is kept by reference, and Save mutates that same object. No control is filled
        /// here; that waits for OnLoadDataComplete.
        /// </summary>
        public frmEditBirth(Birth birth)
            : base()
        {
            InitializeComponent();

            Birth = birth;

            SetHeader("View/Edit Birth");

            tbcTabs.Tabs["Basic"].Text = "Birth";
        }

        public Birth Birth { get; }

        /// <summary>
        /// ClearAllErrors runs first so errors left by earlier Validating events cannot linger. The
        /// result then comes from CheckAllValidation over the errors the four checks add.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            Location_Validation();
            Flock_Validation();
            SheepType_Validation();
            Qty_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            Birth.FlockId = ddFlock.FlockId;
            Birth.EventDate = dtpBirth.Value;
            Birth.SheepTypeId = ddSheepType.TypeId;
            Birth.Holding = ddLocation.HoldingId;
            Birth.Notes = pnlNotes.Notes;
            Birth.Breed = ddBreed.Text;
            Birth.EventLocation = ddLocation.LocationId;

            // Quantities are written back for BirthTypes 0 and 2, the types shown with editors. For
            // any other type the stored Qty and Breeders stay as loaded, whatever the editors hold.
            if (Birth.BirthType == 0 || Birth.BirthType == 2)
            {
                Birth.Qty = numQty.AsInteger;
                Birth.Breeders = numBreeders.AsInteger;
            }

            // Birth.Update runs between Open(true) and Commit. If Update throws, Commit is skipped
            // and the using block still disposes the connection.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Updating Birth";
                Birth.Update();
                connection.Commit();
            }
        }

        /// <summary>
        /// The bundle loaded here feeds OnLoadDataComplete and both tag buttons. It is selected by
        /// the birth's GroupId.
        /// </summary>
        protected override void OnLoadData(DoWorkEventArgs e)
        {
            base.OnLoadData(e);

            Status = "Loading Sales";
            bundle = TagBundleFactory.Load(Birth.GroupId, 0, true);
        }

        TagBundle bundle;

        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);

            // N/A is the starting text. numQty and numBreeders both hook ValueChanged to
            // LambingPercentage, so the quantity assignments below can replace it with a computed
            // figure.
            lblLambingPercentage.Text = "N/A";
            ddFlock.FlockId = Birth.FlockId;
            dtpBirth.Value = Birth.EventDate;
            ddSheepType.TypeId = Birth.SheepTypeId;
            ddLocation.LocationId = Birth.EventLocation;
            numQty.Value = Birth.Qty;
            numBreeders.Value = Birth.Breeders;
            ddBreed.Text = Birth.Breed;
            pnlNotes.Notes = Birth.Notes;

            lblQtyRead.Text = Birth.Qty.ToString();
            lblBreedersRead.Text = Birth.Breeders.ToString();

            // Exactly one of the two quantity panels shows. BirthTypes 0 and 2 get editors; any
            // other type gets the read-only labels filled just above.
            pnlQtyEdit.Visible = Birth.BirthType == 0 || Birth.BirthType == 2;
            pnlQtyRead.Visible = !(Birth.BirthType == 0 || Birth.BirthType == 2);

            // The grid is bound only when the bundle has individual tags. Otherwise the Tags tab
            // is hidden rather than shown empty.
            if (bundle.IndividualTags.Any())
            {
                gridTags.DataSource = new BindingList<IndividualTag>(bundle.IndividualTags);
            }
            else
            {
                tbcTabs.Tabs["Tags"].Visible = false;
            }

            btnPrint.LoadImages(Size24x24.Normal.Print, Size24x24.Hot.Print);
            btnSaveAs.LoadImages(Size24x24.Normal.Save, Size24x24.Hot.Save);

            Status = string.Empty;
            ActiveControl = dtpBirth;
        }

        private void LambingPercentage(object sender, EventArgs e)
        {
            // A zero ewe count gives N/A instead of dividing by zero. For example, 150 born to 100
            // ewes gives 150 / 100 * 100 = 150.0, and 1 born to 3 ewes gives 33.3.
            lblLambingPercentage.Text = numBreeders.AsInteger == 0 ? "N/A" : (numQty.AsDecimal / numBreeders.AsDecimal * 100M).ToString("#0.0");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (bundle != null)
                Create.Tags(bundle);
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            if (bundle == null)
                return;

            // Nothing is saved unless the name dialog returns OK.
            using (var form = new frmBatchName(string.Empty))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                // Tags whose VisualTag is an empty string are dropped, and the rest are joined one
                // per line. For example, tags "A1", "" and "B2" become "A1" and "B2" on two lines.
                TagBatch.CreateAndSave(form.BatchName,
                    string.Join(Environment.NewLine, bundle.IndividualTags
                    .Where(item => item.VisualTag != string.Empty)
                    .Select(item => item.VisualTag)));
            }
        }

        /// <summary>
        /// Only the first band is configured. VisualTag is captioned Eartag, and row selection is
        /// turned off.
        /// </summary>
        private void gridTags_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("VisualTag");
            band.Columns["VisualTag"].Header.Caption = "Eartag";

            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            e.Layout.Override.SelectTypeRow = SelectType.None;
        }

        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            Location_Validation();
        }

        private void ddFlock_Validating(object sender, CancelEventArgs e)
        {
            Flock_Validation();
        }

        private void ddSheepType_Validating(object sender, CancelEventArgs e)
        {
            SheepType_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        /// <summary>
        /// ClearError comes first so a corrected field loses its old error. An error is added only
        /// while nothing is selected. The other single-field checks follow the same pattern.
        /// </summary>
        private void Location_Validation()
        {
            ClearError(-1, ddLocation);

            if (ddLocation.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Location", ArticleType.None), ddLocation, lblLocation);
            }
        }

        private void Flock_Validation()
        {
            ClearError(-1, ddFlock);

            if (ddFlock.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Flock", ArticleType.None), ddFlock, lblFlock);
            }
        }

        private void SheepType_Validation()
        {
            ClearError(-1, ddSheepType);

            if (ddSheepType.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Sheep type", ArticleType.None), ddSheepType, lblSheepType);
            }
        }

        /// <summary>
        /// A zero quantity counts as missing.
        /// </summary>
        private void Qty_Validation()
        {
            ClearError(-1, numQty);

            // Quantity is required only for BirthType 0.
            if (Birth.BirthType == 0 && numQty.AsInteger == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Quantity born"), numQty, lblQty);
            }

        }

        /// <summary>
        /// This is the single KeyUp handler shared by every editor on the form, and it passes the
        /// key to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
