namespace RalveLia.Sheep.Controls
{
    partial class EventNotesPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtEventNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtFlockNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtRegisterNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRegisterWarning = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegisterWarningTopper = new Infragistics.Win.Misc.UltraLabel();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblTopSpacer = new Infragistics.Win.Misc.UltraLabel();
            this.hdrEventSpacer = new ValraLin.Controls.DialogSectionHeader();
            this.hdrFlockSpacer = new ValraLin.Controls.DialogSectionHeader();
            this.hdrRegisterSpacer = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventNotes)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlockNotes)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtEventNotes);
            this.ultraTabPageControl1.Controls.Add(this.hdrEventSpacer);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 377);
            // 
            // txtEventNotes
            // 
            this.txtEventNotes.AcceptsReturn = true;
            this.txtEventNotes.AcceptsTab = true;
            this.txtEventNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEventNotes.Location = new System.Drawing.Point(0, 8);
            this.txtEventNotes.Multiline = true;
            this.txtEventNotes.Name = "txtEventNotes";
            this.txtEventNotes.Size = new System.Drawing.Size(364, 369);
            this.txtEventNotes.StyleSetName = "Borderless";
            this.txtEventNotes.TabIndex = 650;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.txtFlockNotes);
            this.ultraTabPageControl2.Controls.Add(this.hdrFlockSpacer);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 377);
            // 
            // txtFlockNotes
            // 
            this.txtFlockNotes.AcceptsReturn = true;
            this.txtFlockNotes.AcceptsTab = true;
            this.txtFlockNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFlockNotes.Location = new System.Drawing.Point(0, 8);
            this.txtFlockNotes.Multiline = true;
            this.txtFlockNotes.Name = "txtFlockNotes";
            this.txtFlockNotes.Size = new System.Drawing.Size(364, 369);
            this.txtFlockNotes.StyleSetName = "Borderless";
            this.txtFlockNotes.TabIndex = 650;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.txtRegisterNotes);
            this.ultraTabPageControl3.Controls.Add(this.hdrRegisterSpacer);
            this.ultraTabPageControl3.Controls.Add(this.lblRegisterWarning);
            this.ultraTabPageControl3.Controls.Add(this.lblRegisterWarningTopper);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 377);
            // 
            // txtRegisterNotes
            // 
            this.txtRegisterNotes.AcceptsReturn = true;
            this.txtRegisterNotes.AcceptsTab = true;
            this.txtRegisterNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegisterNotes.Location = new System.Drawing.Point(0, 56);
            this.txtRegisterNotes.MaxLength = 200;
            this.txtRegisterNotes.Multiline = true;
            this.txtRegisterNotes.Name = "txtRegisterNotes";
            this.txtRegisterNotes.Size = new System.Drawing.Size(364, 321);
            this.txtRegisterNotes.StyleSetName = "Borderless";
            this.txtRegisterNotes.TabIndex = 649;
            // 
            // lblRegisterWarning
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblRegisterWarning.Appearance = appearance1;
            this.lblRegisterWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRegisterWarning.Location = new System.Drawing.Point(0, 8);
            this.lblRegisterWarning.Name = "lblRegisterWarning";
            this.lblRegisterWarning.Size = new System.Drawing.Size(364, 40);
            this.lblRegisterWarning.StyleSetName = "Custom";
            this.lblRegisterWarning.TabIndex = 650;
            this.lblRegisterWarning.Text = "The notes entered below will appear in your holding\r\nregister and may be seen by inspectors";
            // 
            // lblRegisterWarningTopper
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.ForeColor = System.Drawing.Color.DimGray;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblRegisterWarningTopper.Appearance = appearance2;
            this.lblRegisterWarningTopper.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRegisterWarningTopper.Location = new System.Drawing.Point(0, 0);
            this.lblRegisterWarningTopper.Name = "lblRegisterWarningTopper";
            this.lblRegisterWarningTopper.Size = new System.Drawing.Size(364, 8);
            this.lblRegisterWarningTopper.StyleSetName = "Custom";
            this.lblRegisterWarningTopper.TabIndex = 651;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 12);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(368, 404);
            this.tbcTabs.StyleSetName = "Tabs9";
            appearance3.FontData.SizeInPoints = 9F;
            this.tbcTabs.TabHeaderAreaAppearance = appearance3;
            this.tbcTabs.TabIndex = 5;
            this.tbcTabs.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.Key = "Event";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Event Notes";
            ultraTab2.Key = "Flock";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Flock Notes";
            ultraTab3.Key = "Register";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Holding Register Note";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 377);
            // 
            // lblTopSpacer
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.ForeColor = System.Drawing.Color.DimGray;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblTopSpacer.Appearance = appearance4;
            this.lblTopSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTopSpacer.Location = new System.Drawing.Point(0, 0);
            this.lblTopSpacer.Name = "lblTopSpacer";
            this.lblTopSpacer.Size = new System.Drawing.Size(368, 12);
            this.lblTopSpacer.StyleSetName = "Custom";
            this.lblTopSpacer.TabIndex = 652;
            this.lblTopSpacer.Visible = false;
            // 
            // hdrEventSpacer
            // 
            this.hdrEventSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrEventSpacer.Location = new System.Drawing.Point(0, 0);
            this.hdrEventSpacer.Name = "hdrEventSpacer";
            this.hdrEventSpacer.Size = new System.Drawing.Size(364, 8);
            this.hdrEventSpacer.TabIndex = 649;
            this.hdrEventSpacer.Title = "";
            this.hdrEventSpacer.TopLine = false;
            // 
            // hdrFlockSpacer
            // 
            this.hdrFlockSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrFlockSpacer.Location = new System.Drawing.Point(0, 0);
            this.hdrFlockSpacer.Name = "hdrFlockSpacer";
            this.hdrFlockSpacer.Size = new System.Drawing.Size(364, 8);
            this.hdrFlockSpacer.TabIndex = 649;
            this.hdrFlockSpacer.Title = "";
            this.hdrFlockSpacer.TopLine = false;
            // 
            // hdrRegisterSpacer
            // 
            this.hdrRegisterSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrRegisterSpacer.Location = new System.Drawing.Point(0, 48);
            this.hdrRegisterSpacer.Name = "hdrRegisterSpacer";
            this.hdrRegisterSpacer.Size = new System.Drawing.Size(364, 8);
            this.hdrRegisterSpacer.TabIndex = 648;
            this.hdrRegisterSpacer.Title = "";
            this.hdrRegisterSpacer.TopLine = false;
            // 
            // EventNotesPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this.lblTopSpacer);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EventNotesPanel";
            this.Size = new System.Drawing.Size(368, 416);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventNotes)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlockNotes)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private ValraLin.Controls.DialogSectionHeader hdrEventSpacer;
        private ValraLin.Controls.DialogSectionHeader hdrFlockSpacer;
        private ValraLin.Controls.DialogSectionHeader hdrRegisterSpacer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEventNotes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFlockNotes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRegisterNotes;
        private Infragistics.Win.Misc.UltraLabel lblRegisterWarning;
        private Infragistics.Win.Misc.UltraLabel lblRegisterWarningTopper;
        private Infragistics.Win.Misc.UltraLabel lblTopSpacer;
    }
}
