/*
 * Lets the user view and change the stored defaults for a feed mix: who produced it, the quantity
 * with its unit, and whether a sample is kept. The constructor reads each value from
 * Data.Settings.Stock into its control and also keeps a read-only copy. The Original* accessors
 * expose those copies, so a caller can compare them with the new settings once the dialog closes.
 * Save writes the control values back and persists them. Key-up events on the editors pass through
 * OnNavigateControl to the base form's NavigateControl.
 */
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Validation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Stock.FeedItems
{
    public class frmAddMixSettings : EditForm
    {
        #region Variables
        /// <summary>
        /// These are set once in the constructor and are readonly, so they keep the pre-edit
        /// settings even after Save overwrites Data.Settings.Stock.
        /// </summary>
        private readonly int originalProducedBy;
        private readonly decimal originalQty;
        private readonly int originalQtyUnit;
        private readonly bool originalSampleKept;
        #endregion

        #region Constructors
        public frmAddMixSettings()
        {
            InitializeComponent();

            // Display
            SetHeader("Add Feed Mix");
            // Limits the units the quantity editor offers; the stored unit is assigned to the
            // editor after this.
            numQty.UnitsList = new int[] {104, 103, 105};
            // Each chained assignment stores the setting in the backing field and in the control
            // together, so both start from the same value.
            ddProducedBy.ContactId =originalProducedBy=Data.Settings.Stock.FeedMixProducedBy;
            numQty.Value = originalQty = Data.Settings.Stock.FeedMixQty;
            numQty.Unit = originalQtyUnit = Data.Settings.Stock.FeedMixQtyUnit;
            chkSample.Checked = originalSampleKept = Data.Settings.Stock.FeedMixSampleKept;
        }

        #endregion

        #region Accessors
        public int OriginalProducedBy => originalProducedBy;
        public decimal OriginalQty => originalQty;
        public int OriginalQtyUnit => originalQtyUnit;
        public bool OriginalSampleKept => originalSampleKept;
        #endregion

        #region Event handlers - buttons
        /// <summary>
        /// Copies every control value into the stock settings, then persists them with a single
        /// Settings.Stock.Save call. The Original* fields are not touched.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Settings";
            // Set last values
            Data.Settings.Stock.FeedMixProducedBy = ddProducedBy.ContactId;
            Data.Settings.Stock.FeedMixQty = numQty.Value;
            Data.Settings.Stock.FeedMixQtyUnit = numQty.Unit;
            Data.Settings.Stock.FeedMixSampleKept = chkSample.Checked;
            Data.Settings.Stock.Save();
        }
        #endregion

        #region Event handlers - navigation
        /// <summary>
        /// This handler is wired to KeyUp on the producer, quantity and sample controls, and it
        /// forwards the key to the base form's navigation.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddProducedBy;
        private Infragistics.Win.Misc.UltraLabel lblMovedFrom;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSample;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.chkSample = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.lblMovedFrom = new Infragistics.Win.Misc.UltraLabel();
            this.ddProducedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSample)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // panel2
            // 
            this.panel2.ClientArea.Controls.Add(this.chkSample);
            this.panel2.ClientArea.Controls.Add(this.numQty);
            this.panel2.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel2.ClientArea.Controls.Add(this.ddProducedBy);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 88);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // chkSample
            // 
            this.chkSample.Location = new System.Drawing.Point(128, 56);
            this.chkSample.Name = "chkSample";
            this.chkSample.Size = new System.Drawing.Size(16, 23);
            this.chkSample.TabIndex = 3;
            this.chkSample.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numQty
            // 
            this.numQty.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 32);
            this.numQty.Name = "numQty";
            this.numQty.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numQty.Size = new System.Drawing.Size(184, 23);
            this.numQty.TabIndex = 2;
            this.numQty.Unit = 0;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(16, 32);
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(104, 23);
            this.lblMovedFrom.StyleSetName = "OptionalLabel";
            this.lblMovedFrom.TabIndex = 645;
            this.lblMovedFrom.Text = "Qty Produced:";
            // 
            // ddProducedBy
            // 
            this.ddProducedBy.Location = new System.Drawing.Point(128, 8);
            this.ddProducedBy.Name = "ddProducedBy";
            this.ddProducedBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)(192));
            this.ddProducedBy.Size = new System.Drawing.Size(216, 23);
            this.ddProducedBy.TabIndex = 1;
            this.ddProducedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel13.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 637;
            this.ultraLabel13.Text = "Produced By:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 615;
            this.ultraLabel2.Text = "Sample Kept:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 671;
            this.dialogSectionHeader1.Title = "Mix settings";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.panel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 248);
            this.ultraPanel1.TabIndex = 677;
            // 
            // frmAddMixSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmAddMixSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ((ValraLin.Data.Enums.Theme)(2));
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSample)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
