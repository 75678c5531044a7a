/*
 * Shows an eartag through one child FormatLabel panel picked by a numeric eartag type, and builds
 * a new panel each time Eartag is set. StyleSetName, Eartag and Clear all forward to the current
 * panel, so a style set before Eartag changes is not copied to the new panel. The toolbars manager
 * shows no toolbars; it supplies the "EartagMenu" context menu attached to each new panel, whose
 * CopyEartag item puts the current eartag on the clipboard.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValraLin.Cattle.EartagItems.LabelPanels;
using ValraLin.Data.Eartag.Cattle;
using ValraLin.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace ValraLin.Cattle.EartagItems
{
    public class EartagLabel : UserControl
    {
        /// <summary>
        /// The single panel in use; it is replaced, never reused, on each Eartag assignment.
        /// </summary>
        private FormatLabel activePanel;
        private IContainer components;
        private UltraToolbarsDockArea _EartagEditor_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _EartagEditor_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _EartagEditor_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _EartagEditor_Toolbars_Dock_Area_Top;

        public EartagLabel()
        {
            this.InitializeComponent();
            // Starts with the type-10 panel, the same one an empty eartag selects.
            this.activePanel = this.CreatePanel(10);
        }

        [DefaultValue("")]
        public string StyleSetName
        {
            get { return activePanel.StyleSetName; }
            set { activePanel.StyleSetName = value; }
        }

        public string Eartag
        {
            get { return activePanel.Eartag; }
            set
            {
                // An empty string skips the lookup and uses type 10, so "" gives a BritishLabel.
                int eartagType = value == string.Empty
                    ? 10
                    : EartagType.FromEartag(value);

                // The old panel is disposed before its replacement is built, and the value is
                // assigned only once the new panel is in place.
                activePanel.Dispose();
                activePanel = this.CreatePanel(eartagType);
                activePanel.Eartag = value;
            }
        }

        /// <summary>
        /// CreatePanel also stores the new panel in activePanel itself. Types 12 and 13 both give
        /// EireLabel, and any unlisted type gives FreeTextLabel.
        /// </summary>
        private FormatLabel CreatePanel(int eartagType)
        {
            switch (eartagType)
            {
                case 10:
                    {
                        activePanel = new BritishLabel();
                        break;
                    }
                case 11:
                    {
                        activePanel = new NorthernIrishUkLabel();
                        break;
                    }
                case 12:
                    {
                        activePanel = new EireLabel();
                        break;
                    }
                case 13:
                    {
                        activePanel = new EireLabel();
                        break;
                    }
                case 14:
                    {
                        activePanel = new NorthernIrishXiLabel();
                        break;
                    }
                default:
                    {
                        activePanel = new FreeTextLabel();
                        break;
                    }
            }

            activePanel.Location = new Point(0, 0);
            activePanel.Size = new Size(200, 23);

            this.ToolbarsManager.SetContextMenuUltra(activePanel, "EartagMenu");
            this.Controls.Add(activePanel);

            return activePanel;
        }

        public void Clear()
        {
            activePanel.Clear();
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Both CopyEartag tools share this key, so either one triggers the copy; an empty
            // eartag leaves the clipboard unchanged.
            if (e.Tool.Key == "CopyEartag" && !string.IsNullOrEmpty(this.Eartag))
                Clipboard.SetText(this.Eartag);
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new Container();
            ButtonTool copyEartagTool = new ButtonTool("CopyEartag");
            PopupMenuTool eartagMenuTool = new PopupMenuTool("EartagMenu");
            ButtonTool copyEartagMenuItem = new ButtonTool("CopyEartag");
            this._EartagEditor_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._EartagEditor_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._EartagEditor_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._EartagEditor_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this.ToolbarsManager = new UltraToolbarsManager(this.components);
            ((ISupportInitialize)this.ToolbarsManager).BeginInit();
            this.SuspendLayout();
            //
            // _EartagEditor_Toolbars_Dock_Area_Top
            //
            this._EartagEditor_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._EartagEditor_Toolbars_Dock_Area_Top.BackColor = Color.White;
            this._EartagEditor_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._EartagEditor_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._EartagEditor_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._EartagEditor_Toolbars_Dock_Area_Top.Name = "_EartagEditor_Toolbars_Dock_Area_Top";
            this._EartagEditor_Toolbars_Dock_Area_Top.Size = new Size(234, 0);
            this._EartagEditor_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            //
            // _EartagEditor_Toolbars_Dock_Area_Bottom
            //
            this._EartagEditor_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._EartagEditor_Toolbars_Dock_Area_Bottom.BackColor = Color.White;
            this._EartagEditor_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._EartagEditor_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._EartagEditor_Toolbars_Dock_Area_Bottom.Location = new Point(0, 23);
            this._EartagEditor_Toolbars_Dock_Area_Bottom.Name = "_EartagEditor_Toolbars_Dock_Area_Bottom";
            this._EartagEditor_Toolbars_Dock_Area_Bottom.Size = new Size(234, 0);
            this._EartagEditor_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            //
            // _EartagEditor_Toolbars_Dock_Area_Left
            //
            this._EartagEditor_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._EartagEditor_Toolbars_Dock_Area_Left.BackColor = Color.White;
            this._EartagEditor_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._EartagEditor_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._EartagEditor_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            this._EartagEditor_Toolbars_Dock_Area_Left.Name = "_EartagEditor_Toolbars_Dock_Area_Left";
            this._EartagEditor_Toolbars_Dock_Area_Left.Size = new Size(0, 23);
            this._EartagEditor_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            //
            // _EartagEditor_Toolbars_Dock_Area_Right
            //
            this._EartagEditor_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._EartagEditor_Toolbars_Dock_Area_Right.BackColor = Color.White;
            this._EartagEditor_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._EartagEditor_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._EartagEditor_Toolbars_Dock_Area_Right.Location = new Point(234, 0);
            this._EartagEditor_Toolbars_Dock_Area_Right.Name = "_EartagEditor_Toolbars_Dock_Area_Right";
            this._EartagEditor_Toolbars_Dock_Area_Right.Size = new Size(0, 23);
            this._EartagEditor_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            //
            // ToolbarsManager
            //
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.HideToolbars = true;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            copyEartagTool.SharedPropsInternal.Caption = "Copy Eartag...";
            eartagMenuTool.SharedPropsInternal.Caption = "EartagMenu";
            eartagMenuTool.Tools.AddRange(new ToolBase[] { copyEartagMenuItem });
            this.ToolbarsManager.Tools.AddRange(new ToolBase[] { copyEartagTool, eartagMenuTool });
            this.ToolbarsManager.ToolClick += new ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            //
            // EartagLabel
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this._EartagEditor_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EartagEditor_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EartagEditor_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EartagEditor_Toolbars_Dock_Area_Top);
            this.Name = "EartagLabel";
            this.Size = new Size(234, 23);
            ((ISupportInitialize)this.ToolbarsManager).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
