namespace RalveLia.Cattle.FlagItems
{
    partial class frmClearFlags
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.chkFlag3 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.lblFlag1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlag2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkFlag2 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.lblFlag3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkFlag1 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkToCull = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToCull)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
            this.pnlBasicDetails.TabIndex = 676;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            // 
            // panel4
            // 
            this.panel4.ClientArea.Controls.Add(this.chkFlag3);
            this.panel4.ClientArea.Controls.Add(this.lblFlag1);
            this.panel4.ClientArea.Controls.Add(this.lblFlag2);
            this.panel4.ClientArea.Controls.Add(this.chkFlag2);
            this.panel4.ClientArea.Controls.Add(this.lblFlag3);
            this.panel4.ClientArea.Controls.Add(this.chkFlag1);
            this.panel4.ClientArea.Controls.Add(this.chkToCull);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel51);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 112);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // 
            // chkFlag3
            // 
            this.chkFlag3.Location = new System.Drawing.Point(128, 80);
            this.chkFlag3.Name = "chkFlag3";
            this.chkFlag3.Size = new System.Drawing.Size(24, 23);
            this.chkFlag3.TabIndex = 4;
            this.chkFlag3.VisibleMode = true;
            this.chkFlag3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFlag1
            // 
            this.lblFlag1.Location = new System.Drawing.Point(8, 32);
            this.lblFlag1.Name = "lblFlag1";
            this.lblFlag1.Size = new System.Drawing.Size(112, 23);
            this.lblFlag1.TabIndex = 638;
            this.lblFlag1.Text = "Flag 1:";
            this.lblFlag1.StyleSetName = "OptionalLabel";
            // 
            // lblFlag2
            // 
            this.lblFlag2.Location = new System.Drawing.Point(8, 56);
            this.lblFlag2.Name = "lblFlag2";
            this.lblFlag2.Size = new System.Drawing.Size(112, 23);
            this.lblFlag2.TabIndex = 639;
            this.lblFlag2.Text = "Flag 2:";
            this.lblFlag2.StyleSetName = "OptionalLabel";
            // 
            // chkFlag2
            // 
            this.chkFlag2.Location = new System.Drawing.Point(128, 56);
            this.chkFlag2.Name = "chkFlag2";
            this.chkFlag2.Size = new System.Drawing.Size(24, 23);
            this.chkFlag2.TabIndex = 3;
            this.chkFlag2.VisibleMode = true;
            this.chkFlag2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFlag3
            // 
            this.lblFlag3.Location = new System.Drawing.Point(8, 80);
            this.lblFlag3.Name = "lblFlag3";
            this.lblFlag3.Size = new System.Drawing.Size(112, 23);
            this.lblFlag3.TabIndex = 640;
            this.lblFlag3.Text = "Flag 3:";
            this.lblFlag3.StyleSetName = "OptionalLabel";
            // 
            // chkFlag1
            // 
            this.chkFlag1.Location = new System.Drawing.Point(128, 32);
            this.chkFlag1.Name = "chkFlag1";
            this.chkFlag1.Size = new System.Drawing.Size(24, 23);
            this.chkFlag1.TabIndex = 2;
            this.chkFlag1.VisibleMode = true;
            this.chkFlag1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkToCull
            // 
            this.chkToCull.Location = new System.Drawing.Point(128, 8);
            this.chkToCull.Name = "chkToCull";
            this.chkToCull.Size = new System.Drawing.Size(24, 23);
            this.chkToCull.TabIndex = 1;
            this.chkToCull.VisibleMode = true;
            this.chkToCull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel51
            // 
            this.ultraLabel51.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel51.TabIndex = 637;
            this.ultraLabel51.Text = "To Cull:";
            this.ultraLabel51.StyleSetName = "OptionalLabel";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Tick flags to clear for selected animals";
            // 
            // frmClearFlags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmClearFlags";
            this.Text = "Clear Flags";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToCull)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
