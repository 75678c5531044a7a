/*
 * Shows one pending livestock movement receipt as a card with its quantity, date, origin,
 * destination and direction. Clicking the bottom strip opens a modal frmPending for the stored
 * Receipt and disposes it once closed. It then raises AfterConfirm so the hosting code can react.
 */
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews

{
    public class ReviewPending : UserControl
    {
        #region constructor

        /// <summary>
        /// default constructor is required by designer, but should never actually be used!
        /// </summary>
        public ReviewPending()
        {
            InitializeComponent();
        }

        public ReviewPending(
            LiConfirmationReceipt receipt
            )
        {
            InitializeComponent();

            // Kept so the click handler can hand the same receipt to the dialog.
            this.Receipt = receipt;

            lblQty.Text = receipt.MovedQty.ToString();
            // In dd/MM/yyyy the slash becomes the current culture's date separator, and day and
            // month are zero-padded, so day 4 of month 12 shows as 04/12 followed by the
            // four-digit year.
            lblDate.Text = string.Format("Date: {0:dd/MM/yyyy}", receipt.MovementDate);
            lblFrom.Text = "From: " + receipt.MovedFrom;
            lblTo.Text = "To: " + receipt.MovedTo;
            // When IsMovementOn is true the small label under the quantity reads ON; when it is
            // false it reads OFF.
            lblDirection.Text = receipt.IsMovementOn ? "ON" : "OFF";
        }

        #endregion

        #region public events

        public event EventHandler AfterConfirm;

        #endregion

        #region public properties

        public LiConfirmationReceipt Receipt { get; set; }

        #endregion

        #region protected methods

        /// <summary>Raises the <see cref="AfterConfirm" /> event.</summary>
        protected virtual void OnAfterConfirm(EventArgs e)
        {
            AfterConfirm?.Invoke(this, e);
        }

        #endregion

        #region event handlers

        private void lblConfirm_Click(object sender, EventArgs e)
        {
            // Display Pending Confirmation Window
            using (var frmPending = new frmPending(this.Receipt))
            {
                frmPending.ShowDialog();
            }

            // Raised after every close of the dialog, whatever its result, because the value
            // returned by ShowDialog is not checked.
            OnAfterConfirm(EventArgs.Empty);
        }

        #endregion

        #region component designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The tooltip manager is registered in components, so disposing components also
            // releases that manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private UltraPanel pnlDetails;
        private UltraLabel lblTo;
        private UltraLabel lblFrom;
        private UltraLabel lblDate;
        protected UltraLabel lblHeader;
        private UltraLabel lblQty;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private UltraLabel lblConfirm;
        private UltraLabel lblDirection;
        private UltraLabel lblClickTop;

        #region private methods

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();

            components = new System.ComponentModel.Container();
            this.pnlDetails = new Infragistics.Win.Misc.UltraPanel();
            this.lblClickTop = new Infragistics.Win.Misc.UltraLabel();
            this.lblDirection = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblConfirm = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlDetails.ClientArea.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDetails
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(203)))), ((int)(((byte)(119)))));
            this.pnlDetails.Appearance = appearance1;
            this.pnlDetails.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            // 
            // pnlDetails.ClientArea
            // 
            this.pnlDetails.ClientArea.Controls.Add(this.lblClickTop);
            this.pnlDetails.ClientArea.Controls.Add(this.lblDirection);
            this.pnlDetails.ClientArea.Controls.Add(this.lblTo);
            this.pnlDetails.ClientArea.Controls.Add(this.lblFrom);
            this.pnlDetails.ClientArea.Controls.Add(this.lblDate);
            this.pnlDetails.ClientArea.Controls.Add(this.lblHeader);
            this.pnlDetails.ClientArea.Controls.Add(this.lblQty);
            this.pnlDetails.ClientArea.Controls.Add(this.lblConfirm);
            this.pnlDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(248, 136);
            this.pnlDetails.TabIndex = 120;
            this.pnlDetails.UseAppStyling = false;
            this.pnlDetails.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblClickTop
            // 
            this.lblClickTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblClickTop.Location = new System.Drawing.Point(0, 105);
            this.lblClickTop.Name = "lblClickTop";
            this.lblClickTop.Size = new System.Drawing.Size(246, 1);
            this.lblClickTop.StyleSetName = "CustomControlDivider";
            this.lblClickTop.TabIndex = 28;
            // 
            // lblDirection
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 6F;
            appearance2.ForeColor = System.Drawing.Color.Navy;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblDirection.Appearance = appearance2;
            this.lblDirection.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDirection.Location = new System.Drawing.Point(24, 76);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(56, 16);
            this.lblDirection.StyleSetName = "Custom";
            this.lblDirection.TabIndex = 27;
            this.lblDirection.Text = "OFF";
            // 
            // lblTo
            // 
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 10F;
            this.lblTo.Appearance = appearance3;
            this.lblTo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTo.Location = new System.Drawing.Point(96, 72);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(144, 24);
            this.lblTo.StyleSetName = "Custom";
            this.lblTo.TabIndex = 26;
            this.lblTo.Text = "To: 44/222/3343";
            // 
            // lblFrom
            // 
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 10F;
            this.lblFrom.Appearance = appearance4;
            this.lblFrom.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFrom.Location = new System.Drawing.Point(96, 52);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(144, 24);
            this.lblFrom.StyleSetName = "Custom";
            this.lblFrom.TabIndex = 25;
            this.lblFrom.Text = "From: 11/222/3343";
            // 
            // lblDate
            // 
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 10F;
            this.lblDate.Appearance = appearance5;
            this.lblDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDate.Location = new System.Drawing.Point(96, 32);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(144, 24);
            this.lblDate.StyleSetName = "Custom";
            this.lblDate.TabIndex = 24;
            this.lblDate.Text = "Date: 4/12/2013";
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(5, 0);
            this.lblHeader.Size = new System.Drawing.Size(246, 23);
            this.lblHeader.StyleSetName = "HomePanelHeader";
            this.lblHeader.TabIndex = 23;
            this.lblHeader.Text = "Pending Movement Confirmation";
            // 
            // lblQty
            // 
            appearance7.BorderColor = System.Drawing.Color.Navy;
            appearance7.FontData.SizeInPoints = 16F;
            appearance7.ForeColor = System.Drawing.Color.Navy;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.lblQty.Appearance = appearance7;
            this.lblQty.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Raised;
            this.lblQty.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblQty.Font = new System.Drawing.Font("Arial", 16F);
            this.lblQty.Location = new System.Drawing.Point(16, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(72, 64);
            this.lblQty.StyleSetName = "Custom";
            this.lblQty.TabIndex = 7;
            this.lblQty.Text = "342";
            // 
            // lblConfirm
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 9F;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(170)))));
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.lblConfirm.Appearance = appearance10;
            this.lblConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConfirm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblConfirm.Location = new System.Drawing.Point(0, 106);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(246, 28);
            this.lblConfirm.StyleSetName = "Custom";
            this.lblConfirm.TabIndex = 26;
            this.lblConfirm.Text = "Click here to check result";
            this.lblConfirm.Click += new System.EventHandler(this.lblConfirm_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // ReviewPending
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlDetails);
            this.Name = "ReviewPending";
            this.Size = new System.Drawing.Size(248, 136);
            this.pnlDetails.ClientArea.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
