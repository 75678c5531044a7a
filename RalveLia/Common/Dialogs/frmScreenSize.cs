/*
 * Lets the user edit the main window's saved width, height and start-up state. The constructor
 * copies the current application settings into two number editors and a yes/no radio, and shows
 * where the main form sits. The Save override on EditForm writes the editor values back, persists
 * the settings, then resizes the running main form. KeyUp on each editor is routed to the base
 * form's field navigation.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.Querying;

using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Data.Querying;
using ValraLin.Data.Enums;

namespace RalveLia.Common.Dialogs
{
    /// <summary>
    /// Dialog that edits the main window's saved width, height and start-up state, and shows where
    /// the main window currently sits.
    /// </summary>
    public class frmScreenSize : EditForm
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlQty;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        /// <summary>
        /// The designer limits height to 600 through 999999, with at most six digits.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numScreenHeight;
        /// <summary>
        /// The designer limits width to 800 through 999999, with at most six digits.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numScreenWidth;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private Infragistics.Win.Misc.UltraLabel lblStartup;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlLocation;
        /// <summary>
        /// Shows "Maximized" for true and "Normal" for false, and is left out of the tab order.
        /// </summary>
        private ValraLin.Controls.Editors.YesNoRadio radMaximized;

        public frmScreenSize()
        {
            InitializeComponent();

            SetHeader("Screen");

            // These assignments run after InitializeComponent, so the stored settings replace the
            // designer's starting values of 800 and 600.
            numScreenWidth.Value = RalveLia.Data.Settings.Application.ScreenWidth;
            numScreenHeight.Value = RalveLia.Data.Settings.Application.ScreenHeight;
            radMaximized.Value = RalveLia.Data.Settings.Application.ScreenStartMaximized;

            // The position is read once when the dialog opens and is not updated if the main
            // window moves while it is open.
            ddlLocation.Text = string.Format("X - {0}, Y - {1}", Management.MainForm.Location.X, Management.MainForm.Location.Y);
        }

        protected override void Save()
        {
            Status = "Saving";

            // The same AsInteger values go to both the setting and the live form, so the stored
            // and applied sizes match.
            RalveLia.Data.Settings.Application.ScreenWidth = numScreenWidth.AsInteger;
            RalveLia.Data.Settings.Application.ScreenHeight = numScreenHeight.AsInteger;
            // A radio with no choice made counts as "Maximized", so an unset start-up state saves
            // as maximised.
            RalveLia.Data.Settings.Application.ScreenStartMaximized = radMaximized.IsEmpty || radMaximized.Value;

            // Settings are saved before the main form is resized.
            RalveLia.Data.Settings.Application.Save();

            // Only width and height are applied to the running main form; the start-up state is
            // stored but not applied here. Save runs on the dialog's save worker, so the main form
            // is resized on its own thread.
            Management.MainForm.Invoke((MethodInvoker)(() =>
            {
                Management.MainForm.Width = numScreenWidth.AsInteger;
                Management.MainForm.Height = numScreenHeight.AsInteger;
            }));
        }

        /// <summary>
        /// Handles KeyUp for the width, height and start-up editors so that all three share
        /// EditForm's keyboard navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer code never assigns components, so it stays null and this branch only
            // runs if something else sets it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary> 
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance ultraAppearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraAppearance1 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlQty = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.numScreenWidth = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblStartup = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numScreenHeight = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ddlLocation = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.radMaximized = new ValraLin.Controls.Editors.YesNoRadio();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlQty.ClientArea.SuspendLayout();
            this.pnlQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScreenWidth)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScreenHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMaximized)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 327);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlQty);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 280);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 675;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlQty.ClientArea
            // 
            this.pnlQty.ClientArea.Controls.Add(this.ddlLocation);
            this.pnlQty.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlQty.ClientArea.Controls.Add(this.lblQty);
            this.pnlQty.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQty.Location = new System.Drawing.Point(0, 112);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(368, 112);
            this.pnlQty.TabIndex = 2;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 648;
            this.dialogSectionHeader4.Title = "Location";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(8, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(112, 23);
            this.lblQty.StyleSetName = "OptionalLabel";
            this.lblQty.TabIndex = 650;
            this.lblQty.Text = "Location:";
            // 
            // numScreenWidth
            // 
            ultraAppearance2.TextHAlignAsString = "Right";
            this.numScreenWidth.Appearance = ultraAppearance2;
            this.numScreenWidth.AsDecimal = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numScreenWidth.AutoSize = false;
            this.numScreenWidth.Location = new System.Drawing.Point(128, 32);
            this.numScreenWidth.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numScreenWidth.MaxLength = 6;
            this.numScreenWidth.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numScreenWidth.Name = "numScreenWidth";
            this.numScreenWidth.Size = new System.Drawing.Size(200, 23);
            this.numScreenWidth.TabIndex = 1;
            this.numScreenWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.radMaximized);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.ClientArea.Controls.Add(this.numScreenHeight);
            this.ultraPanel1.ClientArea.Controls.Add(this.numScreenWidth);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSaleDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblStartup);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 112);
            this.ultraPanel1.TabIndex = 1;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 665;
            this.hdrPedigree.Title = "Size";
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(0, 32);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 587;
            this.lblSaleDate.Text = "Screen Width:";
            // 
            // lblStartup
            // 
            this.lblStartup.Location = new System.Drawing.Point(0, 80);
            this.lblStartup.Name = "lblStartup";
            this.lblStartup.Size = new System.Drawing.Size(120, 23);
            this.lblStartup.StyleSetName = "MandatoryLabel";
            this.lblStartup.TabIndex = 644;
            this.lblStartup.Text = "Start-Up:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 666;
            this.ultraLabel1.Text = "Screen Height:";
            // 
            // numScreenHeight
            // 
            ultraAppearance1.TextHAlignAsString = "Right";
            this.numScreenHeight.Appearance = ultraAppearance1;
            this.numScreenHeight.AsDecimal = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numScreenHeight.AutoSize = false;
            this.numScreenHeight.Location = new System.Drawing.Point(128, 56);
            this.numScreenHeight.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numScreenHeight.MaxLength = 6;
            this.numScreenHeight.Minimum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numScreenHeight.Name = "numScreenHeight";
            this.numScreenHeight.Size = new System.Drawing.Size(200, 23);
            this.numScreenHeight.TabIndex = 2;
            this.numScreenHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddlLocation
            // 
            this.ddlLocation.Location = new System.Drawing.Point(128, 32);
            this.ddlLocation.Name = "ddlLocation";
            this.ddlLocation.Size = new System.Drawing.Size(200, 23);
            this.ddlLocation.TabIndex = 651;
            this.ddlLocation.Text = "dataDisplayLabel1";
            // 
            // radMaximized
            // 
            this.radMaximized.Location = new System.Drawing.Point(128, 80);
            this.radMaximized.Name = "radMaximized";
            this.radMaximized.Size = new System.Drawing.Size(200, 23);
            this.radMaximized.TabIndex = 3;
            this.radMaximized.TabStop = false;
            this.radMaximized.TextFalse = "Normal";
            this.radMaximized.TextTrue = "Maximized";
            this.radMaximized.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmScreenSize
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 375);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmScreenSize";
            this.SaveText = "OK";
            this.Text = "Screen Size";
            this.Theme = ValraLin.Data.Enums.Theme.ClientPurple;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlQty.ClientArea.ResumeLayout(false);
            this.pnlQty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numScreenWidth)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numScreenHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMaximized)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
