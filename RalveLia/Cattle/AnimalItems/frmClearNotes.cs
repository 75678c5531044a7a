/*
 * Clears the notes of a list of animals once the user has confirmed with a PIN. The constructor
 * adapts the confirmation text to the list size and the editor's PIN. Validation reports only the
 * PIN editor's own errors. Save then empties and updates each animal inside one connection and
 * commits once.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

using CyvirenData = ValraLin.Data;

using CatItems = RalveLia.Cattle.AnimalItems;
using FarmSettings = RalveLia.Data.Settings;
using FarData = RalveLia.Data;
using FarDb = RalveLia.Data.Db;
using FarEnums = RalveLia.Data.Enums;

#endregion

namespace RalveLia.Cattle.AnimalItems
{
	/// <summary>
	/// Sets AnimalNotes to empty for every animal in the list; Validation checks only the PIN
	/// editor.
	/// </summary>
	public class frmClearNotes : ValraLin.Forms.EditForm
	{

		# region Controls

		private IContainer components = null;

		private Infragistics.Win.Misc.UltraPanel pnlBusiness;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.Editors.PinEditor txtPinCode;

		# endregion

		/// <summary>
		/// Reads animals.Count right away, so a null list throws here.
		/// </summary>
		public frmClearNotes(List<FarData.Cattle.Animal> animals)
		{
			InitializeComponent();

			this.Animals = animals;
			base.SetHeader("Clear Notes");
			// [COUNT] becomes the number of animals, and the literal 1234 becomes the PIN the
			// editor holds right after InitializeComponent.
			this.lblConfirmationMessage.Value = ((String)this.lblConfirmationMessage.Value).Replace("[COUNT]", animals.Count.ToString())
																							.Replace("1234", this.txtPinCode.PinCode);
		}

		public List<FarData.Cattle.Animal> Animals { get; }

		#region Validation

		protected override Boolean Validation()
		{
			// Errors from an earlier attempt are cleared so only this check decides the result.
			this.ClearAllErrors();

			// Any errors the PIN editor returns are added to the form's error set, which
			// CheckAllValidation then judges.
			base.AddErrorRange(-1, this.txtPinCode.Validation());

			return base.CheckAllValidation();
		}

		#endregion

		/// <summary>
		/// With an empty list, a connection is still opened and committed with no updates.
		/// </summary>
		protected override void Save()
		{
			this.Status = "Preparing";

			using (var conn = FarDb.Farm.Connection.DbConnection)
			{
				conn.Open(true);

				this.Status = "Clearing Notes";
				// Each animal is updated on the open connection, and Commit runs only after the
				// whole list is done.
				foreach (var animal in this.Animals)
				{
					animal.AnimalNotes = String.Empty;
					// Each animal is written separately; a failure midway leaves Commit unreached.
					animal.Update();
				}
				conn.Commit();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The confirmation text is loaded from the form's resources here, so the constructor must
		/// call this before editing it.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClearNotes));
			this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
			this.pnlButtons.SuspendLayout();
			this.pnlBusiness.ClientArea.SuspendLayout();
			this.pnlBusiness.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 335);
			this.pnlButtons.Size = new System.Drawing.Size(367, 48);
			// 
			// pnlBusiness
			// 
			// 
			// pnlBusiness.ClientArea
			// 
			this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtPinCode);
			this.pnlBusiness.Location = new System.Drawing.Point(0, 47);
			this.pnlBusiness.Name = "pnlBusiness";
			this.pnlBusiness.Size = new System.Drawing.Size(367, 289);
			this.pnlBusiness.StyleSetName = "DialogPanel";
			this.pnlBusiness.TabIndex = 678;
			this.pnlBusiness.TabStop = false;
			this.pnlBusiness.Tag = "1";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 168);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(367, 24);
			this.dialogSectionHeader2.TabIndex = 680;
			this.dialogSectionHeader2.Title = "Security Code";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(367, 144);
			this.ultraPanel1.TabIndex = 677;
			// 
			// lblConfirmationMessage
			// 
			appearance56.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance56.FontData.BoldAsString = "False";
			appearance56.FontData.ItalicAsString = "False";
			appearance56.FontData.Name = "Arial";
			appearance56.FontData.SizeInPoints = 9.75F;
			appearance56.FontData.StrikeoutAsString = "False";
			appearance56.FontData.UnderlineAsString = "False";
			appearance56.TextVAlignAsString = "Middle";
			this.lblConfirmationMessage.Appearance = appearance56;
			this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
			this.lblConfirmationMessage.Name = "lblConfirmationMessage";
			this.lblConfirmationMessage.Padding = new System.Drawing.Size(12, 0);
			this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 128);
			this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
			this.lblConfirmationMessage.TabIndex = 664;
			this.lblConfirmationMessage.TabStop = true;
			this.lblConfirmationMessage.UseAppStyling = false;
			this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(367, 24);
			this.dialogSectionHeader3.TabIndex = 663;
			this.dialogSectionHeader3.Title = "Confirmation";
			// 
			// txtPinCode
			// 
			this.txtPinCode.Location = new System.Drawing.Point(93, 216);
			this.txtPinCode.Name = "txtPinCode";
			this.txtPinCode.Size = new System.Drawing.Size(181, 48);
			this.txtPinCode.TabIndex = 684;
			// 
			// frmClearNotes
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(367, 383);
			this.Controls.Add(this.pnlBusiness);
			this.Name = "frmClearNotes";
			this.SaveText = "Clear";
			this.Text = "Clear Notes";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBusiness, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBusiness.ClientArea.ResumeLayout(false);
			this.pnlBusiness.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
			this.ResumeLayout(false);

        }

	}
}
