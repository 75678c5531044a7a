using System.ComponentModel;
using ValraLin.Forms;

namespace RalveLia.Common.DataSecurity
{
    partial class frmRestoreSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel18 = new Infragistics.Win.Misc.UltraPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.chkUserSettings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.chkCommonSettings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader16 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel18.ClientArea.SuspendLayout();
            this.ultraPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUserSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommonSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 303);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // ultraPanel1
            // 
            appearance112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.ultraPanel1.Appearance = appearance112;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel18);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader16);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 256);
            this.ultraPanel1.TabIndex = 675;
            // 
            // ultraPanel18
            // 
            // 
            // ultraPanel18.ClientArea
            // 
            this.ultraPanel18.ClientArea.Controls.Add(this.label18);
            this.ultraPanel18.ClientArea.Controls.Add(this.chkUserSettings);
            this.ultraPanel18.ClientArea.Controls.Add(this.label19);
            this.ultraPanel18.ClientArea.Controls.Add(this.chkCommonSettings);
            this.ultraPanel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel18.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel18.Name = "ultraPanel18";
            this.ultraPanel18.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel18.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(40, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(288, 23);
            this.label18.TabIndex = 656;
            this.label18.Text = "User Settings";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUserSettings
            // 
            this.chkUserSettings.Checked = true;
            this.chkUserSettings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUserSettings.Location = new System.Drawing.Point(16, 32);
            this.chkUserSettings.Name = "chkUserSettings";
            this.chkUserSettings.Size = new System.Drawing.Size(16, 23);
            this.chkUserSettings.TabIndex = 2;
            this.chkUserSettings.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(40, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(288, 23);
            this.label19.TabIndex = 654;
            this.label19.Text = "Application Settings";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCommonSettings
            // 
            this.chkCommonSettings.Checked = true;
            this.chkCommonSettings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCommonSettings.Location = new System.Drawing.Point(16, 8);
            this.chkCommonSettings.Name = "chkCommonSettings";
            this.chkCommonSettings.Size = new System.Drawing.Size(16, 23);
            this.chkCommonSettings.TabIndex = 1;
            this.chkCommonSettings.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader16
            // 
            this.dialogSectionHeader16.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader16.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader16.Name = "dialogSectionHeader16";
            this.dialogSectionHeader16.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader16.TabIndex = 665;
            this.dialogSectionHeader16.Title = "Restore";
            // 
            // frmRestoreSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 351);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.PonyExpress;
            this.Name = "frmRestoreSettings";
            this.Text = "Restore Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Basic;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel18.ClientArea.ResumeLayout(false);
            this.ultraPanel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUserSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommonSettings)).EndInit();
            this.ResumeLayout(false);

        }

       #endregion

        #region Private Varaibles

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel18;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUserSettings;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCommonSettings;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader16;

        #endregion Private Varaibles

    }
}
