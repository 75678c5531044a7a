/*
 * Collects one harvest arrival for a given store and saves it as an Arrival record. The
 * constructor keeps the store and sets the default date, unit and focus. The three field checks
 * run in two ways: one at a time from each control's Validating event, wired in the designer, and
 * all together in Validation. Save copies the control values into a new Arrival, exposes it
 * through the Arrival property and calls Update on it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ADV = ValraLin.Validation;
using CommonControls = ValraLin.Controls;
using DataItemLib = ValraLin.Data;
using PanelControls = ValraLin.Panels;
using EditControls = ValraLin.Controls.Editors;
using RalveLia.Common.Land.CropTypeItems;
using RalveLia.Data.Land.HarvestStorage;
using Numerics = ValraLin.Controls.NumberEditors;
using ValraLin;
using ValraLin.Forms;

namespace RalveLia.Land.HarvestStorageItems
{

    public partial class frmAddArrival : EditForm
    {
        /// <summary>
        /// Set once in the constructor; its StoreId is stamped on the saved arrival.
        /// </summary>
        private readonly Store store;
        #region Controls
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private CommonControls.DialogSectionHeader dialogSectionHeader13;
        private Infragistics.Win.Misc.UltraLabel lblCropType;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraLabel lblFieldName;
        private Infragistics.Win.Misc.UltraLabel lblMoisture;
        private Numerics.PaddedEditor numMoisture;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCropVariety;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFieldName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private CropTypeDropDown ddCropType;
        private Numerics.QuantityEditor numQty;
        private PanelControls.NotesSingle pnlNotes;
        private EditControls.DateEditor dtpArrival;
        #endregion Controls


        public frmAddArrival(Store harvestStore)
        {
            InitializeComponent();
            store = harvestStore;

            SetHeader("Add Input");

            // The default unit set below is one of these listed units.
            numQty.UnitsList = new[] { 104, 103, 105 };
            dtpArrival.Value = DateTime.Today;
            numQty.Unit = 104;
            // Start on the date editor, which has the lowest tab index among the inputs.
            ActiveControl = dtpArrival;
        }

        /// <summary>
        /// Stays null until Save runs.
        /// </summary>
        public Arrival Arrival { get; private set; }


        #region Validation & Save

        protected override Boolean Validation()
        {
            // Clears errors left from earlier passes before every check runs again.
            ClearAllErrors();

            FieldName_Validation();
            CropType_Validation();
            Qty_Validation();
            // All three checks run before this call, so every missing field is flagged in one pass
            // rather than stopping at the first.
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Record";
            // Moisture and variety are optional here, so they may be saved as entered or empty.
            Arrival = new Arrival
            {
                StoreId = store.StoreId,
                ArrivalDate = dtpArrival.Value,
                Qty = numQty.Value,
                QtyUnit = numQty.Unit,
                MoistureContent = numMoisture.AsDecimal,
                ArrivalNotes = pnlNotes.Notes,
                FieldName = txtFieldName.Text,
                CropType = ddCropType.TypeId,
                CropVariety = txtCropVariety.Text
            };
            // The property is assigned before Update, so it holds the new record even if Update
            // throws.
            Arrival.Update();
        }

        private void txtFieldName_Validating(object sender, CancelEventArgs e)
        {
            FieldName_Validation();
        }

        private void ddCropType_Validating(object sender, CancelEventArgs e)
        {
            CropType_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void FieldName_Validation()
        {
            // Clearing first lets this check rerun from the Validating event without stacking a
            // second error on the control.
            ClearError(-1, txtFieldName);
            if (txtFieldName.Empty())
                AddError(-1, ADV.ValidationMessage.MissingEnter("Field name"), txtFieldName, lblFieldName);

        }

        private void CropType_Validation()
        {
            ClearError(-1, ddCropType);
            if (ddCropType.Empty)
                AddError(-1, ADV.ValidationMessage.MissingSelect("Crop"), ddCropType, lblCropType);

        }

        private void Qty_Validation()
        {
            ClearError(-1, numQty);
            // Only zero counts as missing; any non-zero value passes this check.
            if (numQty.Value == 0)
                AddError(-1, ADV.ValidationMessage.MissingEnter("Quantity"), numQty, lblQty);

        }

        #endregion Validation

        #region Form events

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Handles KeyUp for every input editor in the panel.
            NavigateControl(sender, e);
        }


        #endregion Form events

        protected override void Dispose(Boolean disposing)
        {
            // Frees designer components only on an explicit dispose and only if the container was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
