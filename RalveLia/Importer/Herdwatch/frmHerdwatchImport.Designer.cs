using Infragistics.Win;

namespace RalveLia.Importer.Herdwatch
{
    partial class frmHerdwatchImport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHerdwatchImport));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlReports2 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkAnimalsBornOnFarmReport = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblMiddle3 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkRecordOfMovements = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblMiddle2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlReports1 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkAnimalSalesReport = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblMiddle1 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkFullManagementReport = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lnkMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.importWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.SuspendLayout();
            this.pnlAnimals.ClientArea.SuspendLayout();
            this.pnlAnimals.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlReports2.ClientArea.SuspendLayout();
            this.pnlReports2.SuspendLayout();
            this.pnlReports1.ClientArea.SuspendLayout();
            this.pnlReports1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 575);
            this.pnlButtons.Size = new System.Drawing.Size(456, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlAnimals
            // 
            this.pnlAnimals.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlAnimals.ClientArea.Controls.Add(this.pnlReports2);
            this.pnlAnimals.ClientArea.Controls.Add(this.lblMiddle2);
            this.pnlAnimals.ClientArea.Controls.Add(this.pnlReports1);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlAnimals.ClientArea.Controls.Add(this.lnkMessage);
            this.pnlAnimals.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlAnimals.Location = new System.Drawing.Point(0, 48);
            this.pnlAnimals.Name = "pnlAnimals";
            this.pnlAnimals.Size = new System.Drawing.Size(456, 528);
            this.pnlAnimals.StyleSetName = "DialogPanel";
            this.pnlAnimals.TabIndex = 684;
            this.pnlAnimals.TabStop = false;
            this.pnlAnimals.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ddLocation);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 456);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(456, 72);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 688;
            this.ultraPanel1.TabStop = false;
            this.ultraPanel1.Tag = "1";
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Holding;
            this.ddLocation.FindHidden = true;
            this.ddLocation.Location = new System.Drawing.Point(128, 36);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 118;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(456, 24);
            this.dialogSectionHeader1.TabIndex = 117;
            this.dialogSectionHeader1.Title = "Holding";
            // 
            // pnlReports2
            // 
            // 
            // pnlReports2.ClientArea
            // 
            this.pnlReports2.ClientArea.Controls.Add(this.lnkAnimalsBornOnFarmReport);
            this.pnlReports2.ClientArea.Controls.Add(this.lblMiddle3);
            this.pnlReports2.ClientArea.Controls.Add(this.lnkRecordOfMovements);
            this.pnlReports2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReports2.Location = new System.Drawing.Point(0, 329);
            this.pnlReports2.Name = "pnlReports2";
            this.pnlReports2.Size = new System.Drawing.Size(456, 127);
            this.pnlReports2.StyleSetName = "DialogPanel";
            this.pnlReports2.TabIndex = 687;
            this.pnlReports2.TabStop = false;
            this.pnlReports2.Tag = "1";
            // 
            // lnkAnimalsBornOnFarmReport
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkAnimalsBornOnFarmReport.Appearance = appearance1;
            this.lnkAnimalsBornOnFarmReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkAnimalsBornOnFarmReport.Location = new System.Drawing.Point(229, 0);
            this.lnkAnimalsBornOnFarmReport.Name = "lnkAnimalsBornOnFarmReport";
            this.lnkAnimalsBornOnFarmReport.Padding = new System.Drawing.Size(12, 0);
            this.lnkAnimalsBornOnFarmReport.Size = new System.Drawing.Size(227, 127);
            this.lnkAnimalsBornOnFarmReport.StyleSetName = "Custom";
            this.lnkAnimalsBornOnFarmReport.TabIndex = 118;
            this.lnkAnimalsBornOnFarmReport.TabStop = true;
            this.lnkAnimalsBornOnFarmReport.Value = resources.GetString("lnkAnimalsBornOnFarmReport.Value");
            this.lnkAnimalsBornOnFarmReport.Click += new System.EventHandler(this.lnkAnimalsBornOnFarmReport_Click);
            // 
            // lblMiddle3
            // 
            this.lblMiddle3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMiddle3.Location = new System.Drawing.Point(228, 0);
            this.lblMiddle3.Name = "lblMiddle3";
            this.lblMiddle3.Size = new System.Drawing.Size(1, 127);
            this.lblMiddle3.StyleSetName = "CustomControlDivider";
            this.lblMiddle3.TabIndex = 117;
            // 
            // lnkRecordOfMovements
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lnkRecordOfMovements.Appearance = appearance2;
            this.lnkRecordOfMovements.Dock = System.Windows.Forms.DockStyle.Left;
            this.lnkRecordOfMovements.Location = new System.Drawing.Point(0, 0);
            this.lnkRecordOfMovements.Name = "lnkRecordOfMovements";
            this.lnkRecordOfMovements.Padding = new System.Drawing.Size(12, 0);
            this.lnkRecordOfMovements.Size = new System.Drawing.Size(228, 127);
            this.lnkRecordOfMovements.StyleSetName = "Custom";
            this.lnkRecordOfMovements.TabIndex = 116;
            this.lnkRecordOfMovements.TabStop = true;
            this.lnkRecordOfMovements.Value = resources.GetString("lnkRecordOfMovements.Value");
            this.lnkRecordOfMovements.Click += new System.EventHandler(this.lnkRecordOfMovements_Click);
            // 
            // lblMiddle2
            // 
            this.lblMiddle2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMiddle2.Location = new System.Drawing.Point(0, 328);
            this.lblMiddle2.Name = "lblMiddle2";
            this.lblMiddle2.Size = new System.Drawing.Size(456, 1);
            this.lblMiddle2.StyleSetName = "CustomControlDivider";
            this.lblMiddle2.TabIndex = 686;
            // 
            // pnlReports1
            // 
            // 
            // pnlReports1.ClientArea
            // 
            this.pnlReports1.ClientArea.Controls.Add(this.lnkAnimalSalesReport);
            this.pnlReports1.ClientArea.Controls.Add(this.lblMiddle1);
            this.pnlReports1.ClientArea.Controls.Add(this.lnkFullManagementReport);
            this.pnlReports1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReports1.Location = new System.Drawing.Point(0, 200);
            this.pnlReports1.Name = "pnlReports1";
            this.pnlReports1.Size = new System.Drawing.Size(456, 128);
            this.pnlReports1.StyleSetName = "DialogPanel";
            this.pnlReports1.TabIndex = 685;
            this.pnlReports1.TabStop = false;
            this.pnlReports1.Tag = "1";
            // 
            // lnkAnimalSalesReport
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lnkAnimalSalesReport.Appearance = appearance3;
            this.lnkAnimalSalesReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkAnimalSalesReport.Location = new System.Drawing.Point(229, 0);
            this.lnkAnimalSalesReport.Name = "lnkAnimalSalesReport";
            this.lnkAnimalSalesReport.Padding = new System.Drawing.Size(12, 0);
            this.lnkAnimalSalesReport.Size = new System.Drawing.Size(227, 128);
            this.lnkAnimalSalesReport.StyleSetName = "Custom";
            this.lnkAnimalSalesReport.TabIndex = 118;
            this.lnkAnimalSalesReport.TabStop = true;
            this.lnkAnimalSalesReport.Value = resources.GetString("lnkAnimalSalesReport.Value");
            this.lnkAnimalSalesReport.Click += new System.EventHandler(this.lnkAnimalSalesReport_Click);
            // 
            // lblMiddle1
            // 
            this.lblMiddle1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMiddle1.Location = new System.Drawing.Point(228, 0);
            this.lblMiddle1.Name = "lblMiddle1";
            this.lblMiddle1.Size = new System.Drawing.Size(1, 128);
            this.lblMiddle1.StyleSetName = "CustomControlDivider";
            this.lblMiddle1.TabIndex = 117;
            // 
            // lnkFullManagementReport
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "False";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9.75F;
            appearance4.FontData.StrikeoutAsString = "False";
            appearance4.FontData.UnderlineAsString = "False";
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lnkFullManagementReport.Appearance = appearance4;
            this.lnkFullManagementReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.lnkFullManagementReport.Location = new System.Drawing.Point(0, 0);
            this.lnkFullManagementReport.Name = "lnkFullManagementReport";
            this.lnkFullManagementReport.Padding = new System.Drawing.Size(12, 0);
            this.lnkFullManagementReport.Size = new System.Drawing.Size(228, 128);
            this.lnkFullManagementReport.StyleSetName = "Custom";
            this.lnkFullManagementReport.TabIndex = 116;
            this.lnkFullManagementReport.TabStop = true;
            this.lnkFullManagementReport.Value = resources.GetString("lnkFullManagementReport.Value");
            this.lnkFullManagementReport.Click += new System.EventHandler(this.lnkFullManagementReport_Click);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 176);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(456, 24);
            this.dialogSectionHeader2.TabIndex = 689;
            this.dialogSectionHeader2.Title = "Reports";
            // 
            // lnkMessage
            // 
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Top";
            this.lnkMessage.Appearance = appearance5;
            this.lnkMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkMessage.Location = new System.Drawing.Point(0, 24);
            this.lnkMessage.Name = "lnkMessage";
            this.lnkMessage.Size = new System.Drawing.Size(456, 152);
            this.lnkMessage.StyleSetName = "DialogPanel";
            this.lnkMessage.TabIndex = 115;
            this.lnkMessage.TabStop = true;
            this.lnkMessage.Value = resources.GetString("lnkMessage.Value");
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(456, 24);
            this.dialogSectionHeader5.TabIndex = 116;
            this.dialogSectionHeader5.Title = "Import";
            // 
            // importWorker
            // 
            this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
            this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
            // 
            // frmHerdwatchImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(456, 623);
            this.Controls.Add(this.pnlAnimals);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Square;
            this.Name = "frmHerdwatchImport";
            this.SaveText = "";
            this.Text = "Herd Watch Import";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlAnimals, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlAnimals.ClientArea.ResumeLayout(false);
            this.pnlAnimals.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlReports2.ClientArea.ResumeLayout(false);
            this.pnlReports2.ResumeLayout(false);
            this.pnlReports1.ClientArea.ResumeLayout(false);
            this.pnlReports1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlAnimals;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkMessage;
        private System.ComponentModel.BackgroundWorker importWorker;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraPanel pnlReports2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkAnimalsBornOnFarmReport;
        private Infragistics.Win.Misc.UltraLabel lblMiddle3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkRecordOfMovements;
        private Infragistics.Win.Misc.UltraLabel lblMiddle2;
        private Infragistics.Win.Misc.UltraPanel pnlReports1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkAnimalSalesReport;
        private Infragistics.Win.Misc.UltraLabel lblMiddle1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkFullManagementReport;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
    }
}
