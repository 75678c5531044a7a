/*
 * Dialog for switching Johne's test auto-result on or off. The constructor shows the stored Cattle
 * setting in a yes/no radio. Save writes the choice back to the settings, persists them and copies
 * it to JohnesTestExtension.AutoResult. Its tooltip says the option sets the result automatically
 * when the OD % changes.
 */
using ValraLin.Forms;
using System.Windows.Forms;

namespace RalveLia.Cattle.JohnesTestItems
{
    /// <summary>
    /// Johnes Test settings editor
    /// </summary>
    public class frmEditJohnesResultsSettings : EditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel lblAutoResult;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.Editors.YesNoRadio optAutoResult;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmEditJohnesResultsSettings()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            SetHeader("Johne's Test");
            // Preloads the stored value so the dialog opens showing the current choice.
            optAutoResult.Value = Data.Settings.Cattle.JohnesTestAutoResult;
        }

        /// <summary>
        /// Save the settings entered on the screen
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Settings";
            // Assign before calling Save so the new value is the one persisted.
            Data.Settings.Cattle.JohnesTestAutoResult = optAutoResult.Value;
            Data.Settings.Cattle.Save();

            // Also passes the value to JohnesTestExtension.AutoResult as well as the stored
            // settings.
            JohnesTestExtension.AutoResult = optAutoResult.Value;
        }

        /// <summary>
        /// Wired to optAutoResult's KeyUp and forwards the key to the inherited NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Auto Result", Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.optAutoResult = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblAutoResult = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optAutoResult)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 264);
            this.ultraPanel2.TabIndex = 677;
            this.ultraPanel2.TabStop = false;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel3.ClientArea.Controls.Add(this.optAutoResult);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblAutoResult);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel3.TabIndex = 2;
            this.ultraPanel3.TabStop = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(320, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel6.StyleSetName = "InfoToolTip";
            this.ultraLabel6.TabIndex = 656;
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = "<span style=\"color:Black; font-family:Arial; font-size:10pt;\"><br/>Switch on to automatically set result when<br/>the OD % is changed.</span>";
            ultraToolTipInfo1.ToolTipTitle = "Auto Result";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo1);
            // 
            // optAutoResult
            // 
            this.optAutoResult.Location = new System.Drawing.Point(128, 8);
            this.optAutoResult.Name = "optAutoResult";
            this.optAutoResult.Size = new System.Drawing.Size(96, 24);
            this.optAutoResult.TabIndex = 1;
            this.optAutoResult.TextFalse = "Off";
            this.optAutoResult.TextTrue = "On";
            this.optAutoResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblAutoResult
            // 
            this.lblAutoResult.Location = new System.Drawing.Point(8, 8);
            this.lblAutoResult.Name = "lblAutoResult";
            this.lblAutoResult.Size = new System.Drawing.Size(112, 23);
            this.lblAutoResult.StyleSetName = "OptionalLabel";
            this.lblAutoResult.TabIndex = 592;
            this.lblAutoResult.Text = "Auto Result:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 673;
            this.dialogSectionHeader2.Title = "Automation";
            // 
            // frmEditJohnesTestMultiSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 359);
            this.Controls.Add(this.ultraPanel2);
            this.Name = "frmEditJohnesTestMultiSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Dark;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optAutoResult)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
