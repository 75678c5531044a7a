namespace RalveLia.Sheep.SheepTypeItems
{
	partial class frmSheepType
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose ( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose ();
			}
			base.Dispose ( disposing );
		}

		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container ();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance ();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance ();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ( "Add Sheep Type", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default );
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool ( "GridMenu" );
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool ( "MergeSheepTypes" );
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool ( "MergeSheepTypes" );
			this.gridMain = new ValraLin.Grid.CyvirenGrid ();
			this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader ();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel ();
			this.btnAddGroup = new ValraLin.Controls.Buttons.ImageButton ();
			this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ( this.components );
			this._SubForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ();
			this._SubForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ();
			this._SubForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ();
			this._SubForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ();
			this.pnlButtons.ClientArea.SuspendLayout ();
			this.pnlButtons.SuspendLayout ();
			( ( System.ComponentModel.ISupportInitialize ) ( this.gridMain ) ).BeginInit ();
			this.ultraPanel2.ClientArea.SuspendLayout ();
			this.ultraPanel2.SuspendLayout ();
			( ( System.ComponentModel.ISupportInitialize ) ( this.Toolbars ) ).BeginInit ();
			this.SuspendLayout ();
			// 
			// gridMain
			// 
			this.Toolbars.SetContextMenuUltra ( this.gridMain, "GridMenu" );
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
			this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridMain.LayoutName = null;
			this.gridMain.Location = new System.Drawing.Point ( 0, 104 );
			this.gridMain.Name = "gridMain";
			this.gridMain.Size = new System.Drawing.Size ( 366, 358 );
			this.gridMain.TabIndex = 651;
			this.gridMain.Text = "grid1";
			this.gridMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler ( this.gridMain_InitializeLayout );
			this.gridMain.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler ( this.gridMain_ClickCell );
			this.gridMain.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler ( this.gridMain_DoubleClickRow );
			this.gridMain.MouseUp += new System.Windows.Forms.MouseEventHandler ( this.gridMain_MouseUp );
			// 
			// dialogSectionHeader9
			// 
			this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader9.Location = new System.Drawing.Point ( 0, 48 );
			this.dialogSectionHeader9.Name = "dialogSectionHeader9";
			this.dialogSectionHeader9.Size = new System.Drawing.Size ( 366, 24 );
			this.dialogSectionHeader9.TabIndex = 650;
			this.dialogSectionHeader9.Title = "Sheep Types";
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add ( this.btnAddGroup );
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point ( 0, 72 );
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size ( 366, 32 );
			this.ultraPanel2.StyleSetName = "Toolbar";
			this.ultraPanel2.TabIndex = 656;
			// 
			// btnAddGroup
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnAddGroup.Appearance = appearance4;
			this.btnAddGroup.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAddGroup.ImageSize = new System.Drawing.Size ( 24, 24 );
			this.btnAddGroup.Location = new System.Drawing.Point ( 0, 0 );
			this.btnAddGroup.Name = "btnAddGroup";
			this.btnAddGroup.RightLine = true;
			this.btnAddGroup.Size = new System.Drawing.Size ( 32, 32 );
			this.btnAddGroup.StyleSetName = "Toolbar";
			this.btnAddGroup.TabIndex = 0;
			ultraToolTipInfo1.ToolTipText = "Add Sheep Type";
			this.ToolTipController.SetUltraToolTip ( this.btnAddGroup, ultraToolTipInfo1 );
			this.btnAddGroup.Click += new System.EventHandler ( this.btnAddGroup_Click );
			// 
			// Toolbars
			// 
			this.Toolbars.DesignerFlags = 1;
			this.Toolbars.DockWithinContainer = this;
			this.Toolbars.DockWithinContainerBaseType = typeof ( ValraLin.Forms.EditForm );
			this.Toolbars.ShowFullMenusDelay = 500;
			popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
			popupMenuTool1.Tools.AddRange ( new Infragistics.Win.UltraWinToolbars.ToolBase [] { buttonTool1 } );
			buttonTool2.SharedPropsInternal.Caption = "Merge Sheep Types...";
			this.Toolbars.Tools.AddRange ( new Infragistics.Win.UltraWinToolbars.ToolBase [] { popupMenuTool1, buttonTool2 } );
			this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler ( this.Toolbars_ToolClick );
			// 
			// _SubForm_Toolbars_Dock_Area_Top
			// 
			this._SubForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
			this._SubForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._SubForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point ( 0, 0 );
			this._SubForm_Toolbars_Dock_Area_Top.Name = "_SubForm_Toolbars_Dock_Area_Top";
			this._SubForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size ( 366, 0 );
			this._SubForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
			// 
			// _SubForm_Toolbars_Dock_Area_Bottom
			// 
			this._SubForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
			this._SubForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._SubForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point ( 0, 510 );
			this._SubForm_Toolbars_Dock_Area_Bottom.Name = "_SubForm_Toolbars_Dock_Area_Bottom";
			this._SubForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size ( 366, 0 );
			this._SubForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
			// 
			// _SubForm_Toolbars_Dock_Area_Left
			// 
			this._SubForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
			this._SubForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._SubForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point ( 0, 0 );
			this._SubForm_Toolbars_Dock_Area_Left.Name = "_SubForm_Toolbars_Dock_Area_Left";
			this._SubForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size ( 0, 510 );
			this._SubForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
			// 
			// _SubForm_Toolbars_Dock_Area_Right
			// 
			this._SubForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._SubForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
			this._SubForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._SubForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._SubForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point ( 366, 0 );
			this._SubForm_Toolbars_Dock_Area_Right.Name = "_SubForm_Toolbars_Dock_Area_Right";
			this._SubForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size ( 0, 510 );
			this._SubForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
			// 
			// frmSheepType
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "Close";
			this.ClientSize = new System.Drawing.Size ( 366, 510 );
			this.Controls.Add ( this.gridMain );
			this.Controls.Add ( this.ultraPanel2 );
			this.Controls.Add ( this.dialogSectionHeader9 );
			this.Controls.Add ( this._SubForm_Toolbars_Dock_Area_Left );
			this.Controls.Add ( this._SubForm_Toolbars_Dock_Area_Right );
			this.Controls.Add ( this._SubForm_Toolbars_Dock_Area_Bottom );
			this.Controls.Add ( this._SubForm_Toolbars_Dock_Area_Top );
			this.Name = "frmSheepType";
			this.SaveText = "";
			this.Text = "Sheep Types";
			this.Controls.SetChildIndex ( this._SubForm_Toolbars_Dock_Area_Top, 0 );
			this.Controls.SetChildIndex ( this._SubForm_Toolbars_Dock_Area_Bottom, 0 );
			this.Controls.SetChildIndex ( this._SubForm_Toolbars_Dock_Area_Right, 0 );
			this.Controls.SetChildIndex ( this._SubForm_Toolbars_Dock_Area_Left, 0 );
			this.Controls.SetChildIndex ( this.pnlButtons, 0 );
			this.Controls.SetChildIndex ( this.dialogSectionHeader9, 0 );
			this.Controls.SetChildIndex ( this.ultraPanel2, 0 );
			this.Controls.SetChildIndex ( this.gridMain, 0 );
			this.pnlButtons.ClientArea.ResumeLayout ( false );
			this.pnlButtons.ResumeLayout ( false );
			( ( System.ComponentModel.ISupportInitialize ) ( this.gridMain ) ).EndInit ();
			this.ultraPanel2.ClientArea.ResumeLayout ( false );
			this.ultraPanel2.ResumeLayout ( false );
			( ( System.ComponentModel.ISupportInitialize ) ( this.Toolbars ) ).EndInit ();
			this.ResumeLayout ( false );
		}

		protected ValraLin.Grid.CyvirenGrid gridMain;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.Buttons.ImageButton btnAddGroup;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SubForm_Toolbars_Dock_Area_Top;
	}
}
