/*
 * Displays one movement review in a tabbed dialog. The constructor copies the review's fields into
 * labels on the Movement tab. It also builds a tag bundle from the review and binds its individual
 * tags and slaughter tags, each through its own BindingListView, to the grids on the Individual
 * Tags and Flock Marks tabs. When a grid's layout is initialized, its handler sets the columns and
 * links the matching filter strip to that grid. From then on, each strip's FilterChanged event
 * sets the Filter of its view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalveLia.Data.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Common;
using ValraLin;
using ValraLin.Common;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using ValraLin.Filter;
using ValraLin.Forms;

namespace RalveLia.Sheep.LivestockInformation.MovementReviews
{
    public class frmViewConfirmation : EditForm
    {
        /// <summary>
        /// Held so the filter handler can reach the same view the grid is bound to; setting Filter
        /// on any other instance would not change the grid.
        /// </summary>
        private readonly BindingListView<IndividualTag> viewIndividual;
        private readonly BindingListView<SlaughterTag> viewSlaughter;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run first, because every label, grid and the tab control used
        /// below is created there and is null before it.
        /// </summary>
        public frmViewConfirmation(LiReview review)
        {
            this.InitializeComponent();
            base.SetHeader("Movement");
            // The "dd/MM/yyyy" pattern always gives a two-digit day and month and a four-digit
            // year, and "/" takes the current culture's date separator.
            lblMovementDate.Text = review.MovementDate.ToString("dd/MM/yyyy");
            // A true IsMovementOn shows "On" and false shows "Off".
            lblMovementDirection.Text = review.IsMovementOn ? "On" : "Off";
            lblMovedFrom.Text = review.SourceHolding;
            lblMovedTo.Text = review.DestinationHolding;
            lblHaulier.Text = review.TransportHaulierName;
            lblHaulierRegNo.Text = review.TransportVehicleRegistrationNo;
            lblRequestId.Text = review.RequestId.ToString();
            lblDocumentType.Text = review.DocumentType;
            lblDocumentRef.Text = review.DocumentRef;

            // A single bundle supplies both tag lists, so the two grids show the tags of the same
            // review.
            var bundle = review.CreateTagBundle(string.Empty);

            // Each view is stored in its field and bound as the grid's DataSource in one
            // expression, so the grid and the filter handler share one view.
            gridIndividual.DataSource = this.viewIndividual = new BindingListView<IndividualTag>(bundle.IndividualTags);
            gridSlaughter.DataSource = this.viewSlaughter = new BindingListView<SlaughterTag>(bundle.SlaughterTags);

            this.tbcTabs.DrawFilter = new NoFocusRect();
        }

        /// <summary>
        /// Caption and column setup go through Columns["VisualTag"], so IndividualTag must expose a
        /// VisualTag member or this lookup fails.
        /// </summary>
        private void gridIndividual_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("VisualTag");

            band.Columns["VisualTag"].Header.Caption = "Tag";

            // ResizeAllColumns makes the columns fill the grid's width.
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            // The filter strip is linked to the grid here, after the grid has built its layout
            // from the bound view.
            this.ftrIndividual.Grid = gridIndividual;
        }

        private void gridSlaughter_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Qty", "FlockMark");

            // Qty is held at 80 pixels while AutoFitStyle resizes the other columns to fill the
            // rest of the width.
            band.Columns["Qty"].StaticWidth(80);
            band.Columns["FlockMark"].Header.Caption = "Flock Mark";

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            // Same linking as for the individual grid, using the slaughter strip.
            this.ftrSlaughter.Grid = gridSlaughter;
        }

        private void ftrIndividual_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // The strip's filter string replaces the view's filter outright, so the grid shows
            // only the rows of viewIndividual that match it.
            viewIndividual.Filter = e.FilterString;
        }

        private void ftrSlaughter_FilterChanged(object sender, FilterChangeEventArgs e)
        {
            // Filters the slaughter tags the same way, through their own view.
            viewSlaughter.Filter = e.FilterString;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulierRegNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblHaulier = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovementDirection = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovementDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovedTo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMovedFrom = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridIndividual = new ValraLin.Grid.PhsGrid();
            this.ftrIndividual = new ValraLin.Filter.Strip();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridSlaughter = new ValraLin.Grid.PhsGrid();
            this.ftrSlaughter = new ValraLin.Filter.Strip();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDocumentType = new Infragistics.Win.Misc.UltraLabel();
            this.lblRequestId = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDocumentRef = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSlaughter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader4);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader8);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 389);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHaulierRegNo);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHaulier);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(364, 64);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 660;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 657;
            this.ultraLabel2.Text = "Haulier:";
            // 
            // lblHaulierRegNo
            // 
            this.lblHaulierRegNo.Location = new System.Drawing.Point(128, 32);
            this.lblHaulierRegNo.Name = "lblHaulierRegNo";
            this.lblHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.lblHaulierRegNo.StyleSetName = "DataDisplayLabel";
            this.lblHaulierRegNo.TabIndex = 657;
            this.lblHaulierRegNo.Text = "Movement Date:";
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(128, 8);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.Size = new System.Drawing.Size(200, 23);
            this.lblHaulier.StyleSetName = "DataDisplayLabel";
            this.lblHaulier.TabIndex = 657;
            this.lblHaulier.Text = "Movement Date:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 657;
            this.ultraLabel11.Text = "Vehicle Reg No:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader3.TabIndex = 659;
            this.dialogSectionHeader3.Title = "Haulage";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMovementDirection);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMovementDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMovedTo);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMovedFrom);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(364, 112);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 658;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 657;
            this.ultraLabel3.Text = "Movement Date:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 657;
            this.ultraLabel6.Text = "Moved From:";
            // 
            // lblMovementDirection
            // 
            this.lblMovementDirection.Location = new System.Drawing.Point(128, 32);
            this.lblMovementDirection.Name = "lblMovementDirection";
            this.lblMovementDirection.Size = new System.Drawing.Size(200, 23);
            this.lblMovementDirection.StyleSetName = "DataDisplayLabel";
            this.lblMovementDirection.TabIndex = 657;
            this.lblMovementDirection.Text = "Movement Date:";
            // 
            // lblMovementDate
            // 
            this.lblMovementDate.Location = new System.Drawing.Point(128, 8);
            this.lblMovementDate.Name = "lblMovementDate";
            this.lblMovementDate.Size = new System.Drawing.Size(200, 23);
            this.lblMovementDate.StyleSetName = "DataDisplayLabel";
            this.lblMovementDate.TabIndex = 657;
            this.lblMovementDate.Text = "Movement Date:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 657;
            this.ultraLabel5.Text = "Moved To:";
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(128, 80);
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(200, 23);
            this.lblMovedTo.StyleSetName = "DataDisplayLabel";
            this.lblMovedTo.TabIndex = 657;
            this.lblMovedTo.Text = "Movement Date:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 657;
            this.ultraLabel1.Text = "Direction:";
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(128, 56);
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(200, 23);
            this.lblMovedFrom.StyleSetName = "DataDisplayLabel";
            this.lblMovedFrom.TabIndex = 657;
            this.lblMovedFrom.Text = "Movement Date:";
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader8.TabIndex = 656;
            this.dialogSectionHeader8.Title = "Movement";
            this.dialogSectionHeader8.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridIndividual);
            this.ultraTabPageControl2.Controls.Add(this.ftrIndividual);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 389);
            // 
            // gridIndividual
            // 
            this.gridIndividual.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridIndividual.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridIndividual.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.gridIndividual.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIndividual.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIndividual.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridIndividual.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIndividual.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridIndividual.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridIndividual.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndividual.LayoutName = null;
            this.gridIndividual.Location = new System.Drawing.Point(0, 46);
            this.gridIndividual.Name = "gridIndividual";
            this.gridIndividual.PhsLayout = null;
            this.gridIndividual.Size = new System.Drawing.Size(364, 343);
            this.gridIndividual.StyleSetName = "PrintScreen";
            this.gridIndividual.TabIndex = 678;
            this.gridIndividual.Text = "grid1";
            this.gridIndividual.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridIndividual_InitializeLayout);
            // 
            // ftrIndividual
            // 
            this.ftrIndividual.BackColor = System.Drawing.Color.White;
            this.ftrIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrIndividual.FixedFilter = "";
            this.ftrIndividual.Location = new System.Drawing.Point(0, 24);
            this.ftrIndividual.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrIndividual.Name = "ftrIndividual";
            this.ftrIndividual.Size = new System.Drawing.Size(364, 22);
            this.ftrIndividual.TabIndex = 679;
            this.ftrIndividual.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrIndividual_FilterChanged);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.BottomLine = false;
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader1.TabIndex = 680;
            this.dialogSectionHeader1.Title = "Individual Tags";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gridSlaughter);
            this.ultraTabPageControl3.Controls.Add(this.ftrSlaughter);
            this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 389);
            // 
            // gridSlaughter
            // 
            this.gridSlaughter.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSlaughter.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSlaughter.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridSlaughter.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSlaughter.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridSlaughter.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSlaughter.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridSlaughter.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridSlaughter.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSlaughter.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSlaughter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSlaughter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSlaughter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSlaughter.LayoutName = null;
            this.gridSlaughter.Location = new System.Drawing.Point(0, 46);
            this.gridSlaughter.Name = "gridSlaughter";
            this.gridSlaughter.PhsLayout = null;
            this.gridSlaughter.Size = new System.Drawing.Size(364, 343);
            this.gridSlaughter.StyleSetName = "PrintScreen";
            this.gridSlaughter.TabIndex = 678;
            this.gridSlaughter.Text = "grid1";
            this.gridSlaughter.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSlaughter_InitializeLayout);
            // 
            // ftrSlaughter
            // 
            this.ftrSlaughter.BackColor = System.Drawing.Color.White;
            this.ftrSlaughter.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrSlaughter.FixedFilter = "";
            this.ftrSlaughter.Location = new System.Drawing.Point(0, 24);
            this.ftrSlaughter.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrSlaughter.Name = "ftrSlaughter";
            this.ftrSlaughter.Size = new System.Drawing.Size(364, 22);
            this.ftrSlaughter.TabIndex = 679;
            this.ftrSlaughter.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrSlaughter_FilterChanged);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.BottomLine = false;
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader2.TabIndex = 681;
            this.dialogSectionHeader2.Title = "Flock Marks";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(368, 416);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabIndex = 677;
            ultraTab1.Key = "Movement";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Movement";
            ultraTab2.Key = "Individual";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Individual Tags";
            ultraTab3.Key = "Slaughter";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Flock Marks";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 389);
            //
            // dialogSectionHeader4
            //
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 224);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader4.TabIndex = 661;
            this.dialogSectionHeader4.Title = "Technical";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblDocumentRef);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblDocumentType);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblRequestId);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 248);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(364, 88);
            this.ultraPanel3.StyleSetName = "DialogPanel";
            this.ultraPanel3.TabIndex = 662;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 657;
            this.ultraLabel4.Text = "Request ID:";
            // 
            // lblDocumentType
            // 
            this.lblDocumentType.Location = new System.Drawing.Point(128, 32);
            this.lblDocumentType.Name = "lblDocumentType";
            this.lblDocumentType.Size = new System.Drawing.Size(200, 23);
            this.lblDocumentType.StyleSetName = "DataDisplayLabel";
            this.lblDocumentType.TabIndex = 657;
            this.lblDocumentType.Text = "Movement Date:";
            // 
            // lblRequestId
            // 
            this.lblRequestId.Location = new System.Drawing.Point(128, 8);
            this.lblRequestId.Name = "lblRequestId";
            this.lblRequestId.Size = new System.Drawing.Size(200, 23);
            this.lblRequestId.StyleSetName = "DataDisplayLabel";
            this.lblRequestId.TabIndex = 657;
            this.lblRequestId.Text = "Movement Date:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 657;
            this.ultraLabel9.Text = "Document Type:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 657;
            this.ultraLabel10.Text = "Document Ref:";
            // 
            // lblDocumentRef
            // 
            this.lblDocumentRef.Location = new System.Drawing.Point(128, 56);
            this.lblDocumentRef.Name = "lblDocumentRef";
            this.lblDocumentRef.Size = new System.Drawing.Size(200, 23);
            this.lblDocumentRef.StyleSetName = "DataDisplayLabel";
            this.lblDocumentRef.TabIndex = 657;
            this.lblDocumentRef.Text = "Movement Date:";
            // 
            // frmViewConfirmation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.tbcTabs);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.MDI;
            this.Name = "frmViewConfirmation";
            this.SaveText = "";
            this.Text = "Movement to Confirm";
            this.Theme = ValraLin.Data.Enums.Theme.Telerik;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSlaughter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls; the grids and filter strips are protected, so derived forms
        /// can reach them.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        protected ValraLin.Grid.PhsGrid gridIndividual;
        protected ValraLin.Filter.Strip ftrIndividual;
        protected ValraLin.Grid.PhsGrid gridSlaughter;
        protected ValraLin.Filter.Strip ftrSlaughter;
        private DialogSectionHeader dialogSectionHeader8;
        private DialogSectionHeader dialogSectionHeader1;
        private DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblMovementDate;
        private Infragistics.Win.Misc.UltraLabel lblMovementDirection;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblMovedFrom;
        private Infragistics.Win.Misc.UltraLabel lblMovedTo;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblHaulierRegNo;
        private Infragistics.Win.Misc.UltraLabel lblHaulier;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblDocumentType;
        private Infragistics.Win.Misc.UltraLabel lblRequestId;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel lblDocumentRef;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;

    }
}
