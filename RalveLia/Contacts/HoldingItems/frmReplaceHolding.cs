/*
 * A dialog that takes a numeric original ID and a holding from a drop-down, checks both are given,
 * and on save calls ContactTools.Replace for IsContactHolding with those two values, then resets
 * cached locations. The holding check lives in Holding_Validation, so the drop-down's Validating
 * event and the full Validation pass share one rule and one error slot. Save runs the replace and
 * reset inside one opened connection and commits only after both return.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;

namespace RalveLia.Contacts.HoldingItems {
	public class frmReplaceHolding : EditForm {
		private System.ComponentModel.IContainer components;
		private UltraPanel ultraPanel1;
		private UltraPanel ultraPanel3;
		private UltraLabel lblHolding;
		private UltraLabel lblOriginal;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private NumberEditor numOriginal;
		private HoldingDropDown ddHolding;

		public frmReplaceHolding() {
			InitializeComponent();
			SetHeader("Replace Holding");
			// Focus starts on the original ID editor, which is also first in tab order with
			// TabIndex 1.
			ActiveControl = numOriginal;
		}
		/// <summary>
		/// Old errors are cleared first so that a past failure cannot block CheckAllValidation.
		/// </summary>
		protected override bool Validation() {
			ClearAllErrors();
			Holding_Validation();
			// A value of 0 counts as missing, so zero can never be submitted as an original ID.
			if (numOriginal.AsInteger == 0)
				AddError(-1, ValidationMessage.MissingSelect("Original ID"), numOriginal, lblOriginal);
			return CheckAllValidation();
		}
		/// <summary>
		/// Records with the original ID are moved to the chosen holding inside one transaction.
		/// Commit is reached only if Replace and ResetLocations both return.
		/// </summary>
		protected override void Save() {
			Status = "Preparing Save";
			using (PhsConnection pcDb = Farm.Connection.DbConnection) {
			pcDb.Open(true);
				Status = "Replacing Holding";
				ContactTools.Replace(typeof(IsContactHolding), numOriginal.AsInteger, ddHolding.HoldingId);
				Globals.ResetLocations();
			pcDb.Commit();
		}
		}
		private void ddHolding_Validating(object sender, CancelEventArgs e) {
			Holding_Validation();
		}
		private void Holding_Validation() {
			// The error is cleared before it is re-checked, so repeated Validating events do not
			// stack duplicate errors.
			ClearError(-1, ddHolding);
			if (ddHolding.Empty)
				AddError(-1, ValidationMessage.MissingSelect("Holding"), ddHolding, lblHolding);
		}
		private void OnNavigateControl(object sender, KeyEventArgs e) {
			// Both editors send their KeyUp here, so keyboard movement between fields uses the
			// base form's NavigateControl.
			NavigateControl(sender, e);
		}
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.numOriginal = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
			this.lblOriginal = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOriginal)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 399);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 352);
			this.ultraPanel1.TabIndex = 677;
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ddHolding);
			this.ultraPanel3.ClientArea.Controls.Add(this.numOriginal);
			this.ultraPanel3.ClientArea.Controls.Add(this.lblHolding);
			this.ultraPanel3.ClientArea.Controls.Add(this.lblOriginal);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 160);
			this.ultraPanel3.StyleSetName = "DialogPanel";
			this.ultraPanel3.TabIndex = 1;
			// 
			// numOriginal
			// 
			appearance23.TextHAlignAsString = "Right";
			this.numOriginal.Appearance = appearance23;
			this.numOriginal.AutoSize = false;
			this.numOriginal.Location = new System.Drawing.Point(128, 8);
			this.numOriginal.Name = "numOriginal";
			this.numOriginal.Size = new System.Drawing.Size(200, 23);
			this.numOriginal.TabIndex = 1;
			this.numOriginal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblHolding
			// 
			this.lblHolding.Location = new System.Drawing.Point(16, 32);
			this.lblHolding.Name = "lblHolding";
			this.lblHolding.Size = new System.Drawing.Size(100, 23);
			this.lblHolding.StyleSetName = "OptionalLabel";
			this.lblHolding.TabIndex = 592;
			this.lblHolding.Text = "New Holding:";
			// 
			// lblOriginal
			// 
			this.lblOriginal.Location = new System.Drawing.Point(16, 8);
			this.lblOriginal.Name = "lblOriginal";
			this.lblOriginal.Size = new System.Drawing.Size(104, 23);
			this.lblOriginal.StyleSetName = "MandatoryLabel";
			this.lblOriginal.TabIndex = 643;
			this.lblOriginal.Text = "Original ID:";
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 641;
			this.dialogSectionHeader6.Title = "Replacement Options";
			// 
			// ddHolding
			// 
			this.ddHolding.Location = new System.Drawing.Point(128, 32);
			this.ddHolding.Name = "ddHolding";
			this.ddHolding.NullText = "";
			this.ddHolding.Size = new System.Drawing.Size(232, 23);
			this.ddHolding.TabIndex = 2;
			this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
			// 
			// frmReplaceHolding
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 447);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Normal;
			this.Name = "frmReplaceHolding";
			this.Text = "Replace Holding";
			this.Theme = ValraLin.Data.Enums.Theme.Custom;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numOriginal)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
