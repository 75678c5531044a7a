namespace RalveLia.Common.Notifications
{
    partial class NotificationItem : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lnkMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picIcon = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // lnkMessage
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkMessage.Appearance = appearance1;
            this.lnkMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkMessage.Location = new System.Drawing.Point(48, 0);
            this.lnkMessage.Name = "lnkMessage";
            this.lnkMessage.Size = new System.Drawing.Size(319, 63);
            this.lnkMessage.StyleSetName = "ChoiceLabel";
            this.lnkMessage.TabIndex = 685;
            this.lnkMessage.TabStop = true;
            this.lnkMessage.UseAppStyling = false;
            this.lnkMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkMessage.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:" +
    "Black; font-family:Arial; font-style:normal; font-weight:normal; font-size:9pt;" +
    "\">No Reminders</span><br/></span></p>";
            this.lnkMessage.Click += new System.EventHandler(this.lnkMessage_Click);
            // 
            // picIcon
            // 
            appearance2.BackColor = System.Drawing.Color.LightGreen;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picIcon.Appearance = appearance2;
            this.picIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.picIcon.ImageSize = new System.Drawing.Size(32, 32);
            this.picIcon.Location = new System.Drawing.Point(0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(48, 63);
            this.picIcon.StyleSetName = "Custom";
            this.picIcon.TabIndex = 684;
            this.picIcon.Click += new System.EventHandler(this.picIcon_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 63);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(367, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 686;
            // 
            // NotificationItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lnkMessage);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "NotificationItem";
            this.Size = new System.Drawing.Size(367, 64);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMessage;
        private Infragistics.Win.Misc.UltraLabel picIcon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
 
    }
}
