using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Filter;

namespace ValraLin.Filter
{
	public class BooleanBox : FilterControl
	{
		private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFilter;
        private UltraLabel lblTop;
        private UltraLabel lblBottom;
        private UltraLabel lblLeft;
        private UltraLabel lblRight;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Strip_Toolbars_Dock_Area_Top;

		public BooleanBox(string key)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            this.key = key;
            this.mode = ValraLin.Data.Filter.FilterModes.DoesNotMatch;
		}

		public override string FilterString
		{
			get 
            {
                switch (chkFilter.CheckState)
                {
                    case System.Windows.Forms.CheckState.Indeterminate:
                        return string.Empty;
                    case System.Windows.Forms.CheckState.Unchecked:
                        return string.Format("{0}=False", key);
                    case System.Windows.Forms.CheckState.Checked:
                        return string.Format("{0}=True", key);
                }
                return string.Empty;
            }
		}

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen borderPen = new Pen(Color.Silver, 1))
            {
                e.Graphics.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1);
            }
            base.OnPaint(e);
        }

        public override FilterItem FilterState(bool includeData)
        {
            if (this.mode == ValraLin.Data.Filter.FilterModes.DoesNotMatch && (!includeData || this.chkFilter.CheckState == System.Windows.Forms.CheckState.Indeterminate))
            {
                return null;
            }

            if (!includeData)
            {
                return new FilterItem()
                {
                    Key = this.Key,
                    Mode = this.mode,
                };
            }

            return new FilterItem()
            {
                Key = this.Key,
                DataValues = new List<object>() { this.chkFilter.CheckState },
                Mode = this.mode,
            };
        }

        public override void SetFilter(FilterItem item)
        {
            if (item.HasData)
            {
                chkFilter.CheckState = (System.Windows.Forms.CheckState)((List<object>)item.DataValues)[0];
            }
        }

        public override void Clear()
        {
            chkFilter.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            OnFilterChanged(new EventArgs());
        }

        private void chkFilter_CheckStateChanged(object sender, EventArgs e)
        {
            this.OnFilterChanged(new EventArgs());
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch(e.Tool.Key)
            {
                case "Clear":
                    Clear();
                    break;
                case "ClearAll":
                    OnClearAllClicked(new EventArgs());
                    break;
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BooleanBox));
            Infragistics.Win.UltraWinToolbars.OptionSet _FilterState_MenuToolOptionSet = new Infragistics.Win.UltraWinToolbars.OptionSet("FilterMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TextBoxMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearAll");
            this.chkFilter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblTop = new UltraLabel();
            this.lblBottom = new UltraLabel();
            this.lblLeft = new UltraLabel();
            this.lblRight = new UltraLabel();
            this._Strip_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._Strip_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this.ToolbarsManager = new UltraToolbarsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // chkFilter
            // 
            this.chkFilter.BackColor = System.Drawing.Color.White;
            this.chkFilter.BackColorInternal = System.Drawing.Color.White;
            this.chkFilter.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFilter.Checked = true;
            this.chkFilter.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ToolbarsManager.SetContextMenuUltra(this.chkFilter, "TextBoxMenu");
            this.chkFilter.Dock = DockStyle.Fill;
            this.chkFilter.GlyphInfo = new CheckBoxImageGlyphInfo(((System.Drawing.Bitmap)(resources.GetObject("chkFilter.GlyphInfo"))), "Custom checkbox glyphs");
            this.chkFilter.Location = new System.Drawing.Point(1, 1);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(74, 19);
            this.chkFilter.TabIndex = 0;
            this.chkFilter.ThreeState = true;
            this.chkFilter.UseAppStyling = false;
            this.chkFilter.UseOsThemes = DefaultableBoolean.False;
            this.chkFilter.CheckStateChanged += new EventHandler(chkFilter_CheckStateChanged);
            // 
            // lblTop
            // 
            this.lblTop.Dock = DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(76, 1);
            this.lblTop.StyleSetName = "CustomControlDivider";
            this.lblTop.TabIndex = 1;
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 20);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(76, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 2;
            // 
            // lblLeft
            // 
            this.lblLeft.Dock = DockStyle.Left;
            this.lblLeft.Location = new System.Drawing.Point(0, 1);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(1, 19);
            this.lblLeft.StyleSetName = "CustomControlDivider";
            this.lblLeft.TabIndex = 3;
            // 
            // lblRight
            // 
            this.lblRight.Dock = DockStyle.Right;
            this.lblRight.Location = new System.Drawing.Point(75, 1);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(1, 19);
            this.lblRight.StyleSetName = "CustomControlDivider";
            this.lblRight.TabIndex = 4;
            // 
            // _Strip_Toolbars_Dock_Area_Top
            // 
            this._Strip_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Strip_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Strip_Toolbars_Dock_Area_Top.Name = "_Strip_Toolbars_Dock_Area_Top";
            this._Strip_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(76, 0);
            this._Strip_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Strip_Toolbars_Dock_Area_Bottom
            // 
            this._Strip_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Strip_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 21);
            this._Strip_Toolbars_Dock_Area_Bottom.Name = "_Strip_Toolbars_Dock_Area_Bottom";
            this._Strip_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(76, 0);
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
            this._Strip_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 21);
            this._Strip_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Strip_Toolbars_Dock_Area_Right
            // 
            this._Strip_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Strip_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Strip_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Strip_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Strip_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(76, 0);
            this._Strip_Toolbars_Dock_Area_Right.Name = "_Strip_Toolbars_Dock_Area_Right";
            this._Strip_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 21);
            this._Strip_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.OptionSets.AddRange(new Infragistics.Win.UltraWinToolbars.OptionSet[] {
            _FilterState_MenuToolOptionSet});
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            buttonTool1.SharedProps.Caption = "Clear Filter...";
            buttonTool2.SharedProps.Caption = "Clear All...";
            popupMenuTool1.SharedProps.Caption = "TextBoxMenu";
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool1});
            this.ToolbarsManager.ToolClick += new ToolClickEventHandler(ToolbarsManager_ToolClick);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.chkFilter);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Strip_Toolbars_Dock_Area_Top);
            this.Name = "BooleanBox";
            this.Size = new System.Drawing.Size(76, 21);
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}
}
