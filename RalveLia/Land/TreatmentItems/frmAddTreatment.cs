/*
 * Runs a wizard that records a spray treatment applied to a set of crops. The form starts either
 * from a list of crops or from a treatment plan, whose stored values then replace the defaults.
 * Preparation loads those defaults and registers the pages. OnWizardValidation checks each page
 * before the user may leave it. Save divides each spray's quantity among the crops by area applied
 * and builds one Treatment per spray per crop, then writes them all on one connection and commits
 * once. The master crops list and its filtered view are shared by the grid, validation, the sprays
 * page and Save.
 */
using RalveLia.Stock.Controls;
using RalveLia.Stock.SprayItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms.Wizard;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Stock;
using RalveLia.Data.Land;
using RalveLia.Land;
using RalveLia.Land.CropItems;
using Enums = RalveLia.Data.Land.Enums;

namespace RalveLia.Land.TreatmentItems
{
    public partial class frmAddTreatment : ValraLin.Forms.WizardForm
    {
		#region Class Page Enumeration

		/// <summary>
		/// Wizard page indexes. Notes keeps index 5 even when its panel is not registered, so
		/// Summary is always 6.
		/// </summary>
		private static class Page
        {
            public const int BasicDetails = 0;
            public const int Weather = 1;
            public const int Equipment = 2;
            public const int Area = 3;
            public const int Stock = 4;
            public const int Notes = 5;
            public const int Summary = 6;
        }

        #endregion

        /// <summary>
        /// Wraps each selected crop in a TreatmentExtension, so the crop grid starts with those
        /// rows, and then applies the default settings.
        /// </summary>
        public frmAddTreatment( List<Crop> selectedCrops )
        {
            this.InitializeComponent();

            crops = new BindingList<TreatmentExtension>( selectedCrops.Select( crop =>
                                                                               {
                                                                                   return new TreatmentExtension( crop );
                                                                               } )
                .ToList() );
            this.Preparation();
        }

        /// <summary>
        /// Preparation must run before the plan values are copied in, because it writes the
        /// settings defaults into the same controls. Running it afterwards would overwrite the
        /// plan's reference, date, operator and water volume.
        /// </summary>
        public frmAddTreatment( TreatmentPlan plan )
        {
            this.InitializeComponent();

            this.plan = plan;

            // Each planned crop keeps the plan's area and growth stage rather than the crop's own
            // values.
            crops = new BindingList<TreatmentExtension>( TreatmentPlanCropFactory.LoadPlan( plan.TreatmentPlanId )
                .Select( item =>
                {
                    return new TreatmentExtension( item.Crop, item.TreatmentPlanArea ) { GrowthStage = item.TreatmentPlanGrowthStage };
                } )
                .ToList() );
            this.Preparation();

            // Basic Details
            txtPersonalReference.Text = plan.PlanReference;
            dtpTreatment.Value = plan.PlanDate;
            ddPerformedBy.ContactId = plan.PerformedBy;
            numWaterVolume.Value = plan.ApplicationRate;

            // Notes
            pnlNotes.Notes = plan.PlanNotes;

            // Sprays
            pnlSprays.Clear();

            foreach ( TreatmentPlanProduct product in TreatmentPlanProductFactory.LoadPlan( plan.TreatmentPlanId ) )
            {
                SprayPanel panel = pnlSprays.AddTab();
                // Every tab gets the total area applied across all crops. For example, plan areas
                // of 3 ha and 1 ha give 4 ha on each tab.
                panel.Area = crops.Sum( item => item.AreaApplied );
                panel.StockName = product.ProductName;
                panel.Qty = product.ProductUsed;
                panel.QtyUnit = product.ProductUsedUnit;
            }
            
            // Summary
            pnlPlan.Visible = true;
        }

        /// <summary>
        /// Master list of crop rows. Validation, the sprays area and Save always read this list,
        /// never the filtered view.
        /// </summary>
        private readonly BindingList<TreatmentExtension> crops;
        /// <summary>
        /// Filtered wrapper over crops that the grid and counter display. Any change to crops needs
        /// UpdateView before it shows in the grid.
        /// </summary>
        private BindingListView<TreatmentExtension> view;
        /// <summary>
        /// Null when the form was opened from a crop list. Save marks the plan complete only when
        /// this is set.
        /// </summary>
        private readonly TreatmentPlan plan;

        /// <summary>
        /// Filled by Save with one entry per spray tab for each crop. For example, 2 tabs and 3
        /// crops give 6 treatments.
        /// </summary>
        public List<Treatment> Treatments { get; private set; }

        private void Preparation()
        {
            this.SetHeader( "Add Spray Treatment" );

            // The layout name includes the form's type, so the saved grid layout belongs to this
            // form.
            gridArea.LayoutName = this.GetType().ToString() + ".Crops";
            // The view is created and bound in one step, so the grid, the counter and the filter
            // handler share the same instance.
            gridArea.DataSource = view = new BindingListView<TreatmentExtension>( crops );
            ctrFields.List = view;

            btnAddArea.LoadImages( ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add );
            btnPrint.LoadImages( ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print );
            btnGridSetup.LoadImages( RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup );
            btnClear.LoadImages( ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear );

            ddWindDirection.Populate( Enums.WindDirection.ValuePairs() );

            // The date starts as today. The other fields come from settings or from the business
            // fixed-cost figure.
            dtpTreatment.Value = DateTime.Today;
            ddPerformedBy.ContactId = Data.Settings.Land.TreatmentOperator;
            numWaterVolume.Value = Data.Settings.Land.TreatmentWaterVolume;
            numOperationCost.RawValue = Data.Globals.BusinessDetails.Land.FixedCost.Treatment;
            ddWeather.Text = Data.Settings.Land.TreatmentWeather;
            ddWindDirection.Value = Data.Settings.Land.TreatmentWindDirection;
            txtEquipmentUsed.Text = Data.Settings.Land.TreatmentEquipment;
            txtProtectiveEquipment.Text = Data.Settings.Land.TreatmentProtectiveGear;
            txtPrecautions.Text = Data.Settings.Land.TreatmentPrecautions;

            this.wizard.AddPanel( Page.BasicDetails, this.pnlBasicDetails );
            this.wizard.AddPanel( Page.Weather, this.pnlWeather );
            this.wizard.AddPanel( Page.Equipment, this.pnlEquipment );
            this.wizard.AddPanel( Page.Area, this.pnlArea );
            this.wizard.AddPanel( Page.Stock, this.pnlSprays );
            // The Notes page is registered only when the settings ask for it. OnClickSettings can
            // later show or hide it with PageVisibility.
            if ( Data.Settings.Land.WizardPage.TreatmentNotes )
            {
                this.wizard.AddPanel( Page.Notes, this.pnlNotes );
            }
            this.wizard.AddPanel( Page.Summary, this.pnlSummary );

       // Puts focus on the treatment date when the form first opens.
       ActiveControl = this.dtpTreatment;
    }

        #region Validation

        /// <summary>
        /// Clears this page's errors first. Each field check then adds its own error, and
        /// CheckValidation decides whether the page passes. The same field checks also run from the
        /// Validating events.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            this.ClearErrors( Page.BasicDetails );

            this.PerformedBy_Validation();
            this.WaterVolume_Validatiom();
            this.Coshh_Validatiom();

            return this.CheckValidation( Page.BasicDetails );
        }

        /// <summary>
        /// Follows the same pattern for the weather page: it checks only the weather text and the
        /// wind direction.
        /// </summary>
        private bool ValidationWeather()
        {
            this.ClearErrors( Page.Weather );

            this.Weather_Validation();
            this.WindDirection_Validation();

            return this.CheckValidation( Page.Weather );
        }

        /// <summary>
        /// Shows a status message during the crop loop and clears it before returning.
        /// </summary>
        private bool ValidationArea()
        {
            this.Status = "Validating";
            this.ClearErrors( Page.Area );


            // An empty crop list is a page error on its own, and the per-row checks are skipped.
            if ( !crops.Any() )
            {
                AddError( Page.Area, ValidationMessage.Minimum( "Crop", 0 ) );
            }
            else
            {
                // Removes earlier row markers from the Errors column, so the loop below only flags
                // rows that still fail.
                this.gridArea.ClearErrors( "Errors" );

                // Walks every crop, including those hidden by the grid filter; a grid row is found
                // only for crops the view currently shows.
                foreach ( TreatmentExtension item in this.crops )
                {
                    UltraGridRow row = this.gridArea.Rows.Cast<UltraGridRow>().FirstOrDefault( r => object.ReferenceEquals( r.ListObject, item ) );

                    // Each row's area must be non-zero and no larger than its crop area; the row
                    // is flagged as well as the page when it is shown.
                    if ( item.AreaApplied == 0m )
                    {
                        AddError( Page.Area, new ValidationItem( item.FieldName + " - Please enter the area applied", 0 ) );
                        if ( row != null ) this.gridArea.AddError( row, 0, "Please enter the area applied", "Errors" );
                    }
                    else if ( item.AreaApplied > item.Treatment.CropArea )
                    {
                        AddError( Page.Area, new ValidationItem( item.FieldName + " - Area applied cannot be greater than crop area", 0 ) );
                        if ( row != null ) this.gridArea.AddError( row, 0, "Area applied cannot be greater than crop area", "Errors" );
                    }
                }
            }

            this.Status = string.Empty;

            return this.CheckValidation( Page.Area );
        }

        /// <summary>
        /// Error checking for this page belongs to the sprays page. Its results are copied into
        /// this page's errors.
        /// </summary>
        private bool ValidationStock()
        {
            this.ClearErrors( Page.Stock );

            this.AddErrorRange( Page.Stock, this.pnlSprays.Validation() );

            return this.CheckValidation( Page.Stock );
        }

        #endregion

        /// <summary>
        /// Builds every Treatment in memory first and only then opens the connection. The division
        /// by cropArea relies on the area page having rejected an empty list and any zero area.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Preparing Save";

            // One group id is shared by all treatments from this save, across every spray and
            // crop.
            Int32 groupId = OperationFactory.NextGroupId();
            Decimal cropArea = crops.Sum( item => item.AreaApplied );

            this.Treatments = new List<Treatment>();

            foreach ( SprayPanel panel in this.pnlSprays.Panels )
            {
                ProductManager manager = panel.ProductManager;
                // Resets the manager with the tab's unit before any quantity from this tab is
                // drawn.
                manager.Reset( panel.QtyUnit );

                foreach ( TreatmentExtension item in this.crops )
                {
                    Treatment treatment = new Treatment();

                    // Splits the tab's quantity by each crop's share of the total area. For
                    // example, crops of 3 ha and 1 ha with a quantity of 8 get 6 and 2.
                    Decimal applied = item.AreaApplied / cropArea * panel.Qty;
                    // Passes this crop's share and its treatment to the manager. The batch numbers
                    // it then reports are joined onto the same treatment below.
                    manager.Use( applied, treatment );

                    treatment.LandUse = item.Treatment.LandUse;
                    treatment.AreaApplied = item.Treatment.AreaApplied;
                    treatment.GrowthStage = item.Treatment.GrowthStage;

                    treatment.PersonalReference = this.txtPersonalReference.Text;
                    treatment.OperationGroup = groupId;
                    treatment.OperationDate = this.dtpTreatment.Value;
                    treatment.PerformedBy = this.ddPerformedBy.ContactId;
                    treatment.QtyApplied = applied;
                    treatment.QtyAppliedUnit = panel.QtyUnit;
                    treatment.RateApplied = panel.Rate;
                    // In total mode, the fixed cost is shared by area share. Otherwise it is a
                    // rate multiplied by area. Either way it is divided among the spray tabs and
                    // rounded to 2 places. For example, a total of 100, 3 of 4 ha and 2 tabs gives
                    // 37.50. A rate of 100 per ha gives 150.00.
                    treatment.OperationCost = Math.Round( (this.numOperationCost.IsTotalMode ? (treatment.AreaApplied / cropArea) * this.numOperationCost.RawValue : treatment.AreaApplied * this.numOperationCost.RawValue) / this.pnlSprays.Count, 2, MidpointRounding.AwayFromZero );
                    treatment.OperationNotes = this.pnlNotes.Notes;
                    treatment.ProductOrAction = panel.StockName;

                    // The start and end times are stored as the text the masked editors show, not
                    // as time values.
                    treatment.StartTime = this.timStart.Text;
                    treatment.EndTime = this.timEnd.Text;
                    treatment.WaterVolume = this.numWaterVolume.Value;
                    treatment.TreatmentReason = panel.TreatmentReason;
                    treatment.Weather = this.ddWeather.Text;
                    treatment.WindSpeed = this.trkWindSpeed.Value;
                    treatment.WindDirection = this.ddWindDirection.Value;
                    treatment.Temperature = this.trkTemperature.Value;
                    treatment.Rainfall = this.trkRainfall.Value;
                    treatment.Coshh = this.chkCoshh.Checked;
                    treatment.EquipmentUsed = this.txtEquipmentUsed.Text;
                    treatment.ProtectiveEquipment = this.txtProtectiveEquipment.Text;
                    treatment.Precautions = this.txtPrecautions.Text;
                    treatment.Sola = this.txtSola.Text;
                    treatment.AerialCertificate = this.txtArielCertificate.Text;

                    treatment.BatchNumber = String.Join( ", ", manager.DoseBatchNumbers );

                    this.Treatments.Add( treatment );
                }

                // The remainder is discarded only after every crop has drawn from this tab. It is
                // dated to the treatment date.
                if ( panel.DiscardRemainder )
                {
                    manager.DiscardLast( this.dtpTreatment.Value, Data.Settings.Stock.SprayDiscardReason );
                }
            }

            // All updates share this connection and are committed together. If any update throws,
            // Commit is not reached.
            using ( PhsConnection connection = Data.Db.Farm.Connection.DbConnection )
            {
                connection.Open( true );

                this.Status = "Saving Treatments";

                foreach ( Treatment treatment in this.Treatments )
                {
                    treatment.Update();
                }

                foreach ( SprayPanel panel in this.pnlSprays.Panels )
                {
                    panel.ProductManager.Update();
                }

                // Passes one pair of field id and crop id per crop to the batch control. The
                // control saves on the open connection before the commit.
                this.chkBatch.SaveBatch( connection, 411, this.crops.Select( item => Tuple.Create( item.Treatment.FieldId, item.Treatment.CropId ) ) );

                // The plan is marked complete only in plan mode and only when the user left the
                // checkbox ticked.
                if ( this.plan != null && this.chkPlanComplete.Checked )
                {
                    this.plan.Complete = true;
                    this.plan.Update();
                }

                connection.Commit();
            }
        }

        /// <summary>
        /// Default grid layout used by LoadLayout and by the setup dialog. Column order follows the
        /// order of the Add calls, because each position is the running count.
        /// </summary>
        protected GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();

            layout.Add( "Errors", false, layout.Count, 24, string.Empty );
            layout.Add( "FieldName", false, layout.Count, 135, "Field Name" );
            layout.Add( "CropType", true, layout.Count, 140, "Crop" );
            layout.Add( "SoilCategory", true, layout.Count, 110, "Soil" );
            layout.Add( "TotalArea", false, layout.Count, 95, "Total Area" );
            layout.Add( "AreaApplied", false, layout.Count, 95, "Area Applied" );
            layout.Add( "GrowthStage", true, layout.Count, 105, "Growth Stage" );
            layout.Add( "Remove", false, layout.Count, 24, String.Empty );

            return layout;
        }

        #region Overrides

        /// <summary>
        /// F4 adds a crop on the area page or a new spray tab on the sprays page. On other pages it
        /// does nothing.
        /// </summary>
        protected override void OnKeyUp( KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.F4 )
            {
                switch ( wizard.Current )
                {
                    case Page.Area:
                        AddArea();
                        break;

                    case Page.Stock:
                        pnlSprays.AddTab();
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the settings dialog. If the user cancels, no field changes.
        /// </summary>
        protected override void OnClickSettings( EventArgs e )
        {
            base.OnClickSettings( e );

            using ( var settings = new frmAddTreatmentSettings() )
            {
                if ( settings.ShowDialog() != DialogResult.OK )
                {
                    return;
                }
            
                // Each field takes the new default only if it still holds the old default. A value
                // the user has already changed is kept. For example, water at the old default of
                // 200 becomes the new 250, but 180 stays 180.
                if ( this.ddPerformedBy.ContactId == settings.OriginalPerformedBy )
                {
                    this.ddPerformedBy.ContactId = Data.Settings.Land.TreatmentOperator;
                }

                if ( this.numWaterVolume.Value == settings.OriginalWaterVolume )
                {
                    this.numWaterVolume.Value = Data.Settings.Land.TreatmentWaterVolume;
                }

                if ( this.ddWeather.Text == settings.OriginalWeather )
                {
                    this.ddWeather.Text = Data.Settings.Land.TreatmentWeather;
                }

                if ( this.ddWindDirection.Value == settings.OriginalWindDirection )
                {
                    this.ddWindDirection.Value = Data.Settings.Land.TreatmentWindDirection;
                }

                if ( this.txtEquipmentUsed.Text == settings.OriginalEquipment )
                {
                    this.txtEquipmentUsed.Text = Data.Settings.Land.TreatmentEquipment;
                }

                if ( this.txtProtectiveEquipment.Text == settings.OriginalProtective )
                {
                    this.txtProtectiveEquipment.Text = Data.Settings.Land.TreatmentProtectiveGear;
                }

                if ( this.txtPrecautions.Text == settings.OriginalPrecautions )
                {
                    this.txtPrecautions.Text = Data.Settings.Land.TreatmentPrecautions;
                }

                // Shows or hides the Notes page to match the setting that may have just changed.
                this.PageVisibility( Page.Notes, Data.Settings.Land.WizardPage.TreatmentNotes, this.pnlNotes );
            }
        }

        #region Form
        
        protected override void OnFormClosing( FormClosingEventArgs e )
        {
            base.OnFormClosing( e );

            // Saves the crop grid's layout when the form closes, so column changes carry over to
            // the next use.
            this.gridArea.SaveLayout();
        }

        #endregion

        /// <summary>
        /// Only four pages have checks. For any other page, e.Passed is left as it arrived.
        /// </summary>
        protected override void OnWizardValidation( WizardValidationEventArgs e )
        {
            base.OnWizardValidation( e );

            switch ( e.Index )
            {
                case Page.BasicDetails:
                    e.Passed = this.ValidationBasicDetails();
                    break;

                case Page.Weather:
                    e.Passed = this.ValidationWeather();
                    break;

                case Page.Area:
                    e.Passed = this.ValidationArea();
                    break;

                case Page.Stock:
                    e.Passed = this.ValidationStock();
                    break;
            }
        }

        /// <summary>
        /// Resizes the form for each page and moves focus into it.
        /// </summary>
        protected override void OnWizardAfterNavigation( WizardAfterNavigationEventArgs e )
        {
            base.OnWizardAfterNavigation( e );

            switch ( e.Index )
            {
                case Page.BasicDetails:
                    base.ReSizeForm( 384 );
                    ActiveControl = this.txtPersonalReference;
                    break;

                case Page.Area:
                    // The area page widens with the grid's columns but never drops below 384.
                    base.ReSizeForm( Math.Max( 384, this.gridArea.DisplayLayout.Bands[ 0 ].CombinedWidth( "FieldName" ) + 135 + 6 + 24 ) );
                    break;

                case Page.Stock:
                    base.ReSizeForm( 712 );
                    // The sprays area is recomputed each time this page is entered, so crops
                    // added, removed or edited on the area page carry over.
                    pnlSprays.Area = crops.Sum( item => item.AreaApplied );
                    ActiveControl = this.pnlSprays;
                    break;

                case Page.Weather:
                    base.ReSizeForm( 384 );
                    this.ddWeather.Focus();
                    break;

                case Page.Equipment:
                    base.ReSizeForm( 384 );
                    ActiveControl = this.txtEquipmentUsed;
                    break;

                case Page.Notes:
                    base.ReSizeForm( 384 );
                    ActiveControl = this.pnlNotes;
                    break;

                case Page.Summary:
                    base.ReSizeForm( 384 );
                    // Shows the crop count and a short recap of date, product names and water
                    // volume.
                    this.summaryBox.Fill( crops.Count, "" +
                        "Date: " + this.dtpTreatment.ShortDate,
                        "Product: " + String.Join( ",", pnlSprays.Panels.Select( item => item.StockName ) ),
                        "Water: " + this.numWaterVolume.Text );
                    break;
            }
        }

       #endregion

        #region Events

        private void btnAddArea_Click( object sender, EventArgs e )
        {
            AddArea();
        }

        /// <summary>
        /// Asks for a crop through the find dialog. A crop already in the list is matched by CropId
        /// and its row is selected instead of being added twice. A new crop starts with its whole
        /// crop area applied.
        /// </summary>
        private void AddArea()
        {
            using ( var fnd = new frmFindCrop() )
            {
                if ( fnd.ShowDialog() != DialogResult.OK )
                {
                    return;
                }

                Crop crop = fnd.Selected;

                if ( crops.Any( item => item.Treatment.CropId == crop.CropId ) )
                {
                    gridArea.SelectRow( item => ( (TreatmentExtension)item.ListObject ).Treatment.CropId == crop.CropId );
                    PhsMessageDialog.Show( "Find Crop", "Crop in " + crop.FieldName + " is already in the current list", MessageBoxButtons.OK, MessageBoxIcon.Information );
                }
                else
                {
                    crops.Add( new TreatmentExtension( crop ) { AreaApplied = crop.CropArea } );
                }

                // Refreshes the view after either branch, so the grid matches the master list.
                view.UpdateView();
            }
        }

        /// <summary>
        /// Empties the master list, then refreshes the view so the grid and counter show zero rows.
        /// </summary>
        private void ClearAreas()
        {
            this.crops.Clear();
            view.UpdateView();
        }

        private void btnGridSetup_Click( object sender, EventArgs e )
        {
            using ( var frm = new ValraLin.Grid.Layout.frmSetup( this.gridArea, this.ftrArea, this.DefaultLayout, false, new string[] { "Errors", "Remove" } ) )
            {
                frm.ShowDialog();
            }

            // Uses the same sizing rule as the area page, but with a minimum width of 374.
            base.ReSizeForm( Math.Max( 374, this.gridArea.DisplayLayout.Bands[ 0 ].CombinedWidth( "FieldName" ) + 135 + 6 + 24 ) );
        }
        
        private void btnClear_Click( object sender, EventArgs e )
        {
            // The list is cleared only after the user confirms with Yes.
            if ( PhsMessageDialog.Show( "Clear", "Are you sure you want to clear the current list of crops?", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
            {
                ClearAreas();
            }
        }

        private void btnPrint_Click( object sender, EventArgs e )
        {
            this.gridArea.PrintGrid();
        }

        #endregion

        #region Grid and Filter

        /// <summary>
        /// Adds the Errors and Remove columns, sets editors, widths, formats and value lists, and
        /// leaves only GrowthStage and AreaApplied editable. The saved layout is loaded last, so it
        /// applies on top of these settings.
        /// </summary>
        private void gridArea_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            UltraGridBand band = e.Layout.Bands[ 0 ];

            band.AddColumnErrors();
            band.AddColumnRemove();

            // Area applied is edited with a two-decimal editor.
            band.Columns[ "AreaApplied" ].EditorComponent = band.CreateDecimalEditor( false, 2 );

            band.Columns[ "FieldName" ].Width = 135;
            band.Columns[ "TotalArea" ].StaticWidth( 95 );
            band.Columns[ "AreaApplied" ].StaticWidth( 95 );
            band.Columns[ "GrowthStage" ].StaticWidth( 110 );
            band.Columns[ "CropType" ].StaticWidth( 140 );
            band.Columns[ "SoilCategory" ].StaticWidth( 110 );

            band.Columns[ "GrowthStage" ].MaxLength = 10;
            // A cleared growth stage is stored as an empty string, not null.
            band.Columns[ "GrowthStage" ].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            band.Columns[ "TotalArea" ].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[ "TotalArea" ].Format = "#,##0.00";

            // The value lists map the stored crop type and soil category values to display text.
            band.Columns[ "CropType" ].CreateValueList( CropTypeExtensions.ValuePairs( Data.Globals.CropTypes ) );
            band.Columns[ "SoilCategory" ].CreateValueList( Enums.SoilCategory.ValuePairs() );

            band.CellAppearance( Data.Settings.Application.EditColour, HAlign.Left, "GrowthStage" );
            band.CellAppearance( Data.Settings.Application.EditColour, HAlign.Right, "AreaApplied" );

            band.ViewOnly( "FieldName", "TotalArea", "CropType", "SoilCategory" );

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            this.gridArea.LoadLayout( isMini: true, defaultLayout: this.DefaultLayout );
            // Binds the filter strip once the grid's layout is ready.
            this.ftrArea.Grid = this.gridArea;
        }

        /// <summary>
        /// Only clicks on the Remove column act. Others are ignored.
        /// </summary>
        private void gridArea_ClickCell( object sender, ClickCellEventArgs e )
        {
            if ( e.Cell.Column.Key == "Remove" )
            {
                TreatmentExtension crop = (TreatmentExtension)e.Cell.Row.ListObject;

                if ( PhsMessageDialog.Show( "Remove", "Are you sure you want to remove area " + crop.FieldName + " from the crop list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
                {
                    return;
                }

                // The row is removed from the master list, so validation and Save no longer see
                // it. The view is then refreshed.
                crops.Remove( crop );
                view.UpdateView();
            }
        }

        /// <summary>
        /// After a choice from a cell's dropdown, leaves edit mode and moves to the next cell so
        /// the choice is committed.
        /// </summary>
        private void gridArea_AfterCellListCloseUp( object sender, CellEventArgs e )
        {
            this.gridArea.PerformAction( UltraGridAction.ExitEditMode );
            this.gridArea.PerformAction( UltraGridAction.NextRowCell );
        }

        private  void ftrArea_FilterChanged( object sender, ValraLin.Filter.FilterChangeEventArgs e )
        {
            // Filters only the view. Hidden crops remain in crops and are still validated and
            // saved.
            view.Filter = e.FilterString;
        }

        #endregion

        #region Validators

        private void ddPerformedBy_Validating( object sender, CancelEventArgs e )
        {
            this.PerformedBy_Validation();
        }

        private void numWaterVolume_Validating( object sender, CancelEventArgs e )
        {
            this.WaterVolume_Validatiom();
        }

        private void ddWeather_Validating( object sender, CancelEventArgs e )
        {
            this.Weather_Validation();
        }

        private void ddWindDirection_Validating( object sender, CancelEventArgs e )
        {
            this.WindDirection_Validation();
        }

        /// <summary>
        /// Clears this control's earlier error first, so the check can run repeatedly without
        /// piling up errors.
        /// </summary>
        private void PerformedBy_Validation()
        {
            this.ClearError( Page.BasicDetails, this.ddPerformedBy );
            if ( this.ddPerformedBy.Empty )
            {
                this.AddError( Page.BasicDetails, ValidationMessage.MissingSelect( "Operator", 0 ), this.ddPerformedBy, this.lblPerformedBy );
            }
        }

        private void WaterVolume_Validatiom()
        {
            this.ClearError( Page.BasicDetails, this.numWaterVolume );
            // A water volume of zero counts as missing.
            if ( numWaterVolume.Value == decimal.Zero )
            {
                AddError( Page.BasicDetails, ValidationMessage.MissingEnter( "Volume of water used", 1 ), this.numWaterVolume, this.lblWaterVolume );
            }
        }

        private void Coshh_Validatiom()
        {
            this.ClearError( Page.BasicDetails, this.chkCoshh );

            // The COSHH box must be ticked before the page can pass.
            if ( !this.chkCoshh.Checked )
            {
                AddError( Page.BasicDetails, new ValidationItem( "It is a requirement to perform a COSHH", 1 ), this.chkCoshh, this.lblCoshh );
            }
        }

        private void Weather_Validation()
        {
            this.ClearError( Page.Weather, this.ddWeather );

            // The weather text is checked rather than a selected item, so typed text is accepted.
            if ( ddWeather.Text.Empty() )
            {
                this.AddError( Page.Weather, ValidationMessage.MissingEnter( "Weather conditions", 0 ), this.ddWeather, this.ddWeather.Label );
            }
        }

        private void WindDirection_Validation()
        {
            this.ClearError( Page.Weather, this.ddWindDirection );

            if ( this.ddWindDirection.Empty )
            {
                this.AddError( Page.Weather, ValidationMessage.MissingSelect( "Wind direction", 0 ), this.ddWindDirection, this.lblWindDirection );
            }
        }

        #endregion

        /// <summary>
        /// KeyUp handler attached to many editors. It forwards the key to the base NavigateControl.
        /// </summary>
        private void OnNavigateControl( object sender, KeyEventArgs e )
        {
            this.NavigateControl( sender, e );
        }
    }

}
