/*
 * Presents five checkboxes that choose which purchase details a console output shows, bound to a
 * settings object the caller passes in. The constructor builds the controls and then copies each
 * flag from that object into its checkbox. The Save override copies the five checkbox states back
 * into the same object and hands it to the settings adapter for storage. Every checkbox routes its
 * KeyUp events through one handler to the base form's navigation.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ConsoleSettings = RalveLia.Common.Console.ConsoleSettings;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Controls;
using ValraLin.Utilities;
using ValraLin.ExtensionMethods;
using ValraLin.Data.Enums;
using RalveLia.Common.Console;

namespace RalveLia.Cattle.ConsoleItems.Outputs.Dialogs
{
    /// <summary>
    /// Lets the user pick which purchase details the console output shows, and edits the settings
    /// object passed in.
    /// </summary>
    public class frmPurchaseDetails : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Kept so that Save writes the choices back into the caller's own object, where other code
        /// holding it will see them.
        /// </summary>
        private readonly optPurchaseDetails.Settings settings;

        /// <summary>
        /// A null settings argument throws on the first flag read, after the controls are already
        /// built.
        /// </summary>
        public frmPurchaseDetails(optPurchaseDetails.Settings settings)
        {
            this.InitializeComponent();
            this.settings = settings;

            SetHeader("Purchase Details");

            // The checkboxes exist only after InitializeComponent, so they are filled from the
            // settings after that call.
            this.chkShowDate.Checked = settings.ShowDate;
            this.chkShowFrom.Checked = settings.ShowFrom;
            this.chkShowPrice.Checked = settings.ShowPrice;
            this.chkShowWeight.Checked = settings.ShowWeight;
            this.chkShowWeightGain.Checked = settings.ShowWeightGain;

            // Starts focus on the top row, which also has TabIndex 1.
            ActiveControl = chkShowDate;
        }

        protected override void Save()
        {
            this.Status = "Saving Settings";
            settings.ShowDate = this.chkShowDate.Checked;
            settings.ShowFrom = this.chkShowFrom.Checked;
            settings.ShowPrice = this.chkShowPrice.Checked;
            settings.ShowWeight = this.chkShowWeight.Checked;
            settings.ShowWeightGain = this.chkShowWeightGain.Checked;
            // Persist only after all five flags are copied, so the stored settings hold the whole
            // choice.
            ConsoleSettings.SettingsAdapter.Save(settings);
        }


        /// <summary>
        /// Shared KeyUp handler for all five checkboxes.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, so the managed component
            // container is left alone and only the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows sit 24 pixels apart, at Y 8, 32, 56, 80 and 104, with labels at X 8 and checkboxes
        /// at X 128; the last row ends at 127, inside the 136-pixel panel. Tab order 1 to 5 follows
        /// the rows from top to bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowWeightGain = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowWeight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowFrom = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlDefaults.ClientArea.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowWeightGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlDefaults);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 272);
            this.ultraPanel1.TabIndex = 678;
            // 
            // pnlDefaults.ClientArea
            // 
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlDefaults.ClientArea.Controls.Add(this.chkShowWeightGain);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlDefaults.ClientArea.Controls.Add(this.chkShowWeight);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlDefaults.ClientArea.Controls.Add(this.chkShowPrice);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlDefaults.ClientArea.Controls.Add(this.chkShowFrom);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlDefaults.ClientArea.Controls.Add(this.chkShowDate);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 136);
            this.pnlDefaults.StyleSetName = "DialogPanel";
            this.pnlDefaults.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 660;
            this.ultraLabel5.Text = "Weight Gain:";
            // 
            // chkShowWeightGain
            // 
            this.chkShowWeightGain.Location = new System.Drawing.Point(128, 104);
            this.chkShowWeightGain.Name = "chkShowWeightGain";
            this.chkShowWeightGain.Size = new System.Drawing.Size(16, 23);
            this.chkShowWeightGain.TabIndex = 5;
            this.chkShowWeightGain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 656;
            this.ultraLabel2.Text = "Weight:";
            // 
            // chkShowWeight
            // 
            this.chkShowWeight.Location = new System.Drawing.Point(128, 80);
            this.chkShowWeight.Name = "chkShowWeight";
            this.chkShowWeight.Size = new System.Drawing.Size(16, 23);
            this.chkShowWeight.TabIndex = 4;
            this.chkShowWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 654;
            this.ultraLabel3.Text = "Price:";
            // 
            // chkShowPrice
            // 
            this.chkShowPrice.Location = new System.Drawing.Point(128, 56);
            this.chkShowPrice.Name = "chkShowPrice";
            this.chkShowPrice.Size = new System.Drawing.Size(16, 23);
            this.chkShowPrice.TabIndex = 3;
            this.chkShowPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 652;
            this.ultraLabel1.Text = "From:";
            // 
            // chkShowFrom
            // 
            this.chkShowFrom.Location = new System.Drawing.Point(128, 32);
            this.chkShowFrom.Name = "chkShowFrom";
            this.chkShowFrom.Size = new System.Drawing.Size(16, 23);
            this.chkShowFrom.TabIndex = 2;
            this.chkShowFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 650;
            this.ultraLabel4.Text = "Date:";
            // 
            // chkShowDate
            // 
            this.chkShowDate.Location = new System.Drawing.Point(128, 8);
            this.chkShowDate.Name = "chkShowDate";
            this.chkShowDate.Size = new System.Drawing.Size(16, 23);
            this.chkShowDate.TabIndex = 1;
            this.chkShowDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Visible Details";
            // 
            // frmPurchaseDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 367);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Rounded;
            this.Name = "frmPurchaseDetails";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlDefaults.ClientArea.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowWeightGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDate)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private UltraPanel ultraPanel1;
        private DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowDate;
        private UltraLabel ultraLabel4;
        private UltraPanel pnlDefaults;
        private UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowWeight;
        private UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPrice;
        private UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowFrom;
        private UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowWeightGain;
    }
}
