namespace ValraLin.Filter
{
  partial class DoubleBox
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraLabel lblFixed;
    private ValraLin.Controls.NumberEditors.NumberEditor numValue;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Top;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.OptionSet optionSetDropDownGallery = new Infragistics.Win.UltraWinToolbars.OptionSet("FilterMode");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClear = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClearAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactMatch", "FilterMode");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Range", "FilterMode");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TextBoxMenu");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactMatch", "FilterMode");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Range", "FilterMode");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
      this.lblFixed = new Infragistics.Win.Misc.UltraLabel();
      this.numValue = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._Strip_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._Strip_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._Strip_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._Strip_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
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
      this.lblFixed.TabIndex = 2;
      this.lblFixed.Visible = false;
      this.lblFixed.WrapText = false;
      this.lblFixed.Click += new System.EventHandler(this.lblFixed_Click);
      // 
      // numValue
      // 
      this.numValue.AllowNull = true;
      appearance.ForeColor = System.Drawing.Color.Black;
      appearance.TextHAlignAsString = "Right";
      this.numValue.Appearance = appearance;
      this.numValue.AutoSize = false;
      this.ToolbarsManager.SetContextMenuUltra(this.numValue, "TextBoxMenu");
      this.numValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.numValue.ForeColor = System.Drawing.Color.Black;
      this.numValue.Location = new System.Drawing.Point(0, 0);
      this.numValue.Name = "numValue";
      this.numValue.Size = new System.Drawing.Size(100, 20);
      this.numValue.TabIndex = 3;
      this.numValue.TextChanged += new System.EventHandler(this.numValue_TextChanged);
      // 
      // ToolbarsManager
      // 
      this.ToolbarsManager.DesignerFlags = 1;
      this.ToolbarsManager.DockWithinContainer = this;
      this.ToolbarsManager.OptionSets.Add(optionSetDropDownGallery);
      this.ToolbarsManager.ShowFullMenusDelay = 500;
      buttonToolClear.SharedProps.Caption = "Clear Filter...";
      buttonToolClearAll.SharedProps.Caption = "Clear All...";
      stateButtonTool1.OptionSetKey = "FilterMode";
      stateButtonTool1.SharedProps.Caption = "Exact Match";
      stateButtonTool2.OptionSetKey = "FilterMode";
      stateButtonTool2.SharedProps.Caption = "Range";
      popupMenuTool1.SharedProps.Caption = "TextBoxMenu";
      buttonTool1.InstanceProps.IsFirstInGroup = true;
      popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool3,
            stateButtonTool4,
            buttonTool1,
            buttonTool2});
      this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolClear,
            buttonToolClearAll,
            stateButtonTool1,
            stateButtonTool2,
            popupMenuTool1});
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
      // DoubleBox
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.numValue);
      this.Controls.Add(this.lblFixed);
      this.Controls.Add(this._Strip_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._Strip_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._Strip_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._Strip_Toolbars_Dock_Area_Top);
      this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "DoubleBox";
      this.Size = new System.Drawing.Size(100, 20);
      ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
    }
}
