/*
 * Runs a wizard that collects a new field's details, checks them and saves them as one
 * Data.Land.Field record. The details page (index 0) holds the inputs, and each input has its own
 * check that clears and re-records that control's errors for page 0. OnWizardValidation runs all
 * of those checks together before the wizard leaves the page. Save then copies the control values
 * into Field, fills empty area editors from fallback areas, and writes the record inside a
 * connection that is committed after Update returns. Defaults come from Settings.Land.WizardPage,
 * and OnClickSettings can later change those defaults and whether the Notes page is shown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using RalveLia.Data;
using Db = RalveLia.Data.Db;

namespace RalveLia.Land.FieldItems
{
    /// <summary>
    /// Wizard that builds a new Data.Land.Field from one details page, an optional Notes page and a
    /// Summary page, then saves it in Save.
    /// </summary>
    public class frmAddField : ValraLin.Forms.WizardForm
    {
        /// <summary>
        /// Fixed wizard indices used by AddPanel, the validation and navigation switches, and the
        /// per-page error lists. Summary stays at 3 whether or not Notes is added.
        /// </summary>
        private static class Page
        {
            /// <summary>
            /// No page in this form uses index 1; Notes takes 2 and Summary 3, so a page switch on
            /// e.Index never sees 1.
            /// </summary>
            public const int BasicDetails = 0;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        /// <summary>
        /// Stays null until Save has run; callers read it after the wizard closes.
        /// </summary>
        public Data.Land.Field Field { get; private set; }

        /// <summary>
        /// The lists are filled before any default Value is assigned below, so each default is set
        /// on a list that already has its items.
        /// </summary>
        public frmAddField()
        {
            InitializeComponent();

            SetHeader("Add Field");

            ddSoilType.Populate(RalveLia.Data.Land.Enums.SoilType.ValuePairs());
            ddSoilCategory.Populate(RalveLia.Data.Land.Enums.SoilCategory.ValuePairs());
            ddWatercourse.Populate(RalveLia.Data.Land.Enums.Watercourse.ValuePairs());
            ddNvz.Populate(RalveLia.Data.Land.Enums.NvzActionProgramme.ValuePairs());

            // Auto-selects only when exactly one holding exists; otherwise the list starts empty
            // and Holding_Validation requires a choice.
            if (Globals.Holdings.Count == 1) ddHolding.HoldingId = Globals.Holdings.First().HoldingId;
            // OnClickSettings later compares these controls with the settings the dialog started
            // from, so these same settings must be the source of the defaults.
            ddWatercourse.Value = Settings.Land.WizardPage.FieldWatercourse;
            // A saved NVZ default of -1 means none was stored, so 0 is used when
            // Settings.Nvz.Enabled is set and 1 otherwise. Any other stored value is used as it
            // is.
            ddNvz.Value = Settings.Land.WizardPage.FieldNvz == -1 ? Settings.Nvz.Enabled ? 0 : 1 : Settings.Land.WizardPage.FieldNvz;
            // These two defaults can also be replaced later by btnFindSoilCategory_Click,
            // btnFindSoilType_Click or OnClickSettings.
            ddSoilCategory.Value = Settings.Land.WizardPage.FieldSoilCategory;
            ddSoilType.Value = Settings.Land.WizardPage.FieldSoilType;

            // The optional area editors must start empty: Save treats an empty editor as "use the
            // fallback area", and the editor's NullText shows which fallback that is.
            numCroppableArea.Clear();
            numSpreadableArea.Clear();
            numSpreadableOrganic.Clear();
            numSprayableArea.Clear();
            
            // Validation and Save read these editors only through AsHectare and Empty. The Summary
            // page reads numTotalArea.Value instead.
            numTotalArea.LoadUnits(Units.Hectare, Units.Acre);
            numCroppableArea.LoadUnits(Units.Hectare, Units.Acre);
            numSpreadableArea.LoadUnits(Units.Hectare, Units.Acre);
            numSpreadableOrganic.LoadUnits(Units.Hectare, Units.Acre);
            numSprayableArea.LoadUnits(Units.Hectare, Units.Acre);

            // Pages are registered under the Page constants, and the validation and navigation
            // switches read those same numbers back from e.Index.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            // The Notes page exists only when the setting is on; OnClickSettings can show or hide
            // it later through PageVisibility.
            if (Settings.Land.WizardPage.FieldNotes) wizard.AddPanel(Page.Notes, pnlNotes);
            wizard.AddPanel(Page.Summary, pnlSummary);

            // Focus starts on the first mandatory input. OnWizardAfterNavigation sets the same
            // focus whenever the user returns to page 0.
            ActiveControl = txtFieldName;
        }

        /// <summary>
        /// Every check runs even after one fails, so the user sees all errors on the page at once.
        /// Calling it twice in a row gives the same errors, because the page and each control are
        /// cleared before re-checking.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            // Clears every error on the page so none is left over from an earlier pass. Each check
            // also clears its own control, so it can run alone from a Validating handler.
            ClearErrors(Page.BasicDetails);

            FieldName_Validation();
            Holding_Validation();
            TotalArea_Validation();
            CroppableArea_Validation();
            SpreadableArea_Validation();
            SpreadableOrganic_Validation();
            SprayableArea_Validation();
            SoilType_Validation();
            SoilCategory_Validation();
            Watercourse_Validation();
            Nvz_Validation();

            // The pass or fail result is decided by CheckValidation from the items recorded for
            // page 0, including any Information items added by the area checks.
            return CheckValidation(Page.BasicDetails);
        }

        /// <summary>
        /// Reads the controls directly, so it relies on page 0 having passed validation. For
        /// example, Holding comes from ddHolding.HoldingId, which Holding_Validation requires to be
        /// set. pnlNotes is read even when the Notes page was not added, because
        /// InitializeComponent always creates the panel.
        /// </summary>
        protected override void Save()
        {
            // Status is updated before each stage, so a failure shows which stage it happened in.
            Status = "Preparing Save";

            // Field is assigned before the database write, so it is already set if Update throws.
            // Each area is read through AsHectare, so it is stored in hectares.
            Field = new Data.Land.Field
            {
                FieldName = txtFieldName.Text,
                FieldNotes = pnlNotes.Notes,
                Holding = ddHolding.HoldingId,
                OsGridReference = txtOsMapRef.Text,
                NgFieldNumber = txtNgFieldNumber.Text,
                NvZone = ddNvz.Value,
                SoilType = ddSoilType.Value,
                SoilCategory = ddSoilCategory.Value,
                TotalArea = numTotalArea.AsHectare
            };

            // Order matters: croppable falls back to total, and the next three fall back to the
            // croppable value already resolved here. Example: total 10.00 with croppable and
            // sprayable empty gives croppable 10.00 and sprayable 10.00; croppable 8.50 with
            // spreadable empty gives spreadable 8.50.
            Field.CroppableArea = numCroppableArea.Empty ? Field.TotalArea : numCroppableArea.AsHectare;
            Field.SpreadableArea = numSpreadableArea.Empty ? Field.CroppableArea : numSpreadableArea.AsHectare;
            Field.SpreadableAreaOrganic = numSpreadableOrganic.Empty ? Field.CroppableArea : numSpreadableOrganic.AsHectare;
            Field.SprayableArea = numSprayableArea.Empty ? Field.CroppableArea : numSprayableArea.AsHectare;
            Field.Watercourse = ddWatercourse.Value;

            // The using block disposes the connection on every path, including when Update throws
            // before Commit.
            using (PhsConnection c = Db.Farm.Connection.DbConnection)
            {
                c.Open(true);

                Status = "Creating Field";

                // Commit is reached only if Update returns without throwing.
                Field.Update();

                // If Update throws, this line is skipped and the connection is disposed without a
                // commit.
                c.Commit();
            }
        }

        #region Buttons

        /// <summary>
        /// The settings dialog records the defaults it started with as Original* values. The
        /// comparisons below use those values to tell an untouched control from one the user has
        /// changed.
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (frmAddFieldSettings f = new frmAddFieldSettings())
            {
                // Cancelling the settings dialog leaves the form as it is.
                if (f.ShowDialog() != DialogResult.OK)
                    return;

                // Only a value still equal to the old default is replaced with the new default, so
                // a choice the user has already made is kept.
                if (ddWatercourse.Value == f.OriginalWatercourse)
                    ddWatercourse.Value = Settings.Land.WizardPage.FieldWatercourse;

                if (ddNvz.Value == f.OriginalNvz)
                    ddNvz.Value = Settings.Land.WizardPage.FieldNvz;

                if (ddSoilType.Value == f.OriginalSoilType)
                    ddSoilType.Value = Settings.Land.WizardPage.FieldSoilType;

                if (ddSoilCategory.Value == f.OriginalSoilCategory)
                    ddSoilCategory.Value = Settings.Land.WizardPage.FieldSoilCategory;

                // PageVisibility is passed the current Notes setting every time OK is pressed, so
                // the Notes page matches the setting whether or not it was added in the
                // constructor.
                PageVisibility(Page.Notes, Settings.Land.WizardPage.FieldNotes, pnlNotes);
            }
        }

        #endregion

        #region Wizard Events

        /// <summary>
        /// Only the details page has checks. Notes and Summary use whatever result the base handler
        /// leaves.
        /// </summary>
        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            // The base handler runs first, and page 0 then overwrites e.Passed with its own
            // result. Other pages keep whatever the base handler set.
            base.OnWizardValidation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;
            }
        }

        /// <summary>
        /// Runs once the wizard has moved to page e.Index and sets focus for that page. The Summary
        /// page's content is rebuilt from the controls on each visit.
        /// </summary>
        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    ActiveControl = txtFieldName;
                    break;

                // This case is reached only while the Notes page is added or made visible by
                // PageVisibility.
                case Page.Notes:
                    ActiveControl = pnlNotes;
                    break;

                case Page.Summary:
                    // Total area shows with thousands separators and two decimals, e.g. 1234.5
                    // becomes "1,234.50 ha". The count of 1 goes with the box's "fields" unit.
                    summaryBox.Fill(1,
                        "Name: " + txtFieldName.Text,
                        "Ref: " + txtOsMapRef.Text + " " + txtNgFieldNumber.Text,
                        "Total Area: " + numTotalArea.Value.ToString("#,##0.00") + " ha"
                    );

                    break;
            }
        }

        #endregion
        #region Soil Category

        /// <summary>
        /// Opens a lookup dialog. On OK the category it returns replaces the current selection, and
        /// on any other result the form is left as it was.
        /// </summary>
        private void btnFindSoilCategory_Click(object sender, EventArgs e)
        {
            using (RalveLia.Land.FieldItems.frmFindSoilCategory f = new RalveLia.Land.FieldItems.frmFindSoilCategory())
            {
                if (f.ShowDialog() != DialogResult.OK)
                    return;

                // Setting the value in code does not raise Validating, so the check runs here to
                // clear or raise the error at once.
                ddSoilCategory.Value = f.Category;
                SoilCategory_Validation();
            }
        }

        #endregion
        #region Soil Type

        /// <summary>
        /// Same pattern as the soil category lookup. SoilType_Validation re-runs here because
        /// assigning the value in code does not raise Validating.
        /// </summary>
        private void btnFindSoilType_Click(object sender, EventArgs e)
        {
            using (RalveLia.Land.FieldItems.frmFindSoilType f = new RalveLia.Land.FieldItems.frmFindSoilType())
            {
                if (f.ShowDialog() != DialogResult.OK)
                    return;

                ddSoilType.Value = f.Soil;
                SoilType_Validation();
            }
        }

        #endregion
        #region Validation

        /// <summary>
        /// These handlers never set e.Cancel. Focus can always leave a control; errors are only
        /// recorded and shown.
        /// </summary>
        private void txtFieldName_Validating(object sender, CancelEventArgs e) { FieldName_Validation(); }
        /// <summary>
        /// Each handler is wired to its control's Validating event in InitializeComponent.
        /// txtOsMapRef and txtNgFieldNumber have no handler and no check, so both may be left
        /// blank.
        /// </summary>
        private void ddHolding_Validating(object sender, CancelEventArgs e) { Holding_Validation(); }
        private void numTotalArea_Validating(object sender, CancelEventArgs e) { TotalArea_Validation(); }
        private void numCroppableArea_Validating(object sender, CancelEventArgs e) { CroppableArea_Validation(); }
        private void numSpreadableArea_Validating(object sender, CancelEventArgs e) { SpreadableArea_Validation(); }
        private void numSpreadableOrganic_Validating(object sender, CancelEventArgs e) { SpreadableOrganic_Validation(); }
        private void numSprayableArea_Validating(object sender, CancelEventArgs e) { SprayableArea_Validation(); }
        private void ddSoilType_Validating(object sender, CancelEventArgs e) { SoilType_Validation(); }
        private void ddSoilCategory_Validating(object sender, CancelEventArgs e) { SoilCategory_Validation(); }
        private void ddWatercourse_Validating(object sender, CancelEventArgs e) { Watercourse_Validation(); }
        private void ddNvz_Validating(object sender, CancelEventArgs e) { Nvz_Validation(); }

        /// <summary>
        /// Records a missing-value error when the name box is empty. Every check clears its own
        /// control first, so it can run repeatedly without stacking duplicate errors.
        /// </summary>
        private void FieldName_Validation()
        {
            ClearError(Page.BasicDetails, txtFieldName);

            if (txtFieldName.Empty())
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Field name"), txtFieldName, lblFieldName);
            }
        }

        /// <summary>
        /// Fails when no holding is selected, which is the starting state whenever Globals.Holdings
        /// does not hold exactly one entry.
        /// </summary>
        private void Holding_Validation()
        {
            ClearError(Page.BasicDetails, ddHolding);

            if (ddHolding.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
            }
        }

        /// <summary>
        /// Example: 0.00 adds the error and 0.01 passes. The area checks below compare against this
        /// same AsHectare value.
        /// </summary>
        private void TotalArea_Validation()
        {
            ClearError(Page.BasicDetails, numTotalArea);

            // A total of zero counts as no entry.
            if (numTotalArea.AsHectare == 0m)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Total area"), numTotalArea, lblTotalArea);
            }
        }

        /// <summary>
        /// Example: total 10.00 with watercourse non-zero. Croppable 12.00 adds the LessEqualThan
        /// error and stops. Croppable 10.00 or empty adds the Information item. Croppable 9.50 adds
        /// nothing.
        /// </summary>
        private void CroppableArea_Validation()
        {
            ClearError(Page.BasicDetails, numCroppableArea);

            // An empty editor passes because Save fills it from the fallback. A value equal to the
            // total passes because only a strictly larger value fails. The return keeps the
            // watercourse prompt from being added on top of this error.
            if (!numCroppableArea.Empty && numCroppableArea.AsHectare > numTotalArea.AsHectare)
            {
                AddError(Page.BasicDetails, ValidationMessage.LessEqualThan("Croppable area", "Total area"), numCroppableArea, lblCroppableArea);
                return;
            }

            // With a non-zero watercourse, an area left empty or equal to the total is treated as
            // not reduced, and an Information item is added rather than a missing-value message.
            // These checks read the total and watercourse controls, but leaving those controls
            // does not re-run them. They are re-checked when the whole page is validated.
            if (ddWatercourse.Value != 0)
            {
                if (numCroppableArea.Empty || numCroppableArea.AsHectare == numTotalArea.AsHectare)
                {
                    AddError(Page.BasicDetails, new ValidationItem("Please ensure you have reduced the croppable area for watercourses, hedges, etc.", ValidationMessageType.Information), numCroppableArea, lblCroppableArea);
                    return;
                }
            }
        }

        /// <summary>
        /// Example: total 10.00, croppable 8.00, spreadable 9.00 passes here, even though Save's
        /// fallback for an empty spreadable editor would be the croppable 8.00.
        /// </summary>
        private void SpreadableArea_Validation()
        {
            ClearError(Page.BasicDetails, numSpreadableArea);

            // Compared with the total area, not with the croppable area.
            if (!numSpreadableArea.Empty && numSpreadableArea.AsHectare > numTotalArea.AsHectare)
            {
                AddError(Page.BasicDetails, ValidationMessage.LessEqualThan("Spreadable area", "Total area"), numSpreadableArea, lblSpreadableArea);
                return;
            }

            if (ddWatercourse.Value != 0)
            {
                if (numSpreadableArea.Empty || numSpreadableArea.AsHectare == numTotalArea.AsHectare)
                {
                    AddError(Page.BasicDetails, new ValidationItem("Please ensure you have reduced the spreadable area for watercourses, hedges, etc.", ValidationMessageType.Information), numSpreadableArea, lblSpreadableArea);
                    return;
                }
            }
        }

        /// <summary>
        /// Same rule as the spreadable check. Example: total 10.00 with watercourse 0 and organic
        /// empty adds nothing, and Save then stores the croppable value.
        /// </summary>
        private void SpreadableOrganic_Validation()
        {
            ClearError(Page.BasicDetails, numSpreadableOrganic);

            // Compared with the total area, not with the croppable area.
            if (!numSpreadableOrganic.Empty && numSpreadableOrganic.AsHectare > numTotalArea.AsHectare)
            {
                AddError(Page.BasicDetails, ValidationMessage.LessEqualThan("Organic spreadable area", "Total area"), numSpreadableOrganic, lblSpreadableOrganic);
                return;
            }

            if (ddWatercourse.Value != 0)
            {
                if (numSpreadableOrganic.Empty || numSpreadableOrganic.AsHectare == numTotalArea.AsHectare)
                {
                    AddError(Page.BasicDetails, new ValidationItem("Please ensure you have reduced the organic spreadable area for watercourses, hedges, etc.", ValidationMessageType.Information), numSpreadableOrganic, lblSpreadableOrganic);
                    return;
                }
            }
        }

        /// <summary>
        /// Same rule as the spreadable check. Example: sprayable 10.01 against total 10.00 adds the
        /// LessEqualThan error and skips the watercourse prompt.
        /// </summary>
        private void SprayableArea_Validation()
        {
            ClearError(Page.BasicDetails, numSprayableArea);

            // Compared with the total area, not with the croppable area.
            if (!numSprayableArea.Empty && numSprayableArea.AsHectare > numTotalArea.AsHectare)
            {
                AddError(Page.BasicDetails, ValidationMessage.LessEqualThan("Sprayable area", "Total area"), numSprayableArea, lblSprayableArea);
                return;
            }

            if (ddWatercourse.Value != 0)
            {
                if (numSprayableArea.Empty || numSprayableArea.AsHectare == numTotalArea.AsHectare)
                {
                    AddError(Page.BasicDetails, new ValidationItem("Please ensure you have reduced the sprayable area for watercourses, hedges, etc.", ValidationMessageType.Information), numSprayableArea, lblSprayableArea);
                    return;
                }
            }
        }

        /// <summary>
        /// Also called directly by btnFindSoilType_Click after a lookup sets the value.
        /// </summary>
        private void SoilType_Validation()
        {
            ClearError(Page.BasicDetails, ddSoilType);

            if (ddSoilType.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Soil type"), ddSoilType, lblSoilType);
            }
        }

        /// <summary>
        /// Also called directly by btnFindSoilCategory_Click after a lookup sets the value.
        /// </summary>
        private void SoilCategory_Validation()
        {
            ClearError(Page.BasicDetails, ddSoilCategory);

            if (ddSoilCategory.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Soil category"), ddSoilCategory, lblSoilCategory);
            }
        }

        /// <summary>
        /// Checks only that a watercourse is selected. Its value also decides whether the four area
        /// checks add their Information prompts.
        /// </summary>
        private void Watercourse_Validation()
        {
            ClearError(Page.BasicDetails, ddWatercourse);

            if (ddWatercourse.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Watercourse size"), ddWatercourse, lblWatercourse);
            }
        }

        /// <summary>
        /// The constructor's -1 handling means a value is normally set at start, so this error
        /// appears only when the list is left with no selection.
        /// </summary>
        private void Nvz_Validation()
        {
            ClearError(Page.BasicDetails, ddNvz);

            if (ddNvz.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("NVZ Action Programme"), ddNvz, lblNvz);
            }
        }

        // Event Handler
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Wired to KeyUp on every input editor of the details page. The key handling is left
            // entirely to the base NavigateControl.
            NavigateControl(sender, e);
        }
        #endregion
        #region Auto Generated Code

        /// <summary>
        /// Holds designer-created components. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFieldName;
        private Infragistics.Win.Misc.UltraLabel lblFieldName;
        private Infragistics.Win.Misc.UltraLabel lblDeparture;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNgFieldNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOsMapRef;
        private Infragistics.Win.Misc.UltraLabel lblSoilType;
        private ValraLin.Controls.DropDowns.IntDropDown ddSoilType;
        private Infragistics.Win.Misc.UltraLabel lblSoilCategory;
        private ValraLin.Controls.DropDowns.IntDropDown ddSoilCategory;
        private Infragistics.Win.Misc.UltraLabel lblCroppableArea;
        private Infragistics.Win.Misc.UltraLabel lblTotalArea;
        private ValraLin.Controls.NumberEditors.QuantityEditor numTotalArea;
        private ValraLin.Controls.NumberEditors.QuantityEditor numCroppableArea;
        private Infragistics.Win.Misc.UltraLabel lblNvz;
        private Infragistics.Win.Misc.UltraLabel lblWatercourse;
        private ValraLin.Controls.DropDowns.IntDropDown ddWatercourse;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DropDowns.IntDropDown ddNvz;
        private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
        private ValraLin.Controls.NumberEditors.QuantityEditor numSprayableArea;
        private Infragistics.Win.Misc.UltraLabel lblSprayableArea;
        private ValraLin.Controls.NumberEditors.QuantityEditor numSpreadableArea;
        private Infragistics.Win.Misc.UltraLabel lblSpreadableArea;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.NumberEditors.QuantityEditor numSpreadableOrganic;
        private Infragistics.Win.Misc.UltraLabel lblSpreadableOrganic;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.Buttons.FindButton btnFindSoilCategory;
        private ValraLin.Controls.Buttons.FindButton btnFindSoilType;

        /// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts such as components are released only when disposing is true.
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always called last, so the base form releases its own resources after this form's
			// components.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Organic Fertiliser Spreadable Area", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddField));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Fertiliser Spreadable Area", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find Soil Type", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find Soil Category", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Nitrate Vulnerable Zone Action Programme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.numSpreadableOrganic = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.lblSpreadableOrganic = new Infragistics.Win.Misc.UltraLabel();
            this.numSprayableArea = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.numTotalArea = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.lblSprayableArea = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotalArea = new Infragistics.Win.Misc.UltraLabel();
            this.numSpreadableArea = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.lblCroppableArea = new Infragistics.Win.Misc.UltraLabel();
            this.lblSpreadableArea = new Infragistics.Win.Misc.UltraLabel();
            this.numCroppableArea = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindSoilType = new ValraLin.Controls.Buttons.FindButton();
            this.btnFindSoilCategory = new ValraLin.Controls.Buttons.FindButton();
            this.ddSoilType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblSoilType = new Infragistics.Win.Misc.UltraLabel();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.ddNvz = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddSoilCategory = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblSoilCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblNvz = new Infragistics.Win.Misc.UltraLabel();
            this.lblWatercourse = new Infragistics.Win.Misc.UltraLabel();
            this.ddWatercourse = new ValraLin.Controls.DropDowns.IntDropDown();
            this.txtNgFieldNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOsMapRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.txtFieldName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFieldName = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSoilType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddNvz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSoilCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddWatercourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgFieldNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsMapRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 129;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.numSpreadableOrganic);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSpreadableOrganic);
            this.ultraPanel1.ClientArea.Controls.Add(this.numSprayableArea);
            this.ultraPanel1.ClientArea.Controls.Add(this.numTotalArea);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSprayableArea);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTotalArea);
            this.ultraPanel1.ClientArea.Controls.Add(this.numSpreadableArea);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCroppableArea);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSpreadableArea);
            this.ultraPanel1.ClientArea.Controls.Add(this.numCroppableArea);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 232);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 136);
            this.ultraPanel1.TabIndex = 2;
            // 
            // numSpreadableOrganic
            // 
            this.numSpreadableOrganic.AllowNull = true;
            this.numSpreadableOrganic.DecimalLength = 2;
            this.numSpreadableOrganic.Location = new System.Drawing.Point(128, 80);
            this.numSpreadableOrganic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numSpreadableOrganic.Name = "numSpreadableOrganic";
            this.numSpreadableOrganic.NullText = "(croppable area)";
            this.numSpreadableOrganic.Size = new System.Drawing.Size(200, 23);
            this.numSpreadableOrganic.TabIndex = 4;
            this.numSpreadableOrganic.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numSpreadableOrganic.Validating += new System.ComponentModel.CancelEventHandler(this.numSpreadableOrganic_Validating);
            // 
            // lblSpreadableOrganic
            // 
            this.lblSpreadableOrganic.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblSpreadableOrganic.Location = new System.Drawing.Point(-8, 80);
            this.lblSpreadableOrganic.Name = "lblSpreadableOrganic";
            this.lblSpreadableOrganic.Size = new System.Drawing.Size(128, 23);
            this.lblSpreadableOrganic.StyleSetName = "OptionalLabel";
            this.lblSpreadableOrganic.TabIndex = 688;
            this.lblSpreadableOrganic.Text = "Organic Fert Area:";
            ultraToolTipInfo8.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo8.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo8.ToolTipTextFormatted");
            ultraToolTipInfo8.ToolTipTitle = "Organic Fertiliser Spreadable Area";
            this.InfoToolTipManager.SetUltraToolTip(this.lblSpreadableOrganic, ultraToolTipInfo8);
            // 
            // numSprayableArea
            // 
            this.numSprayableArea.AllowNull = true;
            this.numSprayableArea.DecimalLength = 2;
            this.numSprayableArea.Location = new System.Drawing.Point(128, 104);
            this.numSprayableArea.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numSprayableArea.Name = "numSprayableArea";
            this.numSprayableArea.NullText = "(croppable area)";
            this.numSprayableArea.Size = new System.Drawing.Size(200, 23);
            this.numSprayableArea.TabIndex = 5;
            this.numSprayableArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numSprayableArea.Validating += new System.ComponentModel.CancelEventHandler(this.numSprayableArea_Validating);
            // 
            // numTotalArea
            // 
            this.numTotalArea.DecimalLength = 2;
            this.numTotalArea.Location = new System.Drawing.Point(128, 8);
            this.numTotalArea.Name = "numTotalArea";
            this.numTotalArea.Size = new System.Drawing.Size(200, 23);
            this.numTotalArea.TabIndex = 1;
            this.numTotalArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numTotalArea.Validating += new System.ComponentModel.CancelEventHandler(this.numTotalArea_Validating);
            // 
            // lblSprayableArea
            // 
            this.lblSprayableArea.Location = new System.Drawing.Point(8, 104);
            this.lblSprayableArea.Name = "lblSprayableArea";
            this.lblSprayableArea.Size = new System.Drawing.Size(112, 23);
            this.lblSprayableArea.StyleSetName = "OptionalLabel";
            this.lblSprayableArea.TabIndex = 686;
            this.lblSprayableArea.Text = "Sprayable Area:";
            ultraToolTipInfo7.ToolTipTextFormatted = "The standard area eligible for spraying<br/>of pesticides. When entering treatments" +
    "<br/>you must check the pesticide guidance <br/>to ensure you do not over spray.";
            this.ToolTipController.SetUltraToolTip(this.lblSprayableArea, ultraToolTipInfo7);
            // 
            // lblTotalArea
            // 
            this.lblTotalArea.Location = new System.Drawing.Point(16, 8);
            this.lblTotalArea.Name = "lblTotalArea";
            this.lblTotalArea.Size = new System.Drawing.Size(104, 23);
            this.lblTotalArea.StyleSetName = "MandatoryLabel";
            this.lblTotalArea.TabIndex = 677;
            this.lblTotalArea.Text = "Total Area:";
            // 
            // numSpreadableArea
            // 
            this.numSpreadableArea.AllowNull = true;
            this.numSpreadableArea.DecimalLength = 2;
            this.numSpreadableArea.Location = new System.Drawing.Point(128, 56);
            this.numSpreadableArea.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numSpreadableArea.Name = "numSpreadableArea";
            this.numSpreadableArea.NullText = "(croppable area)";
            this.numSpreadableArea.Size = new System.Drawing.Size(200, 23);
            this.numSpreadableArea.TabIndex = 3;
            this.numSpreadableArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numSpreadableArea.Validating += new System.ComponentModel.CancelEventHandler(this.numSpreadableArea_Validating);
            // 
            // lblCroppableArea
            // 
            this.lblCroppableArea.Location = new System.Drawing.Point(8, 32);
            this.lblCroppableArea.Name = "lblCroppableArea";
            this.lblCroppableArea.Size = new System.Drawing.Size(112, 23);
            this.lblCroppableArea.StyleSetName = "OptionalLabel";
            this.lblCroppableArea.TabIndex = 678;
            this.lblCroppableArea.Text = "Croppable Area:";
            ultraToolTipInfo6.ToolTipTextFormatted = "The area eligible for cropping";
            this.ToolTipController.SetUltraToolTip(this.lblCroppableArea, ultraToolTipInfo6);
            // 
            // lblSpreadableArea
            // 
            this.lblSpreadableArea.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblSpreadableArea.Location = new System.Drawing.Point(0, 56);
            this.lblSpreadableArea.Name = "lblSpreadableArea";
            this.lblSpreadableArea.Size = new System.Drawing.Size(120, 23);
            this.lblSpreadableArea.StyleSetName = "OptionalLabel";
            this.lblSpreadableArea.TabIndex = 684;
            this.lblSpreadableArea.Text = "Fertiliser Area:";
            ultraToolTipInfo11.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo11.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo11.ToolTipTextFormatted");
            ultraToolTipInfo11.ToolTipTitle = "Fertiliser Spreadable Area";
            this.InfoToolTipManager.SetUltraToolTip(this.lblSpreadableArea, ultraToolTipInfo11);
            // 
            // numCroppableArea
            // 
            this.numCroppableArea.AllowNull = true;
            this.numCroppableArea.DecimalLength = 2;
            this.numCroppableArea.Location = new System.Drawing.Point(128, 32);
            this.numCroppableArea.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numCroppableArea.Name = "numCroppableArea";
            this.numCroppableArea.NullText = "(total area)";
            this.numCroppableArea.Size = new System.Drawing.Size(200, 23);
            this.numCroppableArea.TabIndex = 2;
            this.numCroppableArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numCroppableArea.Validating += new System.ComponentModel.CancelEventHandler(this.numCroppableArea_Validating);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 208);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 650;
            this.dialogSectionHeader1.Title = "Areas";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.btnFindSoilType);
            this.panel8.ClientArea.Controls.Add(this.btnFindSoilCategory);
            this.panel8.ClientArea.Controls.Add(this.ddSoilType);
            this.panel8.ClientArea.Controls.Add(this.lblSoilType);
            this.panel8.ClientArea.Controls.Add(this.ddHolding);
            this.panel8.ClientArea.Controls.Add(this.ddNvz);
            this.panel8.ClientArea.Controls.Add(this.ddSoilCategory);
            this.panel8.ClientArea.Controls.Add(this.lblSoilCategory);
            this.panel8.ClientArea.Controls.Add(this.lblNvz);
            this.panel8.ClientArea.Controls.Add(this.lblWatercourse);
            this.panel8.ClientArea.Controls.Add(this.ddWatercourse);
            this.panel8.ClientArea.Controls.Add(this.txtNgFieldNumber);
            this.panel8.ClientArea.Controls.Add(this.txtOsMapRef);
            this.panel8.ClientArea.Controls.Add(this.lblHolding);
            this.panel8.ClientArea.Controls.Add(this.txtFieldName);
            this.panel8.ClientArea.Controls.Add(this.lblFieldName);
            this.panel8.ClientArea.Controls.Add(this.lblDeparture);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 184);
            this.panel8.TabIndex = 1;
            // 
            // btnFindSoilType
            // 
            this.btnFindSoilType.Location = new System.Drawing.Point(336, 104);
            this.btnFindSoilType.Name = "btnFindSoilType";
            this.btnFindSoilType.Size = new System.Drawing.Size(23, 23);
            this.btnFindSoilType.TabIndex = 684;
            ultraToolTipInfo2.ToolTipText = "Find Soil Type";
            this.ToolTipController.SetUltraToolTip(this.btnFindSoilType, ultraToolTipInfo2);
            this.btnFindSoilType.Click += new System.EventHandler(this.btnFindSoilType_Click);
            // 
            // btnFindSoilCategory
            // 
            this.btnFindSoilCategory.Location = new System.Drawing.Point(336, 80);
            this.btnFindSoilCategory.Name = "btnFindSoilCategory";
            this.btnFindSoilCategory.Size = new System.Drawing.Size(23, 23);
            this.btnFindSoilCategory.TabIndex = 683;
            ultraToolTipInfo3.ToolTipText = "Find Soil Category";
            this.ToolTipController.SetUltraToolTip(this.btnFindSoilCategory, ultraToolTipInfo3);
            this.btnFindSoilCategory.Click += new System.EventHandler(this.btnFindSoilCategory_Click);
            // 
            // ddSoilType
            // 
            this.ddSoilType.AutoSize = false;
            this.ddSoilType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSoilType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSoilType.Location = new System.Drawing.Point(128, 104);
            this.ddSoilType.Name = "ddSoilType";
            this.ddSoilType.Size = new System.Drawing.Size(200, 23);
            this.ddSoilType.TabIndex = 6;
            this.ddSoilType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSoilType.Validating += new System.ComponentModel.CancelEventHandler(this.ddSoilType_Validating);
            // 
            // lblSoilType
            // 
            this.lblSoilType.Location = new System.Drawing.Point(16, 104);
            this.lblSoilType.Name = "lblSoilType";
            this.lblSoilType.Size = new System.Drawing.Size(104, 23);
            this.lblSoilType.StyleSetName = "MandatoryLabel";
            this.lblSoilType.TabIndex = 671;
            this.lblSoilType.Text = "Soil Type:";
            // 
            // ddHolding
            // 
            this.ddHolding.Location = new System.Drawing.Point(128, 56);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "";
            this.ddHolding.Size = new System.Drawing.Size(232, 23);
            this.ddHolding.TabIndex = 4;
            this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
            // 
            // ddNvz
            // 
            this.ddNvz.AutoSize = false;
            this.ddNvz.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddNvz.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddNvz.Location = new System.Drawing.Point(128, 152);
            this.ddNvz.Name = "ddNvz";
            this.ddNvz.Size = new System.Drawing.Size(200, 23);
            this.ddNvz.TabIndex = 8;
            this.ddNvz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddNvz.Validating += new System.ComponentModel.CancelEventHandler(this.ddNvz_Validating);
            // 
            // ddSoilCategory
            // 
            this.ddSoilCategory.AutoSize = false;
            this.ddSoilCategory.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSoilCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSoilCategory.Location = new System.Drawing.Point(128, 80);
            this.ddSoilCategory.Name = "ddSoilCategory";
            this.ddSoilCategory.Size = new System.Drawing.Size(200, 23);
            this.ddSoilCategory.TabIndex = 5;
            this.ddSoilCategory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSoilCategory.Validating += new System.ComponentModel.CancelEventHandler(this.ddSoilCategory_Validating);
            // 
            // lblSoilCategory
            // 
            this.lblSoilCategory.Location = new System.Drawing.Point(16, 80);
            this.lblSoilCategory.Name = "lblSoilCategory";
            this.lblSoilCategory.Size = new System.Drawing.Size(104, 23);
            this.lblSoilCategory.StyleSetName = "MandatoryLabel";
            this.lblSoilCategory.TabIndex = 673;
            this.lblSoilCategory.Text = "Soil Category:";
            // 
            // lblNvz
            // 
            this.lblNvz.Location = new System.Drawing.Point(16, 152);
            this.lblNvz.Name = "lblNvz";
            this.lblNvz.Size = new System.Drawing.Size(104, 23);
            this.lblNvz.StyleSetName = "MandatoryLabel";
            this.lblNvz.TabIndex = 682;
            this.lblNvz.Text = "NVZ:";
            ultraToolTipInfo5.ToolTipText = "Nitrate Vulnerable Zone Action Programme";
            this.ToolTipController.SetUltraToolTip(this.lblNvz, ultraToolTipInfo5);
            // 
            // lblWatercourse
            // 
            this.lblWatercourse.Location = new System.Drawing.Point(16, 128);
            this.lblWatercourse.Name = "lblWatercourse";
            this.lblWatercourse.Size = new System.Drawing.Size(104, 23);
            this.lblWatercourse.StyleSetName = "MandatoryLabel";
            this.lblWatercourse.TabIndex = 681;
            this.lblWatercourse.Text = "Watercourse:";
            // 
            // ddWatercourse
            // 
            this.ddWatercourse.AutoSize = false;
            this.ddWatercourse.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddWatercourse.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddWatercourse.Location = new System.Drawing.Point(128, 128);
            this.ddWatercourse.Name = "ddWatercourse";
            this.ddWatercourse.Size = new System.Drawing.Size(200, 23);
            this.ddWatercourse.TabIndex = 7;
            this.ddWatercourse.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddWatercourse.Validating += new System.ComponentModel.CancelEventHandler(this.ddWatercourse_Validating);
            // 
            // txtNgFieldNumber
            // 
            this.txtNgFieldNumber.AutoSize = false;
            this.txtNgFieldNumber.Location = new System.Drawing.Point(233, 32);
            this.txtNgFieldNumber.MaxLength = 10;
            this.txtNgFieldNumber.Name = "txtNgFieldNumber";
            this.txtNgFieldNumber.Size = new System.Drawing.Size(95, 23);
            this.txtNgFieldNumber.TabIndex = 3;
            this.txtNgFieldNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtOsMapRef
            // 
            this.txtOsMapRef.AutoSize = false;
            this.txtOsMapRef.Location = new System.Drawing.Point(128, 32);
            this.txtOsMapRef.MaxLength = 10;
            this.txtOsMapRef.Name = "txtOsMapRef";
            this.txtOsMapRef.Size = new System.Drawing.Size(104, 23);
            this.txtOsMapRef.TabIndex = 2;
            this.txtOsMapRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHolding
            // 
            this.lblHolding.Location = new System.Drawing.Point(16, 56);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(104, 23);
            this.lblHolding.StyleSetName = "MandatoryLabel";
            this.lblHolding.TabIndex = 643;
            this.lblHolding.Text = "Holding:";
            // 
            // txtFieldName
            // 
            this.txtFieldName.AutoSize = false;
            this.txtFieldName.Location = new System.Drawing.Point(128, 8);
            this.txtFieldName.MaxLength = 50;
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Size = new System.Drawing.Size(200, 23);
            this.txtFieldName.TabIndex = 1;
            this.txtFieldName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtFieldName.Validating += new System.ComponentModel.CancelEventHandler(this.txtFieldName_Validating);
            // 
            // lblFieldName
            // 
            this.lblFieldName.Location = new System.Drawing.Point(0, 8);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(120, 23);
            this.lblFieldName.StyleSetName = "MandatoryLabel";
            this.lblFieldName.TabIndex = 587;
            this.lblFieldName.Text = "Field Name:";
            // 
            // lblDeparture
            // 
            this.lblDeparture.Location = new System.Drawing.Point(0, 32);
            this.lblDeparture.Name = "lblDeparture";
            this.lblDeparture.Size = new System.Drawing.Size(120, 23);
            this.lblDeparture.StyleSetName = "OptionalLabel";
            this.lblDeparture.TabIndex = 587;
            this.lblDeparture.Text = "Map Reference:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Field details";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 130;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 131;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 652;
            this.summaryBox.Unit = "fields";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 648;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // frmAddField
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmAddField";
            this.ShowSettings = true;
            this.Text = "Add Field";
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSoilType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddNvz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSoilCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddWatercourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgFieldNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsMapRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
