namespace RalveLia.Sheep.TagBatchItems
{
    partial class frmTagBatch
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Free Text Batch", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TagBatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectTagBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementFreeText");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTagBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditTagBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTagBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTagBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectTagBatch");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditTagBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddTagBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTagBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OpenBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementBatches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteBatch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Births");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Retained");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Missing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Found");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TagReplacement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Births");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Movement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Retained");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sale");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Death");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Missing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Found");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tagging");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TagReplacement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Weigh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddScan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectSession");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteSession");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SessionMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectSession");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementSessions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSession");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteSession");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementFreeText");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FreeCompareTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConvertFreeTextToAnimalBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConvertFreeTextToAnimalBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FreeCompareTags");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementBatches");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConvertBatchToFreeText");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagementSessions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConvertSessionToFreeText");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConvertBatchToFreeText");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConvertSessionToFreeText");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTagBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintBatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSession");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBcs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OpenBatch");
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnCsv = new Infragistics.Win.Misc.UltraButton();
            this.btnEid = new Infragistics.Win.Misc.UltraButton();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlFreeText = new Infragistics.Win.Misc.UltraPanel();
            this.gridFreeText = new ValraLin.Grid.PhsGrid();
            this.ftrFreeText = new ValraLin.Filter.TextBox();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.picAddTagBatch = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlIndividuals = new Infragistics.Win.Misc.UltraPanel();
            this.gridIndividual = new ValraLin.Grid.PhsGrid();
            this.ftrIndividual = new ValraLin.Filter.TextBox();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridSessions = new ValraLin.Grid.PhsGrid();
            this.ftrSessions = new ValraLin.Filter.TextBox();
            this.pnlSessionHeader = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.picSessionSourceLegend = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlFreeText.ClientArea.SuspendLayout();
            this.pnlFreeText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFreeText)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlIndividuals.ClientArea.SuspendLayout();
            this.pnlIndividuals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSessions)).BeginInit();
            this.pnlSessionHeader.ClientArea.SuspendLayout();
            this.pnlSessionHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 464);
            this.pnlButtons.Size = new System.Drawing.Size(440, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl4.Controls.Add(this.btnCsv);
            this.ultraTabPageControl4.Controls.Add(this.btnEid);
            this.ultraTabPageControl4.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(436, 384);
            // 
            // ultraLabel2
            // 
            appearance1.ForeColor = System.Drawing.Color.Gray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel2.Location = new System.Drawing.Point(240, 204);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(140, 48);
            this.ultraLabel2.TabIndex = 684;
            this.ultraLabel2.Text = "Import from a\r\nCSV or Excel file";
            this.ultraLabel2.UseAppStyling = false;
            this.ultraLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            appearance2.ForeColor = System.Drawing.Color.Gray;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel1.Location = new System.Drawing.Point(56, 204);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 48);
            this.ultraLabel1.TabIndex = 683;
            this.ultraLabel1.Text = "Download from\r\nan EID reader";
            this.ultraLabel1.UseAppStyling = false;
            this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnCsv
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCsv.Appearance = appearance3;
            this.btnCsv.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)27;
            this.btnCsv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCsv.ImageSize = new System.Drawing.Size(32, 32);
            this.btnCsv.Location = new System.Drawing.Point(272, 132);
            this.btnCsv.Name = "btnCsv";
            this.btnCsv.ShowFocusRect = false;
            this.btnCsv.Size = new System.Drawing.Size(72, 72);
            this.btnCsv.TabIndex = 682;
            this.btnCsv.UseAppStyling = false;
            this.btnCsv.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCsv.Click += new System.EventHandler(this.btnCsv_Click);
            // 
            // btnEid
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance4;
            this.btnEid.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)27;
            this.btnEid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEid.ImageSize = new System.Drawing.Size(32, 32);
            this.btnEid.Location = new System.Drawing.Point(88, 132);
            this.btnEid.Name = "btnEid";
            this.btnEid.ShowFocusRect = false;
            this.btnEid.Size = new System.Drawing.Size(72, 72);
            this.btnEid.TabIndex = 681;
            this.btnEid.UseAppStyling = false;
            this.btnEid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(436, 24);
            this.dialogSectionHeader2.TabIndex = 680;
            this.dialogSectionHeader2.Title = "Import tags from EID reader or CSV file";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlFreeText);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(436, 384);
            // 
            // pnlFreeText
            // 
            this.pnlFreeText.ClientArea.Controls.Add(this.gridFreeText);
            this.pnlFreeText.ClientArea.Controls.Add(this.ftrFreeText);
            this.pnlFreeText.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlFreeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFreeText.Location = new System.Drawing.Point(0, 0);
            this.pnlFreeText.Name = "pnlFreeText";
            this.pnlFreeText.Size = new System.Drawing.Size(436, 384);
            this.pnlFreeText.TabIndex = 687;
            // 
            // gridFreeText
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridFreeText, "TagBatchMenu");
            this.gridFreeText.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFreeText.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFreeText.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridFreeText.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFreeText.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.gridFreeText.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFreeText.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFreeText.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridFreeText.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFreeText.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFreeText.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFreeText.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFreeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFreeText.LayoutName = null;
            this.gridFreeText.Location = new System.Drawing.Point(0, 46);
            this.gridFreeText.Name = "gridFreeText";
            this.gridFreeText.PhsLayout = null;
            this.gridFreeText.Size = new System.Drawing.Size(436, 338);
            this.gridFreeText.StyleSetName = "PrintScreen";
            this.gridFreeText.TabIndex = 651;
            this.gridFreeText.Text = "grid1";
            this.gridFreeText.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFreeText_InitializeLayout);
            this.gridFreeText.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridFreeText_DoubleClickRow);
            this.gridFreeText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridFreeText_MouseUp);
            // 
            // ftrFreeText
            // 
            this.ftrFreeText.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrFreeText.Location = new System.Drawing.Point(0, 24);
            this.ftrFreeText.Name = "ftrFreeText";
            this.ftrFreeText.Size = new System.Drawing.Size(436, 22);
            this.ftrFreeText.TabIndex = 695;
            this.ftrFreeText.FilterChanged += new System.EventHandler(this.ftrFreeText_FilterChanged);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.picAddTagBatch);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(436, 24);
            this.ultraPanel1.TabIndex = 704;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.BottomLine = false;
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(412, 24);
            this.dialogSectionHeader1.TabIndex = 701;
            this.dialogSectionHeader1.Title = "Free Text Batches";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // picAddTagBatch
            // 
            this.picAddTagBatch.BorderShadowColor = System.Drawing.Color.Empty;
            this.picAddTagBatch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAddTagBatch.Dock = System.Windows.Forms.DockStyle.Right;
            this.picAddTagBatch.Location = new System.Drawing.Point(412, 0);
            this.picAddTagBatch.Name = "picAddTagBatch";
            this.picAddTagBatch.Size = new System.Drawing.Size(24, 24);
            this.picAddTagBatch.StyleSetName = "PanelHeader";
            this.picAddTagBatch.TabIndex = 0;
            ultraToolTipInfo1.ToolTipText = "Add Free Text Batch";
            this.InfoToolTipManager.SetUltraToolTip(this.picAddTagBatch, ultraToolTipInfo1);
            this.picAddTagBatch.Click += new System.EventHandler(this.btnAddTagBatch_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlIndividuals);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 29);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(436, 384);
            // 
            // pnlIndividuals
            // 
            this.pnlIndividuals.ClientArea.Controls.Add(this.gridIndividual);
            this.pnlIndividuals.ClientArea.Controls.Add(this.ftrIndividual);
            this.pnlIndividuals.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlIndividuals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIndividuals.Location = new System.Drawing.Point(0, 0);
            this.pnlIndividuals.Name = "pnlIndividuals";
            this.pnlIndividuals.Size = new System.Drawing.Size(436, 384);
            this.pnlIndividuals.TabIndex = 685;
            // 
            // gridIndividual
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridIndividual, "BatchMenu");
            this.gridIndividual.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridIndividual.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.gridIndividual.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.gridIndividual.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIndividual.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIndividual.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridIndividual.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIndividual.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridIndividual.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridIndividual.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndividual.LayoutName = null;
            this.gridIndividual.Location = new System.Drawing.Point(0, 46);
            this.gridIndividual.Name = "gridIndividual";
            this.gridIndividual.PhsLayout = null;
            this.gridIndividual.Size = new System.Drawing.Size(436, 338);
            this.gridIndividual.StyleSetName = "PrintScreen";
            this.gridIndividual.TabIndex = 682;
            this.gridIndividual.Text = "grid1";
            this.gridIndividual.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridIndividual_InitializeLayout);
            this.gridIndividual.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridIndividual_DoubleClickRow);
            this.gridIndividual.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridIndividual_MouseUp);
            // 
            // ftrIndividual
            // 
            this.ftrIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrIndividual.Location = new System.Drawing.Point(0, 24);
            this.ftrIndividual.Name = "ftrIndividual";
            this.ftrIndividual.Size = new System.Drawing.Size(436, 22);
            this.ftrIndividual.TabIndex = 696;
            this.ftrIndividual.FilterChanged += new System.EventHandler(this.ftrIndividual_FilterChanged);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.BottomLine = false;
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(436, 24);
            this.dialogSectionHeader3.TabIndex = 698;
            this.dialogSectionHeader3.Title = "Animal batches";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gridSessions);
            this.ultraTabPageControl3.Controls.Add(this.ftrSessions);
            this.ultraTabPageControl3.Controls.Add(this.pnlSessionHeader);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(436, 384);
            // 
            // gridSessions
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridSessions, "SessionMenu");
            this.gridSessions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSessions.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSessions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.gridSessions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSessions.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.gridSessions.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSessions.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridSessions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridSessions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSessions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSessions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSessions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSessions.LayoutName = null;
            this.gridSessions.Location = new System.Drawing.Point(0, 46);
            this.gridSessions.Name = "gridSessions";
            this.gridSessions.PhsLayout = null;
            this.gridSessions.Size = new System.Drawing.Size(436, 338);
            this.gridSessions.StyleSetName = "PrintScreen";
            this.gridSessions.TabIndex = 697;
            this.gridSessions.Text = "grid1";
            this.gridSessions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSessions_InitializeLayout);
            this.gridSessions.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridSessions_InitializeRow);
            this.gridSessions.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridSessions_DoubleClickRow);
            this.gridSessions.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridSessions_MouseUp);
            // 
            // ftrSessions
            // 
            this.ftrSessions.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrSessions.Location = new System.Drawing.Point(0, 24);
            this.ftrSessions.Name = "ftrSessions";
            this.ftrSessions.Size = new System.Drawing.Size(436, 22);
            this.ftrSessions.TabIndex = 699;
            this.ftrSessions.FilterChanged += new System.EventHandler(this.ftrSessions_FilterChanged);
            // 
            // pnlSessionHeader
            // 
            this.pnlSessionHeader.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlSessionHeader.ClientArea.Controls.Add(this.picSessionSourceLegend);
            this.pnlSessionHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSessionHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlSessionHeader.Name = "pnlSessionHeader";
            this.pnlSessionHeader.Size = new System.Drawing.Size(436, 24);
            this.pnlSessionHeader.TabIndex = 703;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.BottomLine = false;
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(412, 24);
            this.dialogSectionHeader4.TabIndex = 701;
            this.dialogSectionHeader4.Title = "Console && EID sessions";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // picSessionSourceLegend
            // 
            this.picSessionSourceLegend.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSessionSourceLegend.Dock = System.Windows.Forms.DockStyle.Right;
            this.picSessionSourceLegend.Location = new System.Drawing.Point(412, 0);
            this.picSessionSourceLegend.Name = "picSessionSourceLegend";
            this.picSessionSourceLegend.Size = new System.Drawing.Size(24, 24);
            this.picSessionSourceLegend.StyleSetName = "PanelHeader";
            this.picSessionSourceLegend.TabIndex = 0;
            this.picSessionSourceLegend.MouseEnter += new System.EventHandler(this.picSessionSourceLegend_MouseEnter);
            this.picSessionSourceLegend.MouseLeave += new System.EventHandler(this.picSessionSourceLegend_MouseLeave);
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 512);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(440, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 512);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(440, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 512);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(440, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // tbcTabs
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance14.TextHAlignAsString = "Left";
            this.tbcTabs.Appearance = appearance14;
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(440, 416);
            this.tbcTabs.StyleSetName = "Custom";
            appearance15.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.tbcTabs.TabHeaderAreaAppearance = appearance15;
            this.tbcTabs.TabIndex = 692;
            this.tbcTabs.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.Key = "Import";
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "Import";
            ultraTab2.Key = "TagBatch";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Free Text";
            ultraTab3.Key = "Batch";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Batches";
            ultraTab4.Key = "Session";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Sessions";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tbcTabs.TabSize = new System.Drawing.Size(0, 26);
            this.tbcTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tbcTabs_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(436, 384);
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
            this.ToolbarsManager.HideToolbars = true;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "TagBatchMenu";
            popupMenuTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            appearance16.FontData.BoldAsString = "True";
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool6.SharedPropsInternal.Caption = "Select Batch";
            buttonTool7.SharedPropsInternal.Caption = "View/Edit Batch...";
            buttonTool8.SharedPropsInternal.Caption = "Add Batch...";
            buttonTool9.SharedPropsInternal.Caption = "Delete Batch...";
            popupMenuTool4.SharedPropsInternal.Caption = "BatchMenu";
            popupMenuTool5.InstanceProps.IsFirstInGroup = true;
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            popupMenuTool5,
            popupMenuTool6,
            buttonTool12,
            buttonTool13});
            buttonTool14.SharedPropsInternal.Caption = "Select Batch";
            buttonTool15.SharedPropsInternal.Caption = "Delete Batch...";
            popupMenuTool7.SharedPropsInternal.Caption = "Events";
            buttonTool21.InstanceProps.IsFirstInGroup = true;
            buttonTool27.InstanceProps.IsFirstInGroup = true;
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29});
            buttonTool30.SharedPropsInternal.Caption = "Births... (B)";
            buttonTool31.SharedPropsInternal.Caption = "Purchase... (P)";
            buttonTool32.SharedPropsInternal.Caption = "Movement... (M)";
            buttonTool33.SharedPropsInternal.Caption = "Retained... (R)";
            buttonTool34.SharedPropsInternal.Caption = "Sale... (S)";
            buttonTool35.SharedPropsInternal.Caption = "Death... (D)";
            buttonTool36.SharedPropsInternal.Caption = "Missing... (L)";
            buttonTool37.SharedPropsInternal.Caption = "Found... (F)";
            buttonTool38.SharedPropsInternal.Caption = "Tagging... (G)";
            buttonTool39.SharedPropsInternal.Caption = "Tag Replacement... (C)";
            buttonTool40.SharedPropsInternal.Caption = "Treatment... (T)";
            buttonTool41.SharedPropsInternal.Caption = "Weigh... (W)";
            buttonTool42.SharedPropsInternal.Caption = "Scan...";
            buttonTool43.SharedPropsInternal.Caption = "Select Session";
            buttonTool44.SharedPropsInternal.Caption = "Delete Session...";
            popupMenuTool8.SharedPropsInternal.Caption = "SessionMenu";
            popupMenuTool9.InstanceProps.IsFirstInGroup = true;
            buttonTool47.InstanceProps.IsFirstInGroup = true;
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool45,
            popupMenuTool9,
            popupMenuTool10,
            buttonTool46,
            buttonTool47});
            popupMenuTool11.SharedPropsInternal.Caption = "Management";
            buttonTool49.InstanceProps.IsFirstInGroup = true;
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool48,
            buttonTool49});
            buttonTool50.SharedPropsInternal.Caption = "Convert to Animal Batch...";
            buttonTool51.SharedPropsInternal.Caption = "Compare Tags...";
            popupMenuTool12.SharedPropsInternal.Caption = "Management";
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool52});
            popupMenuTool13.SharedPropsInternal.Caption = "Management";
            popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool53});
            buttonTool54.SharedPropsInternal.Caption = "Convert to Free Text Batch...";
            buttonTool55.SharedPropsInternal.Caption = "Convert to Free Text Batch...";
            buttonTool56.SharedPropsInternal.Caption = "Print Tags...";
            buttonTool57.SharedPropsInternal.Caption = "Print Tags...";
            buttonTool58.SharedPropsInternal.Caption = "Print Tags...";
            buttonTool59.SharedPropsInternal.Caption = "Body Condition Scores...";
            buttonTool60.SharedPropsInternal.Caption = "Open Batch...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            popupMenuTool4,
            buttonTool14,
            buttonTool15,
            popupMenuTool7,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            popupMenuTool8,
            popupMenuTool11,
            buttonTool50,
            buttonTool51,
            popupMenuTool12,
            popupMenuTool13,
            buttonTool54,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60});
            this.ToolbarsManager.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ToolbarsManager_BeforeToolDropdown);
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // frmTagBatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(440, 512);
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Motif = (ValraLin.Forms.BaseDialog.MotifType)1;
            this.Name = "frmTagBatch";
            this.SaveText = "";
            this.Text = "Tag Batches";
            this.Theme = (ValraLin.Data.Enums.Theme)1;
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlFreeText.ClientArea.ResumeLayout(false);
            this.pnlFreeText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFreeText)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlIndividuals.ClientArea.ResumeLayout(false);
            this.pnlIndividuals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSessions)).EndInit();
            this.pnlSessionHeader.ClientArea.ResumeLayout(false);
            this.pnlSessionHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected ValraLin.Grid.PhsGrid gridFreeText;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel pnlIndividuals;
        private Infragistics.Win.Misc.UltraPanel pnlFreeText;
        protected ValraLin.Grid.PhsGrid gridIndividual;
        private ValraLin.Filter.TextBox ftrFreeText;
        private ValraLin.Filter.TextBox ftrIndividual;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        protected ValraLin.Grid.PhsGrid gridSessions;
        private ValraLin.Filter.TextBox ftrSessions;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel pnlSessionHeader;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picSessionSourceLegend;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picAddTagBatch;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnCsv;
        private Infragistics.Win.Misc.UltraButton btnEid;
    }
}
