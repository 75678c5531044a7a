/*
 * Shows a side-by-side comparison of the mean calving interval of two groups of ParentCalves, with
 * a small column chart of both groups between them. Assigning CattleLeft or CattleRight recomputes
 * that side's mean and label, then calls Compare to colour the panels and LoadGraph to render the
 * chart, so the two sides share state only through the list and interval fields. The chart's
 * context menu and left click lead to Report and Zoom, which read the same lists.
 */
namespace RalveLia.Cattle.BatchItems.Breeding
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinToolbars;
    using Data.Cattle;
    using Cattle.Charts.BirthCharts.BatchCompare;
    using Cattle.Reports;

    public class CalvingInterval : UserControl
    {
        /// <summary>
        /// Raised only by Zoom, and only when a handler is attached, with a 566x382 rendering of
        /// the chart.
        /// </summary>
        public event ValraLin.Data.EventHandlers.ImageClickEventHandler ChartZoom;

        private IContainer components;
        private ValraLin.Controls.DialogSectionHeader hdrTitle;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;

        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblWeightRight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;

        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblWeightLeft;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picGraph;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPleaseWait;
        private PictureBox picLoading;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BirthWeight_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BirthWeight_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BirthWeight_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BirthWeight_Toolbars_Dock_Area_Top;

        public CalvingInterval()
        {
            this.InitializeComponent();

            this.cattleLeft = null;
            this.cattleRight = null;
            // Set after InitializeComponent because picLoading is created there.
            this.picLoading.Image = ValraLin.Images.Size48x48.Animation.Loading;
        }

        [DefaultValue(null)]
        public System.Collections.Generic.List<ParentCalves> CattleLeft
        {
            get { return this.cattleLeft; }
            set
            {
                this.cattleLeft = value;

                // Null and empty lists are both stored as null, and the label shows "-". The
                // interval field is left unchanged, which is why Compare and LoadGraph test the
                // list as well as the interval.
                if (this.cattleLeft == null || this.cattleLeft.Count == 0)
                {
                    this.lblWeightLeft.Text = "-";
                    this.cattleLeft = null;
                }
                else
                {
                    // Only intervals above zero count toward the mean. If every interval is zero
                    // or less, the label shows "N/A" and the interval becomes 0, which Compare and
                    // LoadGraph treat as having no data.
                    var parentCalvesBase = from item in this.cattleLeft where item.Interval > 0 select item;
                    if (parentCalvesBase.Count() == 0)
                    {
                        this.intervalLeft = 0;
                        this.lblWeightLeft.Text = "N/A";
                    }
                    else
                    {
                        int interval;
                        // Integer division truncates the mean. For example, intervals 365, 380 and
                        // 0 leave 365 and 380, so 745 / 2 = 372. The "#,##0" format then shows
                        // 1234 as "1,234".
                        this.intervalLeft = interval = parentCalvesBase.Sum(item => item.Interval) / parentCalvesBase.Count();
                        this.lblWeightLeft.Text = interval.ToString("#,##0");
                    }
                }

                // Compare runs before LoadGraph on each assignment, so the colours and the chart
                // always reflect the latest pair of lists.
                this.Compare();
                this.LoadGraph();
            }
        }

        [DefaultValue(null)]
        public System.Collections.Generic.List<ParentCalves> CattleRight
        {
            get { return this.cattleRight; }
            set
            {
                this.cattleRight = value;

                // Same handling as CattleLeft, applied to the right-hand panel and its fields.
                if (this.cattleRight == null || this.cattleRight.Count == 0)
                {
                    this.lblWeightRight.Text = "-";
                    this.cattleRight = null;
                }
                else
                {
                    var parentCalvesBase = from item in this.cattleRight where item.Interval > 0 select item;
                    if (parentCalvesBase.Count() == 0)
                    {
                        this.intervalRight = 0;
                        this.lblWeightRight.Text = "N/A";
                    }
                    else
                    {
                        int interval;
                        this.intervalRight = interval = parentCalvesBase.Sum(item => item.Interval) / parentCalvesBase.Count();
                        this.lblWeightRight.Text = interval.ToString("#,##0");
                    }
                }

                this.Compare();
                this.LoadGraph();
            }
        }

        private System.Collections.Generic.List<ParentCalves> cattleLeft;
        private System.Collections.Generic.List<ParentCalves> cattleRight;
        /// <summary>
        /// Truncated mean of the positive intervals, or 0 when that side has none. Set only through
        /// the list setters.
        /// </summary>
        private int intervalLeft;
        private int intervalRight;

        /// <summary>
        /// Hides the chart and shows the loading animation. Resume does not show the chart again;
        /// it reappears only when a setter's LoadGraph finds both sides usable.
        /// </summary>
        public void Wait()
        {
            this.picGraph.Visible = false;
            this.picLoading.Visible = true;
            this.lblPleaseWait.Visible = true;
        }

        public void Resume()
        {
            this.picLoading.Visible = false;
            this.lblPleaseWait.Visible = false;
        }

        private void Compare()
        {
            // Both panels stay white unless both sides have a list and a non-zero mean.
            if (this.cattleLeft == null || this.cattleRight == null || this.intervalLeft == 0 || this.intervalRight == 0)
            {
                this.pnlLeft.Appearance.BackColor = Color.White;
                this.pnlRight.Appearance.BackColor = Color.White;
                return;
            }

            // The side with the shorter mean turns pale green and the longer one light red. For
            // example, left 380 against right 365 gives compare > 0, so the left panel turns red.
            // Equal means colour both panels green.
            var compare = this.intervalLeft.CompareTo(this.intervalRight);
            if (compare == 0)
            {
                this.pnlLeft.Appearance.BackColor = Color.PaleGreen;
                this.pnlRight.Appearance.BackColor = Color.PaleGreen;
            }
            else if (compare > 0)
            {
                this.pnlLeft.Appearance.BackColor = Color.FromArgb(255, 181, 181);
                this.pnlRight.Appearance.BackColor = Color.PaleGreen;
            }
            else if (compare < 0)
            {
                this.pnlLeft.Appearance.BackColor = Color.PaleGreen;
                this.pnlRight.Appearance.BackColor = Color.FromArgb(255, 181, 181);
            }
        }

        private void LoadGraph()
        {
            // Without usable data on both sides the chart is hidden instead of being drawn.
            if (this.cattleLeft == null || this.cattleRight == null || this.intervalLeft == 0 || this.intervalRight == 0)
            {
                this.picGraph.Visible = false;
                return;
            }

            using (var chart = new CalvingIntervalColumnChart())
            {
                // The 229x84 size matches picGraph, so the bitmap fills the middle panel without
                // scaling.
                chart.Size = new Size(229, 84);

                chart.GroupOne = this.cattleLeft;
                chart.GroupTwo = this.cattleRight;
                chart.LoadGraph();

                this.picGraph.Image = chart.DrawToBitmap(229, 84);
            }

            this.picGraph.Visible = true;
        }

        /// <summary>
        /// Combines the Animal of every entry from both groups, left first, and passes the list to
        /// Create.CalvingInterval.
        /// </summary>
        private void Report()
        {
            var animalBases = new System.Collections.Generic.List<Animal>();
            animalBases.AddRange(from item in this.cattleLeft select item.Animal);
            animalBases.AddRange(from item in this.cattleRight select item.Animal);
            Create.CalvingInterval(animalBases);
        }

        private void Zoom()
        {
            if (this.ChartZoom != null)
            {
                using (var chart = new CalvingIntervalColumnChart())
                {
                    chart.Size = new Size(566, 382);

                    chart.GroupOne = this.cattleLeft;
                    chart.GroupTwo = this.cattleRight;
                    chart.LoadGraph();
                    this.ChartZoom(this, new ValraLin.Data.EventHandlers.ImageClickEventArgs(chart.DrawToBitmap(566, 382)));
                }
            }
        }

        /// <summary>
        /// Only a left click opens the report; the right button is handled by the "ChartMenu"
        /// context menu set on picGraph.
        /// </summary>
        private void picGraph_Click(object sender, EventArgs e)
        {
            if ((e as MouseEventArgs).Button == MouseButtons.Left) this.Report();
        }

        #region eventHandlers ...

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // These keys match the ButtonTool keys built in InitializeComponent. Other keys, such
            // as the "ChartMenu" popup, match no case and do nothing.
            switch (e.Tool.Key)
            {
                case "Report" : 
                    this.Report();
                    break;
                case "Zoom" :
                    this.Zoom();
                    break;
            }
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components owns ToolbarsManager, so disposing it also releases the toolbar manager.
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the title at the top, pnlLeft on the left, pnlRight on the right and ultraPanel3
        /// in the remaining middle area. Inside ultraPanel3, the chart, the loading image and the
        /// wait label overlap, and Wait and LoadGraph switch which of them is visible. It also
        /// registers the shared Report and Zoom tools and the menu that holds them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1005 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraContextMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ChartMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolBtnReport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolBtnZoom = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Report");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom");
            this.hdrTitle = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lblPleaseWait = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picLoading = new System.Windows.Forms.PictureBox();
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
            this._BirthWeight_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BirthWeight_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BirthWeight_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BirthWeight_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();// 
            // hdrTitle
            // 
            this.hdrTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrTitle.Font = new System.Drawing.Font("Arial", 10F);
            this.hdrTitle.Location = new System.Drawing.Point(0, 0);
            this.hdrTitle.Name = "hdrTitle";
            this.hdrTitle.Size = new System.Drawing.Size(581, 20);
            this.hdrTitle.TabIndex = 649;
            this.hdrTitle.Title = "Calving Interval";
            // 
            // ultraPanel3
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.ultraPanel3.Appearance = appearance21;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lblPleaseWait);
            this.ultraPanel3.ClientArea.Controls.Add(this.picLoading);
            this.ultraPanel3.ClientArea.Controls.Add(this.picGraph);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(176, 20);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(229, 84);
            this.ultraPanel3.TabIndex = 684;
            this.ultraPanel3.UseAppStyling = false;
            this.ultraPanel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.FontData.Name = "Arial";
            this.lblPleaseWait.Appearance = appearance2;
            this.lblPleaseWait.Location = new System.Drawing.Point(30, 64);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Padding = new System.Drawing.Size(15, 0);
            this.lblPleaseWait.Size = new System.Drawing.Size(168, 16);
            this.lblPleaseWait.StyleSetName = "DialogPanel";
            this.lblPleaseWait.TabIndex = 115;
            this.lblPleaseWait.TabStop = true;
            this.lblPleaseWait.UseAppStyling = false;
            this.lblPleaseWait.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblPleaseWait.Value = "<p style=\"text-align:Center;\"><span style=\"font-style:italic; font-size:7pt;\">Please Wait...</span></p>";
            this.lblPleaseWait.Visible = false;
            // 
            // picLoading
            // 
            this.picLoading.Location = new System.Drawing.Point(90, 16);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(48, 48);
            this.picLoading.TabIndex = 114;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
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
            this.picGraph.TabIndex = 3;
            this.picGraph.Visible = false;
            this.picGraph.Click += new System.EventHandler(this.picGraph_Click);
            // 
            // pnlRight
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.pnlRight.Appearance = appearance1;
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
            appearance3.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 84);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 5;
            // 
            // lblWeightRight
            // 
            appearance4.FontData.SizeInPoints = 18F;
            appearance4.ForeColor = System.Drawing.Color.DimGray;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblWeightRight.Appearance = appearance4;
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
            appearance11.FontData.SizeInPoints = 8.25F;
            appearance11.ForeColor = System.Drawing.Color.Gray;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Bottom";
            this.ultraLabel5.Appearance = appearance11;
            this.ultraLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(133, 64);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "days";
            this.ultraLabel5.UseAppStyling = false;
            this.ultraLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlLeft
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.pnlLeft.Appearance = appearance14;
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
            appearance18.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(175, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 84);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 5;
            // 
            // lblWeightLeft
            // 
            appearance15.FontData.SizeInPoints = 18F;
            appearance15.ForeColor = System.Drawing.Color.DimGray;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.lblWeightLeft.Appearance = appearance15;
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
            appearance1005.FontData.SizeInPoints = 8.25F;
            appearance1005.ForeColor = System.Drawing.Color.Gray;
            appearance1005.TextHAlignAsString = "Right";
            appearance1005.TextVAlignAsString = "Bottom";
            this.ultraLabel49.Appearance = appearance1005;
            this.ultraLabel49.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel49.Location = new System.Drawing.Point(133, 64);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(40, 16);
            this.ultraLabel49.TabIndex = 4;
            this.ultraLabel49.Text = "days";
            this.ultraLabel49.UseAppStyling = false;
            this.ultraLabel49.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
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
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            // 
            // ChartMenu context menu
            // 
            ultraContextMenu.SharedProps.Caption = "ChartMenu";
            ultraContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolBtnReport,
            ultraToolBtnZoom});
            // 
            // Report button
            // 
            ultraTool1.SharedProps.Caption = "Report...";
            // 
            // Zoom button
            // 
            ultraTool2.SharedProps.Caption = "Zoom...";
            // 
            // Shared Tools
            // 
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraContextMenu,
            ultraTool1,
            ultraTool2});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // CalvingInterval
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
            this.Name = "CalvingInterval";
            this.Size = new System.Drawing.Size(581, 104);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
