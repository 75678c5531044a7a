/*
 * Shows how many of the loaded animals have a console PD result of 1 (the Positive label) and how
 * many have 2 (the Negative label). The designer layout places both counts in large labels under
 * their captions. Each data change recounts from the animals collection; until data first arrives,
 * the labels show a dash.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.ConsoleItems;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    public class optPdStatistics : OutputPanel
    {
        ///<summary>
        ///Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraPanel pnlCount;
        private Infragistics.Win.Misc.UltraLabel lblLastWeightDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private ValraLin.Controls.Labels.ShrinkTextLabel lblPositive;
        private ValraLin.Controls.Labels.ShrinkTextLabel lblNegative;

        public optPdStatistics()
        {
            InitializeComponent();

            // The 8-pixel top padding pushes the count panel down inside the content area.
            pnlContent.ClientArea.Padding = new Padding(0, 8,0,0);
        }

        public override bool RequiresPd
        {
            get
            {
                return true;
            }
        }
        public override void OnDataChanged()
        {
            base.OnDataChanged();

            // With no animals loaded, the labels keep whatever text they last showed.
            if (animals == null)
                return;

            // The format "#,##0" groups thousands, so 1234 shows as 1,234 and a count of zero
            // shows as 0.
            lblPositive.Text = animals.Count(item => item.ConsolePdResult == 1)
                                      .ToString("#,##0");

            // Any result other than 1 or 2 is counted in neither label.
            lblNegative.Text = animals.Count(item => item.ConsolePdResult == 2)
                                      .ToString("#,##0");
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCount = new Infragistics.Win.Misc.UltraPanel();
            this.lblNegative = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastWeightDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblPositive = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlCount.ClientArea.SuspendLayout();
            this.pnlCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlCount);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(279, 79);
            this.pnlContent.TabIndex = 23;
            // 
            // pnlCount.ClientArea
            // 
            this.pnlCount.ClientArea.Controls.Add(this.lblNegative);
            this.pnlCount.ClientArea.Controls.Add(this.ultraLabel14);
            this.pnlCount.ClientArea.Controls.Add(this.lblLastWeightDate);
            this.pnlCount.ClientArea.Controls.Add(this.lblPositive);
            this.pnlCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCount.Location = new System.Drawing.Point(0, 0);
            this.pnlCount.Name = "pnlCount";
            this.pnlCount.Size = new System.Drawing.Size(279, 64);
            this.pnlCount.TabIndex = 22;
            // 
            // lblNegative
            // 
            this.lblNegative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.FontData.SizeInPoints = 18F;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.lblNegative.Appearance = appearance17;
            this.lblNegative.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.lblNegative.Location = new System.Drawing.Point(138, 16);
            this.lblNegative.Name = "lblNegative";
            this.lblNegative.Size = new System.Drawing.Size(134, 48);
            this.lblNegative.StandardFont = 18F;
            this.lblNegative.StyleSetName = "Custom";
            this.lblNegative.TabIndex = 23;
            this.lblNegative.Text = "-";
            // 
            // ultraLabel14
            // 
            appearance15.FontData.Name = "Arial";
            appearance15.FontData.SizeInPoints = 8.25F;
            this.ultraLabel14.Appearance = appearance15;
            this.ultraLabel14.Location = new System.Drawing.Point(138, 0);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(128, 16);
            this.ultraLabel14.StyleSetName = "DialogPanelCustom";
            this.ultraLabel14.TabIndex = 20;
            this.ultraLabel14.Text = "Negative";
            // 
            // lblLastWeightDate
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 8.25F;
            this.lblLastWeightDate.Appearance = appearance2;
            this.lblLastWeightDate.Location = new System.Drawing.Point(8, 0);
            this.lblLastWeightDate.Name = "lblLastWeightDate";
            this.lblLastWeightDate.Size = new System.Drawing.Size(126, 16);
            this.lblLastWeightDate.StyleSetName = "DialogPanelCustom";
            this.lblLastWeightDate.TabIndex = 21;
            this.lblLastWeightDate.Text = "Positive";
            // 
            // lblPositive
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.FontData.SizeInPoints = 18F;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.lblPositive.Appearance = appearance18;
            this.lblPositive.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.lblPositive.Location = new System.Drawing.Point(8, 16);
            this.lblPositive.Name = "lblPositive";
            this.lblPositive.Size = new System.Drawing.Size(128, 48);
            this.lblPositive.StandardFont = 18F;
            this.lblPositive.StyleSetName = "Custom";
            this.lblPositive.TabIndex = 22;
            this.lblPositive.Text = "-";
            // 
            // optPdStatistics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.HasSettings = true;
            this.Name = "optPdStatistics";
            this.Size = new System.Drawing.Size(296, 80);
            this.Title = "Scan Stats";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlCount.ClientArea.ResumeLayout(false);
            this.pnlCount.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
