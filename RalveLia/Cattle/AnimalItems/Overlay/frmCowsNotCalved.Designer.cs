using Infragistics.Win;
using ValraLin.Data.Enums;

namespace RalveLia.Cattle.AnimalItems.Overlay
{
    partial class frmCowsNotCalved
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numDays = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.clrColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblColour = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrColour)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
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
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.numDays);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel1.TabIndex = 627;
            this.ultraPanel1.TabStop = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(280, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(52, 23);
            this.ultraLabel3.TabIndex = 629;
            this.ultraLabel3.Text = "days";
            // 
            // numDays
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numDays.Appearance = appearance1;
            this.numDays.AutoSize = false;
            this.numDays.Location = new System.Drawing.Point(234, 8);
            this.numDays.Name = "numDays";
            this.numDays.Size = new System.Drawing.Size(46, 23);
            this.numDays.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(232, 23);
            this.ultraLabel2.TabIndex = 626;
            this.ultraLabel2.Text = "Highlight cows not calved in the last ";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 628;
            this.dialogSectionHeader1.Title = "Criteria settings";
            // 
            // panel4
            // 
            // 
            // panel4.ClientArea
            // 
            this.panel4.ClientArea.Controls.Add(this.clrColour);
            this.panel4.ClientArea.Controls.Add(this.lblColour);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 40);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // 
            // clrColour
            // 
            
            this.clrColour.AutoSize = false;
            this.clrColour.Color = System.Drawing.Color.White;
            this.clrColour.DefaultColor = System.Drawing.Color.White;
            this.clrColour.Location = new System.Drawing.Point(128, 8);
            this.clrColour.Name = "clrColour";
            this.clrColour.Size = new System.Drawing.Size(200, 23);
            this.clrColour.TabIndex = 589;
            this.clrColour.Text = "Control";
            // 
            // lblColour
            // 
            this.lblColour.Location = new System.Drawing.Point(8, 8);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(112, 23);
            this.lblColour.StyleSetName = "MandatoryLabel";
            this.lblColour.TabIndex = 588;
            this.lblColour.Text = "Colour:";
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
            // frmCowsNotCalved
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmCowsNotCalved";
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
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrColour)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private Infragistics.Win.Misc.UltraLabel lblColour;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrColour;
        private ValraLin.Controls.NumberEditors.NumberEditor numDays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        #endregion
    }
}
