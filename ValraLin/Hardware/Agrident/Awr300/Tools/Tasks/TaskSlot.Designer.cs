using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Tasks
{
    public partial class TaskSlot
    {
        private System.ComponentModel.IContainer components;

        #region Infragistics Dinosaurs

        #pragma warning disable IDE0044, IDE1006

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picIcon;
        private Infragistics.Win.Misc.UltraLabel lblTitle;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblRight;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        #pragma warning disable CS0169
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
        #pragma warning restore CS0169
        private Infragistics.Win.Misc.UltraLabel lblTitleBottom;
        private Infragistics.Win.Misc.UltraLabel lblTitleTop;

        #pragma warning restore IDE0044, IDE1006
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("SlotMenu");
            ButtonTool buttonTool2 = new ButtonTool("EraseTaskData");
            ButtonTool buttonTool1 = new ButtonTool("EraseTaskData");
            this.picIcon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblRight = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblTitleBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitleTop = new Infragistics.Win.Misc.UltraLabel();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();

            // picIcon
            this.picIcon.AllowDrop = true;
            this.picIcon.Anchor = ((AnchorStyles)(AnchorStyles.Top));
            this.picIcon.BorderShadowColor = Color.Empty;
            this.picIcon.Location = new Point(16, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new Size(80, 48);
            this.picIcon.StyleSetName = "Borderless";
            this.picIcon.TabIndex = 5;
            this.picIcon.DragDrop += new DragEventHandler(this.Control_DragDrop);
            this.picIcon.DragEnter += new DragEventHandler(this.Control_DragEnter);

            // lblTitle
            this.lblTitle.AllowDrop = true;
            this.lblTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            appearance1.BackColor = Color.FromArgb(59, 89, 152);
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 8F;
            appearance1.ForeColor = Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitle.Appearance = appearance1;
            this.lblTitle.Location = new Point(0, 49);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(111, 24);
            this.lblTitle.StyleSetName = "Custom";
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "ultraLabel2";
            this.lblTitle.DragDrop += new DragEventHandler(this.Control_DragDrop);
            this.lblTitle.DragEnter += new DragEventHandler(this.Control_DragEnter);

            // lblDescription
            this.lblDescription.AllowDrop = true;
            appearance2.BackColor = Color.White;
            appearance2.FontData.SizeInPoints = 8F;
            appearance2.TextVAlignAsString = "Top";
            this.lblDescription.Appearance = appearance2;
            this.lblDescription.Location = new Point(8, 76);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(100, 132);
            this.lblDescription.StyleSetName = "Custom";
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "ultraLabel1";
            this.lblDescription.DragDrop += new DragEventHandler(this.Control_DragDrop);
            this.lblDescription.DragEnter += new DragEventHandler(this.Control_DragEnter);

            // lblRight
            this.lblRight.AllowDrop = true;
            this.lblRight.Dock = DockStyle.Right;
            this.lblRight.Location = new Point(111, 0);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new Size(1, 208);
            this.lblRight.StyleSetName = "CustomControlDivider";
            this.lblRight.TabIndex = 6;
            this.lblRight.DragDrop += new DragEventHandler(this.Control_DragDrop);
            this.lblRight.DragEnter += new DragEventHandler(this.Control_DragEnter);

            // pnlContent
            appearance3.BackColor = Color.White;
            this.pnlContent.Appearance = appearance3;

            // pnlContent.ClientArea
            this.pnlContent.ClientArea.Controls.Add(this.lblTitleBottom);
            this.pnlContent.ClientArea.Controls.Add(this.lblTitleTop);
            this.pnlContent.ClientArea.Controls.Add(this.lblDescription);
            this.pnlContent.ClientArea.Controls.Add(this.lblTitle);
            this.pnlContent.ClientArea.Controls.Add(this.picIcon);
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(111, 208);
            this.pnlContent.StyleSetName = "Custom";
            this.pnlContent.TabIndex = 7;
            this.pnlContent.UseAppStyling = false;
            this.pnlContent.UseOsThemes = DefaultableBoolean.False;

            // lblTitleBottom
            this.lblTitleBottom.Location = new Point(-1, 72);
            this.lblTitleBottom.Name = "lblTitleBottom";
            this.lblTitleBottom.Size = new Size(112, 1);
            this.lblTitleBottom.StyleSetName = "CustomControlDivider";
            this.lblTitleBottom.TabIndex = 7;
            this.lblTitleBottom.Visible = false;

            // lblTitleTop
            this.lblTitleTop.Location = new Point(0, 49);
            this.lblTitleTop.Name = "lblTitleTop";
            this.lblTitleTop.Size = new Size(112, 1);
            this.lblTitleTop.StyleSetName = "CustomControlDivider";
            this.lblTitleTop.TabIndex = 6;
            this.lblTitleTop.Visible = false;

            // ToolbarsManager
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "SlotMenu";
            popupMenuTool1.Tools.AddRange(new ToolBase[] { buttonTool2 });

            buttonTool1.SharedPropsInternal.Caption = "Erase Task Data...";
            this.ToolbarsManager.Tools.AddRange(new ToolBase[] { popupMenuTool1, buttonTool1 });
            this.ToolbarsManager.ToolClick += new ToolClickEventHandler(this.ToolbarsManager_ToolClick);

            // _EditForm_Toolbars_Dock_Area_Top
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new Size(112, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = ToolbarsManager;

            // _EditForm_Toolbars_Dock_Area_Bottom
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new Point(0, 208);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new Size(112, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = ToolbarsManager;

            // _EditForm_Toolbars_Dock_Area_Left
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new Size(0, 208);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = ToolbarsManager;

            // _EditForm_Toolbars_Dock_Area_Right
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new Point(112, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new Size(0, 208);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = ToolbarsManager;

            // TaskSlot
            this.AllowDrop = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Name = "TaskSlot";
            this.Size = new Size(112, 208);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
