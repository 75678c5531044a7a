using RalveLia.Data.Hardware.Allflex;
using ValraLin.Data.Logs;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Controls.DrawFilters;
using System.Windows.Forms;
using System;
using ValraLin.Data.Enums;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Cattle.Cts;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Cattle.StatusAlterationItems;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Hardware.Renvalia;
using RalveLia.Data.Hardware.Agrident.Awr300;
using System.Threading.Tasks;
using RalveLia.Common.Admin;
using RalveLia.Contacts.LocationItems;
using ValraLin;
using ValraLin.Forms;
using LinkClickedEventArgs = Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs;

namespace RalveLia {
    public class frmToolbox : EditForm {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel28;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCtsMessagesLookup;
        private Infragistics.Win.Misc.UltraLabel ultraLabel96;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCtsReceiptLookup;
        private Infragistics.Win.Misc.UltraLabel ultraLabel94;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader26;
        private Infragistics.Win.Misc.UltraPanel ultraPanel41;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkErrorTest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel70;
        private Infragistics.Win.Misc.UltraLabel ultraLabel57;
        private ValraLin.Controls.Buttons.ImageButton btnAdminInstructionCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAdminInstructionCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel71;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTestWebServices;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEidDiagnostics;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCreatePremisesList;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSheepEidSampleData;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel90;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkContactsOrphanHolding;
        private Infragistics.Win.Misc.UltraLabel ultraLabel91;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkContactsOrphanPerson;
        private Infragistics.Win.Misc.UltraLabel ultraLabel89;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkContactsOrphanLocation;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader40;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCattleStatusReconciliation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCattleArchive;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;

        public frmToolbox() {
            this.InitializeComponent();
            this.SetHeader("Toolbox");
            this.btnAdminInstructionCode.LoadImages(ValraLin.Images.Size20x20.Normal.GreenCog, ValraLin.Images.Size20x20.Hot.GreenCog);
            this.tbcTabs.DrawFilter = new NoFocusRect();
        }

        private void btnAdminInstructionCode_Click(object sender, System.EventArgs e) {
            AdminIntructions.RunInstruction(this.txtAdminInstructionCode.Text);
        }

        private void lnkEidDiagnostics_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;
            using (var x = new ValraLin.Hardware.frmDiagnostics()) {
                x.ShowDialog();
            }
        }

        private void lnkTestWebServices_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;
            using (var x = new frmTestWebServices()) {
                x.ShowDialog();
            }
        }

        private void lnkErrorTest_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;

            throw new InvalidOperationException("Error Test Only");
        }

        private void lnkCtsReceiptLookup_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;
            using (var x = new frmCtwsReceiptLookup()) {
                x.ShowDialog();
            }
        }

        private void lnkCtsMessagesLookup_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;

            using (var RangeFinder = new DateRange("CTS Messages", DateTime.Today.AddDays(-7), DateTime.Today)) {
                if (RangeFinder.ShowDialog() == DialogResult.OK) {
                    var From = RangeFinder.From;
                    var To = RangeFinder.To.AddDays(1).AddMilliseconds(-1);

                    using (var x = new frmCtwsMessages(From, To)) {
                        x.ShowDialog();
                    }
                }
            }
        }

        private void lnkCreatePremisesList_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;

            using (OpenFileDialog Open = new OpenFileDialog()) {
                Open.Title = "Premises List";
                Open.Filter = "Comma Separated Values (*.csv)|*.csv|All Files (*.*)|*.*";

                if (Open.ShowDialog() == DialogResult.OK) {
                    try {
                        Clipboard.SetText(Premises.Create(Open.FileName));
                        CyvirenMessageDialog.Show("Complete", "Premises list copied to the clipboard", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    } catch (Exception ex) {
                        Error.Add(ex);
                        CyvirenMessageDialog.Show("Error", "Error creating premises list", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void lnkContactsOrphanHolding_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;

            using (frmReplaceHolding x = new frmReplaceHolding()) {
                x.ShowDialog();
            }
        }

        private void lnkContactsOrphanLocation_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;

            using (frmReplaceLocation x = new frmReplaceLocation()) {
                x.ShowDialog();
            }
        }

        private void lnkContactsOrphanPerson_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;

            using (frmReplacePerson x = new frmReplacePerson()) {
                x.ShowDialog();
            }
        }

        private void lnkCattleStatusReconciliation_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;

            using (var frmStatusReconcile = new frmStatusReconcile()) {
                frmStatusReconcile.ShowDialog();
            }
        }

        private void lnkCattleArchive_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;

            if (Globals.Profile.DatabaseType == ValraLin.Data.Enumerations.DbConnectionType.BackOffice) {
                CyvirenMessageDialog.Show("Cattle Archive", "This feature is not available for online databases", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            } else {
                using (var x = new RalveLia.Cattle.AnimalItems.frmArchive()) {
                    if (x.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                        this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                    }
                }
            }
        }

        private async void lnkSheepEidSampleData_LinkClicked(object sender, LinkClickedEventArgs e) {
            e.OpenLink = false;
            this.Status = "Creating Sample Data";

            var a = Task.Run(AllflexRs420GroupFactory.CreateSampleData);
            var b = Task.Run(Awr300GroupFactory.CreateSampleData);
            var c = Task.Run(Hr5SessionFactory.CreateSampleData);
            var d = Task.Run(RenvaliaSdl400GroupFactory.CreateSampleData);
            var f = Task.Run(Xrs2SessionFactory.CreateSampleData);

            await Task.WhenAll(a, b, c, d, f);

            this.Status = string.Empty;
            CyvirenMessageDialog.Show("Sample Data", "Sample data created", System.Windows.Forms.MessageBoxButtons.OK, CyvirenMessageBoxIcon.OK);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel41 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkErrorTest = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
            this.btnAdminInstructionCode = new ValraLin.Controls.Buttons.ImageButton();
            this.txtAdminInstructionCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkTestWebServices = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkEidDiagnostics = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader40 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel90 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkContactsOrphanHolding = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel91 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkContactsOrphanPerson = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel89 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkContactsOrphanLocation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lnkCreatePremisesList = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel28 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkCtsMessagesLookup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel96 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkCtsReceiptLookup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel94 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader26 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkCattleArchive = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkCattleStatusReconciliation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkSheepEidSampleData = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraPanel41.ClientArea.SuspendLayout();
            this.ultraPanel41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminInstructionCode)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraPanel28.ClientArea.SuspendLayout();
            this.ultraPanel28.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 496);
            this.pnlButtons.Size = new System.Drawing.Size(391, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel41);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader40);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(388, 421);
            // 
            // ultraPanel41
            // 
            this.ultraPanel41.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel41.ClientArea.Controls.Add(this.lnkErrorTest);
            this.ultraPanel41.ClientArea.Controls.Add(this.ultraLabel70);
            this.ultraPanel41.ClientArea.Controls.Add(this.ultraLabel57);
            this.ultraPanel41.ClientArea.Controls.Add(this.btnAdminInstructionCode);
            this.ultraPanel41.ClientArea.Controls.Add(this.txtAdminInstructionCode);
            this.ultraPanel41.ClientArea.Controls.Add(this.ultraLabel71);
            this.ultraPanel41.ClientArea.Controls.Add(this.lnkTestWebServices);
            this.ultraPanel41.ClientArea.Controls.Add(this.lnkEidDiagnostics);
            this.ultraPanel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel41.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel41.Name = "ultraPanel41";
            this.ultraPanel41.Size = new System.Drawing.Size(388, 136);
            this.ultraPanel41.TabIndex = 675;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 670;
            this.ultraLabel1.Text = "Error Test:";
            // 
            // lnkErrorTest
            // 
            appearance1.FontData.Name = "Arial";
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextVAlignAsString = "Middle";
            this.lnkErrorTest.Appearance = appearance1;
            this.lnkErrorTest.Location = new System.Drawing.Point(128, 80);
            this.lnkErrorTest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkErrorTest.Name = "lnkErrorTest";
            this.lnkErrorTest.Padding = new System.Drawing.Size(15, 0);
            this.lnkErrorTest.Size = new System.Drawing.Size(248, 24);
            this.lnkErrorTest.TabIndex = 671;
            this.lnkErrorTest.TabStop = true;
            this.lnkErrorTest.UseAppStyling = false;
            this.lnkErrorTest.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkErrorTest.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to run an error test)&edsp;</span></p>";
            this.lnkErrorTest.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkErrorTest_LinkClicked);
            // 
            // ultraLabel70
            // 
            this.ultraLabel70.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel70.StyleSetName = "OptionalLabel";
            this.ultraLabel70.TabIndex = 668;
            this.ultraLabel70.Text = "Web Services:";
            // 
            // ultraLabel57
            // 
            this.ultraLabel57.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel57.StyleSetName = "OptionalLabel";
            this.ultraLabel57.TabIndex = 668;
            this.ultraLabel57.Text = "EID Diagnostics:";
            // 
            // btnAdminInstructionCode
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdminInstructionCode.Appearance = appearance2;
            this.btnAdminInstructionCode.ImageSize = new System.Drawing.Size(20, 20);
            this.btnAdminInstructionCode.Location = new System.Drawing.Point(344, 56);
            this.btnAdminInstructionCode.Name = "btnAdminInstructionCode";
            this.btnAdminInstructionCode.Size = new System.Drawing.Size(23, 23);
            this.btnAdminInstructionCode.TabIndex = 668;
            this.btnAdminInstructionCode.Click += new System.EventHandler(this.btnAdminInstructionCode_Click);
            // 
            // txtAdminInstructionCode
            // 
            this.txtAdminInstructionCode.AutoSize = false;
            this.txtAdminInstructionCode.Location = new System.Drawing.Point(128, 56);
            this.txtAdminInstructionCode.MaxLength = 32727;
            this.txtAdminInstructionCode.Name = "txtAdminInstructionCode";
            this.txtAdminInstructionCode.Size = new System.Drawing.Size(208, 23);
            this.txtAdminInstructionCode.TabIndex = 1;
            // 
            // ultraLabel71
            // 
            this.ultraLabel71.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel71.StyleSetName = "OptionalLabel";
            this.ultraLabel71.TabIndex = 615;
            this.ultraLabel71.Text = "Admin Code:";
            // 
            // lnkTestWebServices
            // 
            appearance3.FontData.Name = "Arial";
            appearance3.ForeColor = System.Drawing.Color.DimGray;
            appearance3.TextVAlignAsString = "Middle";
            this.lnkTestWebServices.Appearance = appearance3;
            this.lnkTestWebServices.Location = new System.Drawing.Point(120, 32);
            this.lnkTestWebServices.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkTestWebServices.Name = "lnkTestWebServices";
            this.lnkTestWebServices.Padding = new System.Drawing.Size(15, 0);
            this.lnkTestWebServices.Size = new System.Drawing.Size(248, 24);
            this.lnkTestWebServices.TabIndex = 669;
            this.lnkTestWebServices.TabStop = true;
            this.lnkTestWebServices.UseAppStyling = false;
            this.lnkTestWebServices.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkTestWebServices.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to open test dialog)&edsp;</span></p>";
            this.lnkTestWebServices.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkTestWebServices_LinkClicked);
            // 
            // lnkEidDiagnostics
            // 
            appearance4.FontData.Name = "Arial";
            appearance4.ForeColor = System.Drawing.Color.DimGray;
            appearance4.TextVAlignAsString = "Middle";
            this.lnkEidDiagnostics.Appearance = appearance4;
            this.lnkEidDiagnostics.Location = new System.Drawing.Point(120, 8);
            this.lnkEidDiagnostics.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkEidDiagnostics.Name = "lnkEidDiagnostics";
            this.lnkEidDiagnostics.Padding = new System.Drawing.Size(15, 0);
            this.lnkEidDiagnostics.Size = new System.Drawing.Size(248, 24);
            this.lnkEidDiagnostics.TabIndex = 669;
            this.lnkEidDiagnostics.TabStop = true;
            this.lnkEidDiagnostics.UseAppStyling = false;
            this.lnkEidDiagnostics.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkEidDiagnostics.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to run the diagnostic tool)&edsp;</span></p>";
            this.lnkEidDiagnostics.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkEidDiagnostics_LinkClicked);
            // 
            // dialogSectionHeader40
            // 
            this.dialogSectionHeader40.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader40.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader40.Name = "dialogSectionHeader40";
            this.dialogSectionHeader40.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader40.TabIndex = 677;
            this.dialogSectionHeader40.Title = "Advanced Functionality";
            this.dialogSectionHeader40.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(388, 421);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel90);
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkContactsOrphanHolding);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel91);
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkContactsOrphanPerson);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel89);
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkContactsOrphanLocation);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 64);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(388, 112);
            this.ultraPanel1.TabIndex = 679;
            // 
            // ultraLabel90
            // 
            this.ultraLabel90.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel90.Name = "ultraLabel90";
            this.ultraLabel90.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel90.StyleSetName = "OptionalLabel";
            this.ultraLabel90.TabIndex = 680;
            this.ultraLabel90.Text = "Orphan Holding:";
            // 
            // lnkContactsOrphanHolding
            // 
            appearance5.FontData.Name = "Arial";
            appearance5.ForeColor = System.Drawing.Color.DimGray;
            appearance5.TextVAlignAsString = "Middle";
            this.lnkContactsOrphanHolding.Appearance = appearance5;
            this.lnkContactsOrphanHolding.Location = new System.Drawing.Point(128, 32);
            this.lnkContactsOrphanHolding.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkContactsOrphanHolding.Name = "lnkContactsOrphanHolding";
            this.lnkContactsOrphanHolding.Padding = new System.Drawing.Size(15, 0);
            this.lnkContactsOrphanHolding.Size = new System.Drawing.Size(256, 24);
            this.lnkContactsOrphanHolding.TabIndex = 681;
            this.lnkContactsOrphanHolding.TabStop = true;
            this.lnkContactsOrphanHolding.UseAppStyling = false;
            this.lnkContactsOrphanHolding.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkContactsOrphanHolding.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to fix an orphaned holding)&edsp;</span></p>";
            this.lnkContactsOrphanHolding.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkContactsOrphanHolding_LinkClicked);
            // 
            // ultraLabel91
            // 
            this.ultraLabel91.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel91.Name = "ultraLabel91";
            this.ultraLabel91.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel91.StyleSetName = "OptionalLabel";
            this.ultraLabel91.TabIndex = 676;
            this.ultraLabel91.Text = "Orphan Contact:";
            // 
            // lnkContactsOrphanPerson
            // 
            appearance6.FontData.Name = "Arial";
            appearance6.ForeColor = System.Drawing.Color.DimGray;
            appearance6.TextVAlignAsString = "Middle";
            this.lnkContactsOrphanPerson.Appearance = appearance6;
            this.lnkContactsOrphanPerson.Location = new System.Drawing.Point(128, 80);
            this.lnkContactsOrphanPerson.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkContactsOrphanPerson.Name = "lnkContactsOrphanPerson";
            this.lnkContactsOrphanPerson.Padding = new System.Drawing.Size(15, 0);
            this.lnkContactsOrphanPerson.Size = new System.Drawing.Size(256, 24);
            this.lnkContactsOrphanPerson.TabIndex = 678;
            this.lnkContactsOrphanPerson.TabStop = true;
            this.lnkContactsOrphanPerson.UseAppStyling = false;
            this.lnkContactsOrphanPerson.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkContactsOrphanPerson.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to fix an orphaned contact)&edsp;</span></p>";
            this.lnkContactsOrphanPerson.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkContactsOrphanPerson_LinkClicked);
            // 
            // ultraLabel89
            // 
            this.ultraLabel89.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel89.Name = "ultraLabel89";
            this.ultraLabel89.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel89.StyleSetName = "OptionalLabel";
            this.ultraLabel89.TabIndex = 677;
            this.ultraLabel89.Text = "Orphan Location:";
            // 
            // lnkContactsOrphanLocation
            // 
            appearance7.FontData.Name = "Arial";
            appearance7.ForeColor = System.Drawing.Color.DimGray;
            appearance7.TextVAlignAsString = "Middle";
            this.lnkContactsOrphanLocation.Appearance = appearance7;
            this.lnkContactsOrphanLocation.Location = new System.Drawing.Point(128, 56);
            this.lnkContactsOrphanLocation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkContactsOrphanLocation.Name = "lnkContactsOrphanLocation";
            this.lnkContactsOrphanLocation.Padding = new System.Drawing.Size(15, 0);
            this.lnkContactsOrphanLocation.Size = new System.Drawing.Size(256, 24);
            this.lnkContactsOrphanLocation.TabIndex = 679;
            this.lnkContactsOrphanLocation.TabStop = true;
            this.lnkContactsOrphanLocation.UseAppStyling = false;
            this.lnkContactsOrphanLocation.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkContactsOrphanLocation.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to fix an orphaned location)&edsp;</span></p>";
            this.lnkContactsOrphanLocation.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkContactsOrphanLocation_LinkClicked);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader1.TabIndex = 671;
            this.dialogSectionHeader1.Title = "Orphan Records";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel3.ClientArea.Controls.Add(this.lnkCreatePremisesList);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(388, 64);
            this.ultraPanel3.TabIndex = 680;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader3.TabIndex = 671;
            this.dialogSectionHeader3.Title = "Premises Activity";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // lnkCreatePremisesList
            // 
            appearance8.FontData.Name = "Arial";
            appearance8.ForeColor = System.Drawing.Color.DimGray;
            appearance8.TextVAlignAsString = "Middle";
            this.lnkCreatePremisesList.Appearance = appearance8;
            this.lnkCreatePremisesList.Location = new System.Drawing.Point(128, 32);
            this.lnkCreatePremisesList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkCreatePremisesList.Name = "lnkCreatePremisesList";
            this.lnkCreatePremisesList.Padding = new System.Drawing.Size(15, 0);
            this.lnkCreatePremisesList.Size = new System.Drawing.Size(248, 24);
            this.lnkCreatePremisesList.TabIndex = 673;
            this.lnkCreatePremisesList.TabStop = true;
            this.lnkCreatePremisesList.UseAppStyling = false;
            this.lnkCreatePremisesList.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkCreatePremisesList.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to create the premies list)&edsp;</span></p>";
            this.lnkCreatePremisesList.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCreatePremisesList_LinkClicked);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 672;
            this.ultraLabel3.Text = "Premises List:";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraPanel28);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(388, 421);
            // 
            // ultraPanel28
            // 
            this.ultraPanel28.ClientArea.Controls.Add(this.lnkCtsMessagesLookup);
            this.ultraPanel28.ClientArea.Controls.Add(this.ultraLabel96);
            this.ultraPanel28.ClientArea.Controls.Add(this.lnkCtsReceiptLookup);
            this.ultraPanel28.ClientArea.Controls.Add(this.ultraLabel94);
            this.ultraPanel28.ClientArea.Controls.Add(this.dialogSectionHeader26);
            this.ultraPanel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel28.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel28.Name = "ultraPanel28";
            this.ultraPanel28.Size = new System.Drawing.Size(388, 88);
            this.ultraPanel28.TabIndex = 678;
            // 
            // lnkCtsMessagesLookup
            // 
            appearance9.FontData.Name = "Arial";
            appearance9.ForeColor = System.Drawing.Color.DimGray;
            appearance9.TextVAlignAsString = "Middle";
            this.lnkCtsMessagesLookup.Appearance = appearance9;
            this.lnkCtsMessagesLookup.Location = new System.Drawing.Point(128, 56);
            this.lnkCtsMessagesLookup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkCtsMessagesLookup.Name = "lnkCtsMessagesLookup";
            this.lnkCtsMessagesLookup.Padding = new System.Drawing.Size(15, 0);
            this.lnkCtsMessagesLookup.Size = new System.Drawing.Size(272, 24);
            this.lnkCtsMessagesLookup.TabIndex = 675;
            this.lnkCtsMessagesLookup.TabStop = true;
            this.lnkCtsMessagesLookup.UseAppStyling = false;
            this.lnkCtsMessagesLookup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkCtsMessagesLookup.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to view messages in date range)&edsp;</span></p>";
            this.lnkCtsMessagesLookup.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCtsMessagesLookup_LinkClicked);
            // 
            // ultraLabel96
            // 
            this.ultraLabel96.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel96.Name = "ultraLabel96";
            this.ultraLabel96.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel96.StyleSetName = "OptionalLabel";
            this.ultraLabel96.TabIndex = 674;
            this.ultraLabel96.Text = "View Messages:";
            // 
            // lnkCtsReceiptLookup
            // 
            appearance10.FontData.Name = "Arial";
            appearance10.ForeColor = System.Drawing.Color.DimGray;
            appearance10.TextVAlignAsString = "Middle";
            this.lnkCtsReceiptLookup.Appearance = appearance10;
            this.lnkCtsReceiptLookup.Location = new System.Drawing.Point(128, 32);
            this.lnkCtsReceiptLookup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkCtsReceiptLookup.Name = "lnkCtsReceiptLookup";
            this.lnkCtsReceiptLookup.Padding = new System.Drawing.Size(15, 0);
            this.lnkCtsReceiptLookup.Size = new System.Drawing.Size(248, 24);
            this.lnkCtsReceiptLookup.TabIndex = 673;
            this.lnkCtsReceiptLookup.TabStop = true;
            this.lnkCtsReceiptLookup.UseAppStyling = false;
            this.lnkCtsReceiptLookup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkCtsReceiptLookup.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to lookup a receipt number)&edsp;</span></p>";
            this.lnkCtsReceiptLookup.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCtsReceiptLookup_LinkClicked);
            // 
            // ultraLabel94
            // 
            this.ultraLabel94.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel94.Name = "ultraLabel94";
            this.ultraLabel94.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel94.StyleSetName = "OptionalLabel";
            this.ultraLabel94.TabIndex = 672;
            this.ultraLabel94.Text = "Receipt Lookup:";
            // 
            // dialogSectionHeader26
            // 
            this.dialogSectionHeader26.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader26.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader26.Name = "dialogSectionHeader26";
            this.dialogSectionHeader26.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader26.TabIndex = 671;
            this.dialogSectionHeader26.Title = "CTS Tools";
            this.dialogSectionHeader26.TopLine = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraPanel5);
            this.ultraTabPageControl4.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(388, 421);
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.lnkCattleArchive);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel5.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 64);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(388, 88);
            this.ultraPanel5.TabIndex = 682;
            // 
            // lnkCattleArchive
            // 
            appearance11.FontData.Name = "Arial";
            appearance11.ForeColor = System.Drawing.Color.DimGray;
            appearance11.TextVAlignAsString = "Middle";
            this.lnkCattleArchive.Appearance = appearance11;
            this.lnkCattleArchive.Location = new System.Drawing.Point(128, 32);
            this.lnkCattleArchive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkCattleArchive.Name = "lnkCattleArchive";
            this.lnkCattleArchive.Padding = new System.Drawing.Size(15, 0);
            this.lnkCattleArchive.Size = new System.Drawing.Size(248, 24);
            this.lnkCattleArchive.TabIndex = 673;
            this.lnkCattleArchive.TabStop = true;
            this.lnkCattleArchive.UseAppStyling = false;
            this.lnkCattleArchive.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkCattleArchive.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to open archiver)&edsp;</span></p>";
            this.lnkCattleArchive.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCattleArchive_LinkClicked);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 672;
            this.ultraLabel5.Text = "Archive Cattle:";
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader5.TabIndex = 671;
            this.dialogSectionHeader5.Title = "Archiving & Deleting";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.lnkCattleStatusReconciliation);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel4.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(388, 64);
            this.ultraPanel4.TabIndex = 681;
            // 
            // lnkCattleStatusReconciliation
            // 
            appearance12.FontData.Name = "Arial";
            appearance12.ForeColor = System.Drawing.Color.DimGray;
            appearance12.TextVAlignAsString = "Middle";
            this.lnkCattleStatusReconciliation.Appearance = appearance12;
            this.lnkCattleStatusReconciliation.Location = new System.Drawing.Point(128, 32);
            this.lnkCattleStatusReconciliation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkCattleStatusReconciliation.Name = "lnkCattleStatusReconciliation";
            this.lnkCattleStatusReconciliation.Padding = new System.Drawing.Size(15, 0);
            this.lnkCattleStatusReconciliation.Size = new System.Drawing.Size(248, 24);
            this.lnkCattleStatusReconciliation.TabIndex = 673;
            this.lnkCattleStatusReconciliation.TabStop = true;
            this.lnkCattleStatusReconciliation.UseAppStyling = false;
            this.lnkCattleStatusReconciliation.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkCattleStatusReconciliation.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to open reconcilation tool)&edsp;</span></p>";
            this.lnkCattleStatusReconciliation.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCattleStatusReconciliation_LinkClicked);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 672;
            this.ultraLabel4.Text = "Reconciliation:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader4.TabIndex = 671;
            this.dialogSectionHeader4.Title = "Cattle Status";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(388, 421);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lnkSheepEidSampleData);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(388, 64);
            this.ultraPanel2.TabIndex = 680;
            // 
            // lnkSheepEidSampleData
            // 
            appearance13.FontData.Name = "Arial";
            appearance13.ForeColor = System.Drawing.Color.DimGray;
            appearance13.TextVAlignAsString = "Middle";
            this.lnkSheepEidSampleData.Appearance = appearance13;
            this.lnkSheepEidSampleData.Location = new System.Drawing.Point(128, 32);
            this.lnkSheepEidSampleData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkSheepEidSampleData.Name = "lnkSheepEidSampleData";
            this.lnkSheepEidSampleData.Padding = new System.Drawing.Size(15, 0);
            this.lnkSheepEidSampleData.Size = new System.Drawing.Size(248, 24);
            this.lnkSheepEidSampleData.TabIndex = 673;
            this.lnkSheepEidSampleData.TabStop = true;
            this.lnkSheepEidSampleData.UseAppStyling = false;
            this.lnkSheepEidSampleData.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkSheepEidSampleData.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to create sample data)&edsp;</span></p>";
            this.lnkSheepEidSampleData.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSheepEidSampleData_LinkClicked);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 672;
            this.ultraLabel2.Text = "Sample Data:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader2.TabIndex = 671;
            this.dialogSectionHeader2.Title = "EID";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.tbcTabs);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(392, 448);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 0);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(392, 448);
            this.tbcTabs.TabIndex = 675;
            this.tbcTabs.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.Key = "Tools";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Tools";
            ultraTab2.Key = "Contacts";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Contacts";
            ultraTab3.Key = "WebServices";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "e-Services";
            ultraTab4.Key = "Cattle";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Cattle";
            ultraTab5.Key = "Sheep";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Sheep";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(388, 421);
            // 
            // frmToolbox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(391, 544);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmToolbox";
            this.SaveText = "";
            this.Text = "Toolbox";
            this.Theme = Theme.Grey;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraPanel41.ClientArea.ResumeLayout(false);
            this.ultraPanel41.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminInstructionCode)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraPanel28.ClientArea.ResumeLayout(false);
            this.ultraPanel28.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
