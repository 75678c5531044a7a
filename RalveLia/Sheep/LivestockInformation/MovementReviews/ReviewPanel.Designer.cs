namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
    partial class ReviewPanel
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View Movement Information", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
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
            this.picInfo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlDetails.ClientArea.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDetails
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.pnlDetails.Appearance = appearance1;
            this.pnlDetails.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.pnlDetails.ClientArea.Controls.Add(this.picInfo);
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
            appearance2.ForeColor = System.Drawing.Color.Gray;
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
            this.lblHeader.Text = "Movement to Confirm";
            // 
            // lblQty
            // 
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.FontData.SizeInPoints = 16F;
            appearance6.ForeColor = System.Drawing.Color.Teal;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.lblQty.Appearance = appearance6;
            this.lblQty.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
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
            appearance7.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
            appearance7.FontData.Name = "Arial";
            appearance7.FontData.SizeInPoints = 9F;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 170);
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.lblConfirm.Appearance = appearance7;
            this.lblConfirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConfirm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblConfirm.Location = new System.Drawing.Point(0, 106);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(246, 28);
            this.lblConfirm.StyleSetName = "Custom";
            this.lblConfirm.TabIndex = 26;
            this.lblConfirm.Text = "Click here to confirm movement";
            this.lblConfirm.Click += new System.EventHandler(this.lblConfirm_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // picInfo
            // 
            this.picInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance8.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.picInfo.Appearance = appearance8;
            this.picInfo.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.picInfo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInfo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picInfo.Location = new System.Drawing.Point(227, 4);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(16, 16);
            this.picInfo.StyleSetName = "Custom";
            this.picInfo.TabIndex = 697;
            ultraToolTipInfo1.ToolTipText = "View Movement Information";
            this.ToolTipManager.SetUltraToolTip(this.picInfo, ultraToolTipInfo1);
            this.picInfo.Click += new System.EventHandler(this.picInfo_Click);
            // 
            // ReviewPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlDetails);
            this.Name = "ReviewPanel";
            this.Size = new System.Drawing.Size(248, 136);
            this.pnlDetails.ClientArea.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlDetails;
        private Infragistics.Win.Misc.UltraLabel lblTo;
        private Infragistics.Win.Misc.UltraLabel lblFrom;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        protected Infragistics.Win.Misc.UltraLabel lblHeader;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblConfirm;
        private Infragistics.Win.Misc.UltraLabel lblDirection;
        private Infragistics.Win.Misc.UltraLabel lblClickTop;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfo;
    }
}
