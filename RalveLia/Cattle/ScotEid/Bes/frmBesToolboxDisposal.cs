/*
 * Shows a small tool window that counts transport records by their SbesDisposal value and, when a
 * label is clicked, sets a matching filter on the shared strip or clears it. The constructor
 * restores a saved on-screen position, OnShown records the legend as visible, and OnFormClosing
 * turns a user close into a hide and saves the location. Opacity drops to 0.65 while the window is
 * inactive and returns to full when it is activated. The counts come only from the list passed to
 * RefreshCounters, so the owner must call it whenever that list changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ValraLin.Data.Filter;
using ValraLin.Grid;
using ValraLin.Filter;
using ValraLin.Drawing;

namespace RalveLia.Cattle.ScotEid.Bes
{
    /// <summary>
    /// Floating legend over a record grid: shows counts per SbesDisposal value and applies a
    /// matching filter to the strip when a count is clicked.
    /// </summary>
    public class frmBesToolboxDisposal : Form
    {
        #region Members
        
        private CyvirenGrid grid;
        /// <summary>
        /// The click handlers write their filters into this strip. The caller supplies it, and
        /// Dispose only drops the reference to it.
        /// </summary>
        private Strip filter;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblUnsent;
        private Infragistics.Win.Misc.UltraLabel lblNotDisposed;
        private Infragistics.Win.Misc.UltraLabel lblDisposalSent;
        private Infragistics.Win.Misc.UltraLabel lblOverlayDueToCalf;
        private Infragistics.Win.Misc.UltraLabel lblOverlayApproachingMonths;
        private Infragistics.Win.Misc.UltraLabel lblOverlayUnderWithdrawal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblAll;

        #endregion

        #region Constructor

        public frmBesToolboxDisposal(CyvirenGrid grid, Strip filter)
        {
            InitializeComponent();

            this.grid = grid;
            this.filter = filter;

            // These settings are written back in OnFormClosing, so a moved legend reopens where it
            // was left.
            int x = RalveLia.Data.Settings.Cattle.ScotEid.DisposalLegendLocationX;
            int y = RalveLia.Data.Settings.Cattle.ScotEid.DisposalLegendLocationY;

            // Without Manual, Windows would choose the start position and ignore the Location
            // assigned below.
            this.StartPosition = FormStartPosition.Manual;

            // A stored X of -1 means no position has been saved yet; a saved position that is no
            // longer on a screen also falls back to the default.
            if (x != -1 && ValraLin.Drawing.Screen.IsOnScreen(x, y, this.Width, this.Height))
            {
                this.Location = new System.Drawing.Point(x, y);
            }
            else
            {
                // Default places the legend 8 pixels in from the right edge of the primary screen,
                // 192 pixels down.
                this.Location = new System.Drawing.Point(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Right - this.Width - 8, 192);
            }
        }

        #endregion

        #region Methods

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Showing the legend records it as visible, and the settings are only saved when that
            // flag actually changes.
            if (Data.Settings.Cattle.ScotEid.DisposalLegendVisible == false)
            {
                Data.Settings.Cattle.ScotEid.DisposalLegendVisible = true;
                Data.Settings.Cattle.Save();
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // This undoes the 0.65 fade that OnDeactivate applies, which is also the starting
            // opacity set in InitializeComponent.
            this.Opacity = 1;
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            // Setting Opacity can throw while the form is being torn down, so failures are ignored
            // here.
            try { this.Opacity = 0.65; }
            catch { }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Only a user close is cancelled and turned into a hide, so the legend can be shown
            // again; other close reasons let the form close, and the position is still saved
            // below.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = false;

                RalveLia.Data.Settings.Cattle.ScotEid.DisposalLegendVisible = false;
            }

            // These are the values the constructor reads back as x and y, with X = -1 meaning
            // nothing has been stored yet.
            RalveLia.Data.Settings.Cattle.ScotEid.DisposalLegendLocationX = this.Location.X;
            RalveLia.Data.Settings.Cattle.ScotEid.DisposalLegendLocationY = this.Location.Y;

            RalveLia.Data.Settings.Cattle.Save();
        }

        /// <summary>
        /// The three status counts cover only the values 1, 100 and 0, so records with any other
        /// value appear in the total alone.
        /// </summary>
        public void RefreshCounters(ValraLin.Data.Binding.BindingListView<RalveLia.Data.Cattle.Transport> list)
        {
            // Each Count call walks the whole list. For example, SbesDisposal values 1, 1, 0 and 5
            // give Disposal Sent (2), Not Disposed (0), Unsent (1) and Total (4); the record with
            // 5 is counted only in the total.
            System.Collections.Generic.IList<RalveLia.Data.Cattle.Transport> transports = list.List;

            this.lblDisposalSent.Text = $"Disposal Sent ({transports.Count(item => item.SbesDisposal == 1)})";
            this.lblNotDisposed.Text = $"Not Disposed ({transports.Count(item => item.SbesDisposal == 100)})";
            this.lblUnsent.Text = $"Unsent ({transports.Count(item => item.SbesDisposal == 0)})";

            this.lblAll.Text = $"Total ({transports.Count})";
        }

        #endregion
        
        #region Events

        private void lblDisposalSent_Click(object sender, EventArgs e)
        {
            // The values passed to the filter must match the ones counted in RefreshCounters, or
            // the filtered list will not agree with the label.
            this.filter.SetFilterState(new FilterCollection(new FilterItem("SbesDisposal", 4, 1)), true, true);
        }

        private void lblNotDispsosed_Click(object sender, EventArgs e)
        {
            // Uses 100, the same value counted for the Not Disposed label.
            this.filter.SetFilterState(new FilterCollection(new FilterItem("SbesDisposal", 4, 100)), true, true);
        }

        private void lblUnsent_Click(object sender, EventArgs e)
        {
            // Uses 0, the same value counted for the Unsent label.
            this.filter.SetFilterState(new FilterCollection(new FilterItem("SbesDisposal", 4, 0)), true, true);
        }

        private void lblAll_Click(object sender, EventArgs e)
        {
            // Total counts every record, so this label clears the filters instead of setting one.
            this.filter.ClearFilters();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components?.Dispose();

                #region Handle Disposable Members

                // The grid and filter are owned by the caller; they are only released here, not
                // disposed.
                this.grid = null;
                this.filter = null;

                #endregion
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Builder

        /// <summary>
        /// Stacks the three clickable count labels at y 8, 32 and 56, with Total at 88. Each sits
        /// beside a 23-pixel colour swatch, and the swatches have no click handler.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            lblUnsent = new Infragistics.Win.Misc.UltraLabel();
            lblNotDisposed = new Infragistics.Win.Misc.UltraLabel();
            lblDisposalSent = new Infragistics.Win.Misc.UltraLabel();
            lblOverlayDueToCalf = new Infragistics.Win.Misc.UltraLabel();
            lblOverlayApproachingMonths = new Infragistics.Win.Misc.UltraLabel();
            lblOverlayUnderWithdrawal = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            lblAll = new Infragistics.Win.Misc.UltraLabel();
            SuspendLayout();
            // 
            // lblUnsent
            // 
            lblUnsent.Cursor = Cursors.Hand;
            lblUnsent.Location = new System.Drawing.Point(40, 56);
            lblUnsent.Name = "lblUnsent";
            lblUnsent.Size = new System.Drawing.Size(192, 23);
            lblUnsent.StyleSetName = "DialogPanel";
            lblUnsent.TabIndex = 662;
            lblUnsent.Text = "Unsent";
            lblUnsent.Click += lblUnsent_Click;
            // 
            // lblNotDisposed
            // 
            lblNotDisposed.Cursor = Cursors.Hand;
            lblNotDisposed.Location = new System.Drawing.Point(40, 32);
            lblNotDisposed.Name = "lblNotDisposed";
            lblNotDisposed.Size = new System.Drawing.Size(192, 23);
            lblNotDisposed.StyleSetName = "DialogPanel";
            lblNotDisposed.TabIndex = 661;
            lblNotDisposed.Text = "Not Disposed";
            lblNotDisposed.Click += lblNotDispsosed_Click;
            // 
            // lblDisposalSent
            // 
            lblDisposalSent.Cursor = Cursors.Hand;
            lblDisposalSent.Location = new System.Drawing.Point(40, 8);
            lblDisposalSent.Name = "lblDisposalSent";
            lblDisposalSent.Size = new System.Drawing.Size(192, 23);
            lblDisposalSent.StyleSetName = "DialogPanel";
            lblDisposalSent.TabIndex = 656;
            lblDisposalSent.Text = "Disposal Sent";
            lblDisposalSent.Click += lblDisposalSent_Click;
            // 
            // lblOverlayDueToCalf
            // 
            appearance.BackColor = System.Drawing.Color.FromArgb(255, 200, 200);
            appearance.BorderColor = System.Drawing.Color.Silver;
            lblOverlayDueToCalf.Appearance = appearance;
            lblOverlayDueToCalf.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblOverlayDueToCalf.Cursor = Cursors.Default;
            lblOverlayDueToCalf.Location = new System.Drawing.Point(8, 56);
            lblOverlayDueToCalf.Name = "lblOverlayDueToCalf";
            lblOverlayDueToCalf.Size = new System.Drawing.Size(23, 23);
            lblOverlayDueToCalf.StyleSetName = "Custom";
            lblOverlayDueToCalf.TabIndex = 677;
            // 
            // lblOverlayApproachingMonths
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            appearance2.BorderColor = System.Drawing.Color.Silver;
            lblOverlayApproachingMonths.Appearance = appearance2;
            lblOverlayApproachingMonths.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblOverlayApproachingMonths.Cursor = Cursors.Default;
            lblOverlayApproachingMonths.Location = new System.Drawing.Point(8, 32);
            lblOverlayApproachingMonths.Name = "lblOverlayApproachingMonths";
            lblOverlayApproachingMonths.Size = new System.Drawing.Size(23, 23);
            lblOverlayApproachingMonths.StyleSetName = "Custom";
            lblOverlayApproachingMonths.TabIndex = 676;
            // 
            // lblOverlayUnderWithdrawal
            // 
            appearance3.BackColor = System.Drawing.Color.LightGreen;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            lblOverlayUnderWithdrawal.Appearance = appearance3;
            lblOverlayUnderWithdrawal.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblOverlayUnderWithdrawal.Cursor = Cursors.Default;
            lblOverlayUnderWithdrawal.Location = new System.Drawing.Point(8, 8);
            lblOverlayUnderWithdrawal.Name = "lblOverlayUnderWithdrawal";
            lblOverlayUnderWithdrawal.Size = new System.Drawing.Size(23, 23);
            lblOverlayUnderWithdrawal.StyleSetName = "Custom";
            lblOverlayUnderWithdrawal.TabIndex = 669;
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            ultraLabel1.Appearance = appearance4;
            ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel1.Cursor = Cursors.Default;
            ultraLabel1.Location = new System.Drawing.Point(8, 88);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(23, 23);
            ultraLabel1.StyleSetName = "Custom";
            ultraLabel1.TabIndex = 681;
            // 
            // lblAll
            // 
            lblAll.Cursor = Cursors.Hand;
            lblAll.Location = new System.Drawing.Point(40, 88);
            lblAll.Name = "lblAll";
            lblAll.Size = new System.Drawing.Size(192, 23);
            lblAll.StyleSetName = "DialogPanel";
            lblAll.TabIndex = 680;
            lblAll.Text = "Total";
            lblAll.Click += lblAll_Click;
            // 
            // frmBesToolboxDisposal
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            ClientSize = new System.Drawing.Size(244, 122);
            Controls.Add(ultraLabel1);
            Controls.Add(lblAll);
            Controls.Add(lblOverlayDueToCalf);
            Controls.Add(lblOverlayApproachingMonths);
            Controls.Add(lblOverlayUnderWithdrawal);
            Controls.Add(lblUnsent);
            Controls.Add(lblNotDisposed);
            Controls.Add(lblDisposalSent);
            Font = new System.Drawing.Font("Arial", 10F);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBesToolboxDisposal";
            Opacity = 0.65D;
            ShowInTaskbar = false;
            Text = "Disposals Legend";
            ResumeLayout(false);
        }

        #endregion
    }
}
