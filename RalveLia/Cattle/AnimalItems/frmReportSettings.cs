/*
 * A settings dialog with a single yes/no option for the animal reports auto-close setting. The
 * constructor loads the stored value into the radio control, and Save writes the control's value
 * back and persists the application settings.
 */
#region Imports

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CyvirenEnums = ValraLin.Data.Enums;


using CatItems = RalveLia.Cattle.AnimalItems;
using FarmSettings = RalveLia.Data.Settings;
using FarDb = RalveLia.Data.Db;
using FarEnums = RalveLia.Data.Enums;

#endregion

namespace RalveLia.Cattle.AnimalItems
{
	public class frmReportSettings : ValraLin.Forms.EditForm
	{

		# region Controls

		private IContainer components = null;

		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private ValraLin.Controls.Editors.YesNoRadio radAutoClose;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;

		# endregion

		public frmReportSettings()
		{
			InitializeComponent();

			base.SetHeader("Animal Reports");
			// Loading after InitializeComponent lets the radio control show the stored value when
			// the dialog opens.
			this.radAutoClose.Value = FarmSettings.Application.CattleAnimalReportsAutoClose;
		}

		protected override void Save()
		{
			this.Status = "Saving Settings";

			FarmSettings.Application.CattleAnimalReportsAutoClose = this.radAutoClose.Value;
			FarmSettings.Application.Save();
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			// Key-up events from the radio control, wired in InitializeComponent, are handed to
			// the base form's navigation handling.
			base.NavigateControl(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Auto Close", Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportSettings));
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.radAutoClose = new ValraLin.Controls.Editors.YesNoRadio();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radAutoClose)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 319);
			this.pnlButtons.Size = new System.Drawing.Size(352, 48);
			this.pnlButtons.StyleSetName = "Configuration";
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel5);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader5);
			this.ultraPanel3.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(352, 272);
			this.ultraPanel3.TabIndex = 1;
			this.ultraPanel3.TabStop = false;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(320, 8);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(23, 23);
			this.ultraLabel6.StyleSetName = "InfoToolTip";
			this.ultraLabel6.TabIndex = 652;
			ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			ultraToolTipInfo1.ToolTipTitle = "Auto Close";
			InfoToolTipManager.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo1);
			// 
			// ultraPanel5
			// 
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			// 
			// ultraPanel5.ClientArea
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.radAutoClose);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(352, 40);
			this.ultraPanel5.TabIndex = 681;
			this.ultraPanel5.TabStop = false;
			// 
			// radAutoClose
			// 
			this.radAutoClose.Location = new System.Drawing.Point(128, 8);
			this.radAutoClose.Name = "radAutoClose";
			this.radAutoClose.Size = new System.Drawing.Size(144, 24);
			this.radAutoClose.TabIndex = 1;
			this.radAutoClose.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 592;
			this.ultraLabel3.Text = "Auto Close:";
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader5.TabIndex = 682;
			this.dialogSectionHeader5.Title = "General";
			// 
			// frmReportSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 367);
			this.Controls.Add(this.ultraPanel3);
			this.Name = "frmReportsSettings";
			this.SaveText = "OK";
			this.Text = "Settings";
			this.Theme = CyvirenEnums.Theme.RalveLia;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel3, 0);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radAutoClose)).EndInit();
			this.ResumeLayout(false);

		}

	}
}
