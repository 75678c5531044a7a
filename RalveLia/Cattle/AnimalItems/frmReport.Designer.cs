namespace RalveLia.Cattle.AnimalItems
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTabControl;

    using RalveLia.Common.Reports.Selection;
    using RalveLia.Cattle.Reports;
    using RalveLia.Cattle.ReportsItems;
    using RalveLia.Data.Cattle;
    using static RalveLia.Data.Settings;

    using ValraLin;

    /// <summary>
    /// Cattle report form
    /// </summary>
    public sealed partial class frmReport : ReportsItems.frmReport
    {
        #region Events (protected)

        /// <summary>
        /// On click settings button
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (var frm = new frmReportSettings())
            {
                frm.ShowDialog();
            }
        }

        #endregion // Events

        #region Methods (private, protected)

        /// <summary>
        /// Disposes of the resources (other than memory) used by the
        /// <see cref="T:System.Windows.Forms.Form"/>.
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources;
        /// false to release only unmanaged resources.
        /// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(738, 543);
            this.Name = "frmReport";
            this.Text = "Reports";
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion // Methods

        #region Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion // Fields
    }
}
