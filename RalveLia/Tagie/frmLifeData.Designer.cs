namespace RalveLia.Tagie
{
	partial class frmLifeData
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent ()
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
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlSheep = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.gridSheep = new ValraLin.Grid.PhsEditGrid();
			this.ddSheepCol6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ddSheepCol5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ddSheepCol4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ddSheepCol3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ddSheepCol2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ddSheepCol1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlCattle = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.gridCattle = new ValraLin.Grid.PhsEditGrid();
			this.ddCattleCol6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ddCattleCol5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ddCattleCol4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ddCattleCol3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ddCattleCol2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ddCattleCol1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ddComPort = new ValraLin.Controls.DropDowns.SerialPortDropDown();
			this.lblComPort = new Infragistics.Win.Misc.UltraLabel();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.optSpecies = new ValraLin.Controls.Editors.YesNoRadio();
			this.lblSpecies = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.workerCattle = new System.ComponentModel.BackgroundWorker();
			this.workerSheep = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlSheep.ClientArea.SuspendLayout();
			this.pnlSheep.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSheep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol1)).BeginInit();
			this.pnlCattle.ClientArea.SuspendLayout();
			this.pnlCattle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCattle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddComPort)).BeginInit();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optSpecies)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 343);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.AutoScroll = true;
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSheep);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCattle);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 297);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 677;
			this.pnlBasicDetails.Tag = "1";
			// 
			// pnlSheep
			// 
			this.pnlSheep.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlSheep.ClientArea.Controls.Add(this.gridSheep);
			this.pnlSheep.ClientArea.Controls.Add(this.ddSheepCol6);
			this.pnlSheep.ClientArea.Controls.Add(this.ddSheepCol5);
			this.pnlSheep.ClientArea.Controls.Add(this.ddSheepCol4);
			this.pnlSheep.ClientArea.Controls.Add(this.ddSheepCol3);
			this.pnlSheep.ClientArea.Controls.Add(this.ddSheepCol2);
			this.pnlSheep.ClientArea.Controls.Add(this.ddSheepCol1);
			this.pnlSheep.ClientArea.Controls.Add(this.ultraLabel5);
			this.pnlSheep.ClientArea.Controls.Add(this.ultraLabel6);
			this.pnlSheep.ClientArea.Controls.Add(this.ultraLabel3);
			this.pnlSheep.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlSheep.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlSheep.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlSheep.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSheep.Location = new System.Drawing.Point(0, 272);
			this.pnlSheep.Name = "pnlSheep";
			this.pnlSheep.Size = new System.Drawing.Size(351, 184);
			this.pnlSheep.TabIndex = 3;
			this.pnlSheep.Visible = false;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(351, 24);
			this.dialogSectionHeader1.TabIndex = 679;
			this.dialogSectionHeader1.Title = "Sheep history data";
			// 
			// gridSheep
			// 
			this.gridSheep.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridSheep.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridSheep.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridSheep.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridSheep.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridSheep.DisplayLayout.MaxColScrollRegions = 1;
			this.gridSheep.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridSheep.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridSheep.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridSheep.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridSheep.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridSheep.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridSheep.LayoutName = null;
			this.gridSheep.Location = new System.Drawing.Point(336, 32);
			this.gridSheep.Name = "gridSheep";
			this.gridSheep.PhsLayout = null;
			this.gridSheep.Size = new System.Drawing.Size(32, 32);
			this.gridSheep.TabIndex = 678;
			this.gridSheep.Text = "grid1";
			this.gridSheep.Visible = false;
			// 
			// ddSheepCol6
			// 
			this.ddSheepCol6.AutoSize = false;
			this.ddSheepCol6.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddSheepCol6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddSheepCol6.Location = new System.Drawing.Point(128, 152);
			this.ddSheepCol6.Name = "ddSheepCol6";
			this.ddSheepCol6.NullText = "(none)";
			this.ddSheepCol6.Size = new System.Drawing.Size(200, 23);
			this.ddSheepCol6.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddSheepCol6.TabIndex = 6;
			this.ddSheepCol6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddSheepCol6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddSheepCol5
			// 
			this.ddSheepCol5.AutoSize = false;
			this.ddSheepCol5.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddSheepCol5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddSheepCol5.Location = new System.Drawing.Point(128, 128);
			this.ddSheepCol5.Name = "ddSheepCol5";
			this.ddSheepCol5.NullText = "(none)";
			this.ddSheepCol5.Size = new System.Drawing.Size(200, 23);
			this.ddSheepCol5.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddSheepCol5.TabIndex = 5;
			this.ddSheepCol5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddSheepCol5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddSheepCol4
			// 
			this.ddSheepCol4.AutoSize = false;
			this.ddSheepCol4.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddSheepCol4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddSheepCol4.Location = new System.Drawing.Point(128, 104);
			this.ddSheepCol4.Name = "ddSheepCol4";
			this.ddSheepCol4.NullText = "(none)";
			this.ddSheepCol4.Size = new System.Drawing.Size(200, 23);
			this.ddSheepCol4.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddSheepCol4.TabIndex = 4;
			this.ddSheepCol4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddSheepCol4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddSheepCol3
			// 
			this.ddSheepCol3.AutoSize = false;
			this.ddSheepCol3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddSheepCol3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddSheepCol3.Location = new System.Drawing.Point(128, 80);
			this.ddSheepCol3.Name = "ddSheepCol3";
			this.ddSheepCol3.NullText = "(none)";
			this.ddSheepCol3.Size = new System.Drawing.Size(200, 23);
			this.ddSheepCol3.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddSheepCol3.TabIndex = 3;
			this.ddSheepCol3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddSheepCol3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddSheepCol2
			// 
			this.ddSheepCol2.AutoSize = false;
			this.ddSheepCol2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddSheepCol2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddSheepCol2.Location = new System.Drawing.Point(128, 56);
			this.ddSheepCol2.Name = "ddSheepCol2";
			this.ddSheepCol2.NullText = "(none)";
			this.ddSheepCol2.Size = new System.Drawing.Size(200, 23);
			this.ddSheepCol2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddSheepCol2.TabIndex = 2;
			this.ddSheepCol2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddSheepCol2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddSheepCol1
			// 
			this.ddSheepCol1.AutoSize = false;
			this.ddSheepCol1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddSheepCol1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddSheepCol1.Location = new System.Drawing.Point(128, 32);
			this.ddSheepCol1.Name = "ddSheepCol1";
			this.ddSheepCol1.NullText = "(none)";
			this.ddSheepCol1.Size = new System.Drawing.Size(200, 23);
			this.ddSheepCol1.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddSheepCol1.TabIndex = 1;
			this.ddSheepCol1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddSheepCol1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(0, 152);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 670;
			this.ultraLabel5.Text = "Column 6:";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(0, 128);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel6.StyleSetName = "OptionalLabel";
			this.ultraLabel6.TabIndex = 668;
			this.ultraLabel6.Text = "Column 5:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(0, 104);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 666;
			this.ultraLabel3.Text = "Column 4:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(0, 80);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 664;
			this.ultraLabel4.Text = "Column 3:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 662;
			this.ultraLabel2.Text = "Column 2:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 660;
			this.ultraLabel1.Text = "Column 1:";
			// 
			// pnlCattle
			// 
			this.pnlCattle.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlCattle.ClientArea.Controls.Add(this.gridCattle);
			this.pnlCattle.ClientArea.Controls.Add(this.ddCattleCol6);
			this.pnlCattle.ClientArea.Controls.Add(this.ddCattleCol5);
			this.pnlCattle.ClientArea.Controls.Add(this.ddCattleCol4);
			this.pnlCattle.ClientArea.Controls.Add(this.ddCattleCol3);
			this.pnlCattle.ClientArea.Controls.Add(this.ddCattleCol2);
			this.pnlCattle.ClientArea.Controls.Add(this.ddCattleCol1);
			this.pnlCattle.ClientArea.Controls.Add(this.ultraLabel8);
			this.pnlCattle.ClientArea.Controls.Add(this.ultraLabel9);
			this.pnlCattle.ClientArea.Controls.Add(this.ultraLabel10);
			this.pnlCattle.ClientArea.Controls.Add(this.ultraLabel11);
			this.pnlCattle.ClientArea.Controls.Add(this.ultraLabel12);
			this.pnlCattle.ClientArea.Controls.Add(this.ultraLabel13);
			this.pnlCattle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCattle.Location = new System.Drawing.Point(0, 88);
			this.pnlCattle.Name = "pnlCattle";
			this.pnlCattle.Size = new System.Drawing.Size(351, 184);
			this.pnlCattle.TabIndex = 652;
			this.pnlCattle.Visible = false;
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(351, 24);
			this.dialogSectionHeader2.TabIndex = 679;
			this.dialogSectionHeader2.Title = "Cattle history data";
			// 
			// gridCattle
			// 
			this.gridCattle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.BorderColor = System.Drawing.SystemColors.Window;
			this.gridCattle.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridCattle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
			this.gridCattle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance6.BackColor2 = System.Drawing.SystemColors.Control;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridCattle.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
			this.gridCattle.DisplayLayout.MaxColScrollRegions = 1;
			this.gridCattle.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridCattle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridCattle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridCattle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridCattle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridCattle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridCattle.LayoutName = null;
			this.gridCattle.Location = new System.Drawing.Point(336, 32);
			this.gridCattle.Name = "gridCattle";
			this.gridCattle.PhsLayout = null;
			this.gridCattle.Size = new System.Drawing.Size(32, 32);
			this.gridCattle.TabIndex = 678;
			this.gridCattle.Text = "grid1";
			this.gridCattle.Visible = false;
			// 
			// ddCattleCol6
			// 
			this.ddCattleCol6.AutoSize = false;
			this.ddCattleCol6.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddCattleCol6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCattleCol6.Location = new System.Drawing.Point(128, 152);
			this.ddCattleCol6.Name = "ddCattleCol6";
			this.ddCattleCol6.NullText = "(none)";
			this.ddCattleCol6.Size = new System.Drawing.Size(200, 23);
			this.ddCattleCol6.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddCattleCol6.TabIndex = 6;
			this.ddCattleCol6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddCattleCol6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddCattleCol5
			// 
			this.ddCattleCol5.AutoSize = false;
			this.ddCattleCol5.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddCattleCol5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCattleCol5.Location = new System.Drawing.Point(128, 128);
			this.ddCattleCol5.Name = "ddCattleCol5";
			this.ddCattleCol5.NullText = "(none)";
			this.ddCattleCol5.Size = new System.Drawing.Size(200, 23);
			this.ddCattleCol5.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddCattleCol5.TabIndex = 5;
			this.ddCattleCol5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddCattleCol5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddCattleCol4
			// 
			this.ddCattleCol4.AutoSize = false;
			this.ddCattleCol4.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddCattleCol4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCattleCol4.Location = new System.Drawing.Point(128, 104);
			this.ddCattleCol4.Name = "ddCattleCol4";
			this.ddCattleCol4.NullText = "(none)";
			this.ddCattleCol4.Size = new System.Drawing.Size(200, 23);
			this.ddCattleCol4.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddCattleCol4.TabIndex = 4;
			this.ddCattleCol4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddCattleCol4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddCattleCol3
			// 
			this.ddCattleCol3.AutoSize = false;
			this.ddCattleCol3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddCattleCol3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCattleCol3.Location = new System.Drawing.Point(128, 80);
			this.ddCattleCol3.Name = "ddCattleCol3";
			this.ddCattleCol3.NullText = "(none)";
			this.ddCattleCol3.Size = new System.Drawing.Size(200, 23);
			this.ddCattleCol3.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddCattleCol3.TabIndex = 3;
			this.ddCattleCol3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddCattleCol3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddCattleCol2
			// 
			this.ddCattleCol2.AutoSize = false;
			this.ddCattleCol2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddCattleCol2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCattleCol2.Location = new System.Drawing.Point(128, 56);
			this.ddCattleCol2.Name = "ddCattleCol2";
			this.ddCattleCol2.NullText = "(none)";
			this.ddCattleCol2.Size = new System.Drawing.Size(200, 23);
			this.ddCattleCol2.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddCattleCol2.TabIndex = 2;
			this.ddCattleCol2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddCattleCol2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddCattleCol1
			// 
			this.ddCattleCol1.AutoSize = false;
			this.ddCattleCol1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddCattleCol1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCattleCol1.Location = new System.Drawing.Point(128, 32);
			this.ddCattleCol1.Name = "ddCattleCol1";
			this.ddCattleCol1.NullText = "(none)";
			this.ddCattleCol1.Size = new System.Drawing.Size(200, 23);
			this.ddCattleCol1.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
			this.ddCattleCol1.TabIndex = 1;
			this.ddCattleCol1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Delete_KeyDown);
			this.ddCattleCol1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(0, 152);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel8.StyleSetName = "OptionalLabel";
			this.ultraLabel8.TabIndex = 670;
			this.ultraLabel8.Text = "Column 6:";
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(0, 128);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel9.StyleSetName = "OptionalLabel";
			this.ultraLabel9.TabIndex = 668;
			this.ultraLabel9.Text = "Column 5:";
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(0, 104);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel10.StyleSetName = "OptionalLabel";
			this.ultraLabel10.TabIndex = 666;
			this.ultraLabel10.Text = "Column 4:";
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(0, 80);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel11.StyleSetName = "OptionalLabel";
			this.ultraLabel11.TabIndex = 664;
			this.ultraLabel11.Text = "Column 3:";
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel12.StyleSetName = "OptionalLabel";
			this.ultraLabel12.TabIndex = 662;
			this.ultraLabel12.Text = "Column 2:";
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel13.StyleSetName = "OptionalLabel";
			this.ultraLabel13.TabIndex = 660;
			this.ultraLabel13.Text = "Column 1:";
			// 
			// ddComPort
			// 
			this.ddComPort.AutoSize = false;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ddComPort.DisplayLayout.Appearance = appearance7;
			this.ddComPort.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ddComPort.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.BorderColor = System.Drawing.SystemColors.Window;
			this.ddComPort.DisplayLayout.GroupByBox.Appearance = appearance8;
			appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ddComPort.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
			this.ddComPort.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance10.BackColor2 = System.Drawing.SystemColors.Control;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ddComPort.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
			this.ddComPort.DisplayLayout.MaxColScrollRegions = 1;
			this.ddComPort.DisplayLayout.MaxRowScrollRegions = 1;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ddComPort.DisplayLayout.Override.ActiveCellAppearance = appearance11;
			appearance12.BackColor = System.Drawing.SystemColors.Highlight;
			appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ddComPort.DisplayLayout.Override.ActiveRowAppearance = appearance12;
			this.ddComPort.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ddComPort.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			this.ddComPort.DisplayLayout.Override.CardAreaAppearance = appearance13;
			appearance14.BorderColor = System.Drawing.Color.Silver;
			appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ddComPort.DisplayLayout.Override.CellAppearance = appearance14;
			this.ddComPort.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ddComPort.DisplayLayout.Override.CellPadding = 0;
			appearance15.BackColor = System.Drawing.SystemColors.Control;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			this.ddComPort.DisplayLayout.Override.GroupByRowAppearance = appearance15;
			appearance16.TextHAlignAsString = "Left";
			this.ddComPort.DisplayLayout.Override.HeaderAppearance = appearance16;
			this.ddComPort.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ddComPort.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.BorderColor = System.Drawing.Color.Silver;
			this.ddComPort.DisplayLayout.Override.RowAppearance = appearance17;
			this.ddComPort.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ddComPort.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
			this.ddComPort.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ddComPort.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ddComPort.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ddComPort.Location = new System.Drawing.Point(128, 32);
			this.ddComPort.Name = "ddComPort";
			this.ddComPort.NullText = "Select COM port";
			this.ddComPort.Size = new System.Drawing.Size(200, 23);
			this.ddComPort.TabIndex = 1;
			this.ddComPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddComPort.Validating += new System.ComponentModel.CancelEventHandler(this.ddComPort_Validating);
			// 
			// lblComPort
			// 
			this.lblComPort.Location = new System.Drawing.Point(16, 32);
			this.lblComPort.Name = "lblComPort";
			this.lblComPort.Size = new System.Drawing.Size(104, 23);
			this.lblComPort.StyleSetName = "OptionalLabel";
			this.lblComPort.TabIndex = 667;
			this.lblComPort.Text = "COM Port:";
			// 
			// panel8
			// 
			this.panel8.ClientArea.Controls.Add(this.ddComPort);
			this.panel8.ClientArea.Controls.Add(this.lblComPort);
			this.panel8.ClientArea.Controls.Add(this.optSpecies);
			this.panel8.ClientArea.Controls.Add(this.lblSpecies);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(351, 64);
			this.panel8.TabIndex = 1;
			// 
			// optSpecies
			// 
			this.optSpecies.Location = new System.Drawing.Point(128, 8);
			this.optSpecies.Name = "optSpecies";
			this.optSpecies.Size = new System.Drawing.Size(200, 24);
			this.optSpecies.TabIndex = 1;
			this.optSpecies.TextFalse = "Sheep";
			this.optSpecies.TextTrue = "Cattle";
			this.optSpecies.ValueChanged += new System.EventHandler(this.optSpecies_ValueChanged);
			this.optSpecies.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblSpecies
			// 
			this.lblSpecies.Location = new System.Drawing.Point(0, 8);
			this.lblSpecies.Name = "lblSpecies";
			this.lblSpecies.Size = new System.Drawing.Size(120, 23);
			this.lblSpecies.StyleSetName = "MandatoryLabel";
			this.lblSpecies.TabIndex = 660;
			this.lblSpecies.Text = "Species:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(351, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Upload data";
			// 
			// picLogo
			// 
			this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.picLogo.Location = new System.Drawing.Point(272, 12);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(89, 24);
			this.picLogo.StyleSetName = "PrintScreen";
			this.picLogo.TabIndex = 679;
			// 
			// workerCattle
			// 
			this.workerCattle.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerCattle_DoWork);
			this.workerCattle.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerCattle_RunWorkerCompleted);
			// 
			// workerSheep
			// 
			this.workerSheep.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSheep_DoWork);
			this.workerSheep.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSheep_RunWorkerCompleted);
			// 
			// frmLifeData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 391);
			this.Controls.Add(this.picLogo);
			this.Controls.Add(this.pnlBasicDetails);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Hardware;
			this.Name = "frmLifeData";
			this.SaveText = "Upload";
			this.Text = "Tag-ie";
			this.Theme = ValraLin.Data.Enums.Theme.Sheep;
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.picLogo, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlSheep.ClientArea.ResumeLayout(false);
			this.pnlSheep.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSheep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddSheepCol1)).EndInit();
			this.pnlCattle.ClientArea.ResumeLayout(false);
			this.pnlCattle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCattle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleCol1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddComPort)).EndInit();
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optSpecies)).EndInit();
			this.ResumeLayout(false);
		}

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
		private System.ComponentModel.BackgroundWorker workerCattle;
		private ValraLin.Controls.Editors.YesNoRadio optSpecies;
		private Infragistics.Win.Misc.UltraLabel lblSpecies;
		private System.ComponentModel.BackgroundWorker workerSheep;
		private Infragistics.Win.Misc.UltraPanel pnlSheep;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddSheepCol1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddSheepCol6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddSheepCol5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddSheepCol4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddSheepCol3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddSheepCol2;
		private ValraLin.Grid.PhsEditGrid gridSheep;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraPanel pnlCattle;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Grid.PhsEditGrid gridCattle;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddCattleCol6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddCattleCol5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddCattleCol4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddCattleCol3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddCattleCol2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddCattleCol1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private ValraLin.Controls.DropDowns.SerialPortDropDown ddComPort;
		private Infragistics.Win.Misc.UltraLabel lblComPort;
	}
}
