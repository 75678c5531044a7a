namespace RalveLia.Sheep.FlockItems
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Data;
    using Data.Sheep;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using ValraLin.Grid;


    /// <summary>
    /// Header row of the flock listing that drives column order and widths of the holding panels.
    /// </summary>
    public class HeaderPanel : UserControl
    {
        #region Fields

        /// <summary>
        /// The holdings
        /// </summary>
        private readonly UltraPanel holdings;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderPanel"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="holdings">The holdings.</param>
        public HeaderPanel(DataTable source, UltraPanel holdings)
        {
            this.InitializeComponent();

            this.holdings = holdings;

            this.grid.DataSource = source;

            this.grid.DisplayLayout.Scrollbars = Scrollbars.None;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Runs the grid order.
        /// </summary>
        public void RunGridOrder()
        {
            List<string> columnOrder = this.grid.DisplayLayout.Bands[0].Columns.OfType<UltraGridColumn>().OrderByDescending(item => item.Header.VisiblePosition).Select(item => item.Key).ToList();

            foreach (Control c in this.holdings.ClientArea.Controls)
            {
                ((IHoldingPanel)c).GridOrder(columnOrder);
            }
        }

        /// <summary>
        /// Runs the grid width.
        /// </summary>
        public void RunGridWidth()
        {
            foreach (Control c in this.holdings.ClientArea.Controls)
            {
                ((IHoldingPanel)c).GridWidth(this.grid.DisplayLayout);
            }
        }

        /// <summary>
        /// Saves the layout.
        /// </summary>
        public void SaveLayout()
        {
            UltraGridBand header = this.grid.DisplayLayout.Bands[0];

            Settings.Sheep.FlockListing.Widths = header.Columns.OfType<UltraGridColumn>().ToDictionary(item => item.Key, item => item.Width);

            Settings.Sheep.FlockListing.Order = header.Columns.OfType<UltraGridColumn>().OrderByDescending(item => item.Header.VisiblePosition).Select(item => item.Key).ToList();

            Settings.Sheep.Save();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the InitializeLayout event of the gridHeaders control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
        private void gridHeaders_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            foreach (UltraGridColumn col in band.Columns)
            {
                if (col.Key == "Holding" || col.Key == "FlockId" || col.Key == "FlockName" || col.Key == "Total")
                {
                    continue;
                }

                col.Header.Caption = Globals.SheepTypes.First(item => item.TypeId == Convert.ToInt32(col.Key)).TypeName;

                col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            
            band.Columns["Holding"].Hidden = true;
            
            band.Columns["FlockId"].Hidden = true;

            e.Layout.Override.SelectTypeCol = SelectType.None;
            
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            
            e.Layout.Scrollbars = Scrollbars.None;
            
            bool doTotal = Settings.Sheep.FlockListing.Order.Count == 0 || Settings.Sheep.FlockListing.Order.First() == "Total";

            foreach (string key in Settings.Sheep.FlockListing.Order)
            {
                if (band.Columns.Exists(key))
                {
                    band.Columns[key].Header.VisiblePosition = 0;
                }
            }

            foreach (KeyValuePair<string, int> item in Settings.Sheep.FlockListing.Widths)
            {
                if (band.Columns.Exists(item.Key))
                {
                    band.Columns[item.Key].Width = item.Value;
                }
            }

            if (doTotal)
            {
                band.Columns["Total"].Header.VisiblePosition = band.Columns.Count;
            }
        }

        /// <summary>
        /// Handles the AfterColPosChanged event of the gridHeaders control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="AfterColPosChangedEventArgs"/> instance containing the event data.</param>
        private void gridHeaders_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            this.RunGridOrder();
        }

        /// <summary>
        /// Handles the PropertyChanged event of the gridHeaders control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void gridHeaders_PropertyChanged(object sender, Infragistics.Win.PropertyChangedEventArgs e)
        {
            if (e.ChangeInfo.FindPropId(PropertyIds.ColSizingPolicyDefault) == null && e.ChangeInfo.FindPropId(PropertyIds.Band) != null && e.ChangeInfo.FindPropId(PropertyIds.Width) != null
                && e.ChangeInfo.FindSource(typeof(PhsGrid)) is PhsGrid)

            {
                this.RunGridWidth();
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblHolding = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.grid = new ValraLin.Grid.PhsGrid();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblHolding);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblBottom);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(32, 23);
            this.ultraPanel1.TabIndex = 126;
            // 
            // lblHolding
            // 
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "Microsoft Sans Serif";
            appearance11.FontData.SizeInPoints = 8.25F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            appearance11.TextVAlignAsString = "Middle";
            this.lblHolding.Appearance = appearance11;
            this.lblHolding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHolding.Location = new System.Drawing.Point(0, 0);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(32, 22);
            this.lblHolding.StyleSetName = "Darkest";
            this.lblHolding.TabIndex = 14;
            this.lblHolding.TabStop = true;
            this.lblHolding.Value = "";
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 22);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(32, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 15;
            // 
            // grid
            // 
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.LayoutName = null;
            this.grid.Location = new System.Drawing.Point(32, 0);
            this.grid.Name = "grid";
            this.grid.PhsLayout = null;
            this.grid.Size = new System.Drawing.Size(617, 23);
            this.grid.StyleSetName = "Custom";
            this.grid.TabIndex = 127;
            this.grid.Text = "grid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHeaders_InitializeLayout);
            this.grid.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.gridHeaders_AfterColPosChanged);
            this.grid.PropertyChanged += new Infragistics.Win.PropertyChangedEventHandler(this.gridHeaders_PropertyChanged);
            // 
            // HeaderPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "HeaderPanel";
            this.Size = new System.Drawing.Size(649, 23);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Member Variables

        /// <summary>
        /// The components
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The ultra panel1
        /// </summary>
        private UltraPanel ultraPanel1;

        /// <summary>
        /// The label holding
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHolding;

        /// <summary>
        /// The label bottom
        /// </summary>
        private UltraLabel lblBottom;

        /// <summary>
        /// The grid
        /// </summary>
        protected PhsGrid grid;

        #endregion
    }
}
