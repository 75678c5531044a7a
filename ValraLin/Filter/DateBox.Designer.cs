using ValraLin.Data;

namespace ValraLin.Filter
{
	partial class DateBox
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null))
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.OptionSet optionSetFilterMode = new Infragistics.Win.UltraWinToolbars.OptionSet("FilterMode");
			Infragistics.Win.UltraWinToolbars.ButtonTool Clear1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool ClearAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
			Infragistics.Win.UltraWinToolbars.StateButtonTool ExactMatch = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactMatch", "FilterMode");
			Infragistics.Win.UltraWinToolbars.StateButtonTool LikeMatch = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LikeMatch", "FilterMode");
			Infragistics.Win.UltraWinToolbars.StateButtonTool Range = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Range", "FilterMode");
			Infragistics.Win.UltraWinToolbars.ButtonTool Copy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
			Infragistics.Win.UltraWinToolbars.ButtonTool Cut = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
			Infragistics.Win.UltraWinToolbars.ButtonTool Paste = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool TextBoxMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TextBoxMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool LikeMatch2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LikeMatch", "FilterMode");
			Infragistics.Win.UltraWinToolbars.StateButtonTool ExactMatch2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactMatch", "FilterMode");
			Infragistics.Win.UltraWinToolbars.StateButtonTool Range2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Range", "FilterMode");
			Infragistics.Win.UltraWinToolbars.ButtonTool Cut2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut");
			Infragistics.Win.UltraWinToolbars.ButtonTool Copy2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
			Infragistics.Win.UltraWinToolbars.ButtonTool Paste2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
			Infragistics.Win.UltraWinToolbars.ButtonTool Clear2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool ClearAll2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
			this.lblFixed = new Infragistics.Win.Misc.UltraLabel();
			this.txtLike = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._Strip_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Strip_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Strip_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Strip_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.txtLike)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// lblFixed
			// 
			this.ToolbarsManager.SetContextMenuUltra(this.lblFixed, "TextBoxMenu");
			this.lblFixed.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFixed.Location = new System.Drawing.Point(0, 0);
			this.lblFixed.Name = "lblFixed";
			this.lblFixed.Size = new System.Drawing.Size(100, 20);
			this.lblFixed.StyleSetName = "FilterStripLabel";
			this.lblFixed.TabIndex = 4;
			this.lblFixed.Visible = false;
			this.lblFixed.WrapText = false;
			this.lblFixed.Click += new System.EventHandler(this.lblFixed_Click);
			// 
			// txtLike
			// 
			appearance1.BorderColor = System.Drawing.Color.Black;
			this.txtLike.Appearance = appearance1;
			this.txtLike.AutoSize = false;
			this.ToolbarsManager.SetContextMenuUltra(this.txtLike, "TextBoxMenu");
			this.txtLike.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLike.Location = new System.Drawing.Point(0, 0);
			this.txtLike.MaxLength = 10;
			this.txtLike.Name = "txtLike";
			this.txtLike.Size = new System.Drawing.Size(100, 20);
			this.txtLike.TabIndex = 5;
			this.txtLike.TextChanged += new System.EventHandler(this.txtLike_TextChanged);
			this.txtLike.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLike_KeyPress);
			// 
			// ToolbarsManager
			// 
			this.ToolbarsManager.DesignerFlags = 1;
			this.ToolbarsManager.DockWithinContainer = this;
			this.ToolbarsManager.OptionSets.Add(optionSetFilterMode);
			this.ToolbarsManager.ShowFullMenusDelay = 500;
			Clear1.SharedProps.Caption = "Clear Filter...";
			ClearAll.SharedProps.Caption = "Clear All...";
			ExactMatch.OptionSetKey = "FilterMode";
			ExactMatch.SharedProps.Caption = "Exact Match";
			LikeMatch.OptionSetKey = "FilterMode";
			LikeMatch.SharedProps.Caption = "Like Match";
			Range.OptionSetKey = "FilterMode";
			Range.SharedProps.Caption = "Range";
			Copy.SharedProps.Caption = "Copy...";
			Cut.SharedProps.Caption = "Cut...";
			Paste.SharedProps.Caption = "Paste...";
			TextBoxMenu.SharedProps.Caption = "TextBoxMenu";
			Cut2.InstanceProps.IsFirstInGroup = true;
			Clear2.InstanceProps.IsFirstInGroup = true;
			TextBoxMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			LikeMatch2,
			ExactMatch2,
			Range2,
			Cut2,
			Copy2,
			Paste2,
			Clear2,
			ClearAll2});
			this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			Clear1,
			ClearAll,
			ExactMatch,
			LikeMatch,
			Range,
			Copy,
			Cut,
			Paste,
			TextBoxMenu});
			this.ToolbarsManager.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ToolbarsManager_BeforeToolDropdown);
			this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
			// 
			// _Strip_Toolbars_Dock_Area_Top
			// 
			this._Strip_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Strip_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._Strip_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._Strip_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Strip_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._Strip_Toolbars_Dock_Area_Top.Name = "_Strip_Toolbars_Dock_Area_Top";
			this._Strip_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(100, 0);
			this._Strip_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
			// 
			// _Strip_Toolbars_Dock_Area_Bottom
			// 
			this._Strip_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Strip_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._Strip_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._Strip_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Strip_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 20);
			this._Strip_Toolbars_Dock_Area_Bottom.Name = "_Strip_Toolbars_Dock_Area_Bottom";
			this._Strip_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(100, 0);
			this._Strip_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
			// 
			// _Strip_Toolbars_Dock_Area_Left
			// 
			this._Strip_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Strip_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._Strip_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._Strip_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Strip_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._Strip_Toolbars_Dock_Area_Left.Name = "_Strip_Toolbars_Dock_Area_Left";
			this._Strip_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 20);
			this._Strip_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
			// 
			// _Strip_Toolbars_Dock_Area_Right
			// 
			this._Strip_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Strip_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._Strip_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._Strip_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Strip_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(100, 0);
			this._Strip_Toolbars_Dock_Area_Right.Name = "_Strip_Toolbars_Dock_Area_Right";
			this._Strip_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 20);
			this._Strip_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
			// 
			// DateBox
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.lblFixed);
			this.Controls.Add(this.txtLike);
			this.Controls.Add(this._Strip_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Strip_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Strip_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._Strip_Toolbars_Dock_Area_Top);
			this.Name = "DateBox";
			this.Size = new System.Drawing.Size(100, 20);
			((System.ComponentModel.ISupportInitialize)(this.txtLike)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private Infragistics.Win.Misc.UltraLabel lblFixed;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLike;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Top;
	}
}
