using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Filter;
using ValraLin.Grid;
using Infragistics.Win.Misc;
using System.Linq;
using System;

namespace RalveLia.Cattle.ScotEid.Bes
{
    public class frmBesToolboxCalving : Form
    {
        private CyvirenGrid grid;
        private Strip filter;
        private IContainer components;
        private UltraLabel lblIneligible;
        private UltraLabel lblUnsent;
        private UltraLabel lblCalvingSent;
        private UltraLabel lblWeightSent;
        private UltraLabel lblOverlayDueToCalf;
        private UltraLabel lblOverlayApproachingMonths;
        private UltraLabel lblOverlayUnderWithdrawal;
        private UltraLabel lblNotCalved;
        private UltraLabel ultraLabel1;
        private UltraLabel lblAll;

        public frmBesToolboxCalving(CyvirenGrid grid, Strip filter)
        {
            InitializeComponent();
            this.grid = grid;
            this.filter = filter;
            var x = RalveLia.Data.Settings.Cattle.ScotEid.CalvingLegendLocationX;
            var y = RalveLia.Data.Settings.Cattle.ScotEid.CalvingLegendLocationY;
            StartPosition = FormStartPosition.Manual;
            Location = (x == -1 || !ValraLin.Drawing.Screen.IsOnScreen(x, y, Width, Height)) ? new System.Drawing.Point(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Right - Width - 8, 192) : new System.Drawing.Point(x, y);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (RalveLia.Data.Settings.Cattle.ScotEid.CalvingLegendVisible) return;
            RalveLia.Data.Settings.Cattle.ScotEid.CalvingLegendVisible = true;
            RalveLia.Data.Settings.Cattle.Save();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            Opacity = 1.0;
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            try
            {
                Opacity = 0.65;
            }
            catch { }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
                RalveLia.Data.Settings.Cattle.ScotEid.CalvingLegendVisible = false;
            }

            RalveLia.Data.Settings.Cattle.ScotEid.CalvingLegendLocationX = Location.X;
            RalveLia.Data.Settings.Cattle.ScotEid.CalvingLegendLocationY = Location.Y;
            RalveLia.Data.Settings.Cattle.Save();
        }

        public void RefreshCounters()
        {
            lblWeightSent.Text = "Weight Sent";
            lblCalvingSent.Text = "Calving Sent";
            lblUnsent.Text = "Unsent";
            lblIneligible.Text = "Ineligible";
            lblAll.Text = "Total";
            Height = 147;
        }

        public void RefreshCounters(BesPeriod period, ValraLin.Data.Binding.BindingListView<Data.Cattle.Birth> list)
        {
            if (period == null || (object)list == null) return;

            var persons = list.List.Where(item => item.DateOfBirth >= period.StartDate && item.DateOfBirth <= period.EndDate).ToList();

            lblWeightSent.Text = $"Weight Sent ({persons.Count(item => item.SbesStatus == (int)Data.Cattle.Enums.SbesCalvingStatus.WeightSent)})";
            lblCalvingSent.Text = $"Calving Sent ({persons.Count(item => item.SbesStatus == (int)Data.Cattle.Enums.SbesCalvingStatus.CalvingSent)})";
            lblUnsent.Text = $"Unsent ({persons.Count(item => item.SbesStatus == (int)Data.Cattle.Enums.SbesCalvingStatus.None)})";
            lblIneligible.Text = $"Ineligible ({persons.Count(item => item.SbesStatus == (int)Data.Cattle.Enums.SbesCalvingStatus.Ineligible)})";
            lblAll.Text = $"Total ({persons.Count})";
            Height = 182;
        }

        private void lblWeightSent_Click(object sender, System.EventArgs e)
        {
            filter.SetFilterState(new ValraLin.Data.Filter.FilterCollection(
                    new ValraLin.Data.Filter.FilterItem("SbesStatus", ValraLin.Data.Filter.FilterOperator.In, ((int)Data.Cattle.Enums.SbesCalvingStatus.WeightSent))),
                    true, true);
        }

        private void lblCalvingSent_Click(object sender, System.EventArgs e)
        {
            filter.SetFilterState(new ValraLin.Data.Filter.FilterCollection(
                    new ValraLin.Data.Filter.FilterItem("SbesStatus", ValraLin.Data.Filter.FilterOperator.In, ((int)Data.Cattle.Enums.SbesCalvingStatus.CalvingSent))),
                    true, true);
        }

        private void lblUnsent_Click(object sender, System.EventArgs e)
        {
            filter.SetFilterState(new ValraLin.Data.Filter.FilterCollection(
                    new ValraLin.Data.Filter.FilterItem("SbesStatus", ValraLin.Data.Filter.FilterOperator.In, ((int)Data.Cattle.Enums.SbesCalvingStatus.None))),
                    true, true);
        }

        private void lblIneligible_Click(object sender, System.EventArgs e)
        {
            filter.SetFilterState(new ValraLin.Data.Filter.FilterCollection(
                    new ValraLin.Data.Filter.FilterItem("SbesStatus", ValraLin.Data.Filter.FilterOperator.In, ((int)Data.Cattle.Enums.SbesCalvingStatus.Ineligible))),
                    true, true);
        }

        private void lblAll_Click(object sender, System.EventArgs e)
        {
            filter.ClearFilters();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                grid = null;
                filter = null;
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
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblIneligible = new Infragistics.Win.Misc.UltraLabel();
            this.lblUnsent = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalvingSent = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightSent = new Infragistics.Win.Misc.UltraLabel();
            this.lblOverlayDueToCalf = new Infragistics.Win.Misc.UltraLabel();
            this.lblOverlayApproachingMonths = new Infragistics.Win.Misc.UltraLabel();
            this.lblOverlayUnderWithdrawal = new Infragistics.Win.Misc.UltraLabel();
            this.lblNotCalved = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAll = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // lblIneligible
            // 
            this.lblIneligible.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIneligible.Location = new System.Drawing.Point(40, 80);
            this.lblIneligible.Name = "lblIneligible";
            this.lblIneligible.Size = new System.Drawing.Size(192, 23);
            this.lblIneligible.StyleSetName = "DialogPanel";
            this.lblIneligible.TabIndex = 663;
            this.lblIneligible.Text = "Ineligible";
            this.lblIneligible.Click += new System.EventHandler(this.lblIneligible_Click);
            // 
            // lblUnsent
            // 
            this.lblUnsent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUnsent.Location = new System.Drawing.Point(40, 56);
            this.lblUnsent.Name = "lblUnsent";
            this.lblUnsent.Size = new System.Drawing.Size(192, 23);
            this.lblUnsent.StyleSetName = "DialogPanel";
            this.lblUnsent.TabIndex = 662;
            this.lblUnsent.Text = "Unsent";
            this.lblUnsent.Click += new System.EventHandler(this.lblUnsent_Click);
            // 
            // lblCalvingSent
            // 
            this.lblCalvingSent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCalvingSent.Location = new System.Drawing.Point(40, 32);
            this.lblCalvingSent.Name = "lblCalvingSent";
            this.lblCalvingSent.Size = new System.Drawing.Size(192, 23);
            this.lblCalvingSent.StyleSetName = "DialogPanel";
            this.lblCalvingSent.TabIndex = 661;
            this.lblCalvingSent.Text = "Calving Sent";
            this.lblCalvingSent.Click += new System.EventHandler(this.lblCalvingSent_Click);
            // 
            // lblWeightSent
            // 
            this.lblWeightSent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWeightSent.Location = new System.Drawing.Point(40, 8);
            this.lblWeightSent.Name = "lblWeightSent";
            this.lblWeightSent.Size = new System.Drawing.Size(192, 23);
            this.lblWeightSent.StyleSetName = "DialogPanel";
            this.lblWeightSent.TabIndex = 656;
            this.lblWeightSent.Text = "Weight Sent";
            this.lblWeightSent.Click += new System.EventHandler(this.lblWeightSent_Click);
            // 
            // lblOverlayDueToCalf
            // 
            appearance72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance72.BorderColor = System.Drawing.Color.Silver;
            this.lblOverlayDueToCalf.Appearance = appearance72;
            this.lblOverlayDueToCalf.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblOverlayDueToCalf.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblOverlayDueToCalf.Location = new System.Drawing.Point(8, 56);
            this.lblOverlayDueToCalf.Name = "lblOverlayDueToCalf";
            this.lblOverlayDueToCalf.Size = new System.Drawing.Size(23, 23);
            this.lblOverlayDueToCalf.StyleSetName = "Custom";
            this.lblOverlayDueToCalf.TabIndex = 677;
            // 
            // lblOverlayApproachingMonths
            // 
            appearance73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            appearance73.BorderColor = System.Drawing.Color.Silver;
            this.lblOverlayApproachingMonths.Appearance = appearance73;
            this.lblOverlayApproachingMonths.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblOverlayApproachingMonths.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblOverlayApproachingMonths.Location = new System.Drawing.Point(8, 32);
            this.lblOverlayApproachingMonths.Name = "lblOverlayApproachingMonths";
            this.lblOverlayApproachingMonths.Size = new System.Drawing.Size(23, 23);
            this.lblOverlayApproachingMonths.StyleSetName = "Custom";
            this.lblOverlayApproachingMonths.TabIndex = 676;
            // 
            // lblOverlayUnderWithdrawal
            // 
            appearance74.BackColor = System.Drawing.Color.LightGreen;
            appearance74.BorderColor = System.Drawing.Color.Silver;
            this.lblOverlayUnderWithdrawal.Appearance = appearance74;
            this.lblOverlayUnderWithdrawal.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblOverlayUnderWithdrawal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblOverlayUnderWithdrawal.Location = new System.Drawing.Point(8, 8);
            this.lblOverlayUnderWithdrawal.Name = "lblOverlayUnderWithdrawal";
            this.lblOverlayUnderWithdrawal.Size = new System.Drawing.Size(23, 23);
            this.lblOverlayUnderWithdrawal.StyleSetName = "Custom";
            this.lblOverlayUnderWithdrawal.TabIndex = 669;
            // 
            // lblNotCalved
            // 
            appearance75.BackColor = System.Drawing.Color.Red;
            appearance75.BorderColor = System.Drawing.Color.Silver;
            this.lblNotCalved.Appearance = appearance75;
            this.lblNotCalved.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblNotCalved.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblNotCalved.Location = new System.Drawing.Point(8, 80);
            this.lblNotCalved.Name = "lblNotCalved";
            this.lblNotCalved.Size = new System.Drawing.Size(23, 23);
            this.lblNotCalved.StyleSetName = "Custom";
            this.lblNotCalved.TabIndex = 679;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 112);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel1.StyleSetName = "Custom";
            this.ultraLabel1.TabIndex = 681;
            // 
            // lblAll
            // 
            this.lblAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAll.Location = new System.Drawing.Point(40, 112);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(192, 23);
            this.lblAll.StyleSetName = "DialogPanel";
            this.lblAll.TabIndex = 680;
            this.lblAll.Text = "Total";
            this.lblAll.Click += new System.EventHandler(this.lblAll_Click);
            // 
            // frmBesToolboxCalving
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.ClientSize = new System.Drawing.Size(244, 143);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblAll);
            this.Controls.Add(this.lblNotCalved);
            this.Controls.Add(this.lblOverlayDueToCalf);
            this.Controls.Add(this.lblOverlayApproachingMonths);
            this.Controls.Add(this.lblOverlayUnderWithdrawal);
            this.Controls.Add(this.lblIneligible);
            this.Controls.Add(this.lblUnsent);
            this.Controls.Add(this.lblCalvingSent);
            this.Controls.Add(this.lblWeightSent);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBesToolboxCalving";
            this.Opacity = 0.65;
            this.ShowInTaskbar = false;
            this.Text = "Calving Legend";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
