/*
 * Lets the user pick one premises from a list that is loaded once into a BindingListView and bound
 * to the grid. The England, Scotland and Wales tabs each set the filter strip's FixedFilter to
 * premisesType plus that country, and the strip's FilterChanged event passes the combined filter
 * string to the view, which narrows what the grid shows. Hovering an Info cell builds a tooltip
 * from that row's Premises, and leaving the cell clears it. A row double-click stores the row in
 * Selected and closes with OK, while the link also closes with OK but leaves Selected null.
 */
using RalveLia.Data;
using RalveLia.Data.Contacts;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RalveLia.Contacts.LocationItems
{
    /// <summary>
    /// Dialog for picking one premises of a given type. Selected stays null when the link is used,
    /// so callers must treat OK with a null Selected as "no premises chosen".
    /// </summary>
    public class frmFindPremises : EditForm
    {
        /// <summary>
        /// The view the grid is bound to; only its Filter is replaced afterwards, so the loaded
        /// list itself is never changed by this form.
        /// </summary>
        private readonly BindingListView<Premises> premises;
        /// <summary>
        /// Kept so the tab handler can rebuild the filter; it is placed between single quotes in
        /// every FixedFilter string.
        /// </summary>
        private readonly string premisesType;

        public frmFindPremises(string premisesType)
        {
            // Must run first, because the lines below use gridPremises, tbcTabs and ftrPremises,
            // which it creates.
            InitializeComponent();

            this.SetHeader("Find Premises");

            this.premisesType = premisesType;

            // Premises are loaded once here. Switching tabs or filtering only changes the filter
            // on this view and never reloads.
            gridPremises.DataSource = premises = new BindingListView<Premises>(Premises.Load());

            // The home nation decides which tab opens first. Any value other than 9001, 9002 or
            // 9003 leaves the designer's default tab and an empty FixedFilter, so premisesType is
            // not applied until the user picks a tab.
            int country = HoldingNumber.ToCountry(Globals.BusinessDetails.HoldingNumber);
            // Example: with premisesType "X" and Scotland, FixedFilter becomes "PremisesType='X'
            // AND Country=" followed by CountryCode.Scotland as string.Format renders it.
            switch (country)
            {
                // The filter is set here as well as in tbcTabs_SelectedTabChanged, so it does not
                // depend on that event firing when the chosen tab is already selected.
                case CountryCode.England:
                    // Selecting a different tab can also raise tbcTabs_SelectedTabChanged, which
                    // writes the same filter string again.
                    tbcTabs.SelectedTab = tbcTabs.Tabs["England"];
                    ftrPremises.FixedFilter = string.Format("PremisesType='{0}' AND Country={1}", premisesType, CountryCode.England);
                    break;
                case CountryCode.Scotland:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["Scotland"];
                    ftrPremises.FixedFilter = string.Format("PremisesType='{0}' AND Country={1}", premisesType, CountryCode.Scotland);
                    break;
                case CountryCode.Wales:
                    tbcTabs.SelectedTab = tbcTabs.Tabs["Wales"];
                    ftrPremises.FixedFilter = string.Format("PremisesType='{0}' AND Country={1}", premisesType, CountryCode.Wales);
                    break;
            }

            tbcTabs.DrawFilter = new NoFocusRect();
        }


        /// <summary>
        /// Set only by a row double-click, or set to null by the link, just before the dialog
        /// closes with OK.
        /// </summary>
        public Premises Selected { get; private set; }


        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, so the caller gets OK
        /// with a null Selected.
        /// </summary>
        private void lnkDescription_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from following its link; the click is used only to close without a
            // choice.
            e.OpenLink = false;

            Selected = null;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each case builds the same pattern as the constructor, so both places must change
        /// together if the filter format changes.
        /// </summary>
        private void tbcTabs_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            string key = e.Tab.Key;
            // Tab keys must match the keys set on the tabs in InitializeComponent, or the filter
            // is left unchanged.
            switch (key)
            {
                case "England":
                    ftrPremises.FixedFilter = string.Format("PremisesType='{0}' AND Country={1}", premisesType, CountryCode.England);
                    break;
                case "Scotland":
                    ftrPremises.FixedFilter = string.Format("PremisesType='{0}' AND Country={1}", premisesType, CountryCode.Scotland);
                    break;
                case "Wales":
                    ftrPremises.FixedFilter = string.Format("PremisesType='{0}' AND Country={1}", premisesType, CountryCode.Wales);
                    break;
            }
        }


        /// <summary>
        /// Runs when the grid lays out the premises band. It fixes the column order, widths and
        /// captions, and sets the sort arrow on Name so rows start in ascending name order.
        /// </summary>
        private void gridPremises_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band0 = e.Layout.Bands[0];
            band0.AddColumnInfo();

            band0.ColumnsShowInOrder("PremisesName", "Address1", "Postcode", "Info");

            band0.Columns["Address1"].StaticWidth(180);
            band0.Columns["Postcode"].StaticWidth(120);

            band0.Columns["PremisesName"].Header.Caption = "Name";
            band0.Columns["Address1"].Header.Caption = "Address 1";
            band0.Columns["PremisesName"].SortIndicator = SortIndicator.Ascending;

            // Stretches the columns to fill the grid's width, alongside the fixed widths given to
            // Address1 and Postcode.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The filter strip is attached after the band's columns are set up.
            ftrPremises.Grid = gridPremises;
        }

        /// <summary>
        /// ListObject is the Premises bound to the clicked row. The cast holds because the grid's
        /// only data source is the Premises view set in the constructor.
        /// </summary>
        private void gridPremises_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Selected = (Premises)e.Row.ListObject;
            DialogResult = DialogResult.OK;
        }

        private void gridPremises_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // A tooltip is built only when hovering over a cell in the Info column.
            if (!(e.Element is CellUIElement))
                return;

            // GetContext returns null when the element has no cell context. The ?. then yields
            // null, which is not equal to "Info", so the method returns.
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (cell?.Column.Key != "Info")
                return;

            // If the row holds no Premises, the tooltip is not rebuilt, but ShowToolTip below
            // still runs with whatever the manager last had.
            Premises premises = cell.Row.ListObject as Premises;
            if (premises != null)
            {
                StringBuilder info = new StringBuilder();

                // The leading blank line separates the text from the tooltip title.
                info.AppendLine();
                // Example layout: blank line, "Type - …", "Holding Num - …", optional
                // slaughterhouse line, "Telephone - …", blank line, "Address", each non-empty
                // address line and postcode, then the country.
                info.Append("Type - ").AppendLine(PremisesActivity.ToString(premises.PremisesType));
                info.Append("Holding Num - ").AppendLine(premises.FormattedHoldingNumber);
                // The slaughterhouse number appears only for slaughterhouse types, and only when
                // it is filled in.
                if (PremisesActivity.IsSlaughterhouse(premises.PremisesType) && !premises.SlaughterNumber.Empty())
                    info.Append("Slaughterhouse Num - ").AppendLine(premises.SlaughterNumber);
                info.Append("Telephone - ").AppendLine(premises.Telephone);
                info.AppendLine();
                info.AppendLine("Address");
                if (!premises.Address1.Empty())
                    info.AppendLine(premises.Address1);
                if (!premises.Address2.Empty())
                    info.AppendLine(premises.Address2);
                if (!premises.Address3.Empty())
                    info.AppendLine(premises.Address3);
                if (!premises.Address4.Empty())
                    info.AppendLine(premises.Address4);
                if (!premises.Address5.Empty())
                    info.AppendLine(premises.Address5);
                if (!premises.Postcode.Empty())
                    info.AppendLine(premises.Postcode);
                // The country is always written, so the Address block has at least one line even
                // when every address field is empty.
                info.AppendLine(CountryCode.ToString(premises.Country));

                UltraToolTipInfo tt = GridToolTipManager.GetUltraToolTip(gridPremises);
                // TrimEnd drops the newline left by the final AppendLine.
                tt.ToolTipText = info.ToString().TrimEnd();
                tt.ToolTipImage = ToolTipImage.Info;
                // The leading space pads the title text away from the Info image.
                tt.ToolTipTitle = " " + premises.PremisesName;
                GridToolTipManager.SetUltraToolTip(gridPremises, tt);
            }

            // Called for every Info cell that is entered, whether or not new text was set above.
            GridToolTipManager.ShowToolTip(gridPremises);
        }

        /// <summary>
        /// Runs for every element the mouse leaves, not only Info cells, so the tooltip is reset
        /// often.
        /// </summary>
        private void gridPremises_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // Clearing the tooltip on leave stops it carrying over to other cells.
            GridToolTipManager.SetUltraToolTip(gridPremises, null);
        }


        /// <summary>
        /// e.FilterString comes from the strip and is expected to include the FixedFilter set for
        /// the current tab.
        /// </summary>
        private void ftrPremises_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // Every filter change is applied to the bound view, and the grid follows it.
            premises.Filter = e.FilterString;
        }


        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns GridToolTipManager, which InitializeComponent creates with
            // this.components, so disposing it also releases the tooltip manager.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFindPremises));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridPremises = new ValraLin.Grid.PhsGrid();
            this.ftrPremises = new ValraLin.Filter.Strip();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lnkDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPremises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 609);
            this.pnlButtons.Size = new System.Drawing.Size(716, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(712, 0);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(712, 0);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(712, 0);
            // 
            // gridPremises
            // 
            this.gridPremises.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPremises.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPremises.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridPremises.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPremises.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridPremises.LayoutName = null;
            this.gridPremises.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPremises.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridPremises.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.gridPremises_MouseEnterElement);
            this.gridPremises.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.gridPremises_MouseLeaveElement);
            this.gridPremises.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridPremises.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPremises.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPremises.PhsLayout = null;
            this.gridPremises.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridPremises.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPremises.StyleSetName = "PrintScreen";
            this.gridPremises.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPremises.Location = new System.Drawing.Point(0, 91);
            this.gridPremises.Name = "gridPremises";
            this.gridPremises.Size = new System.Drawing.Size(716, 461);
            this.gridPremises.TabIndex = 652;
            this.gridPremises.Text = "grid1";
            this.gridPremises.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPremises_InitializeLayout);
            this.gridPremises.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridPremises_DoubleClickRow);
            // 
            // ftrPremises
            // 
            this.ftrPremises.BackColor = System.Drawing.Color.White;
            this.ftrPremises.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrPremises.FixedFilter = "";
            this.ftrPremises.Location = new System.Drawing.Point(0, 69);
            this.ftrPremises.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrPremises.Name = "ftrPremises";
            this.ftrPremises.Size = new System.Drawing.Size(716, 22);
            this.ftrPremises.TabIndex = 653;
            this.ftrPremises.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrPremises_FilterChanged);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(716, 21);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabIndex = 701;
            this.tbcTabs.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.Key = "England";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "England";
            ultraTab2.Key = "Scotland";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Scotland";
            ultraTab3.Key = "Wales";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Wales";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tbcTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tbcTabs_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(712, 0);
            // 
            // lnkDescription
            // 
            appearance4.BackColor = System.Drawing.Color.PaleGreen;
            appearance4.TextVAlignAsString = "Middle";
            this.lnkDescription.Appearance = appearance4;
            this.lnkDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkDescription.Location = new System.Drawing.Point(0, 553);
            this.lnkDescription.Name = "lnkDescription";
            this.lnkDescription.Size = new System.Drawing.Size(716, 56);
            this.lnkDescription.StyleSetName = "Custom";
            this.lnkDescription.TabIndex = 702;
            this.lnkDescription.TabStop = true;
            this.lnkDescription.Value = resources.GetString("lnkDescription.Value");
            this.lnkDescription.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkDescription_LinkClicked);
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 552);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(716, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 703;
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // frmFindPremises
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(716, 657);
            this.Controls.Add(this.gridPremises);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.ftrPremises);
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this.lnkDescription);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Office2013Palette;
            this.Name = "frmFindPremises";
            this.SaveText = "";
            this.Text = "Find";
            this.Theme = ValraLin.Data.Enums.Theme.Office2013Palette;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lnkDescription, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.Controls.SetChildIndex(this.ftrPremises, 0);
            this.Controls.SetChildIndex(this.lblBottom, 0);
            this.Controls.SetChildIndex(this.gridPremises, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPremises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private UltraTabControl tbcTabs;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Protected, like ftrPremises and GridToolTipManager, so derived forms can reach the grid.
        /// </summary>
        protected ValraLin.Grid.PhsGrid gridPremises;
        protected ValraLin.Filter.Strip ftrPremises;
        private UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDescription;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        /// <summary>
        /// Created in InitializeComponent with a 50 ms initial delay and a 20000 ms auto-pop delay.
        /// It holds the single tooltip shared by all grid cells.
        /// </summary>
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;
    }
}
