namespace RalveLia.Land.TreatmentItems
{
	partial class frmTreatmentPlan
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool _GethbytreeForm_Toolbars_Tool0 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool _GethbytreeForm_Toolbars_Tool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool _GethbytreeForm_Toolbars_Tool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool _GethbytreeForm_Toolbars_Tool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImplementPlan");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool _GethbytreeForm_Toolbars_Tool29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool _frmTreatmentPlan_Toolbars_Tool0 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool _GethbytreeForm_Toolbars_TreatingContextMenu0 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool _GethbytreeForm_Toolbars_Tool0TreatingContextMenu0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.ButtonTool _GethbytreeForm_Toolbars_Tool1TreatingContextMenu0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
			Infragistics.Win.Appearance _GethbytreeForm_Toolbars_Tool0TreatingContextMenu = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool _GethbytreeForm_Toolbars_Tool2TreatingContextMenu0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.ButtonTool _GethbytreeForm_Toolbars_Tool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool _GethbytreeForm_Toolbars_Tool30TreatingContextMenu0 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
			Infragistics.Win.UltraWinToolbars.ButtonTool _GethbytreeForm_Toolbars_Tool0Management = new Infragistics.Win.UltraWinToolbars.ButtonTool("Complete");
			Infragistics.Win.UltraWinToolbars.ButtonTool _GethbytreeForm_Toolbars_Tool1Management = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool _frmTreatmentPlan_Toolbars_Reports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool _frmTreatmentPlan_Toolbars_Tool0Reports = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPlan");
			Infragistics.Win.UltraWinToolbars.ButtonTool plan = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPlan");
			Infragistics.Win.UltraWinToolbars.ButtonTool mark = new Infragistics.Win.UltraWinToolbars.ButtonTool("Complete");
			Infragistics.Win.UltraWinToolbars.ButtonTool implement = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImplementPlan");
			this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
			this.sptForm.Panel1.SuspendLayout();
			this.sptForm.Panel2.SuspendLayout();
			this.sptForm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
			this.SuspendLayout();
			// 
			// mainheader
			// 
			this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
			// 
			// sptForm
			// 
			this.sptForm.Location = new System.Drawing.Point(0, 25);
			this.sptForm.Size = new System.Drawing.Size(924, 672);
			// 
			// Toolbars
			// 
			this.Toolbars.DesignerFlags = 1;
			this.Toolbars.DockWithinContainer = this;
			this.Toolbars.DockWithinContainerBaseType = typeof(frmTreatmentPlanGeneric);
			this.Toolbars.MdiMergeable = false;
			this.Toolbars.ShowFullMenusDelay = 500;
			_GethbytreeForm_Toolbars_Tool0.SharedPropsInternal.Caption = "Batches";
			_GethbytreeForm_Toolbars_Tool1.SharedPropsInternal.Caption = "GridMenu";
			_GethbytreeForm_Toolbars_Tool29.InstanceProps.IsFirstInGroup = true;
			_GethbytreeForm_Toolbars_Tool0TreatingContextMenu0.InstanceProps.IsFirstInGroup = true;
			_GethbytreeForm_Toolbars_Tool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _GethbytreeForm_Toolbars_Tool2,
            _GethbytreeForm_Toolbars_Tool27,
            _GethbytreeForm_Toolbars_Tool29,
            _frmTreatmentPlan_Toolbars_Tool0,
            _GethbytreeForm_Toolbars_TreatingContextMenu0,
            _GethbytreeForm_Toolbars_Tool0TreatingContextMenu0});
			_GethbytreeForm_Toolbars_Tool0TreatingContextMenu.FontData.BoldAsString = "True";
			_GethbytreeForm_Toolbars_Tool1TreatingContextMenu0.SharedPropsInternal.AppearancesSmall.Appearance = _GethbytreeForm_Toolbars_Tool0TreatingContextMenu;
			_GethbytreeForm_Toolbars_Tool1TreatingContextMenu0.SharedPropsInternal.Caption = "View/Edit Treatment Plan...";
			_GethbytreeForm_Toolbars_Tool2TreatingContextMenu0.SharedPropsInternal.Caption = "Undo Treatment Plan...";
			_GethbytreeForm_Toolbars_Tool30.SharedPropsInternal.Caption = "Grid Setup...";
			_GethbytreeForm_Toolbars_Tool30TreatingContextMenu0.SharedPropsInternal.Caption = "Management";
			_GethbytreeForm_Toolbars_Tool1Management.InstanceProps.IsFirstInGroup = true;
			_GethbytreeForm_Toolbars_Tool30TreatingContextMenu0.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _GethbytreeForm_Toolbars_Tool0Management,
            _GethbytreeForm_Toolbars_Tool1Management});
			_frmTreatmentPlan_Toolbars_Reports.SharedPropsInternal.Caption = "Reports";
			_frmTreatmentPlan_Toolbars_Reports.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _frmTreatmentPlan_Toolbars_Tool0Reports});
			plan.SharedPropsInternal.Caption = "Spray Treatment Plan...";
			mark.SharedPropsInternal.Caption = "Complete...";
			implement.SharedPropsInternal.Caption = "Implement Plan...";
			this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _GethbytreeForm_Toolbars_Tool0,
            _GethbytreeForm_Toolbars_Tool1,
            _GethbytreeForm_Toolbars_Tool1TreatingContextMenu0,
            _GethbytreeForm_Toolbars_Tool2TreatingContextMenu0,
            _GethbytreeForm_Toolbars_Tool30,
            _GethbytreeForm_Toolbars_Tool30TreatingContextMenu0,
            _frmTreatmentPlan_Toolbars_Reports,
            plan,
            mark,
            implement});
			this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
			// 
			// _Listing_Toolbars_Dock_Area_Top
			// 
			this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
			this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 25);
			this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
			// 
			// _Listing_Toolbars_Dock_Area_Bottom
			// 
			this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
			this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
			this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
			this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
			// 
			// _Listing_Toolbars_Dock_Area_Left
			// 
			this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
			this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 672);
			this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
			// 
			// _Listing_Toolbars_Dock_Area_Right
			// 
			this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
			this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 25);
			this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
			this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 672);
			this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
			// 
			// frmTreatmentPlan
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(924, 697);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
			this.Name = "frmTreatmentPlan";
			this.Text = "Treatment Plans";
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
			this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
			this.Controls.SetChildIndex(this.sptForm, 0);
			this.sptForm.Panel1.ResumeLayout(false);
			this.sptForm.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
			this.sptForm.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
