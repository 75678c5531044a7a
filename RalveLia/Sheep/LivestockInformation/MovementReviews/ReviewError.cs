/*
 * Shows one error message as a small fixed-size card. The constructor builds a white panel with a
 * standard error icon and the given text, and double-clicking the text copies it to the clipboard.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
    public class ReviewError : UserControl
    {
        #region constructor

        public ReviewError(
            string error
            )
        {
            InitializeComponent();

            // The designer leaves the picture box empty, so the icon is set here, after
            // InitializeComponent has created the controls; the message then replaces the
            // designer's sample label text.
            picConfirmError.Image = Common.Images.Size48x48.Normal.Error;
            lblError.Text = error;
        }

        #endregion

        #region event handlers

        private void lblError_DoubleClick(object sender, EventArgs e)
        {
            // Copies the label's current text, which the constructor set to the full error message
            // passed in.
            Clipboard.SetText(lblError.Text);
        }

        #endregion

        #region component designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The tooltip manager is created with components as its container, so disposing
            // components also disposes that manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region private methods

        private IContainer components;
        private UltraPanel pnlContainer;
        private UltraLabel lblError;
        protected UltraLabel lblHeader;
        private PictureBox picConfirmError;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();

            this.components = new System.ComponentModel.Container();
            this.pnlContainer = new Infragistics.Win.Misc.UltraPanel();
            this.picConfirmError = new System.Windows.Forms.PictureBox();
            this.lblError = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlContainer.ClientArea.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmError)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.pnlContainer.Appearance = appearance2;
            this.pnlContainer.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            // 
            // pnlContainer.ClientArea
            // 
            this.pnlContainer.ClientArea.Controls.Add(this.picConfirmError);
            this.pnlContainer.ClientArea.Controls.Add(this.lblError);
            this.pnlContainer.ClientArea.Controls.Add(this.lblHeader);
            this.pnlContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(248, 136);
            this.pnlContainer.TabIndex = 120;
            this.pnlContainer.UseAppStyling = false;
            this.pnlContainer.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // picConfirmError
            // 
            this.picConfirmError.Location = new System.Drawing.Point(16, 56);
            this.picConfirmError.Name = "picConfirmError";
            this.picConfirmError.Size = new System.Drawing.Size(48, 48);
            this.picConfirmError.TabIndex = 115;
            this.picConfirmError.TabStop = false;
            // 
            // lblError
            // 
            appearance3.FontData.SizeInPoints = 9F;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.lblError.Appearance = appearance3;
            this.lblError.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblError.Location = new System.Drawing.Point(80, 24);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(160, 112);
            this.lblError.StyleSetName = "Custom";
            this.lblError.TabIndex = 24;
            this.lblError.Text = "Date: 4/12/2013";
            this.lblError.DoubleClick += new System.EventHandler(this.lblError_DoubleClick);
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
            this.lblHeader.Text = "Livestock Information";
            this.lblHeader.WrapText = false;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // ReviewError
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContainer);
            this.Name = "ReviewError";
            this.Size = new System.Drawing.Size(248, 136);
            this.pnlContainer.ClientArea.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
