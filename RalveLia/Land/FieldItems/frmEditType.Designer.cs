namespace RalveLia.Land.FieldItems
{
    using ValraLin;
    using System.Net;
    using System.Windows.Forms;

    public class frmEditType : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private ValraLin.Controls.Buttons.ImageButton imageButton5;
        private ValraLin.Controls.Editors.YesNoRadio radOfficial;
        private Infragistics.Win.Misc.UltraLabel lblAsPlanned;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblResult;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.Editors.YesNoRadio radKeepRecord;
        private Infragistics.Win.Misc.UltraLabel lblStockCupboard;
        private Infragistics.Win.Misc.UltraPanel pnlKeepRecord;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Editors.YesNoRadio yesNoRadio1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        public frmEditType()
        {
            this.InitializeComponent();
            this.SetHeader("Implement Plan");
        }

        public bool RecordChange {
            get {
                return this.radOfficial.Value || this.radKeepRecord.Value;
            }
        }

        private void Options_ValueChanged(object sender, System.EventArgs e)
        {
            this.pnlKeepRecord.Visible = !this.radOfficial.Value;

            if (this.radOfficial.IsEmpty) {
                this.Result(System.Drawing.Color.White, "Edit Type", "Please select whether it is an official change.", string.Empty);
                return;
            }
            if (!this.radOfficial.Value && this.radKeepRecord.IsEmpty) {
                this.Result(System.Drawing.Color.White, "Edit Type", "Please select whether you want to keep a record of the change.", string.Empty);
                return;
            }

            if (this.radOfficial.Value || this.radKeepRecord.Value) {
                this.Result(System.Drawing.Color.PaleGreen, "Amendment", "The change will be recorded in the history of the field.", "CLICK HERE to edit field");
            } else {
                this.Result(System.Drawing.Color.PaleGreen, "Correction", "The change will NOT be recorded in the history of the field.", "CLICK HERE to edit field");
            }
        }

        private void Result(System.Drawing.Color colour, string title, string description, string clickText)
        {
            this.lblResult.Appearance.BackColor = colour;
            this.lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold; text-decoration:underline;\"><span style=\"color:Black;\"><br/>" + WebUtility.HtmlEncode(title) + "<br/><br/></span><span style=\"font-weight:normal; text-decoration:none;\"><span style=\"color:Black;\">" + WebUtility.HtmlEncode(description) + "<span style=\"font-weight:bold;\"><br/><br/>" + WebUtility.HtmlEncode(clickText) + "<br/></span></span><br/></span></span></p>";
            this.lblResult.Appearance.Cursor = (clickText == string.Empty ? System.Windows.Forms.Cursors.Default : System.Windows.Forms.Cursors.Hand);
        }

        private void lblResult_Click(object sender, System.EventArgs e)
        {
            if (this.radOfficial.Value || (!this.radOfficial.Value && !this.radKeepRecord.IsEmpty)) {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Allow cursor to move to next field rather than changing value.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Stock Cupboard", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditType));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance lblResultAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Stock Cupboard", Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.lblAsPlanned = new Infragistics.Win.Misc.UltraLabel();
            this.radOfficial = new ValraLin.Controls.Editors.YesNoRadio();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.radKeepRecord = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblStockCupboard = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.imageButton5 = new ValraLin.Controls.Buttons.ImageButton();
            this.lblResult = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlKeepRecord = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.yesNoRadio1 = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radOfficial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radKeepRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.pnlKeepRecord.ClientArea.SuspendLayout();
            this.pnlKeepRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yesNoRadio1)).BeginInit();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 291);
            this.pnlButtons.Size = new System.Drawing.Size(432, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblAsPlanned);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.radOfficial);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(432, 56);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.Tag = "1";
            // 
            // lblAsPlanned
            // 
            this.lblAsPlanned.Location = new System.Drawing.Point(32, 32);
            this.lblAsPlanned.Name = "lblAsPlanned";
            this.lblAsPlanned.Size = new System.Drawing.Size(112, 23);
            this.lblAsPlanned.StyleSetName = "MandatoryLabel";
            this.lblAsPlanned.TabIndex = 704;
            this.lblAsPlanned.Text = "Official Change:";
            // 
            // radOfficial
            // 
            this.radOfficial.ItemSpacingVertical = 4;
            this.radOfficial.Location = new System.Drawing.Point(152, 32);
            this.radOfficial.Name = "radOfficial";
            this.radOfficial.Size = new System.Drawing.Size(200, 23);
            this.radOfficial.TabIndex = 1;
            this.radOfficial.ValueChanged += Options_ValueChanged;
            this.radOfficial.KeyUp += OnNavigateControl;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(432, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Change Type";
            // 
            // radKeepRecord
            // 
            this.radKeepRecord.ItemSpacingVertical = 4;
            this.radKeepRecord.Location = new System.Drawing.Point(152, 0);
            this.radKeepRecord.Name = "radKeepRecord";
            this.radKeepRecord.Size = new System.Drawing.Size(200, 23);
            this.radKeepRecord.TabIndex = 2;
            this.radKeepRecord.ValueChanged += Options_ValueChanged;
            this.radKeepRecord.KeyUp += OnNavigateControl;
            // 
            // lblStockCupboard
            // 
            this.lblStockCupboard.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblStockCupboard.Location = new System.Drawing.Point(24, 0);
            this.lblStockCupboard.Name = "lblStockCupboard";
            this.lblStockCupboard.Size = new System.Drawing.Size(120, 23);
            this.lblStockCupboard.StyleSetName = "MandatoryLabel";
            this.lblStockCupboard.TabIndex = 714;
            this.lblStockCupboard.Text = "Stock Cupboard:";
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTitle = "Stock Cupboard";
            this.InfoToolTipManager.SetUltraToolTip(this.lblStockCupboard, ultraToolTipInfo1);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 56);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 5;
            // 
            // imageButton5
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.imageButton5.Appearance = appearance1;
            this.imageButton5.ImageSize = new System.Drawing.Size(32, 32);
            this.imageButton5.Location = new System.Drawing.Point(560, 616);
            this.imageButton5.Name = "imageButton5";
            this.imageButton5.Padding = new System.Drawing.Size(2, 0);
            this.imageButton5.Size = new System.Drawing.Size(152, 40);
            this.imageButton5.TabIndex = 114;
            this.imageButton5.TabStop = false;
            this.imageButton5.Text = "Send passports";
            this.imageButton5.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblResult
            // 
            lblResultAppearance.BackColor = System.Drawing.Color.White;
            lblResultAppearance.FontData.BoldAsString = "False";
            lblResultAppearance.FontData.ItalicAsString = "False";
            lblResultAppearance.FontData.Name = "Arial";
            lblResultAppearance.FontData.SizeInPoints = 9.75F;
            lblResultAppearance.FontData.StrikeoutAsString = "False";
            lblResultAppearance.FontData.UnderlineAsString = "False";
            this.lblResult.Appearance = lblResultAppearance;
            this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResult.Location = new System.Drawing.Point(0, 160);
            this.lblResult.Name = "lblResult";
            this.lblResult.Padding = new System.Drawing.Size(10, 0);
            this.lblResult.Size = new System.Drawing.Size(432, 131);
            this.lblResult.StyleSetName = "Custom";
            this.lblResult.TabIndex = 681;
            this.lblResult.TabStop = true;
            this.lblResult.Value = resources.GetString("lblResult.Value");
            this.lblResult.Click += lblResult_Click;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(432, 24);
            this.dialogSectionHeader3.TabIndex = 680;
            this.dialogSectionHeader3.Title = "Recommendation";
            // 
            // pnlKeepRecord
            // 
            // 
            // pnlKeepRecord.ClientArea
            // 
            this.pnlKeepRecord.ClientArea.Controls.Add(this.radKeepRecord);
            this.pnlKeepRecord.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlKeepRecord.ClientArea.Controls.Add(this.yesNoRadio1);
            this.pnlKeepRecord.ClientArea.Controls.Add(this.lblStockCupboard);
            this.pnlKeepRecord.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKeepRecord.Location = new System.Drawing.Point(0, 104);
            this.pnlKeepRecord.Name = "pnlKeepRecord";
            this.pnlKeepRecord.Size = new System.Drawing.Size(432, 24);
            this.pnlKeepRecord.StyleSetName = "DialogPanel";
            this.pnlKeepRecord.TabIndex = 2;
            this.pnlKeepRecord.Tag = "1";
            this.pnlKeepRecord.Visible = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel2.Location = new System.Drawing.Point(24, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 714;
            this.ultraLabel2.Text = "Keep Record:";
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            ultraToolTipInfo2.ToolTipTitle = "Stock Cupboard";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel2, ultraToolTipInfo2);
            // 
            // yesNoRadio1
            // 
            this.yesNoRadio1.ItemSpacingVertical = 4;
            this.yesNoRadio1.Location = new System.Drawing.Point(152, 0);
            this.yesNoRadio1.Name = "yesNoRadio1";
            this.yesNoRadio1.Size = new System.Drawing.Size(200, 23);
            this.yesNoRadio1.TabIndex = 2;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 128);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(432, 8);
            this.ultraPanel3.StyleSetName = "DialogPanel";
            this.ultraPanel3.TabIndex = 685;
            this.ultraPanel3.Tag = "1";
            // 
            // frmEditType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(432, 339);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.dialogSectionHeader3);
            this.Controls.Add(this.ultraPanel3);
            this.Controls.Add(this.pnlKeepRecord);
            this.Controls.Add(this.imageButton5);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditType";
            this.SaveText = "";
            this.ShowSettings = true;
            this.Text = "Edit Field";
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.imageButton5, 0);
            this.Controls.SetChildIndex(this.pnlKeepRecord, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel3, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader3, 0);
            this.Controls.SetChildIndex(this.lblResult, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radOfficial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radKeepRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.pnlKeepRecord.ClientArea.ResumeLayout(false);
            this.pnlKeepRecord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.yesNoRadio1)).EndInit();
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
