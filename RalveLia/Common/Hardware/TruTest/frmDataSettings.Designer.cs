using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using static ValraLin.Forms.BaseDialog;
using ValraLin.Grid;

namespace RalveLia.Common.Hardware.TruTest {
    partial class frmDataSettings {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTip1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Tru-Test Sire Record", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataSettings));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlFields = new Infragistics.Win.Misc.UltraPanel();
            this.gridFields = new ValraLin.Grid.PhsEditGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.txtCustom1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCustom2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCustom4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCustom3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.lblSettingsDivider = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.infoTruTestOffspringSire = new Infragistics.Win.Misc.UltraLabel();
            this.radOffspringSire = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.btnFilterCalving = new ValraLin.Controls.Buttons.ImageButton();
            this.btnFilterLambing = new ValraLin.Controls.Buttons.ImageButton();
            this.btnFilterCattle = new ValraLin.Controls.Buttons.ImageButton();
            this.btnFilterSheep = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlWarning = new Infragistics.Win.Misc.UltraPanel();
            this.lblWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlFields.ClientArea.SuspendLayout();
            this.pnlFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFields)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustom1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustom4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustom3)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radOffspringSire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.pnlWarning.ClientArea.SuspendLayout();
            this.pnlWarning.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 504);
            this.pnlButtons.Size = new System.Drawing.Size(720, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlFields);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(716, 429);
            // 
            // pnlFields.ClientArea
            // 
            this.pnlFields.ClientArea.Controls.Add(this.gridFields);
            this.pnlFields.ClientArea.Controls.Add(this.ultraPanel5);
            this.pnlFields.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Location = new System.Drawing.Point(0, 0);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(716, 429);
            this.pnlFields.TabIndex = 677;
            // 
            // gridFields
            // 
            this.gridFields.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFields.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFields.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridFields.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFields.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridFields.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFields.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFields.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridFields.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFields.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFields.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFields.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFields.LayoutName = null;
            this.gridFields.Location = new System.Drawing.Point(0, 56);
            this.gridFields.Name = "gridFields";
            this.gridFields.PhsLayout = null;
            this.gridFields.Size = new System.Drawing.Size(716, 373);
            this.gridFields.StyleSetName = "PrintScreen";
            this.gridFields.TabIndex = 661;
            this.gridFields.Text = "grid1";
            this.gridFields.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFields_InitializeLayout);
            this.gridFields.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridFields_InitializeRow);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(716, 24);
            this.dialogSectionHeader1.TabIndex = 662;
            this.dialogSectionHeader1.Title = "Fields";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(716, 429);
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(353, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(363, 429);
            this.ultraPanel3.TabIndex = 674;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(363, 24);
            this.dialogSectionHeader4.TabIndex = 651;
            this.dialogSectionHeader4.Title = "";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel5.Location = new System.Drawing.Point(352, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1, 429);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 673;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlWarning);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtCustom1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel33);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtCustom2);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtCustom4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtCustom3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 429);
            this.ultraPanel1.TabIndex = 651;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 651;
            this.dialogSectionHeader3.Title = "Fields";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // txtCustom1
            // 
            this.txtCustom1.AutoSize = false;
            this.txtCustom1.Location = new System.Drawing.Point(128, 32);
            this.txtCustom1.MaxLength = 30;
            this.txtCustom1.Name = "txtCustom1";
            this.txtCustom1.Size = new System.Drawing.Size(176, 23);
            this.txtCustom1.TabIndex = 1;
            this.txtCustom1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 643;
            this.ultraLabel33.Text = "Custom Field 1:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 649;
            this.ultraLabel3.Text = "Custom Field 4:";
            // 
            // txtCustom2
            // 
            this.txtCustom2.AutoSize = false;
            this.txtCustom2.Location = new System.Drawing.Point(128, 56);
            this.txtCustom2.MaxLength = 30;
            this.txtCustom2.Name = "txtCustom2";
            this.txtCustom2.Size = new System.Drawing.Size(176, 23);
            this.txtCustom2.TabIndex = 2;
            this.txtCustom2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtCustom4
            // 
            this.txtCustom4.AutoSize = false;
            this.txtCustom4.Location = new System.Drawing.Point(128, 104);
            this.txtCustom4.MaxLength = 30;
            this.txtCustom4.Name = "txtCustom4";
            this.txtCustom4.Size = new System.Drawing.Size(176, 23);
            this.txtCustom4.TabIndex = 4;
            this.txtCustom4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 645;
            this.ultraLabel1.Text = "Custom Field 2:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 647;
            this.ultraLabel2.Text = "Custom Field 3:";
            // 
            // txtCustom3
            // 
            this.txtCustom3.AutoSize = false;
            this.txtCustom3.Location = new System.Drawing.Point(128, 80);
            this.txtCustom3.MaxLength = 30;
            this.txtCustom3.Name = "txtCustom3";
            this.txtCustom3.Size = new System.Drawing.Size(176, 23);
            this.txtCustom3.TabIndex = 3;
            this.txtCustom3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl3.Controls.Add(this.lblSettingsDivider);
            this.ultraTabPageControl3.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(716, 429);
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel4.Location = new System.Drawing.Point(353, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(363, 429);
            this.ultraPanel4.TabIndex = 675;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(363, 24);
            this.dialogSectionHeader5.TabIndex = 651;
            this.dialogSectionHeader5.Title = "";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // lblSettingsDivider
            // 
            this.lblSettingsDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSettingsDivider.Location = new System.Drawing.Point(352, 0);
            this.lblSettingsDivider.Name = "lblSettingsDivider";
            this.lblSettingsDivider.Size = new System.Drawing.Size(1, 429);
            this.lblSettingsDivider.StyleSetName = "CustomControlDivider";
            this.lblSettingsDivider.TabIndex = 672;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.ClientArea.Controls.Add(this.infoTruTestOffspringSire);
            this.ultraPanel2.ClientArea.Controls.Add(this.radOffspringSire);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 429);
            this.ultraPanel2.TabIndex = 653;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 673;
            this.dialogSectionHeader2.Title = "Settings";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // infoTruTestOffspringSire
            // 
            this.infoTruTestOffspringSire.Location = new System.Drawing.Point(320, 32);
            this.infoTruTestOffspringSire.Name = "infoTruTestOffspringSire";
            this.infoTruTestOffspringSire.Size = new System.Drawing.Size(23, 23);
            this.infoTruTestOffspringSire.StyleSetName = "InfoToolTip";
            this.infoTruTestOffspringSire.TabIndex = 672;
            toolTip1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            toolTip1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            toolTip1.ToolTipTitle = "Tru-Test Sire Record";
            InfoToolTipManager.SetUltraToolTip(this.infoTruTestOffspringSire, toolTip1);
            // 
            // radOffspringSire
            // 
            this.radOffspringSire.Location = new System.Drawing.Point(128, 32);
            this.radOffspringSire.Name = "radOffspringSire";
            this.radOffspringSire.Size = new System.Drawing.Size(160, 24);
            this.radOffspringSire.TabIndex = 670;
            this.radOffspringSire.TextFalse = "Offspring";
            this.radOffspringSire.TextTrue = "Dam";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 671;
            this.ultraLabel4.Text = "Sire Record:";
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(720, 456);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabIndex = 678;
            this.tbcTabs.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Data Fields";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Custom Fields";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Settings";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(716, 429);
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.btnFilterCattle);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnFilterSheep);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnFilterCalving);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnFilterLambing);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(716, 32);
            this.ultraPanel5.StyleSetName = "Toolbar";
            this.ultraPanel5.TabIndex = 663;
            // 
            // btnFilterCalving
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFilterCalving.Appearance = appearance7;
            this.btnFilterCalving.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFilterCalving.LeftLine = true;
            this.btnFilterCalving.Location = new System.Drawing.Point(596, 0);
            this.btnFilterCalving.Name = "btnFilterCalving";
            this.btnFilterCalving.Size = new System.Drawing.Size(60, 32);
            this.btnFilterCalving.StyleSetName = "Toolbar";
            this.btnFilterCalving.TabIndex = 3;
            this.btnFilterCalving.TabStop = false;
            this.btnFilterCalving.Click += new System.EventHandler(this.btnFilterCalving_Click);
            // 
            // btnFilterLambing
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFilterLambing.Appearance = appearance8;
            this.btnFilterLambing.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFilterLambing.LeftLine = true;
            this.btnFilterLambing.Location = new System.Drawing.Point(656, 0);
            this.btnFilterLambing.Name = "btnFilterLambing";
            this.btnFilterLambing.Size = new System.Drawing.Size(60, 32);
            this.btnFilterLambing.StyleSetName = "Toolbar";
            this.btnFilterLambing.TabIndex = 4;
            this.btnFilterLambing.TabStop = false;
            this.btnFilterLambing.Click += new System.EventHandler(this.btnFilterLambing_Click);
            // 
            // btnFilterCattle
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFilterCattle.Appearance = appearance14;
            this.btnFilterCattle.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFilterCattle.LeftLine = true;
            this.btnFilterCattle.Location = new System.Drawing.Point(476, 0);
            this.btnFilterCattle.Name = "btnFilterCattle";
            this.btnFilterCattle.Size = new System.Drawing.Size(60, 32);
            this.btnFilterCattle.StyleSetName = "Toolbar";
            this.btnFilterCattle.TabIndex = 1;
            this.btnFilterCattle.TabStop = false;
            this.btnFilterCattle.Click += new System.EventHandler(this.btnFilterCattle_Click);
            // 
            // btnFilterSheep
            // 
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFilterSheep.Appearance = appearance15;
            this.btnFilterSheep.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFilterSheep.LeftLine = true;
            this.btnFilterSheep.Location = new System.Drawing.Point(536, 0);
            this.btnFilterSheep.Name = "btnFilterSheep";
            this.btnFilterSheep.Size = new System.Drawing.Size(60, 32);
            this.btnFilterSheep.StyleSetName = "Toolbar";
            this.btnFilterSheep.TabIndex = 2;
            this.btnFilterSheep.TabStop = false;
            this.btnFilterSheep.Click += new System.EventHandler(this.btnFilterSheep_Click);
            // 
            // pnlWarning.ClientArea
            // 
            this.pnlWarning.ClientArea.Controls.Add(this.lblWarning);
            this.pnlWarning.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlWarning.Location = new System.Drawing.Point(0, 368);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(352, 61);
            this.pnlWarning.TabIndex = 664;
            // 
            // lblWarning
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.ItalicAsString = "False";
            appearance16.FontData.Name = "Arial";
            appearance16.FontData.SizeInPoints = 9.75F;
            appearance16.FontData.StrikeoutAsString = "False";
            appearance16.FontData.UnderlineAsString = "False";
            appearance16.TextVAlignAsString = "Middle";
            this.lblWarning.Appearance = appearance16;
            this.lblWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarning.Location = new System.Drawing.Point(0, 1);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Padding = new System.Drawing.Size(5, 0);
            this.lblWarning.Size = new System.Drawing.Size(352, 60);
            this.lblWarning.StyleSetName = "Custom";
            this.lblWarning.TabIndex = 662;
            this.lblWarning.TabStop = true;
            this.lblWarning.Value = resources.GetString("lblWarning.Value");
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel8.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(352, 1);
            this.ultraLabel8.StyleSetName = "CustomControlDivider";
            this.ultraLabel8.TabIndex = 645;
            // 
            // frmDataSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(720, 552);
            this.Controls.Add(this.tbcTabs);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Ribbon;
            this.Name = "frmDataSettings";
            this.Text = "Tru-Test Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Office2007Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlFields.ClientArea.ResumeLayout(false);
            this.pnlFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFields)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustom1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustom4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustom3)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radOffspringSire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.pnlWarning.ClientArea.ResumeLayout(false);
            this.pnlWarning.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlFields;
        private ValraLin.Grid.PhsEditGrid gridFields;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustom4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustom3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustom2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustom1;
        private DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblSettingsDivider;
        private Infragistics.Win.Misc.UltraLabel infoTruTestOffspringSire;
        private ValraLin.Controls.Editors.YesNoRadio radOffspringSire;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private DialogSectionHeader dialogSectionHeader4;
        private DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private DialogSectionHeader dialogSectionHeader5;
        private DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.Buttons.ImageButton btnFilterCalving;
        private ValraLin.Controls.Buttons.ImageButton btnFilterLambing;
        private ValraLin.Controls.Buttons.ImageButton btnFilterCattle;
        private ValraLin.Controls.Buttons.ImageButton btnFilterSheep;
        private Infragistics.Win.Misc.UltraPanel pnlWarning;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblWarning;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    }
}
