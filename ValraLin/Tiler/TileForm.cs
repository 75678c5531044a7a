/*
 * A borderless sub-form that lays tiles out in columns 336 pixels wide inside a scrolling panel,
 * next to a side area holding the option buttons, an optional situation bar and a notes editor. A
 * Preparation overload stores the TileManager, loads the saved TileLayout for Key, builds the
 * columns through SetLayout and fills the notes. GetLayout reads the live controls back into a
 * TileLayout; closing the form saves it under Key, and the layout dialog edits it before Clear and
 * SetLayout rebuild the columns. Tiles reload when the form is shown, after a layout change, and
 * when any tile raises ReloadAllCall.
 */
namespace ValraLin.Tiler {
  public class TileForm : ValraLin.Forms.SubForm {
    private string title;
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraLabel hdrOptions;
    private Infragistics.Win.Misc.UltraLabel hdrNotes;
    private ValraLin.Controls.Buttons.ImageButton btnOptions;
    private ValraLin.Controls.Buttons.ImageButton btnLayout;
    private ValraLin.Controls.Buttons.ImageButton btnPrintNotes;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
    private System.Windows.Forms.Panel pnlNotesContent;
    private Infragistics.Win.Misc.UltraPanel pnlTiles;
    private Infragistics.Win.Misc.UltraPanel pnlNotes;
    private SituationBar pnlSituationBar;
    private ValraLin.Controls.Labels.ShrinkTextLabel lblHelpline;
    private Infragistics.Win.Misc.UltraPanel pnlMaster;
    private Infragistics.Win.Misc.UltraPanel pnlOptions;
    private Infragistics.Win.Misc.UltraPanel pnlStatic;
    private Infragistics.Win.Misc.UltraPanel pnlOptionsContent;
    private System.Windows.Forms.TextBox txtFocus;
    private Infragistics.Win.Misc.UltraPanel pnlHeader;
    private Infragistics.Win.Misc.UltraLabel lblHeaderBottom;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
    private ValraLin.Controls.Buttons.ImageButton btnSupport;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipController;
    public TileForm() {
      InitializeComponent();
      // Key selects which saved layout Preparation loads and OnFormClosing saves; only this class
      // or subclasses can set it, so it must be set before Preparation runs.
      Key = string.Empty;
      Extensions.LoadImages(btnLayout, ValraLin.Images.Size24x24.Normal.MoveRow, ValraLin.Images.Size24x24.Hot.MoveRow);
      Extensions.LoadImages(btnSupport, ValraLin.Images.Logos.Normal.TeamViewer24x24, ValraLin.Images.Logos.Hot.TeamViewer24x24);
      Extensions.LoadImages(btnPrintNotes, ValraLin.Images.Size16x16.Normal.Print, ValraLin.Images.Size16x16.Hot.Print);
      pnlOptions.ClientArea.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
      pnlNotes.ClientArea.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
    }
    public string Key {
      get;
      protected set;
    }
    protected TileManager Manager {
      get;
      set;
    }
    public override bool AllowChangeLayout {
      get {
        return true;
      }
    }
    [System.ComponentModel.DefaultValue("")]
    public string Title {
      get {
        return title;
      }
      set {
        title = value;
        lblHeader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:12pt;\">" + value + "</span><br/></span>";
        // The header bar shows only for a non-empty title; a null title still shows it, because
        // null is not equal to string.Empty.
        pnlHeader.Visible = title != string.Empty;
      }
    }
    [System.ComponentModel.DefaultValue("")]
    public string Helpline {
      get {
        return lblHelpline.Text;
      }
      set {
        lblHelpline.Text = value;
      }
    }
    public virtual void Reload() {
      foreach (ValraLin.Tiler.Tile tile in GetTiles()) {
        tile.Reload();
      }
    }
    public void Reload(object sender, System.EventArgs e) {
      Reload();
    }
    public virtual void Clear() {
      // ToList copies the columns first because disposing a control removes it from its parent's
      // Controls, which would otherwise change the collection while it is being enumerated.
      foreach (ValraLin.Tiler.Column column in System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<ValraLin.Tiler.Column>(pnlTiles.ClientArea.Controls))) {
        column.Dispose();
      }
    }
    public System.Collections.Generic.List<ValraLin.Tiler.Tile> GetTiles() {
      System.Collections.Generic.List<ValraLin.Tiler.Tile> tiles = new System.Collections.Generic.List<ValraLin.Tiler.Tile>();
      // The foreach casts every child of pnlTiles to UltraPanel, and a child of any other type
      // throws InvalidCastException; OfType then skips each column's spacer and keeps only Tile
      // children.
      foreach (Infragistics.Win.Misc.UltraPanel panel in pnlTiles.ClientArea.Controls) {
        tiles.AddRange(System.Linq.Enumerable.OfType<ValraLin.Tiler.Tile>(panel.ClientArea.Controls));
      }
      return tiles;
    }
    public void Preparation (
      ValraLin.Tiler.TileManager manager) {
      Manager = manager;
      // This overload has no situation panels, so the bar is hidden.
      pnlSituationBar.Visible = false;
      ValraLin.Tiler.TileLayout layout = ValraLin.Tiler.TileLayout.Load(Key, Manager);
      SetLayout(layout, Manager);
      txtNotes.Text = layout.Notes;
    }
    public void Preparation (
      ValraLin.Tiler.TileManager manager,
      ValraLin.Tiler.SituationPanel a,
      ValraLin.Tiler.SituationPanel b,
      ValraLin.Tiler.SituationPanel c,
      ValraLin.Tiler.SituationPanel d) {
      Manager = manager;
      pnlSituationBar.LoadSituation(a, b, c, d);
      pnlSituationBar.Visible = true;
      ValraLin.Tiler.TileLayout layout = ValraLin.Tiler.TileLayout.Load(Key, Manager);
      SetLayout(layout, Manager);
      txtNotes.Text = layout.Notes;
    }
    public ValraLin.Tiler.TileLayout GetLayout() {
      ValraLin.Tiler.TileLayout layout = new ValraLin.Tiler.TileLayout();
      int columnCount = 0;
      foreach (ValraLin.Tiler.Column column in System.Linq.Enumerable.OfType<ValraLin.Tiler.Column>(pnlTiles.ClientArea.Controls)) {
        columnCount++;
        // Child indexes count from the front, and SetLayout brings each new tile to the front, so
        // the last-loaded tile has index 0.
        int lastIndex = column.ClientArea.Controls.Count - 1;
        foreach (ValraLin.Tiler.Tile tile in System.Linq.Enumerable.OfType<ValraLin.Tiler.Tile>(column.ClientArea.Controls)) {
          ValraLin.Tiler.Tile item = new ValraLin.Tiler.Tile();
          item.Key = tile.Key;
          item.Minimized = tile.Minimized;
          // Subtracting from lastIndex restores load order, counting from 1. Example: spacer plus
          // two tiles gives lastIndex 2; the second tile loaded has child index 0 and becomes
          // Index 2, the first has child index 1 and becomes Index 1.
          item.Index = System.Math.Abs(column.ClientArea.Controls.GetChildIndex(tile) - lastIndex);
          item.Column = column.Index;
          layout.Tiles.Add(item);
        }
      }
      layout.Key = Key;
      layout.Columns = columnCount;
      layout.Notes = txtNotes.Text;
      return layout;
    }
    public void SetLayout (
      ValraLin.Tiler.TileLayout layout,
      ValraLin.Tiler.TileManager mnger) {
      // SetLayout only adds columns and never removes existing ones, so a rebuild must call Clear
      // first, as OnLayoutClick does.
      this.SuspendLayout();
      for (int index = 0; index < layout.Columns; index++) {
        ValraLin.Tiler.Column column = new ValraLin.Tiler.Column();
        column.Index = index;
        pnlTiles.ClientArea.Controls.Add(column);
        column.Location = new System.Drawing.Point(index * 336, 0);
        column.SuspendLayout();
        Infragistics.Win.Misc.UltraPanel spacer = new Infragistics.Win.Misc.UltraPanel();
        spacer.StyleSetName = "ListingHeader";
        spacer.Size = new System.Drawing.Size(1, 8);
        spacer.Dock = System.Windows.Forms.DockStyle.Top;
        column.ClientArea.Controls.Add(spacer);
        // The spacer is sent to the back after the tiles are added, so it ends with the highest
        // child index and the tiles keep their order in front of it.
        spacer.BringToFront();
        int height = 0;
        int columnIndex = index;
        // columnIndex copies the loop variable so the Where lambda filters on this column's own
        // index.
        foreach (ValraLin.Tiler.Tile item in System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(layout.Tiles, t => t.Column == columnIndex), t => t.Index)) {
          // Create may return null for a key it does not recognise; such a tile is skipped and
          // adds nothing to the height.
          ValraLin.Tiler.Tile tile = mnger.Create(item.Key);
          if (tile != null) {
            tile.NavigatorCall += new ValraLin.Forms.FormNavigatorEventHandler(Tile_NavigatorCall);
            tile.MinimizeChange += new System.EventHandler(column.Tile_Minimized);
            tile.MaximizeChange += new System.EventHandler(column.Tile_Maximized);
            // ReloadAllCall is wired to the (sender, e) overload, so any single tile can make
            // every tile on the form reload.
            tile.ReloadAllCall += new System.EventHandler(Reload);
            tile.Dock = System.Windows.Forms.DockStyle.Top;
            tile.Minimized = item.Minimized;
            column.ClientArea.Controls.Add(tile);
            tile.BringToFront();
            // The column height is the sum of the tile heights only; the 8-pixel spacer is not
            // counted.
            height += tile.Height;
          }
        }
        spacer.SendToBack();
        column.Size = new System.Drawing.Size(336, height);
        column.ResumeLayout(true);
      }
      // The tile area width leaves room for a vertical scrollbar plus 8 pixels; for example, 2
      // columns give 672 plus the system scrollbar width plus 8.
      pnlTiles.Width = layout.Columns * 336 + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 8;
      this.ResumeLayout();
    }
    public override void ChangeLayout() {
      OnLayoutClick(System.EventArgs.Empty);
    }
    protected override void OnShown(System.EventArgs e) {
      base.OnShown(e);
      // Tiles are loaded here, after the form is shown, rather than in Preparation, which only
      // builds them.
      Reload();
    }
    protected override void OnFormClosing(
      System.Windows.Forms.FormClosingEventArgs e) {
      base.OnFormClosing(e);
      // txtFocus sits off screen at (-25, -25); focusing it moves focus off the visible controls,
      // such as the notes editor, before GetLayout reads them.
      txtFocus.Focus();
      GetLayout().Save(Key);
    }
    protected virtual void OnLayoutClick(System.EventArgs e) {
      // The dialog gets a snapshot of the current layout and the manager's list; cancelling it
      // leaves the existing columns untouched.
      using (ValraLin.Tiler.frmSetup setup = new ValraLin.Tiler.frmSetup(GetLayout(), Manager.GetList())) {
        if (setup.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
          return;
        }
        // The old columns are disposed before the new layout is built, since SetLayout appends
        // columns.
        Clear();
        SetLayout(setup.CurrentLayout, Manager);
        Reload();
      }
    }
    protected virtual void OnOptionsClick(System.EventArgs e) {
      CallOptions();
    }
    public void Tile_NavigatorCall (
      object sender,
      ValraLin.Forms.FormNavigationItem e) {
      Navigate(e);
    }
    private void btnLayout_Click(object sender, System.EventArgs e) {
      OnLayoutClick(e);
    }
    private void btnOptions_Click(object sender, System.EventArgs e) {
      OnOptionsClick(e);
    }
    private void btnSupport_Click(object sender, System.EventArgs e) {
      ValraLin.Support.TeamViewer.Run();
    }
    private void btnPrintNotes_Click(object sender, System.EventArgs e) {
      // The lambda reads txtNotes.Text when the preview runs the report, not when the button is
      // clicked.
      ValraLin.Print.Preview.PreviewReport(() => ValraLin.Print.Reports.Extensions.RunReport(new ValraLin.Print.rptPrintText("Notes", txtNotes.Text)));
    }
    protected override void Dispose(bool disposing) {
      // components holds ToolTipController, so disposing it also disposes the tooltip manager.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// The tile area docks left at 456 pixels wide, and SetLayout overwrites that width later; the
    /// static side panel fills the rest. The header starts hidden until Title is set to a non-empty
    /// value.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Notes", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Change Layout", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Remote Support", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Options", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      this.pnlMaster = new Infragistics.Win.Misc.UltraPanel();
      this.txtFocus = new System.Windows.Forms.TextBox();
      this.pnlStatic = new Infragistics.Win.Misc.UltraPanel();
      this.pnlNotes = new Infragistics.Win.Misc.UltraPanel();
      this.pnlNotesContent = new System.Windows.Forms.Panel();
      this.btnPrintNotes = new ValraLin.Controls.Buttons.ImageButton();
      this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.hdrNotes = new Infragistics.Win.Misc.UltraLabel();
      this.pnlSituationBar = new SituationBar();
      this.pnlOptions = new Infragistics.Win.Misc.UltraPanel();
      this.pnlOptionsContent = new Infragistics.Win.Misc.UltraPanel();
      this.lblHelpline = new ValraLin.Controls.Labels.ShrinkTextLabel();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.btnLayout = new ValraLin.Controls.Buttons.ImageButton();
      this.btnSupport = new ValraLin.Controls.Buttons.ImageButton();
      this.btnOptions = new ValraLin.Controls.Buttons.ImageButton();
      this.hdrOptions = new Infragistics.Win.Misc.UltraLabel();
      this.pnlTiles = new Infragistics.Win.Misc.UltraPanel();
      this.pnlHeader = new Infragistics.Win.Misc.UltraPanel();
      this.lblHeaderBottom = new Infragistics.Win.Misc.UltraLabel();
      this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
      this.pnlMaster.ClientArea.SuspendLayout();
      this.pnlMaster.SuspendLayout();
      this.pnlStatic.ClientArea.SuspendLayout();
      this.pnlStatic.SuspendLayout();
      this.pnlNotes.ClientArea.SuspendLayout();
      this.pnlNotes.SuspendLayout();
      this.pnlNotesContent.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
      this.pnlOptions.ClientArea.SuspendLayout();
      this.pnlOptions.SuspendLayout();
      this.pnlOptionsContent.ClientArea.SuspendLayout();
      this.pnlOptionsContent.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.pnlTiles.SuspendLayout();
      this.pnlHeader.ClientArea.SuspendLayout();
      this.pnlHeader.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlMaster
      // 
      this.pnlMaster.AutoScroll = true;
      this.pnlMaster.ClientArea.Controls.Add(this.txtFocus);
      this.pnlMaster.ClientArea.Controls.Add(this.pnlStatic);
      this.pnlMaster.ClientArea.Controls.Add(this.pnlTiles);
      this.pnlMaster.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMaster.Location = new System.Drawing.Point(0, 36);
      this.pnlMaster.Name = "pnlMaster";
      this.pnlMaster.Size = new System.Drawing.Size(800, 564);
      this.pnlMaster.StyleSetName = "ListingHeader";
      this.pnlMaster.TabIndex = 43;
      // 
      // txtFocus
      // 
      this.txtFocus.Location = new System.Drawing.Point(-25, -25);
      this.txtFocus.Name = "txtFocus";
      this.txtFocus.Size = new System.Drawing.Size(22, 22);
      this.txtFocus.TabIndex = 1;
      // 
      // pnlStatic
      // 
      this.pnlStatic.ClientArea.Controls.Add(this.pnlNotes);
      this.pnlStatic.ClientArea.Controls.Add(this.pnlSituationBar);
      this.pnlStatic.ClientArea.Controls.Add(this.pnlOptions);
      this.pnlStatic.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlStatic.Location = new System.Drawing.Point(456, 0);
      this.pnlStatic.Name = "pnlStatic";
      this.pnlStatic.Size = new System.Drawing.Size(344, 564);
      this.pnlStatic.StyleSetName = "ListingHeader";
      this.pnlStatic.TabIndex = 5;
      // 
      // pnlNotes
      // 
      this.pnlNotes.ClientArea.Controls.Add(this.pnlNotesContent);
      this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNotes.Location = new System.Drawing.Point(0, 160);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(344, 404);
      this.pnlNotes.StyleSetName = "ListingHeader";
      this.pnlNotes.TabIndex = 6;
      // 
      // pnlNotesContent
      // 
      this.pnlNotesContent.Controls.Add(this.btnPrintNotes);
      this.pnlNotesContent.Controls.Add(this.txtNotes);
      this.pnlNotesContent.Controls.Add(this.hdrNotes);
      this.pnlNotesContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNotesContent.Location = new System.Drawing.Point(0, 0);
      this.pnlNotesContent.Name = "pnlNotesContent";
      this.pnlNotesContent.Size = new System.Drawing.Size(344, 404);
      this.pnlNotesContent.TabIndex = 13;
      // 
      // btnPrintNotes
      // 
      this.btnPrintNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnPrintNotes.Appearance = appearance1;
      this.btnPrintNotes.Location = new System.Drawing.Point(320, 0);
      this.btnPrintNotes.Name = "btnPrintNotes";
      this.btnPrintNotes.Size = new System.Drawing.Size(24, 23);
      this.btnPrintNotes.StyleSetName = "HomePanelHeader";
      this.btnPrintNotes.TabIndex = 5;
      ultraToolTipInfo1.ToolTipText = "Print Notes";
      this.ToolTipController.SetUltraToolTip(this.btnPrintNotes, ultraToolTipInfo1);
      this.btnPrintNotes.Click += new System.EventHandler(this.btnPrintNotes_Click);
      // 
      // txtNotes
      // 
      this.txtNotes.AcceptsReturn = true;
      this.txtNotes.AcceptsTab = true;
      this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtNotes.Location = new System.Drawing.Point(0, 23);
      this.txtNotes.Multiline = true;
      this.txtNotes.Name = "txtNotes";
      this.txtNotes.Size = new System.Drawing.Size(344, 381);
      this.txtNotes.StyleSetName = "Borderless";
      this.txtNotes.TabIndex = 2;
      // 
      // hdrNotes
      // 
      this.hdrNotes.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrNotes.Location = new System.Drawing.Point(0, 0);
      this.hdrNotes.Name = "hdrNotes";
      this.hdrNotes.Size = new System.Drawing.Size(344, 23);
      this.hdrNotes.StyleSetName = "HomePanelHeader";
      this.hdrNotes.TabIndex = 12;
      this.hdrNotes.Text = "Reminders/Notes";
      // 
      // pnlSituationBar
      // 
      this.pnlSituationBar.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlSituationBar.Location = new System.Drawing.Point(0, 88);
      this.pnlSituationBar.Name = "pnlSituationBar";
      this.pnlSituationBar.Size = new System.Drawing.Size(344, 72);
      this.pnlSituationBar.TabIndex = 8;
      // 
      // pnlOptions
      // 
      this.pnlOptions.ClientArea.Controls.Add(this.pnlOptionsContent);
      this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlOptions.Location = new System.Drawing.Point(0, 0);
      this.pnlOptions.Name = "pnlOptions";
      this.pnlOptions.Size = new System.Drawing.Size(344, 88);
      this.pnlOptions.StyleSetName = "ListingHeader";
      this.pnlOptions.TabIndex = 7;
      // 
      // pnlOptionsContent
      // 
      this.pnlOptionsContent.ClientArea.Controls.Add(this.lblHelpline);
      this.pnlOptionsContent.ClientArea.Controls.Add(this.ultraPanel1);
      this.pnlOptionsContent.ClientArea.Controls.Add(this.hdrOptions);
      this.pnlOptionsContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlOptionsContent.Location = new System.Drawing.Point(0, 0);
      this.pnlOptionsContent.Name = "pnlOptionsContent";
      this.pnlOptionsContent.Size = new System.Drawing.Size(344, 88);
      this.pnlOptionsContent.StyleSetName = "HomePanel";
      this.pnlOptionsContent.TabIndex = 1;
      // 
      // lblHelpline
      // 
      appearance2.FontData.BoldAsString = "True";
      appearance2.FontData.SizeInPoints = 14F;
      appearance2.ForeColor = System.Drawing.Color.FromArgb(58, 89, 154);
      appearance2.TextHAlignAsString = "Right";
      appearance2.TextVAlignAsString = "Middle";
      this.lblHelpline.Appearance = appearance2;
      this.lblHelpline.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblHelpline.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHelpline.Location = new System.Drawing.Point(128, 23);
      this.lblHelpline.Margin = new System.Windows.Forms.Padding(0);
      this.lblHelpline.Name = "lblHelpline";
      this.lblHelpline.Size = new System.Drawing.Size(216, 65);
      this.lblHelpline.StandardFont = 14F;
      this.lblHelpline.StyleSetName = "Custom";
      this.lblHelpline.TabIndex = 10;
      this.lblHelpline.TextBuffer = 8F;
      this.lblHelpline.WrapText = false;
      // 
      // ultraPanel1
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.btnLayout);
      this.ultraPanel1.ClientArea.Controls.Add(this.btnSupport);
      this.ultraPanel1.ClientArea.Controls.Add(this.btnOptions);
      this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraPanel1.Location = new System.Drawing.Point(0, 23);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(128, 65);
      this.ultraPanel1.StyleSetName = "HomePanel";
      this.ultraPanel1.TabIndex = 8;
      // 
      // btnLayout
      // 
      appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnLayout.Appearance = appearance3;
      this.btnLayout.ImageSize = new System.Drawing.Size(24, 24);
      this.btnLayout.Location = new System.Drawing.Point(8, 8);
      this.btnLayout.Name = "btnLayout";
      this.btnLayout.Size = new System.Drawing.Size(32, 32);
      this.btnLayout.StyleSetName = "ImageButtonBorderless";
      this.btnLayout.TabIndex = 3;
      ultraToolTipInfo2.ToolTipText = "Change Layout";
      this.ToolTipController.SetUltraToolTip(this.btnLayout, ultraToolTipInfo2);
      this.btnLayout.Click += new System.EventHandler(this.btnLayout_Click);
      // 
      // btnSupport
      // 
      appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnSupport.Appearance = appearance4;
      this.btnSupport.ImageSize = new System.Drawing.Size(24, 24);
      this.btnSupport.Location = new System.Drawing.Point(88, 8);
      this.btnSupport.Name = "btnSupport";
      this.btnSupport.Size = new System.Drawing.Size(32, 32);
      this.btnSupport.StyleSetName = "ImageButtonBorderless";
      this.btnSupport.TabIndex = 4;
      ultraToolTipInfo3.ToolTipText = "Remote Support";
      this.ToolTipController.SetUltraToolTip(this.btnSupport, ultraToolTipInfo3);
      this.btnSupport.Click += new System.EventHandler(this.btnSupport_Click);
      // 
      // btnOptions
      // 
      appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnOptions.Appearance = appearance5;
      this.btnOptions.ImageSize = new System.Drawing.Size(24, 24);
      this.btnOptions.Location = new System.Drawing.Point(48, 8);
      this.btnOptions.Name = "btnOptions";
      this.btnOptions.Size = new System.Drawing.Size(32, 32);
      this.btnOptions.StyleSetName = "SettingsButtonBorderless";
      this.btnOptions.TabIndex = 4;
      ultraToolTipInfo4.ToolTipText = "Options";
      this.ToolTipController.SetUltraToolTip(this.btnOptions, ultraToolTipInfo4);
      this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
      // 
      // hdrOptions
      // 
      this.hdrOptions.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrOptions.Location = new System.Drawing.Point(0, 0);
      this.hdrOptions.Name = "hdrOptions";
      this.hdrOptions.Size = new System.Drawing.Size(344, 23);
      this.hdrOptions.StyleSetName = "HomePanelHeader";
      this.hdrOptions.TabIndex = 0;
      this.hdrOptions.Text = " Options";
      // 
      // pnlTiles
      // 
      this.pnlTiles.AutoScroll = true;
      this.pnlTiles.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlTiles.Location = new System.Drawing.Point(0, 0);
      this.pnlTiles.Name = "pnlTiles";
      this.pnlTiles.Size = new System.Drawing.Size(456, 564);
      this.pnlTiles.StyleSetName = "ListingHeader";
      this.pnlTiles.TabIndex = 6;
      // 
      // pnlHeader
      // 
      this.pnlHeader.ClientArea.Controls.Add(this.lblHeaderBottom);
      this.pnlHeader.ClientArea.Controls.Add(this.lblHeader);
      this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlHeader.Location = new System.Drawing.Point(0, 0);
      this.pnlHeader.Name = "pnlHeader";
      this.pnlHeader.Size = new System.Drawing.Size(800, 36);
      this.pnlHeader.TabIndex = 44;
      this.pnlHeader.Visible = false;
      // 
      // lblHeaderBottom
      // 
      this.lblHeaderBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblHeaderBottom.Location = new System.Drawing.Point(0, 35);
      this.lblHeaderBottom.Name = "lblHeaderBottom";
      this.lblHeaderBottom.Size = new System.Drawing.Size(800, 1);
      this.lblHeaderBottom.StyleSetName = "CustomControlDivider";
      this.lblHeaderBottom.TabIndex = 112;
      // 
      // lblHeader
      // 
      appearance6.FontData.Name = "Arial";
      this.lblHeader.Appearance = appearance6;
      this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblHeader.Location = new System.Drawing.Point(0, 0);
      this.lblHeader.Name = "lblHeader";
      this.lblHeader.Padding = new System.Drawing.Size(15, 0);
      this.lblHeader.Size = new System.Drawing.Size(800, 35);
      this.lblHeader.StyleSetName = "ListingHeader";
      this.lblHeader.TabIndex = 111;
      this.lblHeader.TabStop = true;
      this.lblHeader.Value = "<span style=\"font-family:Arial;\"><span style=\"font-weight:normal; font-size:12pt;\"></span><br/></span>";
      // 
      // ToolTipController
      // 
      this.ToolTipController.ContainingControl = this;
      this.ToolTipController.InitialDelay = 200;
      // 
      // TileForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.Controls.Add(this.pnlMaster);
      this.Controls.Add(this.pnlHeader);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "TileForm";
      this.Text = "frmHome";
      this.pnlMaster.ClientArea.ResumeLayout(false);
      this.pnlMaster.ClientArea.PerformLayout();
      this.pnlMaster.ResumeLayout(false);
      this.pnlStatic.ClientArea.ResumeLayout(false);
      this.pnlStatic.ResumeLayout(false);
      this.pnlNotes.ClientArea.ResumeLayout(false);
      this.pnlNotes.ResumeLayout(false);
      this.pnlNotesContent.ResumeLayout(false);
      this.pnlNotesContent.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
      this.pnlOptions.ClientArea.ResumeLayout(false);
      this.pnlOptions.ResumeLayout(false);
      this.pnlOptionsContent.ClientArea.ResumeLayout(false);
      this.pnlOptionsContent.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.pnlTiles.ResumeLayout(false);
      this.pnlHeader.ClientArea.ResumeLayout(false);
      this.pnlHeader.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
