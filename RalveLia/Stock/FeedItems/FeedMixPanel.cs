/*
 * Shows one feed ingredient of a mix and checks whether the stocked batches of that feed can cover
 * the required quantity. The constructor loads the batches into a binding list that feeds the grid
 * and also goes to a ProductManager. Setting Qty, QtyUnit or MixDate, editing a Use cell, or
 * adding a batch through the grid's context menu reruns Qty_Validation. Qty_Validation resets the
 * manager, asks it to use the quantity, and records shortfall, unit or expiry errors. The Info
 * cell of a row shows a warning appearance when its batch expires before the mix date, and
 * hovering over that cell shows a tooltip with the purchase quantity and expiry.
 */
using RalveLia.Data.Stock;
using RalveLia.Stock.Controls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Labels;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RalveLia.Stock.FeedItems {
  /// <summary>
  /// One feed ingredient in a mix: the required quantity and share beside the stocked batches of
  /// that feed, with shortfall, unit and expiry warnings.
  /// </summary>
  public class FeedMixPanel : ValidatableUserControl, IFeedMixPanel {
    /// <summary>
    /// Holds only FeedExtension wrappers. It is the grid's data source and is passed to
    /// ProductManager, so anything added here appears as a grid row through list binding.
    /// </summary>
    private readonly BindingList<IProduct> products;
    private decimal qty;
    private int qtyUnit;
    /// <summary>
    /// Until MixDate is set, this stays DateTime.MinValue, so no expiry can be earlier and no
    /// expiry warning or error is raised.
    /// </summary>
    private DateTime mixDate;

    /// <summary>
    /// InitializeComponent must run first because every later step uses the controls it creates.
    /// </summary>
    public FeedMixPanel(string ingredient) {
      InitializeComponent();
      // In the designer, products and ProductManager stay null; Qty_Validation's null check covers
      // this.
      if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        return;
      StockName = ingredient;

      products = new BindingList<IProduct>();
      lblFeedName.Text = ingredient;

      // Batches are listed oldest purchase first.
      foreach (Feed feed in FeedFactory.LoadName(ingredient).OrderBy(item => item.PurchaseDate)) {
        products.Add(new FeedExtension(feed));
      }

      gridBreakdown.DataSource = products;

      // ProductManager is still null here, so this only clears the quantity error and redraws the
      // grid.
      RefreshQty();

      lblSelectProduct.Visible = false;
      gridBreakdown.Visible = true;

      // ProductManager is a getter-only property, so it can be assigned only in the constructor.
      // On the designer path it is never assigned and stays null.
      ProductManager = new ProductManager(products, 3001, 104);
    }

    public string StockName { get; }

    /// <summary>
    /// Each setter follows the same order: store the value, update the label, reload the grid rows
    /// from the list, then revalidate, so the grid and the errors reflect the new value.
    /// </summary>
    public decimal Qty {
      get { return qty; }
      set {
        qty = value;
        lblQty.Value = qty;
        gridBreakdown.Rows.Refresh(RefreshRow.ReloadData);
        RefreshQty();
      }
    }

    public int QtyUnit {
      get { return qtyUnit; }
      set {
        qtyUnit = value;
        lblQty.Unit = qtyUnit;
        gridBreakdown.Rows.Refresh(RefreshRow.ReloadData);
        RefreshQty();
      }
    }

    /// <summary>
    /// Write-only: the date is read only inside this class, by grid_InitializeRow and
    /// Qty_Validation.
    /// </summary>
    public DateTime MixDate {
      set {
        mixDate = value;
        gridBreakdown.Rows.Refresh(RefreshRow.ReloadData);
        RefreshQty();
      }
    }

    /// <summary>
    /// Write-only; the value is only displayed, next to a "%" suffix set in the designer.
    /// </summary>
    public Decimal Proportion {
      // Two decimals, rounded, e.g. 0.456 shows as "0.46" and 12.5 as "12.50".
      set => lblProporation.Text = value.ToString("#0.00");
    }

    public ProductManager ProductManager { get; }

    /// <summary>
    /// Errors are cleared first so warnings from an earlier quantity, unit or date do not linger.
    /// </summary>
    public List<ValidationItem> Validation() {
      ClearErrors();
      Qty_Validation();

      return ValidationList;
    }


    #region Private

    /// <summary>
    /// Sits in the Private region but is public, so code outside this class can also push in a
    /// newly stocked feed.
    /// </summary>
    public void AddStock(Feed feed) {
      // A feed of another name is not listed, but the quantity is still rechecked.
      if (feed.ProductName == StockName)
        products.Add(new FeedExtension(feed));
      RefreshQty();
    }

    private void RePurchaseFeed() {
      // Read-only users cannot buy stock, so the menu item does nothing for them.
      if (RalveLia.Common.Membership.Authentication.IsReadOnly())
        return;

      // The list holds only FeedExtension items, so the cast holds. With no batch listed, the
      // dialog is prefilled from the first stored feed of this name.
      using (frmAddFeed frm = new frmAddFeed(products.Any() ? ((FeedExtension)products.First()).Feed : FeedFactory.FirstName(StockName))) {
        // A cancelled dialog leaves the list and the errors as they were.
        if (frm.ShowDialog() != DialogResult.OK)
          return;

        AddStock(frm.Feed);
      }
    }

    /// <summary>
    /// Shared by the constructor, the setters, AddStock and the Use-cell handler. It revalidates
    /// before repainting, so the repaint shows the current result.
    /// </summary>
    private void RefreshQty() {
      Qty_Validation();
      gridBreakdown.Refresh();
    }
    #endregion

    #region Event Handlers

    /// <summary>
    /// Configures the single band. Visible columns in order are Use, Purchased, Batch No, Remaining
    /// (the Product column drawn by a StockCellProgress editor) and Info, which keeps its own
    /// caption.
    /// </summary>
    private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
      UltraGridBand band = e.Layout.Bands[0];

      band.AddColumnInfo();

      band.Columns["ProductId"].Hidden = true;
      band.Columns["ProductName"].Hidden = true;
      band.Columns["PurchaseQty"].Hidden = true;
      band.Columns["PurchaseUnit"].Hidden = true;
      band.Columns["Qty"].Hidden = true;
      band.Columns["Expiry"].Hidden = true;
      band.Columns["Remaining"].Hidden = true;
      band.Columns["Variety"].Hidden = true;
      band.Columns["Price"].Hidden = true;
      band.Columns["ProductInstance"].Hidden = true;

      band.Columns["Use"].StaticWidth(30);
      band.Columns["PurchaseDate"].StaticWidth(80);
      band.Columns["BatchNumber"].Width = 135;
      band.Columns["Product"].StaticWidth(110);

      band.Columns["Product"].EditorComponent = StockCellProgress.CreateEditor();

      band.Columns["Use"].Header.VisiblePosition = 1;
      band.Columns["PurchaseDate"].Header.VisiblePosition = 2;
      band.Columns["BatchNumber"].Header.VisiblePosition = 3;
      band.Columns["Product"].Header.VisiblePosition = 4;
      band.Columns["Info"].Header.VisiblePosition = 5;

      band.Columns["Use"].Header.Caption = "Use";
      band.Columns["PurchaseDate"].Header.Caption = "Purchased";
      band.Columns["BatchNumber"].Header.Caption = "Batch No";
      band.Columns["Product"].Header.Caption = "Remaining";

      band.Columns["Use"].CellAppearance.BackColor = Color.PaleGreen;

      // Use and Info are left out of this list, which leaves Use as the editable tick column. Qty
      // is listed even though it is hidden above.
      band.ViewOnly("PurchaseDate", "BatchNumber", "Qty", "Product");

      e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
      e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
      e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

      // Unhooked after the first run so later layout events keep these settings.
      gridBreakdown.InitializeLayout -= grid_InitializeLayout;

    }

    /// <summary>
    /// Resetting the appearance to null matters when a row is reinitialised after the mix date
    /// changes, so an earlier warning is removed.
    /// </summary>
    private void grid_InitializeRow(object sender, InitializeRowEventArgs e) {
      // Strictly earlier: a batch that expires on the mix date itself is not flagged.
      if (((IProduct)e.Row.ListObject).Expiry < mixDate)
        e.Row.Cells["Info"].Appearance = WarningAppearance;
      else
        e.Row.Cells["Info"].Appearance = null;
    }

    private void grid_CellChange(object sender, CellEventArgs e) {
      // Moving on from a ticked checkbox commits the edit, so AfterCellUpdate recounts the
      // quantity straight away.
      if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
        gridBreakdown.PerformAction(UltraGridAction.NextCellByTab);
    }
    
    /// <summary>
    /// Only edits to Use rerun the quantity check; other cells are view-only or carry no quantity.
    /// </summary>
    private void grid_AfterCellUpdate(object sender, CellEventArgs e) {
      if (Equals(e.Cell.Column.Key, "Use")) {
        RefreshQty();
      }
    }

    /// <summary>
    /// Reacts only when the pointer enters a cell of the Info column. A null cell also returns
    /// here, because null never equals "Info".
    /// </summary>
    private void grid_MouseEnterElement(object sender, UIElementEventArgs e) {
      if (!(e.Element is CellUIElement))
        return;

      UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
      if (cell?.Column.Key != "Info")
        return;

      IProduct product = (IProduct)cell.Row.ListObject;

      if (product != null) {
        StringBuilder bld = new StringBuilder();
        // For example, a PurchaseQty of 1234.5 prints as "1,234.50", followed directly by the unit
        // text and a line break.
        bld.Append("Purchased Qty - ").Append(product.PurchaseQty.ToString("#,##0.00")).AppendLine(Units.ToString(product.PurchaseUnit));
        // BLANK_FUTURE_DATE means the batch has no expiry.
        bld.Append("Expiry Date - ").Append(product.Expiry == Constants.BLANK_FUTURE_DATE ? "N/A" : product.Expiry.ToShortDateString());

        // The tooltip info object is fetched from GridToolTipManager for the grid and filled in
        // place before being shown below.
        UltraToolTipInfo info = GridToolTipManager.GetUltraToolTip(this.gridBreakdown);
        info.ToolTipText = bld.ToString().TrimEnd();
        info.ToolTipImage = ToolTipImage.Info;
        info.ToolTipTitle = " " + product.ProductName + " - " + product.BatchNumber;
      }

      // The tooltip is shown even when the row has no product, and then keeps its previous text.
      this.GridToolTipManager.ShowToolTip(gridBreakdown);
    }

    /// <summary>
    /// Clearing the grid's tooltip info on leave stops the last Info tooltip from reappearing over
    /// other cells.
    /// </summary>
    private void grid_MouseLeaveElement(object sender, UIElementEventArgs e) {
      this.GridToolTipManager.SetUltraToolTip(this.gridBreakdown, null);
    }

    /// <summary>
    /// The context menu's button and the root tool share the key "RePurchaseFeed", so a click on
    /// either one runs RePurchaseFeed.
    /// </summary>
    private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e) {
      if (e.Tool.Key == "RePurchaseFeed")
        RePurchaseFeed();
    }
    #endregion

    #region Client Code
    /// <summary>
    /// The shortfall error is attached to lblQty. The unit and expiry errors are added without a
    /// control. Units are compared against the panel's own qtyUnit, not a unit stored on the batch
    /// row.
    /// </summary>
    private void Qty_Validation() {
      this.ClearError(lblQty);

      if (ProductManager == null)
        return;

      // The allocation is reset before each run so earlier ticks or quantities are not counted
      // twice.
      ProductManager.Reset(qtyUnit);
      // On a shortfall, only that error is raised; unit and expiry checks run only once the full
      // quantity is covered.
      if (!ProductManager.Use(qty)) {
        this.AddError(new ValidationItem("Insufficent quanity of " + StockName + " available"), lblQty);
      } else {
        // ProductsUsed is read only after Use returns true, so only batches taking part in the
        // allocation are checked.
        foreach (IProduct product in ProductManager.ProductsUsed) {
          if (!Units.IsCompatible(product.PurchaseUnit, qtyUnit))
            AddError(new ValidationItem("Batch number " + product.BatchNumber + " has incompatible units"));
          // A batch that both has incompatible units and has expired gets both errors.
          if (product.Expiry < mixDate)
            AddError(new ValidationItem("Batch number " + product.BatchNumber + " expired before start date", 1));
        }
      }
    }

    #endregion

    #region Designer

    /// <summary>
    /// Owns both tooltip managers and the toolbars manager, which are created with this container
    /// and disposed through it.
    /// </summary>
    private IContainer components;
    protected UltraLabel lblBottom;
    protected UltraLabel lblCentre;
    protected UltraLabel ultraLabel2;
    protected PhsEditGrid gridBreakdown;
    protected UltraPanel pnlLeft;
    protected DialogSectionHeader hdrEvent;
    protected Label lblSelectProduct;
    protected UltraToolTipManager GridToolTipManager;
    protected UltraPanel pnlSeed;
    protected UltraToolbarsDockArea _BaseUserControl_Toolbars_Dock_Area_Left;
    protected UltraToolbarsManager ToolbarsManager;
    protected UltraToolbarsDockArea _BaseUserControl_Toolbars_Dock_Area_Right;
    protected UltraToolbarsDockArea _BaseUserControl_Toolbars_Dock_Area_Bottom;
    protected UltraToolbarsDockArea _BaseUserControl_Toolbars_Dock_Area_Top;
    private UltraPanel pnlRight;
    private UltraPanel pnlRightHeader;
    protected DialogSectionHeader dialogSectionHeader1;
    protected UltraLabel lblHeaderBottom;
    protected UltraToolTipManager ToolTipController;
    private UltraLabel ultraLabel1;
    private QtyLabel lblQty;
    protected UltraLabel lblFeedName;
    private PaddedDataLabel lblProporation;
    private UltraLabel ultraLabel3;

    /// <summary>
    /// The components container is disposed only on an explicit dispose, before the base class
    /// releases the control.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The left panel holds the feed name, required quantity and proportion
    /// labels. The right panel holds a header, then the grid and the "Feed not in stock" label,
    /// both docked to fill. The grid gets the GridMenu context menu, and the grid and toolbar event
    /// handlers are attached here.
    /// </summary>
    private void InitializeComponent() {
      this.components = new Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      PopupMenuTool popupMenuTool1 = new PopupMenuTool("GridMenu");
      ButtonTool buttonTool1 = new ButtonTool("RePurchaseFeed");
      ButtonTool buttonTool2 = new ButtonTool("RePurchaseFeed");
      this.lblBottom = new UltraLabel();
      this.lblCentre = new UltraLabel();
      this.ultraLabel2 = new UltraLabel();
      this.pnlLeft = new UltraPanel();
      this.pnlSeed = new UltraPanel();
      this.lblProporation = new PaddedDataLabel();
      this.ultraLabel3 = new UltraLabel();
      this.ultraLabel1 = new UltraLabel();
      this.lblQty = new QtyLabel();
      this.lblFeedName = new UltraLabel();
      this.hdrEvent = new DialogSectionHeader();
      this.gridBreakdown = new PhsEditGrid();
      this.lblSelectProduct = new Label();
      this.GridToolTipManager = new UltraToolTipManager(this.components);
      this._BaseUserControl_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
      this.ToolbarsManager = new UltraToolbarsManager(this.components);
      this._BaseUserControl_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
      this._BaseUserControl_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
      this._BaseUserControl_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
      this.pnlRight = new UltraPanel();
      this.pnlRightHeader = new UltraPanel();
      this.dialogSectionHeader1 = new DialogSectionHeader();
      this.lblHeaderBottom = new UltraLabel();
      this.ToolTipController = new UltraToolTipManager(this.components);
      this.pnlLeft.ClientArea.SuspendLayout();
      this.pnlLeft.SuspendLayout();
      this.pnlSeed.ClientArea.SuspendLayout();
      this.pnlSeed.SuspendLayout();
      ((ISupportInitialize)(this.gridBreakdown)).BeginInit();
      ((ISupportInitialize)(this.ToolbarsManager)).BeginInit();
      this.pnlRight.ClientArea.SuspendLayout();
      this.pnlRight.SuspendLayout();
      this.pnlRightHeader.ClientArea.SuspendLayout();
      this.pnlRightHeader.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblBottom
      // 
      this.lblBottom.Dock = DockStyle.Bottom;
      this.lblBottom.Location = new Point(0, 112);
      this.lblBottom.Name = "lblBottom";
      this.lblBottom.Size = new Size(736, 1);
      this.lblBottom.StyleSetName = "CustomControlDivider";
      this.lblBottom.TabIndex = 0;
      // 
      // lblCentre
      // 
      this.lblCentre.Dock = DockStyle.Left;
      this.lblCentre.Location = new Point(344, 0);
      this.lblCentre.Name = "lblCentre";
      this.lblCentre.Size = new Size(1, 112);
      this.lblCentre.StyleSetName = "CustomControlDivider";
      this.lblCentre.TabIndex = 1;
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new Point(8, 8);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new Size(120, 23);
      this.ultraLabel2.StyleSetName = "OptionalLabel";
      this.ultraLabel2.TabIndex = 656;
      this.ultraLabel2.Text = "Feed Name:";
      // 
      // pnlLeft
      // 
      this.pnlLeft.ClientArea.Controls.Add(this.pnlSeed);
      this.pnlLeft.ClientArea.Controls.Add(this.hdrEvent);
      this.pnlLeft.Dock = DockStyle.Left;
      this.pnlLeft.Location = new Point(0, 0);
      this.pnlLeft.Name = "pnlLeft";
      this.pnlLeft.Size = new Size(344, 112);
      this.pnlLeft.StyleSetName = "DialogPanel";
      this.pnlLeft.TabIndex = 1;
      // 
      // pnlSeed
      // 
      this.pnlSeed.ClientArea.Controls.Add(this.lblProporation);
      this.pnlSeed.ClientArea.Controls.Add(this.ultraLabel3);
      this.pnlSeed.ClientArea.Controls.Add(this.ultraLabel1);
      this.pnlSeed.ClientArea.Controls.Add(this.lblQty);
      this.pnlSeed.ClientArea.Controls.Add(this.lblFeedName);
      this.pnlSeed.ClientArea.Controls.Add(this.ultraLabel2);
      this.pnlSeed.Dock = DockStyle.Top;
      this.pnlSeed.Location = new Point(0, 24);
      this.pnlSeed.Name = "pnlSeed";
      this.pnlSeed.Size = new Size(344, 80);
      this.pnlSeed.StyleSetName = "DialogPanel";
      this.pnlSeed.TabIndex = 1;
      // 
      // lblProporation
      // 
      this.lblProporation.Location = new Point(136, 56);
      this.lblProporation.Name = "lblProporation";
      this.lblProporation.RightText = "%";
      this.lblProporation.Size = new Size(200, 23);
      this.lblProporation.TabIndex = 673;
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.Location = new Point(0, 56);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new Size(128, 23);
      this.ultraLabel3.StyleSetName = "OptionalLabel";
      this.ultraLabel3.TabIndex = 671;
      this.ultraLabel3.Text = "Proportion:";
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new Point(0, 32);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new Size(128, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 671;
      this.ultraLabel1.Text = "Qty Required:";
      // 
      // lblQty
      // 
      this.lblQty.BackColor = Color.White;
      this.lblQty.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.lblQty.Location = new Point(136, 32);
      this.lblQty.Name = "lblQty";
      this.lblQty.Size = new Size(200, 23);
      this.lblQty.TabIndex = 672;
      this.lblQty.TabStop = false;
      this.lblQty.Unit = 103;
      this.lblQty.Value = new decimal(new int[] { 0, 0, 0, 0 });
      // 
      // lblFeedName
      // 
      this.lblFeedName.Location = new Point(136, 8);
      this.lblFeedName.Name = "lblFeedName";
      this.lblFeedName.Size = new Size(200, 23);
      this.lblFeedName.StyleSetName = "DataDisplayLabel";
      this.lblFeedName.TabIndex = 656;
      this.lblFeedName.Text = "Feed Name:";
      // 
      // hdrEvent
      // 
      this.hdrEvent.Dock = DockStyle.Top;
      this.hdrEvent.Location = new Point(0, 0);
      this.hdrEvent.Name = "hdrEvent";
      this.hdrEvent.Size = new Size(344, 24);
      this.hdrEvent.TabIndex = 663;
      this.hdrEvent.Title = "Feed";
      this.hdrEvent.TopLine = false;
      // 
      // gridBreakdown
      // 
      this.ToolbarsManager.SetContextMenuUltra(this.gridBreakdown, "GridMenu");
      this.gridBreakdown.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
      appearance1.BackColor = SystemColors.ActiveBorder;
      appearance1.BackColor2 = SystemColors.ControlDark;
      appearance1.BackGradientStyle = GradientStyle.Vertical;
      appearance1.BorderColor = SystemColors.Window;
      this.gridBreakdown.DisplayLayout.GroupByBox.Appearance = appearance1;
      appearance2.ForeColor = SystemColors.GrayText;
      this.gridBreakdown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
      this.gridBreakdown.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
      appearance3.BackColor = SystemColors.ControlLightLight;
      appearance3.BackColor2 = SystemColors.Control;
      appearance3.BackGradientStyle = GradientStyle.Horizontal;
      appearance3.ForeColor = SystemColors.GrayText;
      this.gridBreakdown.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
      this.gridBreakdown.DisplayLayout.MaxColScrollRegions = 1;
      this.gridBreakdown.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridBreakdown.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
      this.gridBreakdown.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
      this.gridBreakdown.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
      this.gridBreakdown.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
      this.gridBreakdown.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
      this.gridBreakdown.Dock = DockStyle.Fill;
      this.gridBreakdown.LayoutName = null;
      this.gridBreakdown.Location = new Point(0, 24);
      this.gridBreakdown.Name = "gridBreakdown";
      this.gridBreakdown.PhsLayout = null;
      this.gridBreakdown.Size = new Size(391, 88);
      this.gridBreakdown.StyleSetName = "PrintScreen";
      this.gridBreakdown.TabIndex = 663;
      this.gridBreakdown.Text = "grid1";
      this.gridBreakdown.AfterCellUpdate += new CellEventHandler(this.grid_AfterCellUpdate);
      this.gridBreakdown.InitializeLayout += new InitializeLayoutEventHandler(this.grid_InitializeLayout);
      this.gridBreakdown.InitializeRow += new InitializeRowEventHandler(this.grid_InitializeRow);
      this.gridBreakdown.CellChange += new CellEventHandler(this.grid_CellChange);
      this.gridBreakdown.MouseEnterElement += new UIElementEventHandler(this.grid_MouseEnterElement);
      this.gridBreakdown.MouseLeaveElement += new UIElementEventHandler(this.grid_MouseLeaveElement);
      // 
      // lblSelectProduct
      // 
      this.lblSelectProduct.BackColor = Color.WhiteSmoke;
      this.lblSelectProduct.Cursor = Cursors.Default;
      this.lblSelectProduct.Dock = DockStyle.Fill;
      this.lblSelectProduct.ForeColor = Color.DimGray;
      this.lblSelectProduct.Location = new Point(0, 24);
      this.lblSelectProduct.Name = "lblSelectProduct";
      this.lblSelectProduct.Size = new Size(391, 88);
      this.lblSelectProduct.TabIndex = 673;
      this.lblSelectProduct.Text = "Feed not in stock";
      this.lblSelectProduct.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // GridToolTipManager
      // 
      this.GridToolTipManager.AutoPopDelay = 20000;
      this.GridToolTipManager.ContainingControl = this;
      this.GridToolTipManager.InitialDelay = 50;
      // 
      // _BaseUserControl_Toolbars_Dock_Area_Left
      // 
      this._BaseUserControl_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
      this._BaseUserControl_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
      this._BaseUserControl_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
      this._BaseUserControl_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
      this._BaseUserControl_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
      this._BaseUserControl_Toolbars_Dock_Area_Left.Name = "_BaseUserControl_Toolbars_Dock_Area_Left";
      this._BaseUserControl_Toolbars_Dock_Area_Left.Size = new Size(0, 113);
      this._BaseUserControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
      // 
      // ToolbarsManager
      // 
      this.ToolbarsManager.DesignerFlags = 1;
      this.ToolbarsManager.DockWithinContainer = this;
      this.ToolbarsManager.ShowFullMenusDelay = 500;
      popupMenuTool1.SharedPropsInternal.Caption = "GridMenu";
      popupMenuTool1.Tools.AddRange(new ToolBase[] { buttonTool1 });
      buttonTool2.SharedPropsInternal.Caption = "Re-Purchase Feed...";
      this.ToolbarsManager.Tools.AddRange(new ToolBase[] { popupMenuTool1, buttonTool2 });
      this.ToolbarsManager.ToolClick += new ToolClickEventHandler(this.ToolbarsManager_ToolClick);
      // 
      // _BaseUserControl_Toolbars_Dock_Area_Right
      // 
      this._BaseUserControl_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
      this._BaseUserControl_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
      this._BaseUserControl_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
      this._BaseUserControl_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
      this._BaseUserControl_Toolbars_Dock_Area_Right.Location = new Point(736, 0);
      this._BaseUserControl_Toolbars_Dock_Area_Right.Name = "_BaseUserControl_Toolbars_Dock_Area_Right";
      this._BaseUserControl_Toolbars_Dock_Area_Right.Size = new Size(0, 113);
      this._BaseUserControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
      // 
      // _BaseUserControl_Toolbars_Dock_Area_Top
      // 
      this._BaseUserControl_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
      this._BaseUserControl_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
      this._BaseUserControl_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
      this._BaseUserControl_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
      this._BaseUserControl_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
      this._BaseUserControl_Toolbars_Dock_Area_Top.Name = "_BaseUserControl_Toolbars_Dock_Area_Top";
      this._BaseUserControl_Toolbars_Dock_Area_Top.Size = new Size(736, 0);
      this._BaseUserControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
      // 
      // _BaseUserControl_Toolbars_Dock_Area_Bottom
      // 
      this._BaseUserControl_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
      this._BaseUserControl_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
      this._BaseUserControl_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
      this._BaseUserControl_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
      this._BaseUserControl_Toolbars_Dock_Area_Bottom.Location = new Point(0, 113);
      this._BaseUserControl_Toolbars_Dock_Area_Bottom.Name = "_BaseUserControl_Toolbars_Dock_Area_Bottom";
      this._BaseUserControl_Toolbars_Dock_Area_Bottom.Size = new Size(736, 0);
      this._BaseUserControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
      // 
      // pnlRight
      // 
      this.pnlRight.ClientArea.Controls.Add(this.lblSelectProduct);
      this.pnlRight.ClientArea.Controls.Add(this.gridBreakdown);
      this.pnlRight.ClientArea.Controls.Add(this.pnlRightHeader);
      this.pnlRight.Dock = DockStyle.Fill;
      this.pnlRight.Location = new Point(345, 0);
      this.pnlRight.Name = "pnlRight";
      this.pnlRight.Size = new Size(391, 112);
      this.pnlRight.TabIndex = 679;
      // 
      // pnlRightHeader
      // 
      this.pnlRightHeader.ClientArea.Controls.Add(this.dialogSectionHeader1);
      this.pnlRightHeader.ClientArea.Controls.Add(this.lblHeaderBottom);
      this.pnlRightHeader.Dock = DockStyle.Top;
      this.pnlRightHeader.Location = new Point(0, 0);
      this.pnlRightHeader.Name = "pnlRightHeader";
      this.pnlRightHeader.Size = new Size(391, 24);
      this.pnlRightHeader.StyleSetName = "ListingHeader";
      this.pnlRightHeader.TabIndex = 684;
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.BottomLine = false;
      this.dialogSectionHeader1.Dock = DockStyle.Fill;
      this.dialogSectionHeader1.Location = new Point(0, 0);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new Size(391, 23);
      this.dialogSectionHeader1.TabIndex = 672;
      this.dialogSectionHeader1.Title = "Available";
      this.dialogSectionHeader1.TopLine = false;
      // 
      // lblHeaderBottom
      // 
      this.lblHeaderBottom.Dock = DockStyle.Bottom;
      this.lblHeaderBottom.Location = new Point(0, 23);
      this.lblHeaderBottom.Name = "lblHeaderBottom";
      this.lblHeaderBottom.Size = new Size(391, 1);
      this.lblHeaderBottom.StyleSetName = "CustomControlDivider";
      this.lblHeaderBottom.TabIndex = 678;
      // 
      // ToolTipController
      // 
      this.ToolTipController.ContainingControl = this;
      this.ToolTipController.InitialDelay = 200;
      // 
      // FeedMixPanel
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.Controls.Add(this.pnlRight);
      this.Controls.Add(this.lblCentre);
      this.Controls.Add(this.pnlLeft);
      this.Controls.Add(this.lblBottom);
      this.Controls.Add(this._BaseUserControl_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._BaseUserControl_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._BaseUserControl_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._BaseUserControl_Toolbars_Dock_Area_Top);
      this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.Name = "FeedMixPanel";
      this.Size = new Size(736, 113);
      this.pnlLeft.ClientArea.ResumeLayout(false);
      this.pnlLeft.ResumeLayout(false);
      this.pnlSeed.ClientArea.ResumeLayout(false);
      this.pnlSeed.ResumeLayout(false);
      ((ISupportInitialize)(this.gridBreakdown)).EndInit();
      ((ISupportInitialize)(this.ToolbarsManager)).EndInit();
      this.pnlRight.ClientArea.ResumeLayout(false);
      this.pnlRight.ResumeLayout(false);
      this.pnlRightHeader.ClientArea.ResumeLayout(false);
      this.pnlRightHeader.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
