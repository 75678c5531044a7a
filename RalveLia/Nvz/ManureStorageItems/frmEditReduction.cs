/*
 * Lets the user edit one Reduction's quantity and description and writes them back to it. The
 * constructor copies the object's Qty and Description into the quantity editor and the multiline
 * text box. Each field is checked when it loses focus, and again together in Validation. Save
 * copies the control values back into the same Reduction instance the caller passed in, so the
 * caller sees the changes through its own reference.
 */
using RalveLia.Data.Nvz.ManureStorage;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Validation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Phs = ValraLin;

namespace RalveLia.Nvz.ManureStorageItems
{
	public class frmEditReduction : Phs.Forms.EditForm
	{
		#region Class scope declarations

		private System.ComponentModel.IContainer components;
		private Phs.Controls.NumberEditors.PaddedEditor numQty;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		private Phs.Controls.DialogSectionHeader dialogSectionHeader4;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private Infragistics.Win.Misc.UltraLabel lblQty;
		private Phs.Controls.DialogSectionHeader dialogSectionHeader13;

		#endregion Class scope declarations.

		#region Constructors and Destructors

		/// <summary>
		/// Construct a form to edit a reduction.
		/// </summary>
		/// <param name="reduction">Reduction to be edited.</param>
		public frmEditReduction(Reduction reduction)
			: base()
		{
			InitializeComponent();

			// The property is get-only, so this one assignment fixes which object Save later
			// changes.
			Reduction = reduction;

			SetHeader("View/Edit Reduction");

			numQty.Value = Reduction.Qty;
			txtDescription.Text = Reduction.Description;

			ActiveControl = numQty;
		}

		#endregion // Constructors and Destructors.

		#region Methods 

		#region Properties

		public Reduction Reduction { get; }

		#endregion // Properties.

		#region Event handling

		protected override bool Validation()
		{
			// Clearing every error first keeps messages from earlier focus-loss checks from
			// outliving a corrected field.
			ClearAllErrors();

			Qty_Validation();
			Description_Validation();

			// Both checks have run by now, so the result covers every field at once.
			return CheckAllValidation();
		}

		protected override void Save()
		{
			// This overwrites the caller's object directly; the form keeps no copy of the original
			// values.
			Reduction.Qty = numQty.AsDecimal;
			Reduction.Description = txtDescription.Text;
		}

		private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Qty_Validation();
		}

		private void txtDescription_Validating(object sender, CancelEventArgs e)
		{
			Description_Validation();
		}

		#endregion // Event handling

		#region Data validation

		/// <summary>
		/// Validate qty reduced is not zero.
		/// </summary>
		private void Qty_Validation()
		{
			// The old error for this field is removed first, so a corrected value drops its
			// message.
			ClearError(-1, numQty);

			// Only exactly zero is rejected; a negative quantity passes this check.
			if (numQty.AsDecimal == 0M)
			{
				AddError(-1, ValidationMessage.MissingSelect("Qty reduced"), numQty, lblQty);
			}
		}

		/// <summary>
		/// Validate description is present.
		/// </summary>
		private void Description_Validation()
		{
			ClearError(-1, txtDescription);

			if (txtDescription.Empty())
			{
				// No label is passed here, unlike the quantity check, which also flags lblQty.
				AddError(-1, ValidationMessage.MissingEnter("Revision description"), txtDescription, null);
			}
		}

		#endregion // Data validation

		#region Hot keys & Navigation

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			// Hooked to numQty's KeyUp, so key presses in the quantity box go to the base form's
			// navigation.
			NavigateControl(sender, e);
		}

		#endregion // Hot keys & Navigation

		#region Boilerplate
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.numQty = new Phs.Controls.NumberEditors.PaddedEditor();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dialogSectionHeader4 = new Phs.Controls.DialogSectionHeader();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.lblQty = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader13 = new Phs.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 415);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// numQty
			// 
			this.numQty.DecimalLength = 1;
			this.numQty.Location = new System.Drawing.Point(128, 8);
			this.numQty.Name = "numQty";
			this.numQty.RightText = "m³";
			this.numQty.Size = new System.Drawing.Size(200, 23);
			this.numQty.TabIndex = 1;
			this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.AutoScroll = true;
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.txtDescription);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader13);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 672;
			this.pnlBasicDetails.Tag = "1";
			// 
			// txtDescription
			// 
			this.txtDescription.AcceptsReturn = true;
			this.txtDescription.AutoSize = false;
			this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDescription.Location = new System.Drawing.Point(0, 88);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.NullText = "Enter description, calculation and justification here";
			this.txtDescription.Size = new System.Drawing.Size(368, 328);
			this.txtDescription.StyleSetName = "Borderless";
			this.txtDescription.TabIndex = 2;
			this.txtDescription.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescription_Validating);
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 64);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader4.TabIndex = 650;
			this.dialogSectionHeader4.Title = "Enter revision description, calulation and justification";
			// 
			// panel8
			// 
			// 
			// panel8.ClientArea
			// 
			this.panel8.ClientArea.Controls.Add(this.lblQty);
			this.panel8.ClientArea.Controls.Add(this.numQty);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 40);
			this.panel8.TabIndex = 1;
			// 
			// lblQty
			// 
			this.lblQty.Location = new System.Drawing.Point(0, 8);
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new System.Drawing.Size(116, 23);
			this.lblQty.StyleSetName = "MandatoryLabel";
			this.lblQty.TabIndex = 586;
			this.lblQty.Text = "Reduction Qty:";
			// 
			// dialogSectionHeader13
			// 
			this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader13.Name = "dialogSectionHeader13";
			this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader13.TabIndex = 649;
			this.dialogSectionHeader13.Title = "Reduction in storage requirement";
			// 
			// frmEditReduction
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmEditReduction";
			this.Text = "View/Edit Reduction";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		#endregion // Boilerplate code.

		#endregion // Methods.
	}
}
