using System.Windows.Forms;
using FarmSettings = RalveLia.Data.Settings;

namespace RalveLia.Sheep.FlockItems
{
	/// <summary>
	/// Edit dialog for the single setting that decides whether the flock reports menu closes once
	/// a report is picked.
	/// </summary>
	public class frmReportSettings : ValraLin.Forms.EditForm
	{
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private ValraLin.Controls.Editors.YesNoRadio radAutoClose;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;

		public frmReportSettings()
		{
			InitializeComponent();

			SetHeader("Flock Reports");
			this.radAutoClose.Value = FarmSettings.Application.SheepFlockReportsAutoClose;
		}

		protected override void Save()
		{
			this.Status = "Saving Settings";

			FarmSettings.Application.SheepFlockReportsAutoClose = this.radAutoClose.Value;
			FarmSettings.Application.Save();
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		private void InitializeComponent()
		{
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.radAutoClose = new ValraLin.Controls.Editors.YesNoRadio();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.SuspendLayout();
			this.pnlButtons.Location = new System.Drawing.Point(0, 112);
			this.pnlButtons.Size = new System.Drawing.Size(352, 48);
			this.pnlButtons.StyleSetName = "Configuration";
			this.ultraPanel3.ClientArea.Controls.Add(this.radAutoClose);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader5);
			this.ultraPanel3.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(352, 64);
			this.ultraPanel3.TabIndex = 1;
			this.radAutoClose.Location = new System.Drawing.Point(128, 32);
			this.radAutoClose.Name = "radAutoClose";
			this.radAutoClose.Size = new System.Drawing.Size(144, 24);
			this.radAutoClose.TabIndex = 1;
			this.radAutoClose.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.Text = "Auto Close:";
			this.dialogSectionHeader5.Dock = DockStyle.Top;
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader5.Title = "General";
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 160);
			this.Controls.Add(this.ultraPanel3);
			this.Name = "frmReportSettings";
			this.SaveText = "OK";
			this.Text = "Settings";
			this.Theme = ValraLin.Data.Enums.Theme.Sheep;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel3, 0);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
