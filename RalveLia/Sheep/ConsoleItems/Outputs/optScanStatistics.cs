/*
 * Shows the count, total, average, minimum and maximum of the ConsoleScanQty values in the
 * inherited animals collection, each with two decimals. Settings are loaded once in the
 * constructor, keyed by the nested Settings type's full name, and decide which of the three row
 * panels are visible. OnDataChanged fills the labels, OnLayoutChanged applies visibility and
 * resizes the panel, and OnSettingsClicked reruns both after the dialog is accepted.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Console.ConsoleSettings;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.ConsoleItems.Outputs.Dialogs;

namespace RalveLia.Sheep.ConsoleItems.Outputs
{
    public class optScanStatistics : OutputPanel
    {
        #region Fields and constructor

        /// <summary>
        /// The settings dialog gets this same instance, and OnLayoutChanged reads it on every call.
        /// </summary>
        private readonly Settings settings;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraPanel pnlCount;
        private Infragistics.Win.Misc.UltraLabel lblLastWeightDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraPanel pnlTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraPanel pnlMin;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.Labels.ShrinkTextLabel lblCount;
        private ValraLin.Controls.Labels.ShrinkTextLabel lblTotal;
        private ValraLin.Controls.Labels.ShrinkTextLabel lblMaximum;
        private ValraLin.Controls.Labels.ShrinkTextLabel lblMinimum;
        private ValraLin.Controls.Labels.ShrinkTextLabel lblAverage;

        public optScanStatistics()
        {
            InitializeComponent();
            // Leaves an 8-pixel gap above the first row panel.
            pnlContent.ClientArea.Padding = new Padding(0, 8, 0, 0);
            settings = SettingsAdapter.Load<Settings>(typeof(Settings).ToString());
        }

        #endregion

        public class Settings
        {
            /// <summary>
            /// Returns 0 to 3, one for each enabled flag, and OnLayoutChanged multiplies it by the
            /// 64-pixel row height.
            /// </summary>
            public int VisibileRows()
            {
                return ((ShowCount ? 1 : 0) + (ShowMin ? 1 : 0) + (ShowTotal ? 1 : 0));
            }

            #region Properties

            /// <summary>
            /// ShowCount toggles pnlCount, which also holds the average label, and ShowMin's pnlMin
            /// also holds the maximum.
            /// </summary>
            [DefaultValue(true)]
            public bool ShowCount { get; set; } = true;

            [DefaultValue(true)]
            public bool ShowMin { get; set; } = true;

            [DefaultValue(true)]
            public bool ShowTotal { get; set; } = true;

            #endregion
        }

        public override bool RequiresScan => true;

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            // With no collection, the labels keep their previous text.
            if (animals == null)
            {
                return;
            }

            lblCount.Text = animals.Count.ToString();
            // The sum of an empty collection is 0 and shows as 0.00, while a sum of 1234.5 shows
            // as 1,234.50.
            lblTotal.Text = animals.Sum(item => item.ConsoleScanQty).ToString("#,##0.00");

            // Average, Min and Max throw on an empty sequence, so they run only when there is at
            // least one animal, and otherwise each label shows a dash.
            if (animals.Any())
            {
                lblAverage.Text = animals.Average(item => item.ConsoleScanQty).ToString("#,##0.00");
                lblMinimum.Text = animals.Min(item => item.ConsoleScanQty).ToString("#,##0.00");
                lblMaximum.Text = animals.Max(item => item.ConsoleScanQty).ToString("#,##0.00");

                return;
            }

            lblAverage.Text = "-";
            lblMinimum.Text = "-";
            lblMaximum.Text = "-";
        }

        public override void OnLayoutChanged()
        {
            base.OnLayoutChanged();

            pnlCount.Visible = settings.ShowCount;
            pnlMin.Visible = settings.ShowMin;
            pnlTotal.Visible = settings.ShowTotal;

            // Each visible row is 64 pixels plus 16 of margin, so all three rows give 208,
            // matching the designer height, and no rows give 16, which is raised to the 40-pixel
            // floor.
            Height = Math.Max(40, settings.VisibileRows() * 64 + 16);
        }

        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();

            // On OK, the labels are refilled first and then the layout is rebuilt from the
            // settings instance the dialog was given.
            using (var dialog = new frmScanStatistics(settings))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OnDataChanged();
                    OnLayoutChanged();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTotal = new Infragistics.Win.Misc.UltraPanel();
            this.lblTotal = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMin = new Infragistics.Win.Misc.UltraPanel();
            this.lblMaximum = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.lblMinimum = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCount = new Infragistics.Win.Misc.UltraPanel();
            this.lblAverage = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastWeightDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblCount = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlTotal.ClientArea.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.pnlMin.ClientArea.SuspendLayout();
            this.pnlMin.SuspendLayout();
            this.pnlCount.ClientArea.SuspendLayout();
            this.pnlCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlTotal);
            this.pnlContent.ClientArea.Controls.Add(this.pnlMin);
            this.pnlContent.ClientArea.Controls.Add(this.pnlCount);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(279, 207);
            this.pnlContent.TabIndex = 23;
            // 
            // pnlTotal
            // 
            this.pnlTotal.ClientArea.Controls.Add(this.lblTotal);
            this.pnlTotal.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTotal.Location = new System.Drawing.Point(0, 128);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(279, 64);
            this.pnlTotal.TabIndex = 24;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.FontData.SizeInPoints = 18F;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lblTotal.Appearance = appearance1;
            this.lblTotal.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTotal.Location = new System.Drawing.Point(8, 16);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(264, 48);
            this.lblTotal.StandardFont = 18F;
            this.lblTotal.StyleSetName = "Custom";
            this.lblTotal.TabIndex = 25;
            this.lblTotal.Text = "-";
            // 
            // ultraLabel7
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 8.25F;
            this.ultraLabel7.Appearance = appearance2;
            this.ultraLabel7.Location = new System.Drawing.Point(11, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(126, 16);
            this.ultraLabel7.StyleSetName = "DialogPanelCustom";
            this.ultraLabel7.TabIndex = 21;
            this.ultraLabel7.Text = "Total";
            // 
            // pnlMin
            // 
            this.pnlMin.ClientArea.Controls.Add(this.lblMaximum);
            this.pnlMin.ClientArea.Controls.Add(this.lblMinimum);
            this.pnlMin.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlMin.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlMin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMin.Location = new System.Drawing.Point(0, 64);
            this.pnlMin.Name = "pnlMin";
            this.pnlMin.Size = new System.Drawing.Size(279, 64);
            this.pnlMin.TabIndex = 23;
            // 
            // lblMaximum
            // 
            this.lblMaximum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.FontData.SizeInPoints = 18F;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.lblMaximum.Appearance = appearance3;
            this.lblMaximum.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblMaximum.Location = new System.Drawing.Point(138, 16);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Size = new System.Drawing.Size(134, 48);
            this.lblMaximum.StandardFont = 18F;
            this.lblMaximum.StyleSetName = "Custom";
            this.lblMaximum.TabIndex = 24;
            this.lblMaximum.Text = "-";
            // 
            // lblMinimum
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.FontData.SizeInPoints = 18F;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.lblMinimum.Appearance = appearance4;
            this.lblMinimum.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblMinimum.Location = new System.Drawing.Point(8, 16);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Size = new System.Drawing.Size(128, 48);
            this.lblMinimum.StandardFont = 18F;
            this.lblMinimum.StyleSetName = "Custom";
            this.lblMinimum.TabIndex = 23;
            this.lblMinimum.Text = "-";
            // 
            // ultraLabel1
            // 
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 8.25F;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(138, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(128, 16);
            this.ultraLabel1.StyleSetName = "DialogPanelCustom";
            this.ultraLabel1.TabIndex = 20;
            this.ultraLabel1.Text = "Maximum";
            // 
            // ultraLabel3
            // 
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 8.25F;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(11, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(126, 16);
            this.ultraLabel3.StyleSetName = "DialogPanelCustom";
            this.ultraLabel3.TabIndex = 21;
            this.ultraLabel3.Text = "Minimum";
            // 
            // pnlCount
            // 
            this.pnlCount.ClientArea.Controls.Add(this.lblAverage);
            this.pnlCount.ClientArea.Controls.Add(this.ultraLabel14);
            this.pnlCount.ClientArea.Controls.Add(this.lblLastWeightDate);
            this.pnlCount.ClientArea.Controls.Add(this.lblCount);
            this.pnlCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCount.Location = new System.Drawing.Point(0, 0);
            this.pnlCount.Name = "pnlCount";
            this.pnlCount.Size = new System.Drawing.Size(279, 64);
            this.pnlCount.TabIndex = 22;
            // 
            // lblAverage
            // 
            this.lblAverage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.FontData.SizeInPoints = 18F;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.lblAverage.Appearance = appearance7;
            this.lblAverage.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblAverage.Location = new System.Drawing.Point(138, 16);
            this.lblAverage.Name = "lblAverage";
            this.lblAverage.Size = new System.Drawing.Size(134, 48);
            this.lblAverage.StandardFont = 18F;
            this.lblAverage.StyleSetName = "Custom";
            this.lblAverage.TabIndex = 23;
            this.lblAverage.Text = "-";
            // 
            // ultraLabel14
            // 
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 8.25F;
            this.ultraLabel14.Appearance = appearance8;
            this.ultraLabel14.Location = new System.Drawing.Point(138, 0);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(128, 16);
            this.ultraLabel14.StyleSetName = "DialogPanelCustom";
            this.ultraLabel14.TabIndex = 20;
            this.ultraLabel14.Text = "Average";
            // 
            // lblLastWeightDate
            // 
            appearance9.FontData.Name = "Arial";
            appearance9.FontData.SizeInPoints = 8.25F;
            this.lblLastWeightDate.Appearance = appearance9;
            this.lblLastWeightDate.Location = new System.Drawing.Point(8, 0);
            this.lblLastWeightDate.Name = "lblLastWeightDate";
            this.lblLastWeightDate.Size = new System.Drawing.Size(126, 16);
            this.lblLastWeightDate.StyleSetName = "DialogPanelCustom";
            this.lblLastWeightDate.TabIndex = 21;
            this.lblLastWeightDate.Text = "Count";
            // 
            // lblCount
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.FontData.SizeInPoints = 18F;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.lblCount.Appearance = appearance10;
            this.lblCount.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblCount.Location = new System.Drawing.Point(8, 16);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(128, 48);
            this.lblCount.StandardFont = 18F;
            this.lblCount.StyleSetName = "Custom";
            this.lblCount.TabIndex = 22;
            this.lblCount.Text = "-";
            // 
            // optScanStatistics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.HasSettings = true;
            this.Name = "optScanStatistics";
            this.Size = new System.Drawing.Size(296, 208);
            this.Title = "Scan Stats";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlTotal.ClientArea.ResumeLayout(false);
            this.pnlTotal.ResumeLayout(false);
            this.pnlMin.ClientArea.ResumeLayout(false);
            this.pnlMin.ResumeLayout(false);
            this.pnlCount.ClientArea.ResumeLayout(false);
            this.pnlCount.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
