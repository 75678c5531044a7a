/*
 * A settings dialog that, for each sex, holds a sheep type id for three age stages plus a
 * catch-all, and two month values between those stages. The constructor copies every value from
 * Settings.Sheep.DecodeStatus into eight SheepTypeDropDown controls and four NumberEditor
 * controls. Validation flags each empty drop-down and then returns the base form's combined check.
 * Save writes all twelve values back into the same settings object and then persists them through
 * Settings.Sheep.Save. The male column is on the left and the female column on the right, each
 * with a stage section and a catch-all section.
 */
using System;
using System.Windows.Forms;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using RalveLia.Data;
using RalveLia.Sheep;

namespace RalveLia.Sheep.SheepTypeItems
{
	/// <summary>
	/// Settings for decoding the sheep type from sex and age
	/// </summary>
	public class frmDecodeSheepType : EditForm
	{
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the male panel, the divider and the female panel. It spans y 48 to 344 (48 + 296),
		/// and pnlButtons starts at 343 and ends at 391, the client height.
		/// </summary>
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		/// <summary>
		/// Month thresholds between age stages; InitializeComponent caps each editor at 1000.
		/// </summary>
		private ValraLin.Controls.NumberEditors.NumberEditor numFemaleAdult;
		/// <summary>
		/// In each column the hogg editor sits at y 43, between the lamb drop-down (y 8 or 9) and
		/// the hogg drop-down (y 88 or 89). The adult editor sits at y 123, above the adult
		/// drop-down at y 168 or 169.
		/// </summary>
		private ValraLin.Controls.NumberEditors.NumberEditor numFemaleHogg;
		private ValraLin.Controls.NumberEditors.NumberEditor numMaleAdult;
		private ValraLin.Controls.NumberEditors.NumberEditor numMaleHogg;
		/// <summary>
		/// lblCentre is the 1-pixel divider between the 232-pixel male and female panels: 232 + 1 +
		/// 232 = 465, the width of pnlBasicDetails.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel lblCentre;
		/// <summary>
		/// pnlMale docks Left at a fixed 232 pixels while pnlFemale docks Fill, so the female side
		/// takes whatever width is left after the male panel and the divider.
		/// </summary>
		private Infragistics.Win.Misc.UltraPanel pnlMale;
		/// <summary>
		/// ultraPanel2 and ultraPanel4 each hold only a catch-all drop-down under a "Catch All"
		/// header. ultraPanel1 and ultraPanel5 hold the stage drop-downs, the month editors and the
		/// arrow labels.
		/// </summary>
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel pnlFemale;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		/// <summary>
		/// These labels draw "|" above and "↓" below each month editor, marking the step from one
		/// stage's drop-down to the next.
		/// </summary>
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// All eight drop-downs must have a selection before Validation passes.
		/// </summary>
		private SheepTypeDropDown ddMaleAdult;
		private SheepTypeDropDown ddMaleHogg;
		private SheepTypeDropDown ddMaleLamb;
		private SheepTypeDropDown ddFemaleAdult;
		private SheepTypeDropDown ddFemaleHogg;
		private SheepTypeDropDown ddFemaleLamb;
		/// <summary>
		/// The catch-all drop-downs load from and save to DefaultFemale and DefaultMale rather than
		/// a stage setting.
		/// </summary>
		private SheepTypeDropDown ddFemaleCatchAll;
		private SheepTypeDropDown ddMaleCatchAll;

		/// <summary>
		/// Constructor
		/// </summary>
		public frmDecodeSheepType()
		{
			// Required to designer support
			InitializeComponent();

			// Set header
			this.SetHeader( "Decode Sheep Type" );

			// Grab settings
			var settings = Settings.Sheep.DecodeStatus;

			// Show
			ddMaleLamb.TypeId = settings.MaleLamb;
			// The controls exist only after InitializeComponent, so these assignments must stay
			// after that call.
			ddMaleHogg.TypeId = settings.MaleHogg;
			ddMaleAdult.TypeId = settings.MaleAdult;
			ddMaleCatchAll.TypeId = settings.DefaultMale;
			ddFemaleLamb.TypeId = settings.FemaleLamb;
			ddFemaleHogg.TypeId = settings.FemaleHogg;
			ddFemaleAdult.TypeId = settings.FemaleAdult;
			ddFemaleCatchAll.TypeId = settings.DefaultFemale;
			// Month settings go straight into Value. The 1000 Maximum was already set by
			// InitializeComponent before these assignments.
			numMaleHogg.Value = settings.MaleHoggMonths;
			numMaleAdult.Value = settings.MaleAdultMonths;
			numFemaleHogg.Value = settings.FemaleHoggMonths;
			numFemaleAdult.Value = settings.FemaleAdultMonths;
        }

        /// <summary>
        /// Validation
        /// </summary>
        protected override bool Validation()
        {
            // Reset
            this.ClearAllErrors();

            // Male Present
            if ( ddMaleLamb.Empty )
			{
				// Each check adds its error and carries on, so every missing selection is reported
				// together rather than only the first.
				this.AddError( -1, ValraLin.Validation.ValidationMessage.MissingSelect( "Male calf status", 0 ) ,ddMaleLamb, null );
            }

            // Male present
            if (ddMaleHogg.Empty)
            {
                // Only the drop-downs are required; the month editors are not checked here.
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Male young adult status", 0), ddMaleHogg, null);
            }

            // Male present
            if (ddMaleAdult.Empty)
            {
                // Messages use "calf", "young adult" and "old adult" for the lamb, hogg and adult
                // drop-downs. Search for those words when tracing a reported error back to its
                // control.
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Male old adult status", 0), ddMaleAdult, null);
            }

            // Validate type list
            if (ddMaleCatchAll.Empty)
            {
                // Each AddError passes the drop-down itself, which ties the reported error to that
                // control. The -1 and null arguments are the same in all eight calls.
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Default male status", 0), ddMaleCatchAll, null);
            }

            // Female present
            if (ddFemaleLamb.Empty)
            {
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Female calf status", 0), ddFemaleLamb, null);
            }

            // Validate type list
            if (ddFemaleHogg.Empty)
            {
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Female young adult status", 0), ddFemaleHogg, null);
            }

            // Validate type list
            if (ddFemaleAdult.Empty)
            {
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Female old adult status", 0), ddFemaleAdult, null);
            }

            // Validate type list
            if (ddFemaleCatchAll.Empty)
			{
				// This is the last of the eight checks. Male and female checks are both done
				// before the combined result is taken.
				this.AddError( -1, ValraLin.Validation.ValidationMessage.MissingSelect( "Default female status", 0 ) ,ddFemaleCatchAll, null );
			}

		    // The errors added above are collected before this final check decides whether Save
		    // runs.
		    return this.CheckAllValidation();
        }

		/// <summary>
		/// Save
		/// </summary>
		protected override void Save()
		{
            // Show status
            this.Status = "Saving Settings";

            // Grab
            var settings = Settings.Sheep.DecodeStatus;

            // Save
            settings.MaleLamb = ddMaleLamb.TypeId;
            // The assignments mirror the constructor field for field, so adding a setting means
            // changing both places. Every value is set on the object before Settings.Sheep.Save
            // persists it.
            settings.MaleHogg = ddMaleHogg.TypeId;
            settings.MaleAdult = ddMaleAdult.TypeId;
            settings.DefaultMale = ddMaleCatchAll.TypeId;
            settings.FemaleLamb = ddFemaleLamb.TypeId;
            settings.FemaleHogg = ddFemaleHogg.TypeId;
            settings.FemaleAdult = ddFemaleAdult.TypeId;
            settings.DefaultFemale = ddFemaleCatchAll.TypeId;
            // AsInteger is read for the month values, where the constructor loaded them through
            // Value.
            settings.MaleHoggMonths = numMaleHogg.AsInteger;
            settings.MaleAdultMonths = numMaleAdult.AsInteger;
            settings.FemaleHoggMonths = numFemaleHogg.AsInteger;
            settings.FemaleAdultMonths = numFemaleAdult.AsInteger;

            // Save
            Settings.Sheep.Save();
        }

		#region Event Control

		#region Common

		/// <summary>
		/// Select
		/// </summary>
		private void OnNavigateControl( Object sender, KeyEventArgs e )
		{
			// This handler is wired to KeyUp on the four month editors only, and passes the key to
			// the base form's navigation.
			this.NavigateControl( sender, e );
		}

		#endregion

		#endregion

		#region Dispose and dispose methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is false when called from a finalizer, and only then are managed
			// components left alone.
			if ( disposing && components != null ) 
			{
				// InitializeComponent never assigns components, so this branch runs only if
				// something else sets it.
				components.Dispose();
			}
			// The base form is disposed whether or not components was set.
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlFemale = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.numFemaleHogg = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.numFemaleAdult = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
			this.pnlMale = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.numMaleHogg = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.numMaleAdult = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ddMaleLamb = new SheepTypeDropDown();
			this.ddMaleHogg = new SheepTypeDropDown();
			this.ddMaleAdult = new SheepTypeDropDown();
			this.ddFemaleAdult = new SheepTypeDropDown();
			this.ddFemaleHogg = new SheepTypeDropDown();
			this.ddFemaleLamb = new SheepTypeDropDown();
			this.ddMaleCatchAll = new SheepTypeDropDown();
			this.ddFemaleCatchAll = new SheepTypeDropDown();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlFemale.ClientArea.SuspendLayout();
			this.pnlFemale.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFemaleHogg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFemaleAdult)).BeginInit();
			this.pnlMale.ClientArea.SuspendLayout();
			this.pnlMale.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMaleHogg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaleAdult)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 343);
			this.pnlButtons.Size = new System.Drawing.Size(464, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails
			// 
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlFemale);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.lblCentre);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlMale);
			this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(465, 296);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 109;
			this.pnlBasicDetails.TabStop = false;
			this.pnlBasicDetails.Tag = "1";
			// 
			// pnlFemale
			// 
			// 
			// pnlFemale.ClientArea
			// 
			this.pnlFemale.ClientArea.Controls.Add(this.ultraPanel4);
			this.pnlFemale.ClientArea.Controls.Add(this.dialogSectionHeader5);
			this.pnlFemale.ClientArea.Controls.Add(this.ultraPanel5);
			this.pnlFemale.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.pnlFemale.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFemale.Location = new System.Drawing.Point(233, 0);
			this.pnlFemale.Name = "pnlFemale";
			this.pnlFemale.Size = new System.Drawing.Size(232, 296);
			this.pnlFemale.TabIndex = 678;
			// 
			// ultraPanel4
			// 
			// 
			// ultraPanel4.ClientArea
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.ddFemaleCatchAll);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 248);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(232, 40);
			this.ultraPanel4.TabIndex = 626;
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 224);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(232, 24);
			this.dialogSectionHeader5.TabIndex = 625;
			this.dialogSectionHeader5.Title = "Catch All";
			// 
			// ultraPanel5
			// 
			// 
			// ultraPanel5.ClientArea
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.ddFemaleAdult);
			this.ultraPanel5.ClientArea.Controls.Add(this.ddFemaleHogg);
			this.ultraPanel5.ClientArea.Controls.Add(this.ddFemaleLamb);
			this.ultraPanel5.ClientArea.Controls.Add(this.numFemaleHogg);
			this.ultraPanel5.ClientArea.Controls.Add(this.numFemaleAdult);
			this.ultraPanel5.ClientArea.Controls.Add(this.label3);
			this.ultraPanel5.ClientArea.Controls.Add(this.label4);
			this.ultraPanel5.ClientArea.Controls.Add(this.label6);
			this.ultraPanel5.ClientArea.Controls.Add(this.label8);
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(232, 200);
			this.ultraPanel5.TabIndex = 624;
			// 
			// numFemaleHogg
			// 
			appearance3.TextHAlignAsString = "Center";
			this.numFemaleHogg.Appearance = appearance3;
			this.numFemaleHogg.Location = new System.Drawing.Point(86, 43);
			this.numFemaleHogg.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numFemaleHogg.Name = "numFemaleHogg";
			this.numFemaleHogg.Size = new System.Drawing.Size(56, 24);
			this.numFemaleHogg.TabIndex = 7;
			this.numFemaleHogg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// numFemaleAdult
			// 
			appearance4.TextHAlignAsString = "Center";
			this.numFemaleAdult.Appearance = appearance4;
			this.numFemaleAdult.Location = new System.Drawing.Point(86, 123);
			this.numFemaleAdult.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numFemaleAdult.Name = "numFemaleAdult";
			this.numFemaleAdult.Size = new System.Drawing.Size(56, 24);
			this.numFemaleAdult.TabIndex = 9;
			this.numFemaleAdult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Arial", 16F);
			this.label3.Location = new System.Drawing.Point(88, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 32);
			this.label3.TabIndex = 611;
			this.label3.Text = "↓";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Arial", 16F);
			this.label4.Location = new System.Drawing.Point(88, 136);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 32);
			this.label4.TabIndex = 611;
			this.label4.Text = "↓";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Arial", 10F);
			this.label6.Location = new System.Drawing.Point(88, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 24);
			this.label6.TabIndex = 612;
			this.label6.Text = "|";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Arial", 10F);
			this.label8.Location = new System.Drawing.Point(88, 104);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 24);
			this.label8.TabIndex = 613;
			this.label8.Text = "|";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(232, 24);
			this.dialogSectionHeader6.TabIndex = 623;
			this.dialogSectionHeader6.Title = "Females";
			// 
			// lblCentre
			// 
			this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblCentre.Location = new System.Drawing.Point(232, 0);
			this.lblCentre.Name = "lblCentre";
			this.lblCentre.Size = new System.Drawing.Size(1, 296);
			this.lblCentre.StyleSetName = "CustomControlDivider";
			this.lblCentre.TabIndex = 678;
			// 
			// pnlMale
			// 
			// 
			// pnlMale.ClientArea
			// 
			this.pnlMale.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlMale.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.pnlMale.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlMale.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlMale.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlMale.Location = new System.Drawing.Point(0, 0);
			this.pnlMale.Name = "pnlMale";
			this.pnlMale.Size = new System.Drawing.Size(232, 296);
			this.pnlMale.TabIndex = 677;
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ddMaleCatchAll);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 248);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(232, 40);
			this.ultraPanel2.TabIndex = 626;
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 224);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(232, 24);
			this.dialogSectionHeader4.TabIndex = 625;
			this.dialogSectionHeader4.Title = "Catch All";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ddMaleAdult);
			this.ultraPanel1.ClientArea.Controls.Add(this.ddMaleHogg);
			this.ultraPanel1.ClientArea.Controls.Add(this.ddMaleLamb);
			this.ultraPanel1.ClientArea.Controls.Add(this.numMaleHogg);
			this.ultraPanel1.ClientArea.Controls.Add(this.numMaleAdult);
			this.ultraPanel1.ClientArea.Controls.Add(this.label5);
			this.ultraPanel1.ClientArea.Controls.Add(this.label1);
			this.ultraPanel1.ClientArea.Controls.Add(this.label2);
			this.ultraPanel1.ClientArea.Controls.Add(this.label7);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(232, 200);
			this.ultraPanel1.TabIndex = 624;
			// 
			// numMaleHogg
			// 
			appearance1.TextHAlignAsString = "Center";
			this.numMaleHogg.Appearance = appearance1;
			this.numMaleHogg.Location = new System.Drawing.Point(86, 43);
			this.numMaleHogg.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numMaleHogg.Name = "numMaleHogg";
			this.numMaleHogg.Size = new System.Drawing.Size(56, 24);
			this.numMaleHogg.TabIndex = 2;
			this.numMaleHogg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// numMaleAdult
			// 
			appearance2.TextHAlignAsString = "Center";
			this.numMaleAdult.Appearance = appearance2;
			this.numMaleAdult.Location = new System.Drawing.Point(86, 123);
			this.numMaleAdult.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numMaleAdult.Name = "numMaleAdult";
			this.numMaleAdult.Size = new System.Drawing.Size(56, 24);
			this.numMaleAdult.TabIndex = 4;
			this.numMaleAdult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Arial", 10F);
			this.label5.Location = new System.Drawing.Point(88, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 24);
			this.label5.TabIndex = 611;
			this.label5.Text = "|";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 16F);
			this.label1.Location = new System.Drawing.Point(88, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 32);
			this.label1.TabIndex = 611;
			this.label1.Text = "↓";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Arial", 16F);
			this.label2.Location = new System.Drawing.Point(88, 136);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 32);
			this.label2.TabIndex = 611;
			this.label2.Text = "↓";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Arial", 10F);
			this.label7.Location = new System.Drawing.Point(88, 104);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 24);
			this.label7.TabIndex = 612;
			this.label7.Text = "|";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(232, 24);
			this.dialogSectionHeader2.TabIndex = 623;
			this.dialogSectionHeader2.Title = "Males";
			// 
			// ddMaleLamb
			// 
			this.ddMaleLamb.Location = new System.Drawing.Point(16, 8);
			this.ddMaleLamb.Name = "ddMaleLamb";
			this.ddMaleLamb.Size = new System.Drawing.Size(200, 23);
			this.ddMaleLamb.TabIndex = 1;
			// 
			// ddMaleHogg
			// 
			this.ddMaleHogg.Location = new System.Drawing.Point(16, 88);
			this.ddMaleHogg.Name = "ddMaleHogg";
			this.ddMaleHogg.Size = new System.Drawing.Size(200, 23);
			this.ddMaleHogg.TabIndex = 3;
			// 
			// ddMaleAdult
			// 
			this.ddMaleAdult.Location = new System.Drawing.Point(16, 168);
			this.ddMaleAdult.Name = "ddMaleAdult";
			this.ddMaleAdult.Size = new System.Drawing.Size(200, 23);
			this.ddMaleAdult.TabIndex = 4;
			// 
			// ddFemaleAdult
			// 
			this.ddFemaleAdult.Location = new System.Drawing.Point(16, 169);
			this.ddFemaleAdult.Name = "ddFemaleAdult";
			this.ddFemaleAdult.Size = new System.Drawing.Size(200, 23);
			this.ddFemaleAdult.TabIndex = 5;
			// 
			// ddFemaleHogg
			// 
			this.ddFemaleHogg.Location = new System.Drawing.Point(16, 89);
			this.ddFemaleHogg.Name = "ddFemaleHogg";
			this.ddFemaleHogg.Size = new System.Drawing.Size(200, 23);
			this.ddFemaleHogg.TabIndex = 3;
			// 
			// ddFemaleLamb
			// 
			this.ddFemaleLamb.Location = new System.Drawing.Point(16, 9);
			this.ddFemaleLamb.Name = "ddFemaleLamb";
			this.ddFemaleLamb.Size = new System.Drawing.Size(200, 23);
			this.ddFemaleLamb.TabIndex = 1;
			// 
			// ddMaleCatchAll
			// 
			this.ddMaleCatchAll.Location = new System.Drawing.Point(16, 9);
			this.ddMaleCatchAll.Name = "ddMaleCatchAll";
			this.ddMaleCatchAll.Size = new System.Drawing.Size(200, 23);
			this.ddMaleCatchAll.TabIndex = 1;
			// 
			// ddFemaleCatchAll
			// 
			this.ddFemaleCatchAll.Location = new System.Drawing.Point(16, 9);
			this.ddFemaleCatchAll.Name = "ddFemaleCatchAll";
			this.ddFemaleCatchAll.Size = new System.Drawing.Size(200, 23);
			this.ddFemaleCatchAll.TabIndex = 1;
			// 
			// frmDecodeSheepType
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(464, 391);
			this.Controls.Add(this.pnlBasicDetails);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Fullscreen;
			this.Name = "frmDecodeStatus";
			this.Text = "Settings";
			this.Theme = ValraLin.Data.Enums.Theme.ElixirFull;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlFemale.ClientArea.ResumeLayout(false);
			this.pnlFemale.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ClientArea.PerformLayout();
			this.ultraPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numFemaleHogg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFemaleAdult)).EndInit();
			this.pnlMale.ClientArea.ResumeLayout(false);
			this.pnlMale.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ClientArea.PerformLayout();
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numMaleHogg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaleAdult)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
