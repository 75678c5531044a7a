/*
 * Shows one sowing record in an edit dialog built on the inherited tab form, with a Sow details
 * tab and a Notes tab. The constructor copies the record into the controls. Seed, area, quantity
 * and rate appear only as labels, while date, operator, fixed cost and notes can be edited.
 * Validation requires an operator, checked both when the dropdown loses focus and in the full
 * check. Save writes the four editable values back into the same Sow object, calls its Update and
 * commits the connection.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Contacts.ContactItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Land;
using Db = RalveLia.Data.Db;

namespace RalveLia.Land.SowItems
{
	public class frmEditSow : ValraLin.Forms.EditTabForm
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private Infragistics.Win.Misc.UltraPanel panel6;
		private PaddedEditor numFixedCost;
		private PersonDropDown ddPerformedBy;
		private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
		private Infragistics.Win.Misc.UltraLabel lblTreatmentCost;
		private ValraLin.Controls.Labels.QtyLabel lblQty;
		private Infragistics.Win.Misc.UltraLabel lblProductName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel lblTreatmentDate;
		private ValraLin.Controls.Editors.DateEditor dtpSownDate;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private ValraLin.Controls.Labels.QtyLabel lblArea;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private ValraLin.Controls.Labels.PaddedDataLabel lblRate;

		/// <summary>
		/// sow must not be null, since its fields fill the controls at once.
		/// </summary>
		public frmEditSow( Sow sow )
		{
			InitializeComponent();
			Sow = sow;
			// The "Basic" tab comes from the inherited form, since this form's designer adds only
			// the "Notes" tab.
			tbcTabs.Tabs["Basic"].Text = "Sow";
			SetHeader( "View/Edit Sow", Sow.FieldName );
			dtpSownDate.Value = Sow.OperationDate;
			ddPerformedBy.ContactId = Sow.PerformedBy;
			numFixedCost.Value = Sow.OperationCost;
			lblProductName.Text = Sow.ProductOrAction;
			lblArea.Value = Sow.AreaApplied;
			lblQty.Value = Sow.QtyApplied;
			lblQty.Unit = Sow.QtyAppliedUnit;
			// Two decimals with thousands separators, e.g. 1234.5 shows "1,234.50"; the next line
			// swaps the designer's "/ha" for the quantity unit per hectare.
			lblRate.Text = Sow.RateApplied.ToString("#,##0.00");
			lblRate.RightText = ValraLin.Data.Units.ToString(Sow.QtyAppliedUnit) + "/ha";
			pnlNotes.Notes = Sow.OperationNotes;
			// Focus starts on the date editor, which also has the lowest tab index.
			ActiveControl = dtpSownDate;
		}

		/// <summary>
		/// Set once in the constructor; Save changes this object in place, so the caller sees the
		/// edits through it.
		/// </summary>
		public Sow Sow { get; }

		protected override bool Validation()
		{
			// Clears earlier errors first so a corrected field stops blocking the save.
			ClearAllErrors();
			// Only the operator is checked here; the date editor cannot be emptied because its
			// AllowNull is false.
			PerformedBy_Validation();
			return CheckAllValidation();
		}

		/// <summary>
		/// Copies the edits into Sow before the connection opens, so Sow holds them even if the
		/// update then fails.
		/// </summary>
		protected override void Save()
		{
			Status = "Preparing Save";
			Sow.OperationDate = dtpSownDate.Value;
			Sow.PerformedBy = ddPerformedBy.ContactId;
			Sow.OperationCost = numFixedCost.Value;
			Sow.OperationNotes = pnlNotes.Notes;
			using (PhsConnection c = Db.Farm.Connection.DbConnection)
			{
				c.Open(true);
				Status = "Updating Sow";
				Sow.Update();
				// Reached only when Update returns; if it throws, the using block disposes the
				// connection without committing.
				c.Commit();
			}
		}

		private void ddPerformedBy_Validating( object sender, CancelEventArgs e )
		{
			PerformedBy_Validation();
		}

		private void PerformedBy_Validation()
		{
			// Clears its own error before rechecking, so repeated Validating events never stack
			// duplicate messages.
			ClearError( -1, ddPerformedBy );
			if ( ddPerformedBy.Empty )
			{
				// Uses the same key -1 as the ClearError call above, so the next check removes
				// this message; the error marks both the dropdown and its label.
				AddError( -1, ValraLin.Validation.ValidationMessage.MissingSelect( "Operator" ), ddPerformedBy, lblPerformedBy );
			}
		}

		/// <summary>
		/// Shared KeyUp handler for the date, operator and fixed cost editors, handing each key to
		/// the inherited NavigateControl.
		/// </summary>
		private void OnNavigateControl( object sender, System.Windows.Forms.KeyEventArgs e )
		{
			NavigateControl( sender, e );
		}

		#region Dispose and Windows Form Designer generated code

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
				components.Dispose();
			base.Dispose( disposing );
		}
				
		/// <summary>
		/// The constructor overwrites the "/ha" suffix and the zero values set here for the rate,
		/// area and quantity labels with the Sow's own data.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab c = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo e = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Treatment cost excluding the\r\ncosts for medicines entered into\r\nthe medicine cupboard", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton f = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.panel6 = new Infragistics.Win.Misc.UltraPanel();
			this.lblRate = new ValraLin.Controls.Labels.PaddedDataLabel();
			this.lblArea = new ValraLin.Controls.Labels.QtyLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.numFixedCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
			this.lblTreatmentCost = new Infragistics.Win.Misc.UltraLabel();
			this.lblQty = new ValraLin.Controls.Labels.QtyLabel();
			this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblTreatmentDate = new Infragistics.Win.Misc.UltraLabel();
			this.dtpSownDate = new ValraLin.Controls.Editors.DateEditor();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraTabPageControl1.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.tbcTabs ) ).BeginInit();
			this.tbcTabs.SuspendLayout();
			this.pnlNavButtons.ClientArea.SuspendLayout();
			this.pnlNavButtons.SuspendLayout();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.panel6.ClientArea.SuspendLayout();
			this.panel6.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.dtpSownDate ) ).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add( this.panel6 );
			this.ultraTabPageControl1.Controls.Add( this.dialogSectionHeader3 );
			this.ultraTabPageControl1.Location = new System.Drawing.Point( -10000, -10000 );
			// 
			// tbcTabs
			// 
			this.tbcTabs.Controls.Add( this.ultraTabPageControl2 );
			this.tbcTabs.TabPageMargins.ForceSerialization = true;
			c.Key = "Notes";
			c.TabPage = this.ultraTabPageControl2;
			c.Text = "Notes";
			this.tbcTabs.Tabs.AddRange( new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            c});
			this.tbcTabs.Controls.SetChildIndex( this.ultraTabPageControl2, 0 );
			this.tbcTabs.Controls.SetChildIndex( this.ultraTabSharedControlsPage1, 0 );
			this.tbcTabs.Controls.SetChildIndex( this.ultraTabPageControl1, 0 );
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add( this.pnlNotes );
			this.ultraTabPageControl2.Location = new System.Drawing.Point( 1, 24 );
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size( 362, 387 );
			// 
			// pnlNotes
			// 
			this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNotes.Location = new System.Drawing.Point( 0, 0 );
			this.pnlNotes.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size( 362, 387 );
			this.pnlNotes.TabIndex = 659;
			this.pnlNotes.TopVisible = false;
			// 
			// panel6
			// 
			// 
			// panel6.ClientArea
			// 
			this.panel6.ClientArea.Controls.Add( this.lblRate );
			this.panel6.ClientArea.Controls.Add( this.lblArea );
			this.panel6.ClientArea.Controls.Add( this.ultraLabel5 );
			this.panel6.ClientArea.Controls.Add( this.ultraLabel4 );
			this.panel6.ClientArea.Controls.Add( this.numFixedCost );
			this.panel6.ClientArea.Controls.Add( this.ddPerformedBy );
			this.panel6.ClientArea.Controls.Add( this.lblPerformedBy );
			this.panel6.ClientArea.Controls.Add( this.lblTreatmentCost );
			this.panel6.ClientArea.Controls.Add( this.lblQty );
			this.panel6.ClientArea.Controls.Add( this.lblProductName );
			this.panel6.ClientArea.Controls.Add( this.ultraLabel3 );
			this.panel6.ClientArea.Controls.Add( this.ultraLabel1 );
			this.panel6.ClientArea.Controls.Add( this.lblTreatmentDate );
			this.panel6.ClientArea.Controls.Add( this.dtpSownDate );
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point( 0, 24 );
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size( 362, 232 );
			this.panel6.TabIndex = 650;
			this.panel6.TabStop = false;
			// 
			// lblRate
			// 
			this.lblRate.Location = new System.Drawing.Point( 128, 104 );
			this.lblRate.Name = "lblRate";
			this.lblRate.RightText = "/ha";
			this.lblRate.Size = new System.Drawing.Size( 200, 23 );
			this.lblRate.TabIndex = 688;
			// 
			// lblArea
			// 
			this.lblArea.BackColor = System.Drawing.Color.White;
			this.lblArea.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.lblArea.Location = new System.Drawing.Point( 128, 56 );
			this.lblArea.Name = "lblArea";
			this.lblArea.Size = new System.Drawing.Size( 200, 23 );
			this.lblArea.TabIndex = 687;
			this.lblArea.Unit = Units.Hectare;
			this.lblArea.Value = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point( 8, 56 );
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size( 112, 23 );
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 686;
			this.ultraLabel5.Text = "Area:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point( 8, 104 );
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size( 112, 23 );
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 682;
			this.ultraLabel4.Text = "Rate:";
			// 
			// numFixedCost
			// 
			this.numFixedCost.Location = new System.Drawing.Point( 128, 152 );
			this.numFixedCost.Name = "numFixedCost";
			this.numFixedCost.Size = new System.Drawing.Size( 200, 23 );
			this.numFixedCost.TabIndex = 3;
			this.numFixedCost.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
			// 
			// ddPerformedBy
			// 
			this.ddPerformedBy.Location = new System.Drawing.Point( 128, 128 );
			this.ddPerformedBy.Name = "ddPerformedBy";
			this.ddPerformedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff;
			this.ddPerformedBy.Size = new System.Drawing.Size( 232, 23 );
			this.ddPerformedBy.TabIndex = 2;
			this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
			this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler( this.ddPerformedBy_Validating );
			// 
			// lblPerformedBy
			// 
			this.lblPerformedBy.Location = new System.Drawing.Point( 0, 128 );
			this.lblPerformedBy.Name = "lblPerformedBy";
			this.lblPerformedBy.Size = new System.Drawing.Size( 120, 23 );
			this.lblPerformedBy.StyleSetName = "MandatoryLabel";
			this.lblPerformedBy.TabIndex = 601;
			this.lblPerformedBy.Text = "Performed By:";
			// 
			// lblTreatmentCost
			// 
			this.lblTreatmentCost.Location = new System.Drawing.Point( 0, 152 );
			this.lblTreatmentCost.Name = "lblTreatmentCost";
			this.lblTreatmentCost.Size = new System.Drawing.Size( 120, 23 );
			this.lblTreatmentCost.StyleSetName = "OptionalLabel";
			this.lblTreatmentCost.TabIndex = 604;
			this.lblTreatmentCost.Text = "Fixed Cost:";
			e.ToolTipText = "Treatment cost excluding the\r\ncosts for medicines entered into\r\nthe medicine cupb" +
    "oard";
			ToolTipController.SetUltraToolTip( this.lblTreatmentCost, e );
			// 
			// lblQty
			// 
			this.lblQty.BackColor = System.Drawing.Color.White;
			this.lblQty.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.lblQty.Location = new System.Drawing.Point( 128, 80 );
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new System.Drawing.Size( 200, 23 );
			this.lblQty.TabIndex = 681;
			this.lblQty.Value = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			// 
			// lblProductName
			// 
			this.lblProductName.Location = new System.Drawing.Point( 128, 32 );
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Padding = new System.Drawing.Size( 4, 0 );
			this.lblProductName.Size = new System.Drawing.Size( 200, 23 );
			this.lblProductName.StyleSetName = "DataDisplayLabel";
			this.lblProductName.TabIndex = 680;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point( 8, 80 );
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size( 112, 23 );
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 675;
			this.ultraLabel3.Text = "Qty:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point( 8, 32 );
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size( 112, 23 );
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 674;
			this.ultraLabel1.Text = "Seed:";
			// 
			// lblTreatmentDate
			// 
			this.lblTreatmentDate.Location = new System.Drawing.Point( 8, 8 );
			this.lblTreatmentDate.Name = "lblTreatmentDate";
			this.lblTreatmentDate.Size = new System.Drawing.Size( 112, 23 );
			this.lblTreatmentDate.StyleSetName = "MandatoryLabel";
			this.lblTreatmentDate.TabIndex = 640;
			this.lblTreatmentDate.Text = "Date Sown:";
			// 
			// dtpSownDate
			// 
			this.dtpSownDate.AllowNull = false;
			this.dtpSownDate.AutoSize = false;
			this.dtpSownDate.DateButtons.Add( f );
			this.dtpSownDate.Location = new System.Drawing.Point( 128, 8 );
			this.dtpSownDate.Name = "dtpSownDate";
			this.dtpSownDate.NonAutoSizeHeight = 21;
			this.dtpSownDate.Size = new System.Drawing.Size( 200, 23 );
			this.dtpSownDate.TabIndex = 1;
			this.dtpSownDate.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point( 0, 0 );
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size( 362, 24 );
			this.dialogSectionHeader3.TabIndex = 651;
			this.dialogSectionHeader3.Title = "Sow details";
			this.dialogSectionHeader3.TopLine = false;
			// 
			// frmEditSow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 16F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 366, 510 );
			this.Name = "frmEditSow";
			this.Text = "View/Edit Sow";
			this.ultraTabPageControl1.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.tbcTabs ) ).EndInit();
			this.tbcTabs.ResumeLayout( false );
			this.pnlNavButtons.ClientArea.ResumeLayout( false );
			this.pnlNavButtons.ResumeLayout( false );
			this.pnlButtons.ClientArea.ResumeLayout( false );
			this.pnlButtons.ResumeLayout( false );
			this.ultraTabPageControl2.ResumeLayout( false );
			this.panel6.ClientArea.ResumeLayout( false );
			this.panel6.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.dtpSownDate ) ).EndInit();
			this.ResumeLayout( false );

		}
		#endregion
	}
}
