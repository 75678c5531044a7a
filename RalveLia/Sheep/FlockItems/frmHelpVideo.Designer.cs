namespace RalveLia.Sheep.FlockItems
{
    partial class frmHelpVideo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHelpVideo));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTutorial = new Infragistics.Win.Misc.UltraPanel();
            this.btnTutorial = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel6 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkDontShow = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.pnlTutorial.ClientArea.SuspendLayout();
            this.pnlTutorial.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlSummary
            // 
            //
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.pnlTutorial);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 248);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 676;
            this.pnlSummary.Tag = "1";
            // 
            // pnlTutorial
            // 
            //
            // pnlTutorial.ClientArea
            // 
            this.pnlTutorial.ClientArea.Controls.Add(this.btnTutorial);
            this.pnlTutorial.ClientArea.Controls.Add(this.ultraFormattedLinkLabel6);
            this.pnlTutorial.ClientArea.Controls.Add(this.lnkDontShow);
            this.pnlTutorial.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTutorial.Location = new System.Drawing.Point(0, 24);
            this.pnlTutorial.Name = "pnlTutorial";
            this.pnlTutorial.Size = new System.Drawing.Size(368, 224);
            this.pnlTutorial.TabIndex = 685;
            // 
            // btnTutorial
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnTutorial.Appearance = appearance3;
            this.btnTutorial.ImageSize = new System.Drawing.Size(64, 64);
            this.btnTutorial.Location = new System.Drawing.Point(148, 12);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Size = new System.Drawing.Size(72, 72);
            this.btnTutorial.StyleSetName = "Custom";
            this.btnTutorial.TabIndex = 668;
            this.btnTutorial.TabStop = false;
            this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);
            // 
            // ultraFormattedLinkLabel6
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel6.Appearance = appearance1;
            this.ultraFormattedLinkLabel6.Location = new System.Drawing.Point(32, 88);
            this.ultraFormattedLinkLabel6.Name = "ultraFormattedLinkLabel6";
            this.ultraFormattedLinkLabel6.Size = new System.Drawing.Size(304, 88);
            this.ultraFormattedLinkLabel6.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel6.TabIndex = 660;
            this.ultraFormattedLinkLabel6.TabStop = true;
            this.ultraFormattedLinkLabel6.UseAppStyling = false;
            this.ultraFormattedLinkLabel6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel6.Value = resources.GetString("ultraFormattedLinkLabel6.Value");
            // 
            // lnkDontShow
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.lnkDontShow.Appearance = appearance2;
            this.lnkDontShow.Location = new System.Drawing.Point(4, 199);
            this.lnkDontShow.Name = "lnkDontShow";
            this.lnkDontShow.Size = new System.Drawing.Size(144, 24);
            this.lnkDontShow.StyleSetName = "ChoiceLabel";
            this.lnkDontShow.TabIndex = 662;
            this.lnkDontShow.TabStop = true;
            this.lnkDontShow.UseAppStyling = false;
            this.lnkDontShow.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkDontShow.Value = resources.GetString("lnkDontShow.Value");
            this.lnkDontShow.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkDontShow_LinkClicked);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 650;
            this.dialogSectionHeader2.Title = "Getting Started";
            // 
            // frmHelpVideo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Continue";
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlSummary);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Sheep;
            this.Name = "frmHelpVideo";
            this.SaveText = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.Theme = ValraLin.Data.Enums.Theme.RalveLia;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.pnlTutorial.ClientArea.ResumeLayout(false);
            this.pnlTutorial.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel pnlTutorial;
        private ValraLin.Controls.Buttons.ImageButton btnTutorial;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel6;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDontShow;


    }
}
