/*
 * Shows a list of draft points as a stack of editable panels and writes them back into the
 * caller's list when the form saves. The constructor builds one panel per point, ordered by
 * Boundary. The add button, the Insert and Remove menu items and the clear button then change the
 * panel stack directly, and DraftPoints itself is left alone until Save reads the panels back.
 * BeforeToolDropdown records the right-clicked panel so the menu handlers know their target, and
 * after each add, insert or remove SortTop marks the uppermost panel with IsFirst.
 */
namespace RalveLia.Common.Console.DraftPoints.DraftRange
{
    using RalveLia.Data.Common;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinToolbars;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Controls.Buttons;
    using ValraLin.Data.Enums;
    using ValraLin.Forms;
    using ValraLin.Images;
    using Size24x24 = ValraLin.Images.Size24x24;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using static RalveLia.Data.Common.DraftPoint;


    /// <summary>
    /// Edits the draft points as a stack of panels docked to the top of pnlPoints. Dock Top lays
    /// out the highest child index first, so that panel sits uppermost.
    /// </summary>
    public class frmDraftPoints : EditForm
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="frmDraftPoints" /> class.
        /// </summary>
        public frmDraftPoints(List<DraftPoint> draftPoints, string title)
        {
            // Must run first, because pnlPoints, the buttons and ToolbarsManager are only created
            // here and every line below uses them.
            InitializeComponent();

            // The caller's list is kept by reference, so Save rewrites that same instance in
            // place.
            this.DraftPoints = draftPoints ?? Default();

            this.SetHeader(title);

            this.btnAddPoint.LoadImages(Size24x24.Normal.Add, Size24x24.Hot.Add);
            this.btnClear.LoadImages(Size24x24.Normal.Clear, Size24x24.Hot.Clear);

            if (DraftPoints.Any())
            {
                // Each panel moves to index 0 as it is added. The lowest boundary ends uppermost
                // and the highest ends at the bottom, and the bottom panel is also left as the
                // active control.
                foreach (DraftPoint item in DraftPoints.OrderBy(item => item.Boundary))
                {
                    var panel = new DraftPointPanel(item);
                    this.pnlPoints.ClientArea.Controls.Add(panel);

                    // "PointsMenu" is the key of the PopupMenuTool built in InitializeComponent,
                    // so right-clicking a panel opens that menu and raises BeforeToolDropdown.
                    this.ToolbarsManager.SetContextMenuUltra(panel, "PointsMenu");

                    panel.Dock = DockStyle.Top;
                    panel.BringToFront();

                    base.ActiveControl = panel;
                }

                // Runs once after the loop, so IsFirst lands on the first panel added, the one
                // with the lowest Boundary.
                SortTop();
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Has no setter, so it always names the list the constructor chose. Panel edits reach it
        /// only through Save.
        /// </summary>
        public List<DraftPoint> DraftPoints { get; }

        #endregion

        /// <summary>
        /// Set by each menu dropdown and read by InsertPoint and RemovePoint. It keeps its value
        /// after the menu closes.
        /// </summary>
        private DraftPointPanel rightClicked;

        #region Protected methods

        /// <summary>
        /// Saves the details.
        /// </summary>
        protected override void Save()
        {
            // Panels are read in child-index order, so the list runs from the bottom panel up to
            // the top one. The constructor orders by Boundary, not by list position.
            this.DraftPoints.Clear();

            // OfType skips any child that is not a DraftPointPanel, so only point panels are
            // saved.
            var points = this.pnlPoints.ClientArea.Controls.OfType<DraftPointPanel>();

            foreach (var panel in points)
            {
                this.DraftPoints.Add(panel.DraftPoint);
            }
        }

        #endregion

        #region Private methods

        private void InsertPoint()
        {
            if (this.rightClicked == null)
            {
                return;
            }

            // Add appends after every existing panel, so rightClicked keeps this index, and index
            // + 1 puts the new panel directly above it.
            var index = this.pnlPoints.ClientArea.Controls.GetChildIndex(this.rightClicked);

            // A fresh DraftPoint, so the inserted row starts with the type's default values.
            var panel = new DraftPointPanel(new DraftPoint());
            this.pnlPoints.ClientArea.Controls.Add(panel);

            this.ToolbarsManager.SetContextMenuUltra(panel, "PointsMenu");

            panel.Dock = DockStyle.Top;

            // For example, with panels at 0, 1 and 2 and rightClicked at 1, Add puts the new panel
            // at 3 and this moves it to 2, which pushes the old index-2 panel to 3 and leaves the
            // new one just above the clicked panel.
            this.pnlPoints.ClientArea.Controls.SetChildIndex(panel, index + 1);

            // Needed when the insert lands above the old top panel, because the new panel then
            // becomes the uppermost and must take IsFirst.
            SortTop();

            base.ActiveControl = panel;
        }

        private void RemovePoint()
        {
            // Dispose also removes the panel from pnlPoints, so SortTop then moves IsFirst if the
            // top panel was the one removed.
            this.rightClicked?.Dispose();

            // Still runs when rightClicked is null, and then it only reasserts the current top.
            SortTop();
        }

        /// <summary>
        /// Clears IsFirst everywhere and sets it on the panel with the highest child index, the
        /// uppermost one, so exactly one panel carries the flag.
        /// </summary>
        private void SortTop()
        {
            // Without this guard, First would throw on an empty panel.
            if (this.pnlPoints.ClientArea.Controls.Count == 0)
            {
                return;
            }

            var panels = this.pnlPoints.ClientArea.Controls.OfType<DraftPointPanel>().ToList();

            // Seeds the search with the panel at index 0. Any later panel with a higher child
            // index replaces it.
            var top = panels.First();

            foreach (var panel in panels)
            {
                panel.IsFirst = false;

                // For panels at indexes 0, 1 and 2, top moves from 0 to 1 to 2, and the panel at
                // index 2 is the one drawn uppermost.
                if (this.pnlPoints.ClientArea.Controls.GetChildIndex(panel) > this.pnlPoints.ClientArea.Controls.GetChildIndex(top))
                {
                    top = panel;
                }
            }

            top.IsFirst = true;
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Handles the Click event of the btnAddPoint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnAddPoint_Click(object sender, EventArgs e)
        {
            var panel = new DraftPointPanel(new DraftPoint());
            this.pnlPoints.ClientArea.Controls.Add(panel);

            this.ToolbarsManager.SetContextMenuUltra(panel, "PointsMenu");

            panel.Dock = DockStyle.Top;
            // Index 0 is docked last, so an added point goes to the bottom of the list.
            panel.BringToFront();

            // Moves focus to the new bottom panel so it can be edited at once.
            ActiveControl = panel;

            SortTop();
        }

        /// <summary>
        /// Handles the Click event of the btnClear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the panels unchanged.
            if (PhsMessageDialog.Show("Clear Draft Points", "Are you sure you want to clear all the draft points?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Paired with ResumeDrawing in the finally block below.
            this.pnlPoints.SuspendDrawing();

            try
            {
                // Copied first because disposing a control removes it from the collection being
                // enumerated. DraftPoints is not touched until Save.
                var controls = this.pnlPoints.ClientArea.Controls.OfType<Control>().ToList();

                foreach (var control in controls)
                {
                    // No SortTop is needed afterwards, because no panel is left to carry IsFirst.
                    control.Dispose();
                }

            }
            finally
            {
                // Runs in finally so drawing resumes even if a dispose throws.
                this.pnlPoints.ResumeDrawing();
            }
        }

        private void ToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // This is null when the menu opens on something other than a point panel, and Insert
            // then does nothing.
            this.rightClicked = e.SourceControl as DraftPointPanel;
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // These keys must match the ButtonTool keys created in InitializeComponent. Any other
            // key is ignored.
            switch (e.Tool.Key)
            {
                case "RemovePoint":
                    // Acts on rightClicked as set by the dropdown that opened this menu.
                    RemovePoint();

                    break;

                case "InsertPoint":
                    InsertPoint();

                    break;
            }
        }

        #endregion

        #region InitializeComponent

        private System.ComponentModel.IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel pnlPoints;
        private DialogSectionHeader hdrPedigree;
        private UltraPanel pnlToolbar;
        private ImageButton btnAddPoint;
        private ImageButton btnClear;
        /// <summary>
        /// Created with components, so Dispose releases it along with the form.
        /// </summary>
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _EditForm_Toolbars_Dock_Area_Top;
        private UltraLabel ultraLabel2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the toolbars manager and is disposed only on the managed path,
            // before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();

            var appearance1 = new Infragistics.Win.Appearance();
            var activeTool3 = new PopupMenuTool("PointsMenu");
            var buttonTool1 = new ButtonTool("RemovePoint");
            var buttonTool2 = new ButtonTool("InsertPoint");
            var appearance2 = new Infragistics.Win.Appearance();
            var ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Draft Point", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Draft Points", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            var buttonTool3 = new ButtonTool("RemovePoint");
            var buttonTool4 = new ButtonTool("InsertPoint");
            pnlPoints = new UltraPanel();
            pnlBasicDetails = new UltraPanel();
            pnlToolbar = new UltraPanel();
            btnAddPoint = new ImageButton();
            btnClear = new ImageButton();
            ultraLabel2 = new UltraLabel();
            hdrPedigree = new DialogSectionHeader();
            ToolbarsManager = new UltraToolbarsManager(components);
            _EditForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            _EditForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _EditForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            _EditForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlPoints.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            pnlToolbar.ClientArea.SuspendLayout();
            pnlToolbar.SuspendLayout();
            ((ISupportInitialize)ToolbarsManager).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new Point(0, 511);
            this.pnlButtons.Size = new Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlPoints
            // 
            this.pnlPoints.AutoScroll = true;
            this.pnlPoints.Dock = DockStyle.Fill;
            this.pnlPoints.Location = new Point(0, 56);
            this.pnlPoints.Name = "pnlPoints";
            this.pnlPoints.Size = new Size(368, 408);
            this.pnlPoints.TabIndex = 674;
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            pnlBasicDetails.ClientArea.Controls.Add(pnlPoints);
            pnlBasicDetails.ClientArea.Controls.Add(pnlToolbar);
            pnlBasicDetails.ClientArea.Controls.Add(hdrPedigree);
            pnlBasicDetails.Location = new Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new Size(368, 464);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 1;
            // 
            // pnlToolbar
            // 
            pnlToolbar.ClientArea.Controls.Add(btnAddPoint);
            pnlToolbar.ClientArea.Controls.Add(btnClear);
            pnlToolbar.ClientArea.Controls.Add(ultraLabel2);
            pnlToolbar.Dock = DockStyle.Top;
            pnlToolbar.Location = new Point(0, 24);
            pnlToolbar.Name = "pnlToolbar";
            pnlToolbar.Size = new Size(368, 32);
            pnlToolbar.StyleSetName = "Toolbar";
            pnlToolbar.TabIndex = 676;
            // 
            // btnAddPoint
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnAddPoint.Appearance = appearance1;
            btnAddPoint.Dock = DockStyle.Left;
            btnAddPoint.ImageSize = new Size(24, 24);
            btnAddPoint.Location = new Point(0, 0);
            btnAddPoint.Name = "btnAddPoint";
            btnAddPoint.RightLine = true;
            btnAddPoint.Size = new Size(32, 31);
            btnAddPoint.StyleSetName = "Toolbar";
            btnAddPoint.TabIndex = 0;
            ultraToolTipInfo1.ToolTipText = "Add Draft Point";
            ToolTipController.SetUltraToolTip(this.btnAddPoint, ultraToolTipInfo1);
            btnAddPoint.Click += btnAddPoint_Click;
            // 
            // btnClear
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            btnClear.Appearance = appearance2;
            btnClear.Dock = DockStyle.Right;
            btnClear.ImageSize = new Size(24, 24);
            btnClear.LeftLine = true;
            btnClear.Location = new Point(336, 0);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(32, 31);
            btnClear.StyleSetName = "Toolbar";
            btnClear.TabIndex = 2;
            btnClear.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "Clear Draft Points";
            ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo2);
            btnClear.Click += btnClear_Click;
            // 
            // ultraLabel2
            // 
            ultraLabel2.Dock = DockStyle.Bottom;
            ultraLabel2.Location = new Point(0, 31);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(368, 1);
            ultraLabel2.StyleSetName = "CustomControlDivider";
            ultraLabel2.TabIndex = 683;
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = DockStyle.Top;
            hdrPedigree.Location = new Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new Size(368, 24);
            hdrPedigree.TabIndex = 675;
            hdrPedigree.Title = "Draft Points";
            // 
            // ToolbarsManager
            // 
            ToolbarsManager.DesignerFlags = 1;
            ToolbarsManager.DockWithinContainer = this;
            ToolbarsManager.DockWithinContainerBaseType = typeof(EditForm);
            ToolbarsManager.ShowFullMenusDelay = 500;
            activeTool3.SharedPropsInternal.Caption = "PointsMenu";
            activeTool3.Tools.AddRange(new ToolBase[] { buttonTool2, buttonTool1 });
            buttonTool3.SharedPropsInternal.Caption = "Remove Draft Point...";
            buttonTool4.SharedPropsInternal.Caption = "Insert Draft Point...";
            ToolbarsManager.Tools.AddRange(new ToolBase[] { activeTool3, buttonTool3, buttonTool4 });
            ToolbarsManager.BeforeToolDropdown += ToolbarsManager_BeforeToolDropdown;
            ToolbarsManager.ToolClick += ToolbarsManager_ToolClick;
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            _EditForm_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _EditForm_Toolbars_Dock_Area_Left.BackColor = Color.White;
            _EditForm_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _EditForm_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _EditForm_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            _EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            _EditForm_Toolbars_Dock_Area_Left.Size = new Size(0, 559);
            _EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            _EditForm_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _EditForm_Toolbars_Dock_Area_Right.BackColor = Color.White;
            _EditForm_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _EditForm_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _EditForm_Toolbars_Dock_Area_Right.Location = new Point(368, 0);
            _EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            _EditForm_Toolbars_Dock_Area_Right.Size = new Size(0, 559);
            _EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            _EditForm_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _EditForm_Toolbars_Dock_Area_Top.BackColor = Color.White;
            _EditForm_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _EditForm_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _EditForm_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            _EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            _EditForm_Toolbars_Dock_Area_Top.Size = new Size(368, 0);
            _EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            _EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _EditForm_Toolbars_Dock_Area_Bottom.BackColor = Color.White;
            _EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _EditForm_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _EditForm_Toolbars_Dock_Area_Bottom.Location = new Point(0, 559);
            _EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            _EditForm_Toolbars_Dock_Area_Bottom.Size = new Size(368, 0);
            _EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = ToolbarsManager;
            // 
            // frmDraftPoints
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(368, 559);
            Controls.Add(pnlBasicDetails);
            Controls.Add(_EditForm_Toolbars_Dock_Area_Left);
            Controls.Add(_EditForm_Toolbars_Dock_Area_Right);
            Controls.Add(_EditForm_Toolbars_Dock_Area_Bottom);
            Controls.Add(_EditForm_Toolbars_Dock_Area_Top);
            Motif = ValraLin.Forms.BaseDialog.MotifType.Windows;
            Name = "frmDraftPoints";
            Text = "Draft Points";
            Theme = Theme.RedWhiteBlue;
            Controls.SetChildIndex(_EditForm_Toolbars_Dock_Area_Top, 0);
            Controls.SetChildIndex(_EditForm_Toolbars_Dock_Area_Bottom, 0);
            Controls.SetChildIndex(_EditForm_Toolbars_Dock_Area_Right, 0);
            Controls.SetChildIndex(_EditForm_Toolbars_Dock_Area_Left, 0);
            Controls.SetChildIndex(this.pnlButtons, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlPoints.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            pnlToolbar.ClientArea.ResumeLayout(false);
            pnlToolbar.ResumeLayout(false);
            ((ISupportInitialize)ToolbarsManager).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
