namespace RalveLia.Sheep.LivestockInformation
{
    partial class frmViewTransfer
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlMovement = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ddlHaulierRegNo = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlHaulierName = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ddlMovedTo = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlAnimalCount = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlMovedFrom = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlTransferDate = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlTransfer = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ddlTrackingId = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlUserHolding = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTypeName = new Infragistics.Win.Misc.UltraLabel();
            this.ddlIsUndone = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlUpdatedDate = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlRequestDate = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlRequestStatus = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlRequestId = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ddlArrivalDate = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ddlDepartureDate = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ddlMovementDocumentRef = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlMovementDocumentType = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.gridFlockMark = new ValraLin.Grid.PhsGrid();
            this.ftrFlockMark = new ValraLin.Filter.Strip();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel12 = new Infragistics.Win.Misc.UltraPanel();
            this.gridTag = new ValraLin.Grid.PhsGrid();
            this.ftrTag = new ValraLin.Filter.Strip();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.gridWarning = new ValraLin.Grid.PhsGrid();
            this.ftrWarning = new ValraLin.Filter.Strip();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel13 = new Infragistics.Win.Misc.UltraPanel();
            this.gridError = new ValraLin.Grid.PhsGrid();
            this.ftrError = new ValraLin.Filter.Strip();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlMovement.ClientArea.SuspendLayout();
            this.pnlMovement.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlTransfer.ClientArea.SuspendLayout();
            this.pnlTransfer.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraPanel8.ClientArea.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            this.ultraPanel9.ClientArea.SuspendLayout();
            this.ultraPanel9.SuspendLayout();
            this.ultraPanel10.ClientArea.SuspendLayout();
            this.ultraPanel10.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFlockMark)).BeginInit();
            this.ultraPanel12.ClientArea.SuspendLayout();
            this.ultraPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTag)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWarning)).BeginInit();
            this.ultraPanel13.ClientArea.SuspendLayout();
            this.ultraPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 464);
            this.pnlButtons.Size = new System.Drawing.Size(741, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlMovement);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.pnlTransfer);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(737, 389);
            // 
            // pnlMovement
            // 
            this.pnlMovement.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlMovement.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlMovement.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlMovement.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlMovement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMovement.Location = new System.Drawing.Point(369, 0);
            this.pnlMovement.Name = "pnlMovement";
            this.pnlMovement.Size = new System.Drawing.Size(368, 389);
            this.pnlMovement.TabIndex = 2;
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddlHaulierRegNo);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddlHaulierName);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel4.TabIndex = 629;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 589;
            this.ultraLabel14.Text = "Vehicle Reg No:";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 589;
            this.ultraLabel15.Text = "Haulier:";
            // 
            // ddlHaulierRegNo
            // 
            this.ddlHaulierRegNo.Location = new System.Drawing.Point(128, 32);
            this.ddlHaulierRegNo.Name = "ddlHaulierRegNo";
            this.ddlHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddlHaulierRegNo.TabIndex = 590;
            // 
            // ddlHaulierName
            // 
            this.ddlHaulierName.Location = new System.Drawing.Point(128, 8);
            this.ddlHaulierName.Name = "ddlHaulierName";
            this.ddlHaulierName.Size = new System.Drawing.Size(200, 23);
            this.ddlHaulierName.TabIndex = 590;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 626;
            this.dialogSectionHeader2.Title = "Haulier";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddlMovedTo);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddlAnimalCount);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddlMovedFrom);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddlTransferDate);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 112);
            this.ultraPanel2.TabIndex = 625;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 589;
            this.ultraLabel8.Text = "Transfer Date:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 589;
            this.ultraLabel9.Text = "Moved To:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 589;
            this.ultraLabel12.Text = "Animal Count:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 589;
            this.ultraLabel10.Text = "Moved From:";
            // 
            // ddlMovedTo
            // 
            this.ddlMovedTo.Location = new System.Drawing.Point(128, 80);
            this.ddlMovedTo.Name = "ddlMovedTo";
            this.ddlMovedTo.Size = new System.Drawing.Size(200, 23);
            this.ddlMovedTo.TabIndex = 590;
            // 
            // ddlAnimalCount
            // 
            this.ddlAnimalCount.Location = new System.Drawing.Point(128, 32);
            this.ddlAnimalCount.Name = "ddlAnimalCount";
            this.ddlAnimalCount.Size = new System.Drawing.Size(200, 23);
            this.ddlAnimalCount.TabIndex = 590;
            // 
            // ddlMovedFrom
            // 
            this.ddlMovedFrom.Location = new System.Drawing.Point(128, 56);
            this.ddlMovedFrom.Name = "ddlMovedFrom";
            this.ddlMovedFrom.Size = new System.Drawing.Size(200, 23);
            this.ddlMovedFrom.TabIndex = 590;
            // 
            // ddlTransferDate
            // 
            this.ddlTransferDate.Location = new System.Drawing.Point(128, 8);
            this.ddlTransferDate.Name = "ddlTransferDate";
            this.ddlTransferDate.Size = new System.Drawing.Size(200, 23);
            this.ddlTransferDate.TabIndex = 590;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Movement";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 389);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 1;
            // 
            // pnlTransfer
            // 
            this.pnlTransfer.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlTransfer.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlTransfer.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlTransfer.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlTransfer.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTransfer.Location = new System.Drawing.Point(0, 0);
            this.pnlTransfer.Name = "pnlTransfer";
            this.pnlTransfer.Size = new System.Drawing.Size(368, 389);
            this.pnlTransfer.TabIndex = 0;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddlTrackingId);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddlUserHolding);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 184);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel3.TabIndex = 628;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 589;
            this.ultraLabel13.Text = "Tracking ID:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 589;
            this.ultraLabel11.Text = "User Holding:";
            // 
            // ddlTrackingId
            // 
            this.ddlTrackingId.Location = new System.Drawing.Point(128, 32);
            this.ddlTrackingId.Name = "ddlTrackingId";
            this.ddlTrackingId.Size = new System.Drawing.Size(200, 23);
            this.ddlTrackingId.TabIndex = 590;
            // 
            // ddlUserHolding
            // 
            this.ddlUserHolding.Location = new System.Drawing.Point(128, 8);
            this.ddlUserHolding.Name = "ddlUserHolding";
            this.ddlUserHolding.Size = new System.Drawing.Size(200, 23);
            this.ddlUserHolding.TabIndex = 590;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 627;
            this.dialogSectionHeader3.Title = "Movement Technical";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTypeName);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddlIsUndone);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddlUpdatedDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddlRequestDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddlRequestStatus);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddlRequestId);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 136);
            this.ultraPanel1.TabIndex = 624;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 589;
            this.ultraLabel5.Text = "Is Undone:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 589;
            this.ultraLabel4.Text = "Updated Date:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 589;
            this.ultraLabel3.Text = "Request Date:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 589;
            this.ultraLabel2.Text = "Request Status:";
            // 
            // lblTypeName
            // 
            this.lblTypeName.Location = new System.Drawing.Point(8, 8);
            this.lblTypeName.Name = "lblTypeName";
            this.lblTypeName.Size = new System.Drawing.Size(112, 23);
            this.lblTypeName.StyleSetName = "OptionalLabel";
            this.lblTypeName.TabIndex = 589;
            this.lblTypeName.Text = "Request ID:";
            // 
            // ddlIsUndone
            // 
            this.ddlIsUndone.Location = new System.Drawing.Point(128, 104);
            this.ddlIsUndone.Name = "ddlIsUndone";
            this.ddlIsUndone.Size = new System.Drawing.Size(200, 23);
            this.ddlIsUndone.TabIndex = 590;
            // 
            // ddlUpdatedDate
            // 
            this.ddlUpdatedDate.Location = new System.Drawing.Point(128, 80);
            this.ddlUpdatedDate.Name = "ddlUpdatedDate";
            this.ddlUpdatedDate.Size = new System.Drawing.Size(200, 23);
            this.ddlUpdatedDate.TabIndex = 590;
            // 
            // ddlRequestDate
            // 
            this.ddlRequestDate.Location = new System.Drawing.Point(128, 56);
            this.ddlRequestDate.Name = "ddlRequestDate";
            this.ddlRequestDate.Size = new System.Drawing.Size(200, 23);
            this.ddlRequestDate.TabIndex = 590;
            // 
            // ddlRequestStatus
            // 
            this.ddlRequestStatus.Location = new System.Drawing.Point(128, 32);
            this.ddlRequestStatus.Name = "ddlRequestStatus";
            this.ddlRequestStatus.Size = new System.Drawing.Size(200, 23);
            this.ddlRequestStatus.TabIndex = 590;
            // 
            // ddlRequestId
            // 
            this.ddlRequestId.Location = new System.Drawing.Point(128, 8);
            this.ddlRequestId.Name = "ddlRequestId";
            this.ddlRequestId.Size = new System.Drawing.Size(200, 23);
            this.ddlRequestId.TabIndex = 590;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 623;
            this.hdrPedigree.Title = "Request";
            this.hdrPedigree.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraPanel5);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl3.Controls.Add(this.ultraPanel8);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(737, 389);
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraPanel7);
            this.ultraPanel5.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel5.Location = new System.Drawing.Point(369, 0);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(368, 389);
            this.ultraPanel5.TabIndex = 5;
            // 
            // ultraPanel7
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel16);
            this.ultraPanel7.ClientArea.Controls.Add(this.ddlArrivalDate);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel7.TabIndex = 625;
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 589;
            this.ultraLabel16.Text = "Arrival Date:";
            // 
            // ddlArrivalDate
            // 
            this.ddlArrivalDate.Location = new System.Drawing.Point(128, 8);
            this.ddlArrivalDate.Name = "ddlArrivalDate";
            this.ddlArrivalDate.Size = new System.Drawing.Size(200, 23);
            this.ddlArrivalDate.TabIndex = 590;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 624;
            this.dialogSectionHeader5.Title = "Destination";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel20.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(1, 389);
            this.ultraLabel20.StyleSetName = "CustomControlDivider";
            this.ultraLabel20.TabIndex = 4;
            // 
            // ultraPanel8
            // 
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraPanel9);
            this.ultraPanel8.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraPanel10);
            this.ultraPanel8.ClientArea.Controls.Add(this.dialogSectionHeader7);
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel8.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(368, 389);
            this.ultraPanel8.TabIndex = 3;
            // 
            // ultraPanel9
            // 
            this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel22);
            this.ultraPanel9.ClientArea.Controls.Add(this.ddlDepartureDate);
            this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel9.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel9.TabIndex = 628;
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 589;
            this.ultraLabel22.Text = "Departure Date:";
            // 
            // ddlDepartureDate
            // 
            this.ddlDepartureDate.Location = new System.Drawing.Point(128, 8);
            this.ddlDepartureDate.Name = "ddlDepartureDate";
            this.ddlDepartureDate.Size = new System.Drawing.Size(200, 23);
            this.ddlDepartureDate.TabIndex = 590;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 627;
            this.dialogSectionHeader6.Title = "Departure";
            // 
            // ultraPanel10
            // 
            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel26);
            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel27);
            this.ultraPanel10.ClientArea.Controls.Add(this.ddlMovementDocumentRef);
            this.ultraPanel10.ClientArea.Controls.Add(this.ddlMovementDocumentType);
            this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel10.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel10.Name = "ultraPanel10";
            this.ultraPanel10.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel10.TabIndex = 624;
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel26.StyleSetName = "OptionalLabel";
            this.ultraLabel26.TabIndex = 589;
            this.ultraLabel26.Text = "Document Ref:";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 589;
            this.ultraLabel27.Text = "Document Type:";
            // 
            // ddlMovementDocumentRef
            // 
            this.ddlMovementDocumentRef.Location = new System.Drawing.Point(128, 32);
            this.ddlMovementDocumentRef.Name = "ddlMovementDocumentRef";
            this.ddlMovementDocumentRef.Size = new System.Drawing.Size(200, 23);
            this.ddlMovementDocumentRef.TabIndex = 590;
            // 
            // ddlMovementDocumentType
            // 
            this.ddlMovementDocumentType.Location = new System.Drawing.Point(128, 8);
            this.ddlMovementDocumentType.Name = "ddlMovementDocumentType";
            this.ddlMovementDocumentType.Size = new System.Drawing.Size(200, 23);
            this.ddlMovementDocumentType.TabIndex = 590;
            // 
            // dialogSectionHeader7
            // 
            this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader7.Name = "dialogSectionHeader7";
            this.dialogSectionHeader7.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader7.TabIndex = 623;
            this.dialogSectionHeader7.Title = "Document";
            this.dialogSectionHeader7.TopLine = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraPanel6);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl4.Controls.Add(this.ultraPanel12);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(737, 389);
            // 
            // ultraPanel6
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.gridFlockMark);
            this.ultraPanel6.ClientArea.Controls.Add(this.ftrFlockMark);
            this.ultraPanel6.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel6.Location = new System.Drawing.Point(369, 0);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(368, 389);
            this.ultraPanel6.TabIndex = 8;
            // 
            // gridFlockMark
            // 
            this.gridFlockMark.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFlockMark.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFlockMark.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridFlockMark.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFlockMark.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridFlockMark.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFlockMark.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFlockMark.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridFlockMark.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFlockMark.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFlockMark.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFlockMark.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFlockMark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFlockMark.LayoutName = null;
            this.gridFlockMark.Location = new System.Drawing.Point(0, 46);
            this.gridFlockMark.Name = "gridFlockMark";
            this.gridFlockMark.PhsLayout = null;
            this.gridFlockMark.Size = new System.Drawing.Size(368, 343);
            this.gridFlockMark.StyleSetName = "PrintScreen";
            this.gridFlockMark.TabIndex = 684;
            this.gridFlockMark.Text = "grid1";
            this.gridFlockMark.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFlockMark_InitializeLayout);
            // 
            // ftrFlockMark
            // 
            this.ftrFlockMark.BackColor = System.Drawing.Color.White;
            this.ftrFlockMark.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrFlockMark.FixedFilter = "";
            this.ftrFlockMark.Location = new System.Drawing.Point(0, 24);
            this.ftrFlockMark.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrFlockMark.Name = "ftrFlockMark";
            this.ftrFlockMark.Size = new System.Drawing.Size(368, 22);
            this.ftrFlockMark.TabIndex = 683;
            this.ftrFlockMark.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrFlockMark_FilterChanged);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.BottomLine = false;
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 624;
            this.dialogSectionHeader4.Title = "Flock Mark Tags";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel7.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(1, 389);
            this.ultraLabel7.StyleSetName = "CustomControlDivider";
            this.ultraLabel7.TabIndex = 7;
            // 
            // ultraPanel12
            // 
            this.ultraPanel12.ClientArea.Controls.Add(this.gridTag);
            this.ultraPanel12.ClientArea.Controls.Add(this.ftrTag);
            this.ultraPanel12.ClientArea.Controls.Add(this.dialogSectionHeader9);
            this.ultraPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel12.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel12.Name = "ultraPanel12";
            this.ultraPanel12.Size = new System.Drawing.Size(368, 389);
            this.ultraPanel12.TabIndex = 6;
            // 
            // gridTag
            // 
            this.gridTag.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTag.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTag.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridTag.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTag.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridTag.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTag.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridTag.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridTag.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTag.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridTag.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTag.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTag.LayoutName = null;
            this.gridTag.Location = new System.Drawing.Point(0, 46);
            this.gridTag.Name = "gridTag";
            this.gridTag.PhsLayout = null;
            this.gridTag.Size = new System.Drawing.Size(368, 343);
            this.gridTag.StyleSetName = "PrintScreen";
            this.gridTag.TabIndex = 682;
            this.gridTag.Text = "grid1";
            this.gridTag.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridTag_InitializeLayout);
            // 
            // ftrTag
            // 
            this.ftrTag.BackColor = System.Drawing.Color.White;
            this.ftrTag.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrTag.FixedFilter = "";
            this.ftrTag.Location = new System.Drawing.Point(0, 24);
            this.ftrTag.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrTag.Name = "ftrTag";
            this.ftrTag.Size = new System.Drawing.Size(368, 22);
            this.ftrTag.TabIndex = 681;
            this.ftrTag.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrTag_FilterChanged);
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.BottomLine = false;
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader9.TabIndex = 623;
            this.dialogSectionHeader9.Title = "Individual Eartags";
            this.dialogSectionHeader9.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel11);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel13);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(737, 389);
            // 
            // ultraPanel11
            // 
            this.ultraPanel11.ClientArea.Controls.Add(this.gridWarning);
            this.ultraPanel11.ClientArea.Controls.Add(this.ftrWarning);
            this.ultraPanel11.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel11.Location = new System.Drawing.Point(369, 0);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(368, 389);
            this.ultraPanel11.TabIndex = 11;
            // 
            // gridWarning
            // 
            this.gridWarning.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.gridWarning.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridWarning.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gridWarning.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridWarning.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.gridWarning.DisplayLayout.MaxColScrollRegions = 1;
            this.gridWarning.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridWarning.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridWarning.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridWarning.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridWarning.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridWarning.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWarning.LayoutName = null;
            this.gridWarning.Location = new System.Drawing.Point(0, 46);
            this.gridWarning.Name = "gridWarning";
            this.gridWarning.PhsLayout = null;
            this.gridWarning.Size = new System.Drawing.Size(368, 343);
            this.gridWarning.StyleSetName = "PrintScreen";
            this.gridWarning.TabIndex = 684;
            this.gridWarning.Text = "grid1";
            this.gridWarning.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridWarning_InitializeLayout);
            // 
            // ftrWarning
            // 
            this.ftrWarning.BackColor = System.Drawing.Color.White;
            this.ftrWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrWarning.FixedFilter = "";
            this.ftrWarning.Location = new System.Drawing.Point(0, 24);
            this.ftrWarning.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrWarning.Name = "ftrWarning";
            this.ftrWarning.Size = new System.Drawing.Size(368, 22);
            this.ftrWarning.TabIndex = 683;
            this.ftrWarning.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrWarning_FilterChanged);
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.BottomLine = false;
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader8.TabIndex = 624;
            this.dialogSectionHeader8.Title = "Warnings";
            this.dialogSectionHeader8.TopLine = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel6.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(1, 389);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 10;
            // 
            // ultraPanel13
            // 
            this.ultraPanel13.ClientArea.Controls.Add(this.gridError);
            this.ultraPanel13.ClientArea.Controls.Add(this.ftrError);
            this.ultraPanel13.ClientArea.Controls.Add(this.dialogSectionHeader10);
            this.ultraPanel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel13.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel13.Name = "ultraPanel13";
            this.ultraPanel13.Size = new System.Drawing.Size(368, 389);
            this.ultraPanel13.TabIndex = 9;
            // 
            // gridError
            // 
            this.gridError.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridError.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridError.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.gridError.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridError.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.gridError.DisplayLayout.MaxColScrollRegions = 1;
            this.gridError.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridError.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridError.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridError.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridError.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridError.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridError.LayoutName = null;
            this.gridError.Location = new System.Drawing.Point(0, 46);
            this.gridError.Name = "gridError";
            this.gridError.PhsLayout = null;
            this.gridError.Size = new System.Drawing.Size(368, 343);
            this.gridError.StyleSetName = "PrintScreen";
            this.gridError.TabIndex = 682;
            this.gridError.Text = "grid1";
            this.gridError.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridError_InitializeLayout);
            // 
            // ftrError
            // 
            this.ftrError.BackColor = System.Drawing.Color.White;
            this.ftrError.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrError.FixedFilter = "";
            this.ftrError.Location = new System.Drawing.Point(0, 24);
            this.ftrError.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrError.Name = "ftrError";
            this.ftrError.Size = new System.Drawing.Size(368, 22);
            this.ftrError.TabIndex = 681;
            this.ftrError.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrError_FilterChanged);
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.BottomLine = false;
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader10.TabIndex = 623;
            this.dialogSectionHeader10.Title = "Errors";
            this.dialogSectionHeader10.TopLine = false;
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(637, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 688;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(741, 416);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabIndex = 689;
            ultraTab1.Key = "Movement";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Movement";
            ultraTab2.Key = "MovementDocument";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Movement Document";
            ultraTab3.Key = "Tags";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Tags";
            ultraTab4.Key = "Errors";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Errors && Warnings";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(737, 389);
            // 
            // frmViewTransfer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(741, 512);
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this.picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Sheep;
            this.Name = "frmViewTransfer";
            this.SaveText = "";
            this.Text = "Livestock Information";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlMovement.ClientArea.ResumeLayout(false);
            this.pnlMovement.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlTransfer.ClientArea.ResumeLayout(false);
            this.pnlTransfer.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel8.ClientArea.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.ultraPanel9.ClientArea.ResumeLayout(false);
            this.ultraPanel9.ResumeLayout(false);
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFlockMark)).EndInit();
            this.ultraPanel12.ClientArea.ResumeLayout(false);
            this.ultraPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTag)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWarning)).EndInit();
            this.ultraPanel13.ClientArea.ResumeLayout(false);
            this.ultraPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel pnlTransfer;
        private Infragistics.Win.Misc.UltraPanel pnlMovement;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblTypeName;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlRequestId;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlMovedTo;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlMovedFrom;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlTransferDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlUserHolding;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlIsUndone;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlUpdatedDate;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlRequestDate;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlRequestStatus;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlAnimalCount;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlTrackingId;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlHaulierRegNo;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlHaulierName;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlArrivalDate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        private Infragistics.Win.Misc.UltraPanel ultraPanel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlDepartureDate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlMovementDocumentRef;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlMovementDocumentType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraPanel ultraPanel12;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        protected ValraLin.Filter.Strip ftrFlockMark;
        protected ValraLin.Filter.Strip ftrTag;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        protected ValraLin.Filter.Strip ftrWarning;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel13;
        protected ValraLin.Filter.Strip ftrError;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private ValraLin.Grid.PhsGrid gridFlockMark;
        private ValraLin.Grid.PhsGrid gridTag;
        private ValraLin.Grid.PhsGrid gridWarning;
        private ValraLin.Grid.PhsGrid gridError;
    }
}
