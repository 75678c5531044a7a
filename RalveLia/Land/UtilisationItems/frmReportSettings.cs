/*
 * Edits one application setting, whether the land utilisation reports screen closes automatically,
 * through a yes/no radio editor. The constructor builds the controls, sets the header, then copies
 * the stored setting into the editor. The overridden Save copies the editor's value back and
 * persists the settings. Key-up events on the editor are passed to the base form's navigation
 * handling.
 */
using System.Windows.Forms;

using ValraLin.Data;
using ValraLin.Business;
using ValraLin.Data.Enums;
using ValraLin.Controls;

using RalveLia;
using RalveLia.Data;
using RalveLia.Common;

namespace RalveLia.Land.UtilisationItems
{
	/// -----------------------------------------------------------------------------
	/// <summary>
	/// This class controls the Report Settings form
	/// </summary>
	/// -----------------------------------------------------------------------------
	public class frmReportSettings : ValraLin.Forms.EditForm
    {

		#region Private Variables

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private ValraLin.Controls.Editors.YesNoRadio radAutoClose;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		#endregion

		#region Constructors


		public frmReportSettings()
		{
			//This call is required by the Windows Form Designer.
			this.InitializeComponent();


		    this.SetHeader("Reports");


            // This runs after InitializeComponent because radAutoClose only exists once the
            // designer code has created it.
            this.radAutoClose.Value = RalveLia.Data.Settings.Application.LandUtilisationReportsAutoClose;
		}

		#endregion

		#region Control Methods

		protected override void Save()
		{
			this.Status = "Saving Settings";
            // The assignment comes before Settings.Application.Save so the persisted settings
            // include the new value; swapping the two lines would store the old one.
            RalveLia.Data.Settings.Application.LandUtilisationReportsAutoClose = radAutoClose.Value;
            RalveLia.Data.Settings.Application.Save();
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			// Hands the key event to the base form's NavigateControl unchanged.
			this.NavigateControl(sender, e);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code


        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Auto Close", Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.radAutoClose = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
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
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.radAutoClose);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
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
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(320, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel6.StyleSetName = "InfoToolTip";
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipTextFormatted = "<span style=\"color:Black; font-family:Arial; font-size:10pt;\"><br/>Whether to cl" +
    "ose the reports screen after a<br/>report is selected<br/></span>";
            ultraToolTipInfo2.ToolTipTitle = "Auto Close";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo2);
            this.ultraLabel6.TabIndex = 652;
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
            this.dialogSectionHeader5.Title = "General";
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader5.TabIndex = 682;
            // 
            // frmReportSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 367);
            this.Controls.Add(this.ultraPanel3);
            this.Name = "frmReportSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.LandInternal;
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
        #endregion

        #endregion
    }
}
