using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls.ProgressBars;

namespace ValraLin
{
    public partial class CyvirenMessageDialog
    {
        /// <summary> Required designer variable. </summary>
        private IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CyvirenMessageDialog));
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.pnlHeader = new Infragistics.Win.Misc.UltraPanel();
            this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picMotif = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMessage = new Infragistics.Win.Misc.UltraPanel();
            this.pnlMessageLabel = new Infragistics.Win.Misc.UltraPanel();
            this.lnkMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.prgComplete = new ValraLin.Controls.ProgressBars.CircleProgress();
            this.picImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
            this.pnlHeader.ClientArea.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlMessage.ClientArea.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.pnlMessageLabel.ClientArea.SuspendLayout();
            this.pnlMessageLabel.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.pnlHeader.Appearance = appearance27;
            this.pnlHeader.ClientArea.Controls.Add(this.lblHeader);
            this.pnlHeader.ClientArea.Controls.Add(this.picMotif);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(2, 2);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(364, 48);
            this.pnlHeader.StyleSetName = "Custom";
            this.pnlHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            appearance25.FontData.Name = "Arial";
            appearance25.ForeColor = System.Drawing.Color.White;
            appearance25.TextVAlignAsString = "Middle";
            this.lblHeader.Appearance = appearance25;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Location = new System.Drawing.Point(40, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new System.Drawing.Size(15, 0);
            this.lblHeader.Size = new System.Drawing.Size(324, 48);
            this.lblHeader.TabIndex = 678;
            this.lblHeader.TabStop = true;
            this.lblHeader.UseAppStyling = false;
            this.lblHeader.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblHeader.Value = "";
            // 
            // picMotif
            // 
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picMotif.Appearance = appearance33;
            this.picMotif.BorderShadowColor = System.Drawing.Color.Empty;
            this.picMotif.Dock = System.Windows.Forms.DockStyle.Left;
            this.picMotif.Location = new System.Drawing.Point(0, 0);
            this.picMotif.Name = "picMotif";
            this.picMotif.Size = new System.Drawing.Size(40, 48);
            this.picMotif.TabIndex = 679;
            this.picMotif.UseAppStyling = false;
            this.picMotif.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 2);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(2, 341);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel3.Location = new System.Drawing.Point(366, 2);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(2, 341);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel4.Location = new System.Drawing.Point(2, 341);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(364, 2);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 3;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(368, 2);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 4;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel6.Location = new System.Drawing.Point(2, 50);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(364, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 5;
            // 
            // pnlMessage
            // 
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            this.pnlMessage.Appearance = appearance34;
            this.pnlMessage.AutoScroll = true;
            // 
            // pnlMessage.ClientArea
            // 
            this.pnlMessage.ClientArea.Controls.Add(this.pnlMessageLabel);
            this.pnlMessage.ClientArea.Controls.Add(this.prgComplete);
            this.pnlMessage.ClientArea.Controls.Add(this.picImage);
            this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMessage.Location = new System.Drawing.Point(2, 51);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(364, 240);
            this.pnlMessage.StyleSetName = "Custom";
            this.pnlMessage.TabIndex = 6;
            // 
            // pnlMessageLabel
            // 
            this.pnlMessageLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlMessageLabel.AutoSize = true;
            // 
            // pnlMessageLabel.ClientArea
            // 
            this.pnlMessageLabel.ClientArea.Controls.Add(this.lnkMessage);
            this.pnlMessageLabel.Location = new System.Drawing.Point(14, 72);
            this.pnlMessageLabel.Name = "pnlMessageLabel";
            this.pnlMessageLabel.Size = new System.Drawing.Size(336, 88);
            this.pnlMessageLabel.TabIndex = 119;
            this.pnlMessageLabel.UseAppStyling = false;
            this.pnlMessageLabel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lnkMessage
            // 
            appearance30.TextHAlignAsString = "Center";
            this.lnkMessage.Appearance = appearance30;
            this.lnkMessage.AutoSize = true;
            this.lnkMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkMessage.Location = new System.Drawing.Point(0, 0);
            this.lnkMessage.Name = "lnkMessage";
            this.lnkMessage.Padding = new System.Drawing.Size(12, 0);
            this.lnkMessage.Size = new System.Drawing.Size(336, 49);
            this.lnkMessage.TabIndex = 116;
            this.lnkMessage.TabStop = true;
            this.lnkMessage.UseAppStyling = false;
            this.lnkMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkMessage.Value = resources.GetString("lnkMessage.Value");
            this.lnkMessage.Resize += new System.EventHandler(this.lnkMessage_Resize);
            // 
            // prgComplete
            // 
            this.prgComplete.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.prgComplete.Location = new System.Drawing.Point(160, 12);
            this.prgComplete.Name = "prgComplete";
            this.prgComplete.Size = new System.Drawing.Size(48, 48);
            this.prgComplete.TabIndex = 117;
            this.prgComplete.Tick = true;
            this.prgComplete.Value = 100;
            // 
            // picImage
            // 
            this.picImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.picImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picImage.Location = new System.Drawing.Point(158, 12);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(48, 48);
            this.picImage.TabIndex = 2;
            this.picImage.UseAppStyling = false;
            this.picImage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlButtons
            // 
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.pnlButtons.Appearance = appearance26;
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(2, 291);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(364, 50);
            this.pnlButtons.StyleSetName = "Custom";
            this.pnlButtons.TabIndex = 7;
            // 
            // CyvirenMessageDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 343);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel5);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CyvirenMessageDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NewMessageBox";
            this.TopMost = true;
            this.pnlHeader.ClientArea.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlMessage.ClientArea.ResumeLayout(false);
            this.pnlMessage.ClientArea.PerformLayout();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessageLabel.ClientArea.ResumeLayout(false);
            this.pnlMessageLabel.ClientArea.PerformLayout();
            this.pnlMessageLabel.ResumeLayout(false);
            this.pnlMessageLabel.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UltraPanel pnlHeader;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel6;
        private UltraPanel pnlMessage;
        private UltraPanel pnlButtons;
        private UltraPictureBox picImage;
        private CircleProgress prgComplete;
        private UltraFormattedLinkLabel lblHeader;
        private UltraPictureBox picMotif;
        private UltraPanel pnlMessageLabel;
        private UltraFormattedLinkLabel lnkMessage;
    }
}
