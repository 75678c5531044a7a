using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Forms;

namespace RalveLia.Sheep.ConsoleItems.Outputs.Dialogs {

    partial class frmDrafting {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UltraPanel ultraPanel1;
        private DialogSectionHeader hdrPedigree;
        private UltraPanel pnlDefaults;
        private IntDropDown ddDataType;
        private UltraLabel lblDataType;
        private UltraLabel ultraLabel3;
        protected UltraFormattedLinkLabel lnkDraftPoints;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialises the component.
        /// </summary>
        private void InitializeComponent() {

            Infragistics.Win.UltraWinEditors.UltraComboEditor component;

            var appearance16 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkDraftPoints = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ddDataType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDataType = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlDefaults.ClientArea.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            component = this.ddDataType;
            ((System.ComponentModel.ISupportInitialize)(component)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 231);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlDefaults);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 232);
            this.ultraPanel1.TabIndex = 678;
            // 
            // pnlDefaults
            // 
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlDefaults.ClientArea.Controls.Add(this.lnkDraftPoints);
            this.pnlDefaults.ClientArea.Controls.Add(this.ddDataType);
            this.pnlDefaults.ClientArea.Controls.Add(this.lblDataType);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 72);
            this.pnlDefaults.StyleSetName = "DialogPanel";
            this.pnlDefaults.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 668;
            this.ultraLabel3.Text = "Draft Points:";
            // 
            // lnkDraftPoints
            // 
            appearance16.FontData.Name = "Arial";
            appearance16.ForeColor = System.Drawing.Color.DimGray;
            appearance16.TextVAlignAsString = "Middle";
            this.lnkDraftPoints.Appearance = appearance16;
            this.lnkDraftPoints.Location = new System.Drawing.Point(112, 32);
            this.lnkDraftPoints.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkDraftPoints.Name = "lnkDraftPoints";
            this.lnkDraftPoints.Padding = new System.Drawing.Size(15, 0);
            this.lnkDraftPoints.Size = new System.Drawing.Size(224, 24);
            this.lnkDraftPoints.TabIndex = 669;
            this.lnkDraftPoints.TabStop = true;
            this.lnkDraftPoints.UseAppStyling = false;
            this.lnkDraftPoints.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkDraftPoints.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click" +
                " <a title=\"Reset\" href=\"Setup\">here </a>to setup draft points)&edsp;</span></p" +
                ">";
            this.lnkDraftPoints.LinkClicked += this.lnkDraftPoints_LinkClicked;
            // 
            // ddDataType
            // 
            this.ddDataType.AutoSize = false;
            this.ddDataType.DefaultValue = 0;
            this.ddDataType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDataType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddDataType.Location = new System.Drawing.Point(128, 8);
            this.ddDataType.Name = "ddDataType";
            this.ddDataType.Size = new System.Drawing.Size(200, 23);
            this.ddDataType.TabIndex = 661;
            this.ddDataType.Value = 0;
            this.ddDataType.KeyUp += this.OnNavigateControl;
            // 
            // lblDataType
            // 
            this.lblDataType.Location = new System.Drawing.Point(16, 8);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(104, 23);
            this.lblDataType.StyleSetName = "MandatoryLabel";
            this.lblDataType.TabIndex = 662;
            this.lblDataType.Text = "Draft Variable:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Draft Points";
            // 
            // frmDrafting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 327);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Item;
            this.Name = "frmDraftingPanel";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlDefaults.ClientArea.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            component = this.ddDataType;
            ((System.ComponentModel.ISupportInitialize)(component)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
