using ValraLin.Data.Enums;

namespace RalveLia.Cattle.AnimalItems.Overlay
{
    partial class frmFlags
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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.clrFlag3 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.clrFlag2 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.clrFlag1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblColour = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrFlag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrFlag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrFlag1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
            
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            // 
            // panel4.ClientArea
            // 
            this.panel4.ClientArea.Controls.Add(this.clrFlag3);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel4.ClientArea.Controls.Add(this.clrFlag2);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel4.ClientArea.Controls.Add(this.clrFlag1);
            this.panel4.ClientArea.Controls.Add(this.lblColour);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 88);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // 
            // clrFlag3
            // 
            
            this.clrFlag3.AutoSize = false;
            this.clrFlag3.Color = System.Drawing.Color.White;
            this.clrFlag3.DefaultColor = System.Drawing.Color.White;
            this.clrFlag3.Location = new System.Drawing.Point(128, 56);
            this.clrFlag3.Name = "clrFlag3";
            this.clrFlag3.Size = new System.Drawing.Size(200, 23);
            this.clrFlag3.TabIndex = 3;
            this.clrFlag3.Text = "Control";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 592;
            this.ultraLabel2.Text = "Flag 3:";
            // 
            // clrFlag2
            // 
            
            this.clrFlag2.AutoSize = false;
            this.clrFlag2.Color = System.Drawing.Color.White;
            this.clrFlag2.DefaultColor = System.Drawing.Color.White;
            this.clrFlag2.Location = new System.Drawing.Point(128, 32);
            this.clrFlag2.Name = "clrFlag2";
            this.clrFlag2.Size = new System.Drawing.Size(200, 23);
            this.clrFlag2.TabIndex = 2;
            this.clrFlag2.Text = "Control";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 590;
            this.ultraLabel1.Text = "Flag 2:";
            // 
            // clrFlag1
            // 
            
            this.clrFlag1.AutoSize = false;
            this.clrFlag1.Color = System.Drawing.Color.White;
            this.clrFlag1.DefaultColor = System.Drawing.Color.White;
            this.clrFlag1.Location = new System.Drawing.Point(128, 8);
            this.clrFlag1.Name = "clrFlag1";
            this.clrFlag1.Size = new System.Drawing.Size(200, 23);
            this.clrFlag1.TabIndex = 1;
            this.clrFlag1.Text = "Control";
            // 
            // lblColour
            // 
            this.lblColour.Location = new System.Drawing.Point(0, 8);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(120, 23);
            this.lblColour.StyleSetName = "MandatoryLabel";
            this.lblColour.TabIndex = 588;
            this.lblColour.Text = "Flag 1:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Appearance settings";
            // 
            // frmFlags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmFlags";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Overlay Settings";
            this.Theme = Theme.RalveLia;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrFlag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrFlag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrFlag1)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private Infragistics.Win.Misc.UltraLabel lblColour;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrFlag1;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrFlag2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrFlag3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        #endregion
    }
}
