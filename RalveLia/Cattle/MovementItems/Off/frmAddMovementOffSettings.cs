/*
 * Settings dialog for moving cattle off. The constructor loads the default haulier and the two
 * removal flags from the user settings, and the maximum calf age from the business details, into
 * the editors. Save writes each value back to the store it came from. The Original properties keep
 * the loaded haulier and flag values for callers to compare.
 */
using RalveLia.Data;
using System.Windows.Forms;
namespace RalveLia.Cattle.MovementItems.Off
{
	public class frmAddMovementOffSettings : ValraLin.Forms.EditForm
	{
		#region Disposable Fields...

		private System.ComponentModel.IContainer components;

		#endregion


		#region Costructor...

		public frmAddMovementOffSettings()
		{
			// This must run first, because it creates the controls that the following lines assign
			// into; reading them before this call would find null fields.
			InitializeComponent();
			SetHeader("Add Movement Off");
			// Each chained assignment loads the stored value into the control and into the
			// matching Original property in one step.
			ddHaulier.ContactId = OriginalHaulier = Settings.Cattle.Haulier;
			// The editor holds a decimal with no decimal places. Save reads it back with
			// AsInteger.
			numCalvesAtFoot.Value = (decimal)Globals.BusinessDetails.Cattle.CalvesAtFootMonths;
			// Unlike the calf age, the two removal flags are also copied into get-only Original
			// properties, so only haulier and flags can be compared after saving.
			optManagementGroupRemove.Value = OriginalManagementGroupRemove = Settings.Cattle.MovementOffMGroupRemove;
			optManagementPenRemove.Value = OriginalManagementPenRemove = Settings.Cattle.MovementOffMPenRemove;			
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// These are get-only, so they keep the values as loaded when the dialog opened. Save does
		/// not update them, so callers can compare them against the saved settings.
		/// </summary>
		public int OriginalHaulier { get; }
		public bool OriginalManagementGroupRemove { get; }
		public bool OriginalManagementPenRemove { get; }

		#endregion

		#region Protected Functions

		/// <summary>
		/// Writes the user settings first and the business details second. These are two separate
		/// saves, so if SaveCattle throws, the haulier and removal choices are already stored.
		/// </summary>
		protected override void Save()
		{
			// Status is set before any writes, so it is already shown if either of the two saves
			// below throws.
			Status = "Saving Settings";
			Settings.Cattle.Haulier = ddHaulier.ContactId;
			Settings.Cattle.MovementOffMGroupRemove = optManagementGroupRemove.Value;
			Settings.Cattle.MovementOffMPenRemove = optManagementPenRemove.Value;
			Settings.Cattle.Save();
			// Calves-at-foot age is stored in the business details, not in the user settings.
			Globals.BusinessDetails.Cattle.CalvesAtFootMonths = numCalvesAtFoot.AsInteger;
			Globals.BusinessDetails.SaveCattle();
		}

		#endregion
		#region Event Handling

		/// <summary>
		/// Wired to KeyUp on the haulier drop-down and both yes/no radios, and passes the event
		/// unchanged to the base form's NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		#endregion
		#region Dispose Methods

		/// <summary>
		/// Components are released only when disposing is true; the base call runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Management Pen Removal", Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddMovementOffSettings));
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Management Group Removal", Infragistics.Win.DefaultableBoolean.Default);
			this.panel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.optManagementPenRemove = new ValraLin.Controls.Editors.YesNoRadio();
			this.lblManagementPenRemove = new Infragistics.Win.Misc.UltraLabel();
			this.optManagementGroupRemove = new ValraLin.Controls.Editors.YesNoRadio();
			this.lblManagementGroupRemove = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.numCalvesAtFoot = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.panel2.ClientArea.SuspendLayout();
			this.panel2.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optManagementPenRemove)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optManagementGroupRemove)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			// 
			// pnlButtons.ClientArea
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 343);
			this.pnlButtons.Size = new System.Drawing.Size(352, 48);
			this.pnlButtons.StyleSetName = "Configuration";
			// 
			// panel2
			// 
			// 
			// panel2.ClientArea
			// 
			this.panel2.ClientArea.Controls.Add(this.ddHaulier);
			this.panel2.ClientArea.Controls.Add(this.ultraLabel13);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(352, 40);
			this.panel2.TabIndex = 1;
			this.panel2.TabStop = false;
			// 
			// ddHaulier
			// 
			this.ddHaulier.Location = new System.Drawing.Point(128, 8);
			this.ddHaulier.Name = "ddHaulier";
			this.ddHaulier.PersonFilter = Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
			this.ddHaulier.Size = new System.Drawing.Size(216, 23);
			this.ddHaulier.TabIndex = 3;
			this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Cursor = System.Windows.Forms.Cursors.Help;
			this.ultraLabel13.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel13.StyleSetName = "OptionalLabel";
			this.ultraLabel13.TabIndex = 637;
			this.ultraLabel13.Text = "Haulier:";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader3.TabIndex = 678;
			this.dialogSectionHeader3.Title = "Movement settings";
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel3.ClientArea.Controls.Add(this.panel2);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.ultraPanel3.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(352, 296);
			this.ultraPanel3.TabIndex = 679;
			this.ultraPanel3.TabStop = false;
			// 
			// ultraPanel4
			// 
			// 
			// ultraPanel4.ClientArea
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel4.ClientArea.Controls.Add(this.optManagementPenRemove);
			this.ultraPanel4.ClientArea.Controls.Add(this.lblManagementPenRemove);
			this.ultraPanel4.ClientArea.Controls.Add(this.optManagementGroupRemove);
			this.ultraPanel4.ClientArea.Controls.Add(this.lblManagementGroupRemove);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 152);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(352, 64);
			this.ultraPanel4.TabIndex = 3;
			this.ultraPanel4.TabStop = false;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(320, 32);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(23, 23);
			this.ultraLabel4.StyleSetName = "InfoToolTip";
			this.ultraLabel4.TabIndex = 655;
			ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			ultraToolTipInfo1.ToolTipTitle = "Management Pen Removal";
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel4, ultraToolTipInfo1);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(320, 8);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(23, 23);
			this.ultraLabel6.StyleSetName = "InfoToolTip";
			this.ultraLabel6.TabIndex = 656;
			ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
			ultraToolTipInfo2.ToolTipTitle = "Management Group Removal";
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo2);
			// 
			// optManagementPenRemove
			// 
			this.optManagementPenRemove.Location = new System.Drawing.Point(128, 32);
			this.optManagementPenRemove.Name = "optManagementPenRemove";
			this.optManagementPenRemove.Size = new System.Drawing.Size(96, 24);
			this.optManagementPenRemove.TabIndex = 653;
			this.optManagementPenRemove.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblManagementPenRemove
			// 
			this.lblManagementPenRemove.Location = new System.Drawing.Point(8, 32);
			this.lblManagementPenRemove.Name = "lblManagementPenRemove";
			this.lblManagementPenRemove.Size = new System.Drawing.Size(112, 23);
			this.lblManagementPenRemove.StyleSetName = "OptionalLabel";
			this.lblManagementPenRemove.TabIndex = 654;
			this.lblManagementPenRemove.Text = "MPen:";
			// 
			// optManagementGroupRemove
			// 
			this.optManagementGroupRemove.Location = new System.Drawing.Point(128, 8);
			this.optManagementGroupRemove.Name = "optManagementGroupRemove";
			this.optManagementGroupRemove.Size = new System.Drawing.Size(96, 24);
			this.optManagementGroupRemove.TabIndex = 593;
			this.optManagementGroupRemove.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblManagementGroupRemove
			// 
			this.lblManagementGroupRemove.Location = new System.Drawing.Point(8, 8);
			this.lblManagementGroupRemove.Name = "lblManagementGroupRemove";
			this.lblManagementGroupRemove.Size = new System.Drawing.Size(112, 23);
			this.lblManagementGroupRemove.StyleSetName = "OptionalLabel";
			this.lblManagementGroupRemove.TabIndex = 592;
			this.lblManagementGroupRemove.Text = "MGroup:";
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 128);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader4.TabIndex = 680;
			this.dialogSectionHeader4.Title = "Automatic Management Group/Pen Removal";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.numCalvesAtFoot);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel22);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 88);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(352, 40);
			this.ultraPanel2.TabIndex = 2;
			this.ultraPanel2.TabStop = false;
			// 
			// numCalvesAtFoot
			// 
			this.numCalvesAtFoot.DecimalLength = 0;
			this.numCalvesAtFoot.Location = new System.Drawing.Point(128, 8);
			this.numCalvesAtFoot.Name = "numCalvesAtFoot";
			this.numCalvesAtFoot.RightText = "month";
			this.numCalvesAtFoot.Size = new System.Drawing.Size(184, 23);
			this.numCalvesAtFoot.TabIndex = 1;
			// 
			// ultraLabel22
			// 
			this.ultraLabel22.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel22.StyleSetName = "OptionalLabel";
			this.ultraLabel22.TabIndex = 620;
			this.ultraLabel22.Text = "Max Calf Age:";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 64);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader2.TabIndex = 682;
			this.dialogSectionHeader2.Title = "Calf settings";
			// 
			// frmAddMovementOffSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 391);
			this.Controls.Add(this.ultraPanel3);
			this.Name = "frmAddMovementOffSettings";
			this.SaveText = "OK";
			this.Text = "Settings";
			this.Theme = ValraLin.Data.Enums.Theme.CattleMarket;

			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel3, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.panel2.ClientArea.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optManagementPenRemove)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optManagementGroupRemove)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Inside ultraPanel3 the top-docked children stack in reverse of their Controls.Add order,
		/// so the movement header added last appears at the top; changing that order reorders the
		/// sections.
		/// </summary>
		private Infragistics.Win.Misc.UltraPanel panel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private ValraLin.Controls.Editors.YesNoRadio optManagementGroupRemove;
		private Infragistics.Win.Misc.UltraLabel lblManagementGroupRemove;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.NumberEditors.PaddedEditor numCalvesAtFoot;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.Editors.YesNoRadio optManagementPenRemove;
		private Infragistics.Win.Misc.UltraLabel lblManagementPenRemove;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        #endregion
    }
}
