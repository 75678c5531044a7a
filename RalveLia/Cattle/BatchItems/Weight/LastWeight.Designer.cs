#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace RalveLia.Cattle.BatchItems.Weight
{
    /// <summary>
    /// LastWeight summary description.
    /// </summary>
    public partial class LastWeight : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Creates a new instance of LastWeight
        /// </summary>
        public LastWeight()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();

            this.cattleLeft = null;
            this.cattleRight = null;

            if (this.components == null)
                this.components = new System.ComponentModel.Container();
        }

        #region Events

        public event ValraLin.Data.EventHandlers.ImageClickEventHandler ChartZoom;

        #endregion

        #region Properties

        [System.ComponentModel.DefaultValue(null)]
        public System.Collections.Generic.List<Data.Cattle.Animal> CattleLeft
        {
            get { return this.cattleLeft; }
            set
            {
                this.cattleLeft = value;

                if (this.cattleLeft == null || this.cattleLeft.Count == 0)
                {
                    this.lblWeightLeft.Text = "-";
                    this.cattleLeft = null;
                }
                else
                {
                    this.lblWeightLeft.Text = Convert.ToDecimal((this.weightLeft = this.cattleLeft.Sum(item => item.LastWeight) / this.cattleLeft.Count)).ToString("#,##0.00");
                }

                this.Compare();
                this.LoadGraph();
            }
        }
        private System.Collections.Generic.List<Data.Cattle.Animal> cattleLeft;
        private decimal weightLeft;

        [System.ComponentModel.DefaultValue(null)]
        public System.Collections.Generic.List<Data.Cattle.Animal> CattleRight
        {
            get { return this.cattleRight; }
            set
            {
                this.cattleRight = value;

                if (this.cattleRight == null || this.cattleRight.Count == 0)
                {
                    this.lblWeightRight.Text = "-";
                    this.cattleRight = null;
                }
                else
                {
                    this.lblWeightRight.Text = Convert.ToDecimal((this.weightRight = this.cattleRight.Sum(item => item.LastWeight) / this.cattleRight.Count)).ToString("#,##0.00");
                }

                this.Compare();
                this.LoadGraph();
            }
        }
        private System.Collections.Generic.List<Data.Cattle.Animal> cattleRight;
        private decimal weightRight;

        #endregion

        #region Private Methods

        private void Compare()
        {
            if (this.cattleLeft == null || this.cattleRight == null)
            {
                this.pnlLeft.Appearance.BackColor = Color.White;
                this.pnlRight.Appearance.BackColor = Color.White;
            }
            else
            {
                int i = this.weightLeft.CompareTo(this.weightRight);
                if (i == 0)
                {
                    this.pnlLeft.Appearance.BackColor = Color.PaleGreen;
                    this.pnlRight.Appearance.BackColor = Color.PaleGreen;
                }
                else if (i < 0)
                {
                    this.pnlLeft.Appearance.BackColor = Color.FromArgb(255, 181, 181);
                    this.pnlRight.Appearance.BackColor = Color.PaleGreen;
                }
                else if (i > 0)
                {
                    this.pnlLeft.Appearance.BackColor = Color.PaleGreen;
                    this.pnlRight.Appearance.BackColor = Color.FromArgb(255, 181, 181);
                }
            }
        }

        private void LoadGraph()
        {
            if (this.cattleLeft == null || this.cattleRight == null)
            {
                this.picGraph.Visible = false;
            }
            else
            {
                using (Charts.WeightCharts.BatchCompare.WeightLastColumnChart graph = new Charts.WeightCharts.BatchCompare.WeightLastColumnChart())
                {
                    graph.Size = new Size(229, 84);
                    graph.GroupOne = this.cattleLeft;
                    graph.GroupTwo = this.cattleRight;
                    graph.LoadGraph();
                    this.picGraph.Image = graph.DrawToBitmap(229, 84);
                }
                this.picGraph.Visible = true;
            }
        }

        private void Report()
        {
            Reports.Create.WeightComparison(2, this.cattleLeft, this.cattleRight);
        }

        private void Zoom()
        {
            if (this.ChartZoom != null)
            {
                using (Charts.WeightCharts.BatchCompare.WeightLastColumnChart graph = new Charts.WeightCharts.BatchCompare.WeightLastColumnChart())
                {
                    graph.Size = new Size(566, 382);
                    graph.GroupOne = this.cattleLeft;
                    graph.GroupTwo = this.cattleRight;
                    graph.LoadGraph();
                    this.ChartZoom(this, new ValraLin.Data.EventHandlers.ImageClickEventArgs(graph.DrawToBitmap(566, 382)));
                }
            }
        }


        #endregion

        #region Event Handlers

        private void picGraph_Click(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.MouseEventArgs)e).Button == MouseButtons.Left)
            {
                this.Report();
            }
        }

        private void ToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Report":
                    this.Report();
                    break;

                case "Zoom":
                    this.Zoom();
                    break;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ChartMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom");
            this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.picGraph = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightRight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightLeft = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BirthWeight_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BirthWeight_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BirthWeight_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BirthWeight_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // hdrTitle
            // 
            this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrTitle.Font = new System.Drawing.Font("Arial", 10F);
            this.hdrTitle.Location = new System.Drawing.Point(0, 0);
            this.hdrTitle.Name = "hdrTitle";
            this.hdrTitle.Size = new System.Drawing.Size(581, 20);
            this.hdrTitle.TabIndex = 649;
            this.hdrTitle.Title = "Last Weight";
            // 
            // ultraPanel3
            // 
            appearance34.BackColor = System.Drawing.Color.White;
            this.ultraPanel3.Appearance = appearance34;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.picGraph);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(176, 20);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(229, 84);
            this.ultraPanel3.TabIndex = 684;
            this.ultraPanel3.UseAppStyling = false;
            this.ultraPanel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // picGraph
            // 
            this.picGraph.BorderShadowColor = System.Drawing.Color.Empty;
            this.ToolbarsManager.SetContextMenuUltra(this.picGraph, "ChartMenu");
            this.picGraph.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picGraph.Location = new System.Drawing.Point(0, 0);
            this.picGraph.Name = "picGraph";
            this.picGraph.Size = new System.Drawing.Size(229, 84);
            this.picGraph.StyleSetName = "Borderless";
            this.picGraph.TabIndex = 0;
            this.picGraph.Visible = false;
            this.picGraph.Click += new System.EventHandler(this.picGraph_Click);
            // 
            // pnlRight
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            this.pnlRight.Appearance = appearance35;
            // 
            // pnlRight.ClientArea
            // 
            this.pnlRight.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlRight.ClientArea.Controls.Add(this.lblWeightRight);
            this.pnlRight.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(405, 20);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(176, 84);
            this.pnlRight.TabIndex = 683;
            this.pnlRight.UseAppStyling = false;
            this.pnlRight.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AllowDrop = true;
            appearance36.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel3.Appearance = appearance36;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 84);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 5;
            // 
            // lblWeightRight
            // 
            appearance32.FontData.SizeInPoints = 18F;
            appearance32.ForeColor = System.Drawing.Color.DimGray;
            appearance32.TextHAlignAsString = "Center";
            appearance32.TextVAlignAsString = "Middle";
            this.lblWeightRight.Appearance = appearance32;
            this.lblWeightRight.Location = new System.Drawing.Point(8, 24);
            this.lblWeightRight.Name = "lblWeightRight";
            this.lblWeightRight.Size = new System.Drawing.Size(160, 40);
            this.lblWeightRight.TabIndex = 3;
            this.lblWeightRight.Text = "-";
            this.lblWeightRight.UseAppStyling = false;
            this.lblWeightRight.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel5
            // 
            appearance38.FontData.SizeInPoints = 8.25F;
            appearance38.ForeColor = System.Drawing.Color.Gray;
            appearance38.TextHAlignAsString = "Right";
            appearance38.TextVAlignAsString = "Bottom";
            this.ultraLabel5.Appearance = appearance38;
            this.ultraLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(133, 64);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "kg";
            this.ultraLabel5.UseAppStyling = false;
            this.ultraLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlLeft
            // 
            appearance39.BackColor = System.Drawing.Color.White;
            this.pnlLeft.Appearance = appearance39;
            // 
            // pnlLeft.ClientArea
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlLeft.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlLeft.ClientArea.Controls.Add(this.lblWeightLeft);
            this.pnlLeft.ClientArea.Controls.Add(this.ultraLabel49);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 20);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(176, 84);
            this.pnlLeft.TabIndex = 682;
            this.pnlLeft.UseAppStyling = false;
            this.pnlLeft.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AllowDrop = true;
            this.ultraLabel1.Location = new System.Drawing.Point(232, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Line graph here";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AllowDrop = true;
            appearance40.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel2.Appearance = appearance40;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(175, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 84);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 5;
            // 
            // lblWeightLeft
            // 
            appearance41.FontData.SizeInPoints = 18F;
            appearance41.ForeColor = System.Drawing.Color.DimGray;
            appearance41.TextHAlignAsString = "Center";
            appearance41.TextVAlignAsString = "Middle";
            this.lblWeightLeft.Appearance = appearance41;
            this.lblWeightLeft.Location = new System.Drawing.Point(8, 24);
            this.lblWeightLeft.Name = "lblWeightLeft";
            this.lblWeightLeft.Size = new System.Drawing.Size(160, 40);
            this.lblWeightLeft.TabIndex = 3;
            this.lblWeightLeft.Text = "-";
            this.lblWeightLeft.UseAppStyling = false;
            this.lblWeightLeft.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel49
            // 
            appearance42.FontData.SizeInPoints = 8.25F;
            appearance42.ForeColor = System.Drawing.Color.Gray;
            appearance42.TextHAlignAsString = "Right";
            appearance42.TextVAlignAsString = "Bottom";
            this.ultraLabel49.Appearance = appearance42;
            this.ultraLabel49.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel49.Location = new System.Drawing.Point(133, 64);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel49.TabIndex = 4;
            this.ultraLabel49.Text = "kg";
            this.ultraLabel49.UseAppStyling = false;
            this.ultraLabel49.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool2.SharedPropsInternal.Caption = "ChartMenu";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3});
            buttonTool1.SharedPropsInternal.Caption = "Report...";
            buttonTool4.SharedPropsInternal.Caption = "Zoom...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool2,
            buttonTool1,
            buttonTool4});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _BirthWeight_Toolbars_Dock_Area_Top
            // 
            this._BirthWeight_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BirthWeight_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._BirthWeight_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BirthWeight_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BirthWeight_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BirthWeight_Toolbars_Dock_Area_Top.Name = "_BirthWeight_Toolbars_Dock_Area_Top";
            this._BirthWeight_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(581, 0);
            this._BirthWeight_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _BirthWeight_Toolbars_Dock_Area_Bottom
            // 
            this._BirthWeight_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BirthWeight_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._BirthWeight_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BirthWeight_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BirthWeight_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 104);
            this._BirthWeight_Toolbars_Dock_Area_Bottom.Name = "_BirthWeight_Toolbars_Dock_Area_Bottom";
            this._BirthWeight_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(581, 0);
            this._BirthWeight_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _BirthWeight_Toolbars_Dock_Area_Left
            // 
            this._BirthWeight_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BirthWeight_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._BirthWeight_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BirthWeight_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BirthWeight_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._BirthWeight_Toolbars_Dock_Area_Left.Name = "_BirthWeight_Toolbars_Dock_Area_Left";
            this._BirthWeight_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 104);
            this._BirthWeight_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _BirthWeight_Toolbars_Dock_Area_Right
            // 
            this._BirthWeight_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BirthWeight_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._BirthWeight_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BirthWeight_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BirthWeight_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(581, 0);
            this._BirthWeight_Toolbars_Dock_Area_Right.Name = "_BirthWeight_Toolbars_Dock_Area_Right";
            this._BirthWeight_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 104);
            this._BirthWeight_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // LastWeight
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ultraPanel3);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.hdrTitle);
            this.Controls.Add(this._BirthWeight_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BirthWeight_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BirthWeight_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._BirthWeight_Toolbars_Dock_Area_Top);
            this.Name = "LastWeight";
            this.Size = new System.Drawing.Size(581, 104);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private ValraLin.Controls.DialogSectionHeader hdrTitle;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picGraph;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblWeightRight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblWeightLeft;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BirthWeight_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BirthWeight_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BirthWeight_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BirthWeight_Toolbars_Dock_Area_Top;
    }
}
