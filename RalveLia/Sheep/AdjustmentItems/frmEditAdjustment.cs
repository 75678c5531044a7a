/*
 * Shows one adjustment event for editing and writes the edits back to it. The constructor copies
 * the event's date, holding, flock, signed quantity and notes into the controls. The Validation
 * and Save overrides hook into the base edit form. Save copies the controls back into the same
 * Event and updates it inside a committed connection. The Validating handlers and Validation call
 * the same check methods, so a missing selection is flagged both when its control loses focus and
 * at save time.
 */
using Db = RalveLia.Data.Db;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Sheep.AdjustmentItems {
	public class frmEditAdjustment : EditForm {

		/// <summary>
		/// adjustment must not be null, because every control is filled from it.
		/// </summary>
		public frmEditAdjustment( Event adjustment ) {
			InitializeComponent();

			Adjustment = adjustment;
			SetHeader( "View/Edit Adjustment" );

			dtpAdjustmentDate.Value = adjustment.EventDate;
			ddHolding.HoldingId = adjustment.Holding;
			ddFlock.FlockId = adjustment.FlockId;
			// Shows the signed quantity, which is the stored Qty times Multiplier; for example,
			// Qty 3 with Multiplier -1 shows -3.
			numQty.Value = adjustment.Qty * adjustment.Multiplier;
			pnlNotes.Notes = adjustment.Notes;


			// Focus starts on the date editor, which has the first tab index in the details panel.
			ActiveControl = dtpAdjustmentDate;

		}

		/// <summary>
		/// Holds the event given to the constructor, and Save writes the edited values into this
		/// object.
		/// </summary>
		public Event Adjustment { get; set; }

		#region Overides

		/// <summary>
		/// Errors are cleared first so that stale ones from an earlier attempt do not linger. Both
		/// checks always run, so every missing selection is flagged at once.
		/// </summary>
		protected override bool Validation() {
			ClearAllErrors();

			Flock_Validation();
			Holding_Validation();

			return CheckAllValidation();
		}

		/// <summary>
		/// Every field is copied from the controls before the connection opens, so the database
		/// work covers only Update and Commit.
		/// </summary>
		protected override void Save() {
			Status = "Preparing Save";

			Adjustment.FlockId = ddFlock.FlockId;
			Adjustment.EventDate = dtpAdjustmentDate.Value;
			// Multiplying by Multiplier again undoes the sign applied in the constructor when
			// Multiplier is 1 or -1. For example, -3 shown with Multiplier -1 stores Qty 3.
			Adjustment.Qty = numQty.AsInteger * Adjustment.Multiplier;
			Adjustment.Holding = ddHolding.HoldingId;
			

			// Commit is reached only if Update returns without throwing.
			using( var cn = Db.Farm.Connection.DbConnection ) {
				cn.Open( true );

				Status = "Upadating Adjustment";
				Adjustment.Update();

				cn.Commit();
			}
		}

		#endregion

		#region Validation

		/// <summary>
		/// Runs when the flock drop-down loses focus, so its error shows before Save is attempted.
		/// </summary>
		private void ddFlock_Validating( object sender, CancelEventArgs e ) {
			Flock_Validation();
		}

		private void ddHolding_Validating( object sender, CancelEventArgs e ) {
			Holding_Validation();
		}

		private void Flock_Validation() {
			// Clearing the error before the check lets it disappear once a flock is picked. This
			// runs on focus loss and from Validation.
			ClearError( -1, ddFlock );
			if( ddFlock.Empty ) {
				AddError( -1, ValidationMessage.MissingSelect( "Flock" ), ddFlock, lblFlock );
			}
		}

		private void Holding_Validation() {
			ClearError( -1, ddHolding );
			if( ddHolding.Empty ) {
				// The error is tied to lblStartHolding, the label beside the holding drop-down.
				AddError( -1, ValidationMessage.MissingSelect( "Holding" ), ddHolding, lblStartHolding );
			}
		}

		#endregion

		/// <summary>
		/// This is the KeyUp handler for the date, holding, flock and quantity editors, and it
		/// passes each key to the base form's NavigateControl.
		/// </summary>
		private void OnNavigateControl( object sender, KeyEventArgs e ) {
			NavigateControl( sender, e );
		}

		#region Designer

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Lays out a section header, then a top-docked panel with the date, holding, flock and
		/// quantity rows, then a notes panel filling the rest. This all sits above the inherited
		/// button panel, and numQty allows negative input.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager( this.components );
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
			this.lblStartHolding = new Infragistics.Win.Misc.UltraLabel();
			this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
			this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
			this.dtpAdjustmentDate = new ValraLin.Controls.Editors.DateEditor();
			this.lblBirthDate = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.dtpAdjustmentDate ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.numQty ) ).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point( 0, 463 );
			this.pnlButtons.Size = new System.Drawing.Size( 368, 48 );
			// 
			// ToolTip
			// 
			this.ToolTip.ContainingControl = this;
			this.ToolTip.InitialDelay = 250;
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add( this.pnlNotes );
			this.pnlBasicDetails.ClientArea.Controls.Add( this.ultraPanel1 );
			this.pnlBasicDetails.ClientArea.Controls.Add( this.dialogSectionHeader1 );
			this.pnlBasicDetails.Location = new System.Drawing.Point( 0, 48 );
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size( 368, 416 );
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 156;
			this.pnlBasicDetails.Tag = "1";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add( this.numQty );
			this.ultraPanel1.ClientArea.Controls.Add( this.ultraLabel1 );
			this.ultraPanel1.ClientArea.Controls.Add( this.ddHolding );
			this.ultraPanel1.ClientArea.Controls.Add( this.lblStartHolding );
			this.ultraPanel1.ClientArea.Controls.Add( this.ddFlock );
			this.ultraPanel1.ClientArea.Controls.Add( this.lblFlock );
			this.ultraPanel1.ClientArea.Controls.Add( this.dtpAdjustmentDate );
			this.ultraPanel1.ClientArea.Controls.Add( this.lblBirthDate );
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point( 0, 24 );
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size( 368, 112 );
			this.ultraPanel1.TabIndex = 1;
			// 
			// ddHolding
			// 
			this.ddHolding.FindHidden = true;
			this.ddHolding.Location = new System.Drawing.Point( 128, 32 );
			this.ddHolding.Name = "ddHolding";
			this.ddHolding.NullText = "";
			this.ddHolding.Size = new System.Drawing.Size( 232, 23 );
			this.ddHolding.TabIndex = 2;
			this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
			this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler( this.ddHolding_Validating );
			// 
			// lblStartHolding
			// 
			this.lblStartHolding.Location = new System.Drawing.Point( 0, 32 );
			this.lblStartHolding.Name = "lblStartHolding";
			this.lblStartHolding.Size = new System.Drawing.Size( 120, 23 );
			this.lblStartHolding.StyleSetName = "MandatoryLabel";
			this.lblStartHolding.TabIndex = 672;
			this.lblStartHolding.Text = "Holding:";
			// 
			// ddFlock
			// 
			this.ddFlock.Location = new System.Drawing.Point( 128, 56 );
			this.ddFlock.Name = "ddFlock";
			this.ddFlock.NullText = null;
			this.ddFlock.Size = new System.Drawing.Size( 200, 23 );
			this.ddFlock.TabIndex = 3;
			this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
			this.ddFlock.Validating += new System.ComponentModel.CancelEventHandler( this.ddFlock_Validating );
			// 
			// lblFlock
			// 
			this.lblFlock.Location = new System.Drawing.Point( 0, 56 );
			this.lblFlock.Name = "lblFlock";
			this.lblFlock.Size = new System.Drawing.Size( 120, 23 );
			this.lblFlock.StyleSetName = "MandatoryLabel";
			this.lblFlock.TabIndex = 646;
			this.lblFlock.Text = "Flock:";
			// 
			// dtpAdjustmentDate
			// 
			this.dtpAdjustmentDate.AllowNull = false;
			this.dtpAdjustmentDate.AutoSize = false;
			this.dtpAdjustmentDate.DateButtons.Add( dateButton1 );
			this.dtpAdjustmentDate.Location = new System.Drawing.Point( 128, 8 );
			this.dtpAdjustmentDate.Name = "dtpAdjustmentDate";
			this.dtpAdjustmentDate.NonAutoSizeHeight = 21;
			this.dtpAdjustmentDate.Size = new System.Drawing.Size( 200, 23 );
			this.dtpAdjustmentDate.TabIndex = 1;
			this.dtpAdjustmentDate.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
			// 
			// lblBirthDate
			// 
			this.lblBirthDate.Location = new System.Drawing.Point( 0, 8 );
			this.lblBirthDate.Name = "lblBirthDate";
			this.lblBirthDate.Size = new System.Drawing.Size( 120, 23 );
			this.lblBirthDate.StyleSetName = "MandatoryLabel";
			this.lblBirthDate.TabIndex = 587;
			this.lblBirthDate.Text = "Adjustment Date:";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point( 0, 0 );
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size( 368, 24 );
			this.dialogSectionHeader1.TabIndex = 622;
			this.dialogSectionHeader1.Title = "Adjustment details";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point( 0, 80 );
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size( 120, 23 );
			this.ultraLabel1.StyleSetName = "MandatoryLabel";
			this.ultraLabel1.TabIndex = 673;
			this.ultraLabel1.Text = "Adjustment:";
			// 
			// numQty
			// 
			this.numQty.AllowNegative = true;
			appearance1.TextHAlignAsString = "Right";
			this.numQty.Appearance = appearance1;
			this.numQty.AutoSize = false;
			this.numQty.Location = new System.Drawing.Point( 128, 80 );
			this.numQty.Minimum = new decimal( new int[] { 2147483647, 0, 0, -2147483648 } );
			this.numQty.Name = "numQty";
			this.numQty.Size = new System.Drawing.Size( 200, 23 );
			this.numQty.TabIndex = 4;
			this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
			// 
			// pnlNotes
			// 
			this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNotes.Location = new System.Drawing.Point( 0, 136 );
			this.pnlNotes.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size( 368, 280 );
			this.pnlNotes.TabIndex = 2;
			// 
			// frmEditAdjustment
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 368, 511 );
			this.Controls.Add( this.pnlBasicDetails );
			this.Name = "frmEditAdjustment";
			this.Text = "View/Edit Adjustment";
			this.Controls.SetChildIndex( this.pnlButtons, 0 );
			this.Controls.SetChildIndex( this.pnlBasicDetails, 0 );
			this.pnlButtons.ClientArea.ResumeLayout( false );
			this.pnlButtons.ResumeLayout( false );
			this.pnlBasicDetails.ClientArea.ResumeLayout( false );
			this.pnlBasicDetails.ResumeLayout( false );
			this.ultraPanel1.ClientArea.ResumeLayout( false );
			this.ultraPanel1.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.dtpAdjustmentDate ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.numQty ) ).EndInit();
			this.ResumeLayout( false );
		}

		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTip;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.Editors.DateEditor dtpAdjustmentDate;
		private Infragistics.Win.Misc.UltraLabel lblBirthDate;
		private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
		private Infragistics.Win.Misc.UltraLabel lblFlock;
		private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
		private Infragistics.Win.Misc.UltraLabel lblStartHolding;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ValraLin.Controls.NumberEditors.NumberEditor numQty;
		private ValraLin.Panels.NotesSingle pnlNotes;

		#endregion

	}

}
