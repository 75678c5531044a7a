/*
 * Shows a day count and its start date for the active animal, counting from purchase, on-farm
 * birth or arrival according to one stored flag. The flag is loaded once in the constructor and
 * the same Settings object is passed to the settings dialog. OnDataChanged picks the caption,
 * count and date together, so the three labels always describe the same case. Clear blanks only
 * the two value boxes, and the dialog's OK path redraws through OnDataChanged.
 */
using System.Windows.Forms;
using ConsoleSettings = RalveLia.Common.Console.ConsoleSettings;
using RalveLia.Cattle.ConsoleItems.Outputs.Dialogs;
using RalveLia.Common.Console;
using RalveLia.Common.Helpers;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Data;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    /// <summary>
    /// Dashboard panel showing days on farm for the active animal, counted from purchase, on-farm
    /// birth or arrival depending on settings.
    /// </summary>
    public class optDaysOnFarm : OutputPanel
    {
        /// <summary>
        /// Loaded once at construction and read on each OnDataChanged call; the panel never reloads
        /// it.
        /// </summary>
        private readonly Settings settings;
        private System.ComponentModel.IContainer components;
        private UltraLabel lblDaysOnFarm;
        private UltraLabel lblDateType;
        private UltraLabel lblArrivalDate;
        private UltraLabel lblLastWeightDate;
        private UltraPanel pnlContent;

        public optDaysOnFarm()
        {
            InitializeComponent();
            // The storage key is the nested type's full name,
            // RalveLia.Cattle.ConsoleItems.Outputs.optDaysOnFarm+Settings, so renaming or moving
            // either class changes which stored record is found.
            settings = ConsoleSettings.SettingsAdapter.Load<Settings>(typeof(Settings).ToString());
        }

        public override void Clear()
        {
            base.Clear();
            // The caption label is left as it is here; OnDataChanged resets it.
            lblDaysOnFarm.Text = "-";
            lblArrivalDate.Text = "-";
        }

        public override void OnDataChanged()
        {
            base.OnDataChanged();

            // With no animal selected the caption falls back to "Arrival Date" so a stale Purchase
            // or Birth caption is not left showing.
            if (activeAnimal == null)
            {
                lblDateType.Text = "Arrival Date";
                lblDaysOnFarm.Text = "-";
                lblArrivalDate.Text = "-";
                return;
            }
            
            // With UseHardDate, a recorded purchase date wins over birth on farm; if neither
            // applies, or UseHardDate is off, the arrival date is used.
            if (settings.UseHardDate && activeAnimal.PurchaseDate != Constants.BLANK_DATE)
            {
                lblDateType.Text = "Purchase Date";
                // Example: with UseHardDate on, an animal born on the farm that also has a
                // purchase date shows Purchase Date and DaysSincePurchase, not its birth count.
                lblDaysOnFarm.Text = activeAnimal.DaysSincePurchase.ToString();
                lblArrivalDate.Text = activeAnimal.PurchaseDate.ToShortDateString();
            }
            else if (settings.UseHardDate && activeAnimal.BornOnFarm)
            {
                lblDateType.Text = "Birth Date";
                lblDaysOnFarm.Text = activeAnimal.DaysSinceBirth.ToString();
                lblArrivalDate.Text = activeAnimal.DateOfBirth.ToShortDateString();
            }
            else
            {
                lblDateType.Text = "Arrival Date";
                lblDaysOnFarm.Text = activeAnimal.DaysOnFarm.ToString();
                lblArrivalDate.Text = activeAnimal.ArrivalDate.ToShortDateString();
            }
        }

        public override void OnSettingsClicked()
        {
            base.OnSettingsClicked();

            // The dialog edits the same settings instance this panel reads, so only a re-render is
            // needed after OK; on Cancel nothing is redrawn.
            using (var frm = new frmDaysOnFarm(settings))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Re-running the full render updates the caption too, not only the count and
                    // date.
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

        /// <summary>
        /// The "Days On Farm" caption sits in lblLastWeightDate above lblDaysOnFarm, and
        /// lblDateType captions lblArrivalDate; only lblArrivalDate is anchored right, so only it
        /// widens with the panel.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.lblDaysOnFarm = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateType = new Infragistics.Win.Misc.UltraLabel();
            this.lblArrivalDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastWeightDate = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDaysOnFarm
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.FontData.SizeInPoints = 14F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblDaysOnFarm.Appearance = appearance1;
            this.lblDaysOnFarm.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblDaysOnFarm.Location = new System.Drawing.Point(8, 24);
            this.lblDaysOnFarm.Name = "lblDaysOnFarm";
            this.lblDaysOnFarm.Size = new System.Drawing.Size(128, 48);
            this.lblDaysOnFarm.StyleSetName = "Custom";
            this.lblDaysOnFarm.TabIndex = 18;
            this.lblDaysOnFarm.Text = "-";
            // 
            // lblDateType
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 8.25F;
            this.lblDateType.Appearance = appearance2;
            this.lblDateType.Location = new System.Drawing.Point(141, 8);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(128, 16);
            this.lblDateType.StyleSetName = "DialogPanelCustom";
            this.lblDateType.TabIndex = 20;
            this.lblDateType.Text = "Arrival Date";
            // 
            // lblArrivalDate
            // 
            this.lblArrivalDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.FontData.SizeInPoints = 14F;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblArrivalDate.Appearance = appearance3;
            this.lblArrivalDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblArrivalDate.Location = new System.Drawing.Point(138, 24);
            this.lblArrivalDate.Name = "lblArrivalDate";
            this.lblArrivalDate.Size = new System.Drawing.Size(134, 48);
            this.lblArrivalDate.StyleSetName = "Custom";
            this.lblArrivalDate.TabIndex = 19;
            this.lblArrivalDate.Text = "-";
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
            this.lblLastWeightDate.Text = "Days On Farm";
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblLastWeightDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblDaysOnFarm);
            this.pnlContent.ClientArea.Controls.Add(this.lblArrivalDate);
            this.pnlContent.ClientArea.Controls.Add(this.lblDateType);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(279, 79);
            this.pnlContent.TabIndex = 22;
            // 
            // optDaysOnFarm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.HasSettings = true;
            this.Name = "optDaysOnFarm";
            this.Size = new System.Drawing.Size(296, 80);
            this.Title = "Days On Farm";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A fresh instance has UseHardDate false, matching its DefaultValue attribute.
        /// </summary>
        public class Settings
        {
            /// <summary>
            /// False means the arrival date is always used.
            /// </summary>
            [System.ComponentModel.DefaultValue(false)]
            public bool UseHardDate { get; set; }
        }
    }
}
