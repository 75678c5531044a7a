namespace RalveLia.Sheep.AnimalItems {
  partial class frmFindCarcassGrade {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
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
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFindCarcassGrade));
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gridMain = new ValraLin.Grid.PhsEditGrid();
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton9 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton18 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton19 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton20 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton11 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton15 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton16 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton17 = new Infragistics.Win.Misc.UltraButton();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.btnClear = new Infragistics.Win.Misc.UltraButton();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraButton29 = new Infragistics.Win.Misc.UltraButton();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraButton31 = new Infragistics.Win.Misc.UltraButton();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraButton33 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton34 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton35 = new Infragistics.Win.Misc.UltraButton();
      this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton7 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton14 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton13 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton12 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton10 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton8 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton50 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton52 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton54 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton55 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton56 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton22 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton28 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton27 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton24 = new Infragistics.Win.Misc.UltraButton();
      this.ultraButton26 = new Infragistics.Win.Misc.UltraButton();
      this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
      this.ultraTabPageControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
      this.tbcTabs.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 442);
      this.pnlButtons.Size = new System.Drawing.Size(853, 48);
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.gridMain);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(849, 367);
      // 
      // gridMain
      // 
      this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance1.BorderColor = System.Drawing.SystemColors.Window;
      this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance1;
      appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
      this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance3.BackColor2 = System.Drawing.SystemColors.Control;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
      this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
      this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
      this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
      this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridMain.LayoutName = null;
      this.gridMain.Location = new System.Drawing.Point(0, 0);
      this.gridMain.Name = "gridMain";
      this.gridMain.PhsLayout = null;
      this.gridMain.Size = new System.Drawing.Size(849, 367);
      this.gridMain.TabIndex = 11;
      this.gridMain.Text = "grid1";
      this.gridMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMain_InitializeLayout);
      this.gridMain.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridMain_InitializeRow);
      this.gridMain.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridMain_ClickCell);
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.ultraButton5);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton9);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton18);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton19);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton20);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton3);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton11);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton15);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton16);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton17);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel18);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel17);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel16);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
      this.ultraTabPageControl1.Controls.Add(this.btnClear);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton29);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel9);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton31);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel13);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton33);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton34);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton35);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel14);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton1);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton2);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton4);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton6);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton7);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton14);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton13);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton12);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton10);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton8);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton50);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton52);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton54);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton55);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton56);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton22);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton28);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton27);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton24);
      this.ultraTabPageControl1.Controls.Add(this.ultraButton26);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      this.ultraTabPageControl1.Size = new System.Drawing.Size(849, 367);
      // 
      // ultraButton5
      // 
      appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance4.FontData.SizeInPoints = 8F;
      this.ultraButton5.Appearance = appearance4;
      this.ultraButton5.Location = new System.Drawing.Point(296, 208);
      this.ultraButton5.Name = "ultraButton5";
      this.ultraButton5.Size = new System.Drawing.Size(40, 32);
      this.ultraButton5.StyleSetName = "Custom";
      this.ultraButton5.TabIndex = 84;
      this.ultraButton5.TabStop = false;
      this.ultraButton5.Tag = "";
      this.ultraButton5.Text = "P4H";
      this.ultraButton5.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton9
      // 
      appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance5.FontData.SizeInPoints = 8F;
      this.ultraButton9.Appearance = appearance5;
      this.ultraButton9.Location = new System.Drawing.Point(296, 48);
      this.ultraButton9.Name = "ultraButton9";
      this.ultraButton9.Size = new System.Drawing.Size(40, 32);
      this.ultraButton9.StyleSetName = "Custom";
      this.ultraButton9.TabIndex = 80;
      this.ultraButton9.TabStop = false;
      this.ultraButton9.Tag = "";
      this.ultraButton9.Text = "E4H";
      this.ultraButton9.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton18
      // 
      appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance6.FontData.SizeInPoints = 8F;
      this.ultraButton18.Appearance = appearance6;
      this.ultraButton18.Location = new System.Drawing.Point(296, 88);
      this.ultraButton18.Name = "ultraButton18";
      this.ultraButton18.Size = new System.Drawing.Size(40, 32);
      this.ultraButton18.StyleSetName = "Custom";
      this.ultraButton18.TabIndex = 81;
      this.ultraButton18.TabStop = false;
      this.ultraButton18.Tag = "";
      this.ultraButton18.Text = "U4H";
      this.ultraButton18.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton19
      // 
      appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance7.FontData.SizeInPoints = 8F;
      this.ultraButton19.Appearance = appearance7;
      this.ultraButton19.Location = new System.Drawing.Point(296, 168);
      this.ultraButton19.Name = "ultraButton19";
      this.ultraButton19.Size = new System.Drawing.Size(40, 32);
      this.ultraButton19.StyleSetName = "Custom";
      this.ultraButton19.TabIndex = 83;
      this.ultraButton19.TabStop = false;
      this.ultraButton19.Tag = "";
      this.ultraButton19.Text = "O4H";
      this.ultraButton19.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton20
      // 
      appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance8.FontData.SizeInPoints = 8F;
      this.ultraButton20.Appearance = appearance8;
      this.ultraButton20.Location = new System.Drawing.Point(296, 128);
      this.ultraButton20.Name = "ultraButton20";
      this.ultraButton20.Size = new System.Drawing.Size(40, 32);
      this.ultraButton20.StyleSetName = "Custom";
      this.ultraButton20.TabIndex = 82;
      this.ultraButton20.TabStop = false;
      this.ultraButton20.Tag = "";
      this.ultraButton20.Text = "R4H";
      this.ultraButton20.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton3
      // 
      appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance9.FontData.SizeInPoints = 8F;
      this.ultraButton3.Appearance = appearance9;
      this.ultraButton3.Location = new System.Drawing.Point(200, 208);
      this.ultraButton3.Name = "ultraButton3";
      this.ultraButton3.Size = new System.Drawing.Size(40, 32);
      this.ultraButton3.StyleSetName = "Custom";
      this.ultraButton3.TabIndex = 79;
      this.ultraButton3.TabStop = false;
      this.ultraButton3.Tag = "";
      this.ultraButton3.Text = "P3H";
      this.ultraButton3.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton11
      // 
      appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance10.FontData.SizeInPoints = 8F;
      this.ultraButton11.Appearance = appearance10;
      this.ultraButton11.Location = new System.Drawing.Point(200, 48);
      this.ultraButton11.Name = "ultraButton11";
      this.ultraButton11.Size = new System.Drawing.Size(40, 32);
      this.ultraButton11.StyleSetName = "Custom";
      this.ultraButton11.TabIndex = 75;
      this.ultraButton11.TabStop = false;
      this.ultraButton11.Tag = "";
      this.ultraButton11.Text = "E3H";
      this.ultraButton11.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton15
      // 
      appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance11.FontData.SizeInPoints = 8F;
      this.ultraButton15.Appearance = appearance11;
      this.ultraButton15.Location = new System.Drawing.Point(200, 88);
      this.ultraButton15.Name = "ultraButton15";
      this.ultraButton15.Size = new System.Drawing.Size(40, 32);
      this.ultraButton15.StyleSetName = "Custom";
      this.ultraButton15.TabIndex = 76;
      this.ultraButton15.TabStop = false;
      this.ultraButton15.Tag = "";
      this.ultraButton15.Text = "U3H";
      this.ultraButton15.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton16
      // 
      appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance12.FontData.SizeInPoints = 8F;
      this.ultraButton16.Appearance = appearance12;
      this.ultraButton16.Location = new System.Drawing.Point(200, 168);
      this.ultraButton16.Name = "ultraButton16";
      this.ultraButton16.Size = new System.Drawing.Size(40, 32);
      this.ultraButton16.StyleSetName = "Custom";
      this.ultraButton16.TabIndex = 78;
      this.ultraButton16.TabStop = false;
      this.ultraButton16.Tag = "";
      this.ultraButton16.Text = "O3H";
      this.ultraButton16.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton17
      // 
      appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance13.FontData.SizeInPoints = 8F;
      this.ultraButton17.Appearance = appearance13;
      this.ultraButton17.Location = new System.Drawing.Point(200, 128);
      this.ultraButton17.Name = "ultraButton17";
      this.ultraButton17.Size = new System.Drawing.Size(40, 32);
      this.ultraButton17.StyleSetName = "Custom";
      this.ultraButton17.TabIndex = 77;
      this.ultraButton17.TabStop = false;
      this.ultraButton17.Tag = "";
      this.ultraButton17.Text = "R3H";
      this.ultraButton17.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraLabel1
      // 
      appearance14.BackColor = System.Drawing.Color.Red;
      appearance14.ForeColor = System.Drawing.Color.White;
      appearance14.TextHAlignAsString = "Center";
      appearance14.TextVAlignAsString = "Middle";
      this.ultraLabel1.Appearance = appearance14;
      this.ultraLabel1.Location = new System.Drawing.Point(56, 8);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel1.TabIndex = 0;
      this.ultraLabel1.Text = "1";
      this.ultraLabel1.UseAppStyling = false;
      this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel2
      // 
      appearance15.BackColor = System.Drawing.Color.Blue;
      appearance15.ForeColor = System.Drawing.Color.White;
      appearance15.TextHAlignAsString = "Center";
      appearance15.TextVAlignAsString = "Middle";
      this.ultraLabel2.Appearance = appearance15;
      this.ultraLabel2.Location = new System.Drawing.Point(8, 48);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel2.TabIndex = 1;
      this.ultraLabel2.Text = "E";
      this.ultraLabel2.UseAppStyling = false;
      this.ultraLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel3
      // 
      appearance16.BackColor = System.Drawing.Color.Red;
      appearance16.ForeColor = System.Drawing.Color.White;
      appearance16.TextHAlignAsString = "Center";
      appearance16.TextVAlignAsString = "Middle";
      this.ultraLabel3.Appearance = appearance16;
      this.ultraLabel3.Location = new System.Drawing.Point(104, 8);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel3.TabIndex = 2;
      this.ultraLabel3.Text = "2";
      this.ultraLabel3.UseAppStyling = false;
      this.ultraLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel4
      // 
      appearance17.BackColor = System.Drawing.Color.Red;
      appearance17.ForeColor = System.Drawing.Color.White;
      appearance17.TextHAlignAsString = "Center";
      appearance17.TextVAlignAsString = "Middle";
      this.ultraLabel4.Appearance = appearance17;
      this.ultraLabel4.Location = new System.Drawing.Point(152, 8);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel4.TabIndex = 3;
      this.ultraLabel4.Text = "3L";
      this.ultraLabel4.UseAppStyling = false;
      this.ultraLabel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel18
      // 
      this.ultraLabel18.Location = new System.Drawing.Point(408, 152);
      this.ultraLabel18.Name = "ultraLabel18";
      this.ultraLabel18.Size = new System.Drawing.Size(328, 72);
      this.ultraLabel18.TabIndex = 74;
      this.ultraLabel18.Text = resources.GetString("ultraLabel18.Text");
      this.ultraLabel18.UseAppStyling = false;
      this.ultraLabel18.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel5
      // 
      appearance18.BackColor = System.Drawing.Color.Red;
      appearance18.ForeColor = System.Drawing.Color.White;
      appearance18.TextHAlignAsString = "Center";
      appearance18.TextVAlignAsString = "Middle";
      this.ultraLabel5.Appearance = appearance18;
      this.ultraLabel5.Location = new System.Drawing.Point(200, 8);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel5.TabIndex = 4;
      this.ultraLabel5.Text = "3H";
      this.ultraLabel5.UseAppStyling = false;
      this.ultraLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel17
      // 
      this.ultraLabel17.Location = new System.Drawing.Point(408, 40);
      this.ultraLabel17.Name = "ultraLabel17";
      this.ultraLabel17.Size = new System.Drawing.Size(328, 112);
      this.ultraLabel17.TabIndex = 73;
      this.ultraLabel17.Text = resources.GetString("ultraLabel17.Text");
      this.ultraLabel17.UseAppStyling = false;
      this.ultraLabel17.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel8
      // 
      appearance19.BackColor = System.Drawing.Color.Red;
      appearance19.ForeColor = System.Drawing.Color.White;
      appearance19.TextHAlignAsString = "Center";
      appearance19.TextVAlignAsString = "Middle";
      this.ultraLabel8.Appearance = appearance19;
      this.ultraLabel8.Location = new System.Drawing.Point(248, 8);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel8.TabIndex = 5;
      this.ultraLabel8.Text = "4L";
      this.ultraLabel8.UseAppStyling = false;
      this.ultraLabel8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel16
      // 
      this.ultraLabel16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraLabel16.Location = new System.Drawing.Point(408, 8);
      this.ultraLabel16.Name = "ultraLabel16";
      this.ultraLabel16.Size = new System.Drawing.Size(100, 23);
      this.ultraLabel16.TabIndex = 72;
      this.ultraLabel16.Text = "Information";
      this.ultraLabel16.UseAppStyling = false;
      this.ultraLabel16.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel7
      // 
      appearance20.BackColor = System.Drawing.Color.Red;
      appearance20.ForeColor = System.Drawing.Color.White;
      appearance20.TextHAlignAsString = "Center";
      appearance20.TextVAlignAsString = "Middle";
      this.ultraLabel7.Appearance = appearance20;
      this.ultraLabel7.Location = new System.Drawing.Point(296, 8);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel7.TabIndex = 6;
      this.ultraLabel7.Text = "4H";
      this.ultraLabel7.UseAppStyling = false;
      this.ultraLabel7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // btnClear
      // 
      appearance21.FontData.SizeInPoints = 8F;
      this.btnClear.Appearance = appearance21;
      this.btnClear.Location = new System.Drawing.Point(344, 248);
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new System.Drawing.Size(40, 32);
      this.btnClear.StyleSetName = "Custom";
      this.btnClear.TabIndex = 71;
      this.btnClear.TabStop = false;
      this.btnClear.Tag = "";
      this.btnClear.Text = "Clear";
      this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
      // 
      // ultraLabel6
      // 
      appearance22.BackColor = System.Drawing.Color.Red;
      appearance22.ForeColor = System.Drawing.Color.White;
      appearance22.TextHAlignAsString = "Center";
      appearance22.TextVAlignAsString = "Middle";
      this.ultraLabel6.Appearance = appearance22;
      this.ultraLabel6.Location = new System.Drawing.Point(344, 8);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel6.TabIndex = 7;
      this.ultraLabel6.Text = "5";
      this.ultraLabel6.UseAppStyling = false;
      this.ultraLabel6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraButton29
      // 
      appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance23.FontData.SizeInPoints = 8F;
      this.ultraButton29.Appearance = appearance23;
      this.ultraButton29.Location = new System.Drawing.Point(344, 208);
      this.ultraButton29.Name = "ultraButton29";
      this.ultraButton29.Size = new System.Drawing.Size(40, 32);
      this.ultraButton29.StyleSetName = "Custom";
      this.ultraButton29.TabIndex = 70;
      this.ultraButton29.TabStop = false;
      this.ultraButton29.Tag = "";
      this.ultraButton29.Text = "P5";
      this.ultraButton29.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraLabel9
      // 
      appearance24.BackColor = System.Drawing.Color.Blue;
      appearance24.ForeColor = System.Drawing.Color.White;
      appearance24.TextHAlignAsString = "Center";
      appearance24.TextVAlignAsString = "Middle";
      this.ultraLabel9.Appearance = appearance24;
      this.ultraLabel9.Location = new System.Drawing.Point(8, 88);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel9.TabIndex = 8;
      this.ultraLabel9.Text = "U";
      this.ultraLabel9.UseAppStyling = false;
      this.ultraLabel9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraButton31
      // 
      appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance25.FontData.SizeInPoints = 8F;
      this.ultraButton31.Appearance = appearance25;
      this.ultraButton31.Location = new System.Drawing.Point(248, 208);
      this.ultraButton31.Name = "ultraButton31";
      this.ultraButton31.Size = new System.Drawing.Size(40, 32);
      this.ultraButton31.StyleSetName = "Custom";
      this.ultraButton31.TabIndex = 68;
      this.ultraButton31.TabStop = false;
      this.ultraButton31.Tag = "";
      this.ultraButton31.Text = "P4L";
      this.ultraButton31.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraLabel10
      // 
      appearance26.BackColor = System.Drawing.Color.Blue;
      appearance26.ForeColor = System.Drawing.Color.White;
      appearance26.TextHAlignAsString = "Center";
      appearance26.TextVAlignAsString = "Middle";
      this.ultraLabel10.Appearance = appearance26;
      this.ultraLabel10.Location = new System.Drawing.Point(8, 128);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel10.TabIndex = 10;
      this.ultraLabel10.Text = "R";
      this.ultraLabel10.UseAppStyling = false;
      this.ultraLabel10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraLabel13
      // 
      appearance27.BackColor = System.Drawing.Color.Blue;
      appearance27.ForeColor = System.Drawing.Color.White;
      appearance27.TextHAlignAsString = "Center";
      appearance27.TextVAlignAsString = "Middle";
      this.ultraLabel13.Appearance = appearance27;
      this.ultraLabel13.Location = new System.Drawing.Point(8, 168);
      this.ultraLabel13.Name = "ultraLabel13";
      this.ultraLabel13.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel13.TabIndex = 11;
      this.ultraLabel13.Text = "O";
      this.ultraLabel13.UseAppStyling = false;
      this.ultraLabel13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraButton33
      // 
      appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance28.FontData.SizeInPoints = 8F;
      this.ultraButton33.Appearance = appearance28;
      this.ultraButton33.Location = new System.Drawing.Point(152, 208);
      this.ultraButton33.Name = "ultraButton33";
      this.ultraButton33.Size = new System.Drawing.Size(40, 32);
      this.ultraButton33.StyleSetName = "Custom";
      this.ultraButton33.TabIndex = 66;
      this.ultraButton33.TabStop = false;
      this.ultraButton33.Tag = "";
      this.ultraButton33.Text = "P3L";
      this.ultraButton33.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton34
      // 
      appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance29.FontData.SizeInPoints = 8F;
      this.ultraButton34.Appearance = appearance29;
      this.ultraButton34.Location = new System.Drawing.Point(104, 208);
      this.ultraButton34.Name = "ultraButton34";
      this.ultraButton34.Size = new System.Drawing.Size(40, 32);
      this.ultraButton34.StyleSetName = "Custom";
      this.ultraButton34.TabIndex = 65;
      this.ultraButton34.TabStop = false;
      this.ultraButton34.Tag = "";
      this.ultraButton34.Text = "-P2";
      this.ultraButton34.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton35
      // 
      appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance30.FontData.SizeInPoints = 8F;
      this.ultraButton35.Appearance = appearance30;
      this.ultraButton35.Location = new System.Drawing.Point(56, 208);
      this.ultraButton35.Name = "ultraButton35";
      this.ultraButton35.Size = new System.Drawing.Size(40, 32);
      this.ultraButton35.StyleSetName = "Custom";
      this.ultraButton35.TabIndex = 64;
      this.ultraButton35.TabStop = false;
      this.ultraButton35.Tag = "";
      this.ultraButton35.Text = "P1";
      this.ultraButton35.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraLabel14
      // 
      appearance31.BackColor = System.Drawing.Color.Blue;
      appearance31.ForeColor = System.Drawing.Color.White;
      appearance31.TextHAlignAsString = "Center";
      appearance31.TextVAlignAsString = "Middle";
      this.ultraLabel14.Appearance = appearance31;
      this.ultraLabel14.Location = new System.Drawing.Point(8, 208);
      this.ultraLabel14.Name = "ultraLabel14";
      this.ultraLabel14.Size = new System.Drawing.Size(40, 32);
      this.ultraLabel14.TabIndex = 14;
      this.ultraLabel14.Text = "P";
      this.ultraLabel14.UseAppStyling = false;
      this.ultraLabel14.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // ultraButton1
      // 
      appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance32.FontData.SizeInPoints = 8F;
      this.ultraButton1.Appearance = appearance32;
      this.ultraButton1.Location = new System.Drawing.Point(56, 48);
      this.ultraButton1.Name = "ultraButton1";
      this.ultraButton1.Size = new System.Drawing.Size(40, 32);
      this.ultraButton1.StyleSetName = "Custom";
      this.ultraButton1.TabIndex = 15;
      this.ultraButton1.TabStop = false;
      this.ultraButton1.Tag = "";
      this.ultraButton1.Text = "E1";
      this.ultraButton1.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton2
      // 
      appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance33.FontData.SizeInPoints = 8F;
      this.ultraButton2.Appearance = appearance33;
      this.ultraButton2.Location = new System.Drawing.Point(104, 48);
      this.ultraButton2.Name = "ultraButton2";
      this.ultraButton2.Size = new System.Drawing.Size(40, 32);
      this.ultraButton2.StyleSetName = "Custom";
      this.ultraButton2.TabIndex = 16;
      this.ultraButton2.TabStop = false;
      this.ultraButton2.Tag = "";
      this.ultraButton2.Text = "E2";
      this.ultraButton2.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton4
      // 
      appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance34.FontData.SizeInPoints = 8F;
      this.ultraButton4.Appearance = appearance34;
      this.ultraButton4.Location = new System.Drawing.Point(152, 48);
      this.ultraButton4.Name = "ultraButton4";
      this.ultraButton4.Size = new System.Drawing.Size(40, 32);
      this.ultraButton4.StyleSetName = "Custom";
      this.ultraButton4.TabIndex = 17;
      this.ultraButton4.TabStop = false;
      this.ultraButton4.Tag = "";
      this.ultraButton4.Text = "E3L";
      this.ultraButton4.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton6
      // 
      appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance35.FontData.SizeInPoints = 8F;
      this.ultraButton6.Appearance = appearance35;
      this.ultraButton6.Location = new System.Drawing.Point(248, 48);
      this.ultraButton6.Name = "ultraButton6";
      this.ultraButton6.Size = new System.Drawing.Size(40, 32);
      this.ultraButton6.StyleSetName = "Custom";
      this.ultraButton6.TabIndex = 19;
      this.ultraButton6.TabStop = false;
      this.ultraButton6.Tag = "";
      this.ultraButton6.Text = "E4L";
      this.ultraButton6.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton7
      // 
      appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance36.FontData.SizeInPoints = 8F;
      this.ultraButton7.Appearance = appearance36;
      this.ultraButton7.Location = new System.Drawing.Point(344, 48);
      this.ultraButton7.Name = "ultraButton7";
      this.ultraButton7.Size = new System.Drawing.Size(40, 32);
      this.ultraButton7.StyleSetName = "Custom";
      this.ultraButton7.TabIndex = 21;
      this.ultraButton7.TabStop = false;
      this.ultraButton7.Tag = "";
      this.ultraButton7.Text = "E5";
      this.ultraButton7.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton14
      // 
      appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance37.FontData.SizeInPoints = 8F;
      this.ultraButton14.Appearance = appearance37;
      this.ultraButton14.Location = new System.Drawing.Point(56, 88);
      this.ultraButton14.Name = "ultraButton14";
      this.ultraButton14.Size = new System.Drawing.Size(40, 32);
      this.ultraButton14.StyleSetName = "Custom";
      this.ultraButton14.TabIndex = 22;
      this.ultraButton14.TabStop = false;
      this.ultraButton14.Tag = "";
      this.ultraButton14.Text = "U1";
      this.ultraButton14.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton13
      // 
      appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance38.FontData.SizeInPoints = 8F;
      this.ultraButton13.Appearance = appearance38;
      this.ultraButton13.Location = new System.Drawing.Point(104, 88);
      this.ultraButton13.Name = "ultraButton13";
      this.ultraButton13.Size = new System.Drawing.Size(40, 32);
      this.ultraButton13.StyleSetName = "Custom";
      this.ultraButton13.TabIndex = 23;
      this.ultraButton13.TabStop = false;
      this.ultraButton13.Tag = "";
      this.ultraButton13.Text = "U2";
      this.ultraButton13.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton12
      // 
      appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance39.FontData.SizeInPoints = 8F;
      this.ultraButton12.Appearance = appearance39;
      this.ultraButton12.Location = new System.Drawing.Point(152, 88);
      this.ultraButton12.Name = "ultraButton12";
      this.ultraButton12.Size = new System.Drawing.Size(40, 32);
      this.ultraButton12.StyleSetName = "Custom";
      this.ultraButton12.TabIndex = 24;
      this.ultraButton12.TabStop = false;
      this.ultraButton12.Tag = "";
      this.ultraButton12.Text = "U3L";
      this.ultraButton12.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton10
      // 
      appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance40.FontData.SizeInPoints = 8F;
      this.ultraButton10.Appearance = appearance40;
      this.ultraButton10.Location = new System.Drawing.Point(248, 88);
      this.ultraButton10.Name = "ultraButton10";
      this.ultraButton10.Size = new System.Drawing.Size(40, 32);
      this.ultraButton10.StyleSetName = "Custom";
      this.ultraButton10.TabIndex = 26;
      this.ultraButton10.TabStop = false;
      this.ultraButton10.Tag = "";
      this.ultraButton10.Text = "U4L";
      this.ultraButton10.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton8
      // 
      appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance41.FontData.SizeInPoints = 8F;
      this.ultraButton8.Appearance = appearance41;
      this.ultraButton8.Location = new System.Drawing.Point(344, 88);
      this.ultraButton8.Name = "ultraButton8";
      this.ultraButton8.Size = new System.Drawing.Size(40, 32);
      this.ultraButton8.StyleSetName = "Custom";
      this.ultraButton8.TabIndex = 28;
      this.ultraButton8.TabStop = false;
      this.ultraButton8.Tag = "";
      this.ultraButton8.Text = "U5";
      this.ultraButton8.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton50
      // 
      appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance42.FontData.SizeInPoints = 8F;
      this.ultraButton50.Appearance = appearance42;
      this.ultraButton50.Location = new System.Drawing.Point(344, 168);
      this.ultraButton50.Name = "ultraButton50";
      this.ultraButton50.Size = new System.Drawing.Size(40, 32);
      this.ultraButton50.StyleSetName = "Custom";
      this.ultraButton50.TabIndex = 49;
      this.ultraButton50.TabStop = false;
      this.ultraButton50.Tag = "";
      this.ultraButton50.Text = "O5";
      this.ultraButton50.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton52
      // 
      appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance43.FontData.SizeInPoints = 8F;
      this.ultraButton52.Appearance = appearance43;
      this.ultraButton52.Location = new System.Drawing.Point(248, 168);
      this.ultraButton52.Name = "ultraButton52";
      this.ultraButton52.Size = new System.Drawing.Size(40, 32);
      this.ultraButton52.StyleSetName = "Custom";
      this.ultraButton52.TabIndex = 47;
      this.ultraButton52.TabStop = false;
      this.ultraButton52.Tag = "";
      this.ultraButton52.Text = "O4L";
      this.ultraButton52.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton54
      // 
      appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance44.FontData.SizeInPoints = 8F;
      this.ultraButton54.Appearance = appearance44;
      this.ultraButton54.Location = new System.Drawing.Point(152, 168);
      this.ultraButton54.Name = "ultraButton54";
      this.ultraButton54.Size = new System.Drawing.Size(40, 32);
      this.ultraButton54.StyleSetName = "Custom";
      this.ultraButton54.TabIndex = 45;
      this.ultraButton54.TabStop = false;
      this.ultraButton54.Tag = "";
      this.ultraButton54.Text = "O3L";
      this.ultraButton54.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton55
      // 
      appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance45.FontData.SizeInPoints = 8F;
      this.ultraButton55.Appearance = appearance45;
      this.ultraButton55.Location = new System.Drawing.Point(104, 168);
      this.ultraButton55.Name = "ultraButton55";
      this.ultraButton55.Size = new System.Drawing.Size(40, 32);
      this.ultraButton55.StyleSetName = "Custom";
      this.ultraButton55.TabIndex = 44;
      this.ultraButton55.TabStop = false;
      this.ultraButton55.Tag = "";
      this.ultraButton55.Text = "O2";
      this.ultraButton55.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton56
      // 
      appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance46.FontData.SizeInPoints = 8F;
      this.ultraButton56.Appearance = appearance46;
      this.ultraButton56.Location = new System.Drawing.Point(56, 168);
      this.ultraButton56.Name = "ultraButton56";
      this.ultraButton56.Size = new System.Drawing.Size(40, 32);
      this.ultraButton56.StyleSetName = "Custom";
      this.ultraButton56.TabIndex = 43;
      this.ultraButton56.TabStop = false;
      this.ultraButton56.Tag = "";
      this.ultraButton56.Text = "O1";
      this.ultraButton56.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton22
      // 
      appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance47.FontData.SizeInPoints = 8F;
      this.ultraButton22.Appearance = appearance47;
      this.ultraButton22.Location = new System.Drawing.Point(344, 128);
      this.ultraButton22.Name = "ultraButton22";
      this.ultraButton22.Size = new System.Drawing.Size(40, 32);
      this.ultraButton22.StyleSetName = "Custom";
      this.ultraButton22.TabIndex = 42;
      this.ultraButton22.TabStop = false;
      this.ultraButton22.Tag = "";
      this.ultraButton22.Text = "R5";
      this.ultraButton22.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton28
      // 
      appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
      appearance48.FontData.SizeInPoints = 8F;
      this.ultraButton28.Appearance = appearance48;
      this.ultraButton28.Location = new System.Drawing.Point(56, 128);
      this.ultraButton28.Name = "ultraButton28";
      this.ultraButton28.Size = new System.Drawing.Size(40, 32);
      this.ultraButton28.StyleSetName = "Custom";
      this.ultraButton28.TabIndex = 36;
      this.ultraButton28.TabStop = false;
      this.ultraButton28.Tag = "";
      this.ultraButton28.Text = "R1";
      this.ultraButton28.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton27
      // 
      appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance49.FontData.SizeInPoints = 8F;
      this.ultraButton27.Appearance = appearance49;
      this.ultraButton27.Location = new System.Drawing.Point(104, 128);
      this.ultraButton27.Name = "ultraButton27";
      this.ultraButton27.Size = new System.Drawing.Size(40, 32);
      this.ultraButton27.StyleSetName = "Custom";
      this.ultraButton27.TabIndex = 37;
      this.ultraButton27.TabStop = false;
      this.ultraButton27.Tag = "";
      this.ultraButton27.Text = "R2";
      this.ultraButton27.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton24
      // 
      appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance50.FontData.SizeInPoints = 8F;
      this.ultraButton24.Appearance = appearance50;
      this.ultraButton24.Location = new System.Drawing.Point(248, 128);
      this.ultraButton24.Name = "ultraButton24";
      this.ultraButton24.Size = new System.Drawing.Size(40, 32);
      this.ultraButton24.StyleSetName = "Custom";
      this.ultraButton24.TabIndex = 40;
      this.ultraButton24.TabStop = false;
      this.ultraButton24.Tag = "";
      this.ultraButton24.Text = "R4L";
      this.ultraButton24.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // ultraButton26
      // 
      appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
      appearance51.FontData.SizeInPoints = 8F;
      this.ultraButton26.Appearance = appearance51;
      this.ultraButton26.Location = new System.Drawing.Point(152, 128);
      this.ultraButton26.Name = "ultraButton26";
      this.ultraButton26.Size = new System.Drawing.Size(40, 32);
      this.ultraButton26.StyleSetName = "Custom";
      this.ultraButton26.TabIndex = 38;
      this.ultraButton26.TabStop = false;
      this.ultraButton26.Tag = "";
      this.ultraButton26.Text = "R3L";
      this.ultraButton26.Click += new System.EventHandler(this.Mlc_Click);
      // 
      // tbcTabs
      // 
      this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
      this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
      this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbcTabs.Location = new System.Drawing.Point(0, 48);
      this.tbcTabs.Name = "tbcTabs";
      this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.tbcTabs.Size = new System.Drawing.Size(853, 394);
      this.tbcTabs.TabIndex = 79;
      ultraTab1.Key = "Via";
      ultraTab1.TabPage = this.ultraTabPageControl2;
      ultraTab1.Text = "VIA";
      ultraTab2.Key = "Europ";
      ultraTab2.TabPage = this.ultraTabPageControl1;
      ultraTab2.Text = "EUROP";
      this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(849, 367);
      // 
      // frmFindCarcassGrade
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(853, 490);
      this.Controls.Add(this.tbcTabs);
      this.Name = "frmFindCarcassGrade";
      this.SaveText = "";
      this.Text = "Meat Grade";
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.tbcTabs, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
      this.ultraTabPageControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
      this.tbcTabs.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    private Infragistics.Win.Misc.UltraLabel ultraLabel14;
    private Infragistics.Win.Misc.UltraButton ultraButton1;
    private Infragistics.Win.Misc.UltraButton ultraButton2;
    private Infragistics.Win.Misc.UltraButton ultraButton4;
    private Infragistics.Win.Misc.UltraButton ultraButton6;
    private Infragistics.Win.Misc.UltraButton ultraButton7;
    private Infragistics.Win.Misc.UltraButton ultraButton8;
    private Infragistics.Win.Misc.UltraButton ultraButton10;
    private Infragistics.Win.Misc.UltraButton ultraButton12;
    private Infragistics.Win.Misc.UltraButton ultraButton13;
    private Infragistics.Win.Misc.UltraButton ultraButton14;
    private Infragistics.Win.Misc.UltraButton ultraButton22;
    private Infragistics.Win.Misc.UltraButton ultraButton24;
    private Infragistics.Win.Misc.UltraButton ultraButton26;
    private Infragistics.Win.Misc.UltraButton ultraButton27;
    private Infragistics.Win.Misc.UltraButton ultraButton28;
    private Infragistics.Win.Misc.UltraButton ultraButton29;
    private Infragistics.Win.Misc.UltraButton ultraButton31;
    private Infragistics.Win.Misc.UltraButton ultraButton33;
    private Infragistics.Win.Misc.UltraButton ultraButton34;
    private Infragistics.Win.Misc.UltraButton ultraButton35;
    private Infragistics.Win.Misc.UltraButton ultraButton50;
    private Infragistics.Win.Misc.UltraButton ultraButton52;
    private Infragistics.Win.Misc.UltraButton ultraButton54;
    private Infragistics.Win.Misc.UltraButton ultraButton55;
    private Infragistics.Win.Misc.UltraButton ultraButton56;
    private Infragistics.Win.Misc.UltraButton btnClear;
    private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    private Infragistics.Win.Misc.UltraLabel ultraLabel17;
    private Infragistics.Win.Misc.UltraLabel ultraLabel18;
    protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
    protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private ValraLin.Grid.PhsEditGrid gridMain;
    private Infragistics.Win.Misc.UltraButton ultraButton3;
    private Infragistics.Win.Misc.UltraButton ultraButton11;
    private Infragistics.Win.Misc.UltraButton ultraButton15;
    private Infragistics.Win.Misc.UltraButton ultraButton16;
    private Infragistics.Win.Misc.UltraButton ultraButton17;
    private Infragistics.Win.Misc.UltraButton ultraButton5;
    private Infragistics.Win.Misc.UltraButton ultraButton9;
    private Infragistics.Win.Misc.UltraButton ultraButton18;
    private Infragistics.Win.Misc.UltraButton ultraButton19;
    private Infragistics.Win.Misc.UltraButton ultraButton20;
  }
}
