/*
 * Shows one weight figure and one weight-gain figure for the active animal on an output panel. Two
 * integers in the nested Settings object choose which figures appear. The constructor loads that
 * object once. OnDataChanged rebuilds the labels from activeAnimal and those settings, and Clear
 * resets them. The settings button opens a dialog and rebuilds the labels when it returns OK.
 */
using System.Windows.Forms;
using ConsoleSettings = RalveLia.Common.Console.ConsoleSettings;
using RalveLia.Cattle.ConsoleItems.Outputs.Dialogs;
using frmWeightGain = RalveLia.Sheep.ConsoleItems.Outputs.Dialogs.frmWeightGain;
using RalveLia.Common.Console;
using RalveLia.Common.Helpers;
using RalveLia.Common.SearchGrids;
using RalveLia.Data.Cattle.Commands;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Data;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    public class optWeightGain : OutputPanel
    {
        private readonly Settings settings;
        private System.ComponentModel.IContainer components;
        private UltraLabel lblLastWeight;
        private UltraLabel lblGainType;
        private UltraLabel lblWeighGain;
        private UltraLabel lblLastWeightDate;
        private UltraPanel pnlContent;

        public optWeightGain()
        {
            InitializeComponent();
            // The key is the nested type's full name, so it reads as
            // RalveLia.Cattle.ConsoleItems.Outputs.optWeightGain+Settings.
            settings = ConsoleSettings.SettingsAdapter.Load<Settings>(typeof(Settings).ToString());
        }

        public override bool RequiresWeight => true;

        public override void Clear()
        {
            base.Clear();
            lblLastWeightDate.Text = WeightType.ToString(settings.WeightValue);
            lblLastWeight.Text = "-";
            lblWeighGain.Text = "-";
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            var weight = WeightType.ToString(settings.WeightValue);
            lblGainType.Text = WeightGainType.ToString(settings.GainValue);

            if (activeAnimal == null)
            {
                lblLastWeightDate.Text = weight;
                lblLastWeight.Text = "-";
                lblWeighGain.Text = "-";
                return;
            }

            // The date is added as day/month/two-digit year only when it differs from
            // Constants.BLANK_DATE; otherwise the caption stands alone.
            lblLastWeightDate.Text = activeAnimal.LastWeightDate == Constants.BLANK_DATE ? weight : $@"{weight} {activeAnimal.LastWeightDate:dd/MM/yy}";

            // 1 picks BirthWeight, 2 picks FirstWeight, and 3 or any other value picks LastWeight.
            // Zero shows as "-"; other values get two decimals with grouping, e.g. 1234.5 becomes
            // 1,234.50.
            switch (settings.WeightValue)
            {
                case 1:
                    lblLastWeight.Text = activeAnimal.BirthWeight == 0 ? "-" : activeAnimal.BirthWeight.ToString("#,##0.00");
                    break;
                case 2:
                    lblLastWeight.Text = activeAnimal.FirstWeight == 0 ? "-" : activeAnimal.FirstWeight.ToString("#,##0.00");
                    break;
                default:
                    lblLastWeight.Text = activeAnimal.LastWeight == 0 ? "-" : activeAnimal.LastWeight.ToString("#,##0.00");
                    break;
            }

            // The gain shows "-" whenever ConsoleWeight or LastWeight is zero, whichever weight
            // WeightValue displays.
            if (activeAnimal.ConsoleWeight == decimal.Zero || activeAnimal.LastWeight == decimal.Zero)
            {
                lblWeighGain.Text = "-";
                return;
            }

            // 2, 3 and 4 pick ConsoleLifeDlwg, ConsoleWlwg and ConsoleLifeWlwg; 1 or any other
            // value falls to ConsoleDlwg.
            switch (settings.GainValue)
            {
                case 2:
                    lblWeighGain.Text = activeAnimal.ConsoleLifeDlwg.ToString("#,##0.00");
                    break;
                case 3:
                    lblWeighGain.Text = activeAnimal.ConsoleWlwg.ToString("#,##0.00");
                    break;
                case 4:
                    lblWeighGain.Text = activeAnimal.ConsoleLifeWlwg.ToString("#,##0.00");
                    break;
                default:
                    lblWeighGain.Text = activeAnimal.ConsoleDlwg.ToString("#,##0.00");
                    break;
            }
        }

        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();

            // The dialog type comes through the alias to the sheep dialogs namespace. It receives
            // this panel's settings object and the weight type pairs, and only an OK result
            // refreshes the labels.
            using (var frm = new frmWeightGain(settings, WeightType.ValuePairs()) { Theme = ValraLin.Data.Enums.Theme.Cattle })
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    OnDataChanged();
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.lblLastWeight = new Infragistics.Win.Misc.UltraLabel();
            this.lblGainType = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeighGain = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastWeightDate = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLastWeight
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.FontData.SizeInPoints = 14F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblLastWeight.Appearance = appearance1;
            this.lblLastWeight.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblLastWeight.Location = new System.Drawing.Point(8, 24);
            this.lblLastWeight.Name = "lblLastWeight";
            this.lblLastWeight.Size = new System.Drawing.Size(128, 48);
            this.lblLastWeight.StyleSetName = "Custom";
            this.lblLastWeight.TabIndex = 18;
            this.lblLastWeight.Text = "-";
            // 
            // lblGainType
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 8.25F;
            this.lblGainType.Appearance = appearance2;
            this.lblGainType.Location = new System.Drawing.Point(141, 8);
            this.lblGainType.Name = "lblGainType";
            this.lblGainType.Size = new System.Drawing.Size(128, 16);
            this.lblGainType.StyleSetName = "DialogPanelCustom";
            this.lblGainType.TabIndex = 20;
            this.lblGainType.Text = "Gain";
            // 
            // lblWeighGain
            // 
            this.lblWeighGain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.FontData.SizeInPoints = 14F;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblWeighGain.Appearance = appearance3;
            this.lblWeighGain.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblWeighGain.Location = new System.Drawing.Point(138, 24);
            this.lblWeighGain.Name = "lblWeighGain";
            this.lblWeighGain.Size = new System.Drawing.Size(134, 48);
            this.lblWeighGain.StyleSetName = "Custom";
            this.lblWeighGain.TabIndex = 19;
            this.lblWeighGain.Text = "-";
            // 
            // lblLastWeightDate
            // 
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 8.25F;
            this.lblLastWeightDate.Appearance = appearance4;
            this.lblLastWeightDate.Location = new System.Drawing.Point(8, 8);
            this.lblLastWeightDate.Name = "lblLastWeightDate";
            this.lblLastWeightDate.Size = new System.Drawing.Size(126, 16);
            this.lblLastWeightDate.StyleSetName = "DialogPanelCustom";
            this.lblLastWeightDate.TabIndex = 21;
            this.lblLastWeightDate.Text = "Last Weight";
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblLastWeightDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblLastWeight);
            this.pnlContent.ClientArea.Controls.Add(this.lblWeighGain);
            this.pnlContent.ClientArea.Controls.Add(this.lblGainType);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(279, 79);
            this.pnlContent.TabIndex = 22;
            // 
            // optWeightGain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.HasSettings = true;
            this.Name = "optWeightGain";
            this.Size = new System.Drawing.Size(296, 80);
            this.Title = "Weight Gain";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The defaults of 3 and 1 both reach the default branches, so a fresh panel shows
        /// LastWeight and ConsoleDlwg.
        /// </summary>
        public class Settings : RalveLia.Common.Console.ConsoleSettings.IWeightGainSettings
        {
            [System.ComponentModel.DefaultValue(3)]
            public int WeightValue { get; set; } = 3;

            [System.ComponentModel.DefaultValue(1)]
            public int GainValue { get; set; } = 1;
        }
    }
}
