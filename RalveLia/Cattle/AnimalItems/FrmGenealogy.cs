/*
 * Shows an animal's pedigree as a left-to-right tree of panels: the chosen animal sits in the
 * first column, and each later column holds the parents of the column before it. Draw clears the
 * display and loads the ancestors once. DrawParents then recursively places a sire panel and a
 * genetic dam panel under each found animal, using CalculateYPoint for position and DrawLine for
 * connectors. The numGenerations value sets both the recursion depth and the vertical spacing.
 * Panel events can re-root the tree or edit an animal, and each is followed by a full redraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.AnimalItems
{
  public class frmGenealogy : Form
  {
    private const int pw = 256;    // panel width
    private const int pd = 96;     // panel depth
    private const int vg = 10;     // vertical gap between panels
    private const int hg = 20;     // horizontal gap between panels

    /// <summary>
    /// Passed unchanged to every panel created in a draw.
    /// </summary>
    private readonly GenealogyPanel.MenuModeEnum menuMode;
    /// <summary>
    /// The animal the form opened with, kept so btnOriginal can return to it after Source has been
    /// re-rooted.
    /// </summary>
    private readonly Animal original;
    /// <summary>
    /// Reloaded by each Draw; DrawParents looks parents up in it by eartag, taking the first match.
    /// </summary>
    private List<Animal> ancestors;

    public Animal Source { get; set; }
    /// <summary>
    /// Lets the caller read the chosen depth, for example after the form closes with Retry from
    /// btnListing.
    /// </summary>
    public int Generations
    { 
      get { return numGenerations.AsInteger; } 
    }

    public frmGenealogy(Animal animal, GenealogyPanel.MenuModeEnum menuMode)
    {
      InitializeComponent();

      this.Source = animal;
      this.original = animal;
      this.menuMode = menuMode;

      this.Icon = Images.Software.Product.FormIcon;

      picShieldLogo.Image = Images.Software.Product.ShieldLogo;

      btnOriginal.LoadImages(Images.Size20x20.Normal.Rotate, Images.Size20x20.Hot.Rotate);
      btnListing.LoadImages(Images.Size20x20.Normal.Table, Images.Size20x20.Hot.Table);
      btnPrint.LoadImages(ValraLin.Images.Size20x20.Normal.Print,
                          ValraLin.Images.Size20x20.Hot.Print);
      btnRefresh.LoadImages(ValraLin.Images.Size20x20.Normal.Refresh,
                            ValraLin.Images.Size20x20.Hot.Refresh);
    }

    #region Methods

      /// <summary>
      /// The shield is shown and Refresh forces a repaint before the load and layout, so the status
      /// panel appears instead of a frozen form. Listing stays disabled until the tree is complete.
      /// </summary>
      private void Draw()
      {
        btnListing.Enabled = false;
        pnlShield.Visible = true;
        pnlDisplay.Visible = false;
        Refresh();

        // Removes both the panels and the line labels of the previous draw.
        pnlDisplay.ClientArea.Controls.Clear();

        GenealogyPanel panel = new GenealogyPanel
        {
          Generation = 1,
          MenuMode = menuMode
        };
        pnlDisplay.ClientArea.Controls.Add(panel);
        // The root always sits at x = hg. With 3 generations, CalculateYPoint(1, 1) gives 346,
        // which centres it on the leaf column.
        panel.Location = new Point(hg, CalculateYPoint(1, 1));
        panel.Animal = Source;
        panel.Index = 1;
        panel.EditAnimal += GenealogyPanel_EditAnimal;
        panel.SetSource += GenealogyPanel_SetSource;

        if (numGenerations.AsInteger > 0)
        {
          // Source itself is not in the loaded list. It is given to the root panel directly, and
          // only its ancestors are searched.
          ancestors = AnimalFactory.LoadPedigree(Source.Sire, Source.GeneticDam, numGenerations.AsInteger);
          DrawParents(panel, Source);
        }

        pnlDisplay.Visible = true;
        pnlShield.Visible = false;
        btnListing.Enabled = true;
      }

      /// <summary>
      /// Sire gets index 2i-1 and dam 2i for a child with index i, so a generation g runs from 1 to
      /// 2^(g-1) top to bottom. With N generations, recursion stops at gLast = N+1. For N=3, gen 4
      /// panels are drawn but not expanded.
      /// </summary>
      private void DrawParents(GenealogyPanel child, Animal animal)
      {
        int gLast = numGenerations.AsInteger + 1,
            gCurr = child.Generation + 1;

        // Draw Sire
        GenealogyPanel panel = new GenealogyPanel
        {
          Generation = gCurr,
          MenuMode = menuMode
        };
        pnlDisplay.ClientArea.Controls.Add(panel);
        var x = child.Location.X + pw + hg;
        var index = 2 * child.Index - 1;
        panel.Location = new Point(x, CalculateYPoint(index, gCurr));

        // An empty sire or one missing from ancestors still gets a panel and a line, but with a
        // null Animal, no index, no handlers and no recursion.
        var a = animal.Sire.Empty() ? null : ancestors.FirstOrDefault(item => item.Eartag == animal.Sire);
        if (a != null)
        {
          panel.Animal = a;
          panel.Index = index;
          panel.EditAnimal += GenealogyPanel_EditAnimal;
          panel.SetSource += GenealogyPanel_SetSource;

          if (gCurr < gLast) { DrawParents(panel, a); }
        }
        else { panel.Animal = null; }

        DrawLine(child, panel, true);

        // Draw Genetic Dam
        panel = new GenealogyPanel { Generation = gCurr, MenuMode = menuMode };
        pnlDisplay.ClientArea.Controls.Add(panel);
        x = child.Location.X + pw + hg;
        index = 2 * child.Index;
        panel.Location = new Point(x, CalculateYPoint(index, gCurr));

        a = animal.GeneticDam.Empty() ? null : ancestors.FirstOrDefault(item => item.Eartag == animal.GeneticDam);
        if (a != null)
        {
          panel.Animal = a;
          panel.Index = index;
          panel.EditAnimal += GenealogyPanel_EditAnimal;
          panel.SetSource += GenealogyPanel_SetSource;

          if (gCurr < gLast) { DrawParents(panel, a); }
        }
        else { panel.Animal = null; }

        DrawLine(child, panel, false);
      }

      /// <summary>
      /// Builds a connector from two black labels: a horizontal 40x2 bar and a 2-pixel-wide
      /// vertical bar. above is true for the sire, which lies above the child.
      /// </summary>
      private void DrawLine(GenealogyPanel child, GenealogyPanel parent, bool above)
      {
        Label l1 = new Label(),
              l2 = new Label();

        l1.Text = string.Empty;
        l2.Text = string.Empty;

        l1.BackColor = Color.Black;
        l2.BackColor = Color.Black;

        pnlDisplay.ClientArea.Controls.Add(l1);
        pnlDisplay.ClientArea.Controls.Add(l2);

        // Before column N the bars are anchored to the parent panel. Later columns only get short
        // stubs, hg long, off the child's right edge.
        if (parent.Generation < numGenerations.AsInteger)
        {
          if (above)
          {
            l1.Size = new Size(40, 2);
            // The vertical runs from hg above the parent's bottom edge down to the child's top
            // edge.
            l2.Size = new Size(2, (child.Location.Y - parent.Location.Y - parent.Height) + hg);
            l1.Location = new Point(parent.Location.X - 30, parent.Location.Y + parent.Height - hg);
            l2.Location = new Point(parent.Location.X - 30, parent.Location.Y + parent.Height - hg);
          }
          else
          {
            l1.Size = new Size(40, 2);
            // The vertical starts at the child's bottom edge and reaches hg below the parent's top
            // edge, where the horizontal bar sits.
            l2.Size = new Size(2, (parent.Location.Y - child.Location.Y - parent.Height) + hg);
            l1.Location = new Point(parent.Location.X - 30, parent.Location.Y + hg);
            l2.Location = new Point(parent.Location.X - 30, child.Location.Y + child.Size.Height);
          }
        }
        else
        {
          if (above)
          {
            l1.Size = new Size(40, 2);
            l2.Size = new Size(2, hg);
            l1.Location = new Point(child.Location.X + child.Width - hg, child.Location.Y - hg);
            l2.Location = new Point(child.Location.X + child.Width - hg, child.Location.Y - hg);
          }
          else
          {
            l1.Size = new Size(40, 2);
            l2.Size = new Size(2, hg);
            l1.Location = new Point(child.Location.X + child.Width - hg, child.Location.Y + child.Height + hg);
            l2.Location = new Point(child.Location.X + child.Width - hg, child.Location.Y + child.Size.Height);
          }
        }

        // Sent behind the panels so overlapping bar ends are hidden under them.
        l1.SendToBack();
        l2.SendToBack();
      }

      /// <summary>
      /// Centres each panel on the block of leaves it spans. levels is the number of columns to its
      /// right; span1 is the top offset within a block of pd-tall slots, and blocks step by
      /// 2*span1+pd. For N=3: gen 4 gives 10+96(i-1); gen 3 gives 58+192(i-1), centred on leaves
      /// 1–2 (10..202). Multiplying before dividing keeps 96*7/2 exact at 336.
      /// </summary>
      private int CalculateYPoint(int index, int generation)
      {
        int levels = numGenerations.AsInteger + 1 - generation,
            span1 = pd * (int)(Math.Pow(2, levels) - 1) / 2;

        return span1 + ((index - 1) * 2 * span1) + ((index - 1) * pd) + vg;
      }

      /// <summary>
      /// Reports on the current root, not the original animal.
      /// </summary>
      private void Print()
      {
        Reports.Create.Genealogy(new List<Animal> { Source });
      }

    #endregion

    #region Events

      /// <summary>
      /// Drawing waits until the form is shown so the shield can be painted first.
      /// </summary>
      protected override void OnShown(EventArgs e)
      {
        base.OnShown(e);
        Draw();
      }

      private void btnRefresh_Click(object sender, EventArgs e)
      {
        Draw();
      }

      private void btnOriginal_Click(object sender, EventArgs e)
      {
        Source = original;
        Draw();
      }

      private void btnListing_Click(object sender, EventArgs e)
      {
        // Setting DialogResult closes the modal form; Retry tells the caller to list the animals
        // instead.
        DialogResult = DialogResult.Retry;
      }

      private void btnPrint_Click(object sender, EventArgs e)
      {
        Print();
      }

      private void GenealogyPanel_EditAnimal(object sender, EventArgs e)
      {
        GenealogyPanel panel = (GenealogyPanel)sender;
        using (frmEditAnimal form = new frmEditAnimal(panel.Animal))
        {
          // Redraws whatever the edit result, since the edit may have changed parents.
          form.ShowDialog();
          Draw();
        }
      }

      private void GenealogyPanel_SetSource(object sender, EventArgs e)
      {
        GenealogyPanel panel = (GenealogyPanel)sender;
        // Re-roots the tree at the clicked animal. Placeholder panels have no handler attached.
        Source = panel.Animal;
        Draw();
      }

    #endregion

    private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
    {
      // Raised by the PanelMenu context menu on pnlDisplay; only the Print key is acted on.
      switch (e.Tool.Key)
      {
        case "Print": Print(); break;
      }
    }

    #region Component Designer generated code
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) 
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;

    private Infragistics.Win.Misc.UltraPanel pnlDisplay;
    protected Infragistics.Win.Misc.UltraPanel pnlButtons;
    protected Infragistics.Win.Misc.UltraButton btnCancel;
    private ValraLin.Controls.NumberEditors.NumberEditor numGenerations;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private ValraLin.Controls.Buttons.ImageButton btnRefresh;
    protected ValraLin.Controls.Buttons.ImageButton btnPrint;
    private UltraToolbarsManager ToolbarsManager;
    private UltraToolbarsDockArea _frmGenealogy2_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _frmGenealogy2_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _frmGenealogy2_Toolbars_Dock_Area_Bottom;
    private UltraToolbarsDockArea _frmGenealogy2_Toolbars_Dock_Area_Top;
    private Infragistics.Win.Misc.UltraPanel pnlFormHeader;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
    protected ValraLin.Controls.Buttons.ImageButton btnListing;
    protected ValraLin.Controls.Buttons.ImageButton btnOriginal;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
    private Infragistics.Win.Misc.UltraPanel pnlShield;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox picShieldLogo;
    private System.Windows.Forms.Label lblStatus;


    /// <summary>
    /// Sets numGenerations to a default of 3 within a range of 1 to 10, and starts pnlDisplay
    /// hidden under pnlShield.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Refresh Genealogy Tree", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PanelMenu");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View Animals in Listing", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Set Source to Original Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      this.pnlDisplay = new Infragistics.Win.Misc.UltraPanel();
      this.pnlButtons = new Infragistics.Win.Misc.UltraPanel();
      this.btnRefresh = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.numGenerations = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.btnCancel = new Infragistics.Win.Misc.UltraButton();
      this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
      this._frmGenealogy2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._frmGenealogy2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._frmGenealogy2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._frmGenealogy2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.btnListing = new ValraLin.Controls.Buttons.ImageButton();
      this.pnlFormHeader = new Infragistics.Win.Misc.UltraPanel();
      this.btnOriginal = new ValraLin.Controls.Buttons.ImageButton();
      this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
      this.pnlShield = new Infragistics.Win.Misc.UltraPanel();
      this.lblStatus = new System.Windows.Forms.Label();
      this.picShieldLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.pnlDisplay.SuspendLayout();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numGenerations)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
      this.pnlFormHeader.ClientArea.SuspendLayout();
      this.pnlFormHeader.SuspendLayout();
      this.pnlShield.ClientArea.SuspendLayout();
      this.pnlShield.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlDisplay
      // 
      this.pnlDisplay.AutoScroll = true;
      this.ToolbarsManager.SetContextMenuUltra(this.pnlDisplay, "PanelMenu");
      this.pnlDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDisplay.Location = new System.Drawing.Point(0, 40);
      this.pnlDisplay.Name = "pnlDisplay";
      this.pnlDisplay.Size = new System.Drawing.Size(784, 474);
      this.pnlDisplay.StyleSetName = "DialogPanel";
      this.pnlDisplay.TabIndex = 0;
      this.pnlDisplay.Visible = false;
      // 
      // pnlButtons
      // 
      // 
      // pnlButtons.ClientArea
      // 
      this.pnlButtons.ClientArea.Controls.Add(this.btnRefresh);
      this.pnlButtons.ClientArea.Controls.Add(this.ultraLabel1);
      this.pnlButtons.ClientArea.Controls.Add(this.numGenerations);
      this.pnlButtons.ClientArea.Controls.Add(this.btnCancel);
      this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlButtons.Location = new System.Drawing.Point(0, 514);
      this.pnlButtons.Name = "pnlButtons";
      this.pnlButtons.Size = new System.Drawing.Size(784, 48);
      this.pnlButtons.StyleSetName = "DialogFooter";
      this.pnlButtons.TabIndex = 105;
      // 
      // btnRefresh
      // 
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnRefresh.Appearance = appearance1;
      this.btnRefresh.Location = new System.Drawing.Point(160, 12);
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new System.Drawing.Size(24, 23);
      this.btnRefresh.TabIndex = 6;
      ultraToolTipInfo1.ToolTipText = "Refresh Genealogy Tree";
      this.ToolTipManager.SetUltraToolTip(this.btnRefresh, ultraToolTipInfo1);
      this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(8, 12);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(88, 23);
      this.ultraLabel1.StyleSetName = "Darkest";
      this.ultraLabel1.TabIndex = 5;
      this.ultraLabel1.Text = "Generations:";
      // 
      // numGenerations
      // 
      appearance4.TextHAlignAsString = "Right";
      this.numGenerations.Appearance = appearance4;
      this.numGenerations.AsDecimal = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.numGenerations.Location = new System.Drawing.Point(96, 12);
      this.numGenerations.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.numGenerations.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numGenerations.Name = "numGenerations";
      this.numGenerations.Size = new System.Drawing.Size(56, 24);
      this.numGenerations.TabIndex = 4;
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(686, 8);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(88, 32);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Close";
      // 
      // btnPrint
      // 
      this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnPrint.Appearance = appearance12;
      this.btnPrint.ImageSize = new System.Drawing.Size(20, 20);
      this.btnPrint.Location = new System.Drawing.Point(752, 8);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(24, 24);
      this.btnPrint.StyleSetName = "DialogHeader";
      this.btnPrint.TabIndex = 624;
      ultraToolTipInfo6.ToolTipText = "Print";
      this.ToolTipManager.SetUltraToolTip(this.btnPrint, ultraToolTipInfo6);
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // _frmGenealogy2_Toolbars_Dock_Area_Left
      // 
      this._frmGenealogy2_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmGenealogy2_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
      this._frmGenealogy2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._frmGenealogy2_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmGenealogy2_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
      this._frmGenealogy2_Toolbars_Dock_Area_Left.Name = "_frmGenealogy2_Toolbars_Dock_Area_Left";
      this._frmGenealogy2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 562);
      this._frmGenealogy2_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
      // 
      // ToolbarsManager
      // 
      this.ToolbarsManager.DesignerFlags = 1;
      this.ToolbarsManager.DockWithinContainer = this;
      this.ToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
      this.ToolbarsManager.ShowFullMenusDelay = 500;
      popupMenuTool1.SharedPropsInternal.Caption = "PanelMenu";
      popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
      buttonTool2.SharedPropsInternal.Caption = "Print...";
      this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2});
      this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
      // 
      // _frmGenealogy2_Toolbars_Dock_Area_Right
      // 
      this._frmGenealogy2_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmGenealogy2_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
      this._frmGenealogy2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._frmGenealogy2_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmGenealogy2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
      this._frmGenealogy2_Toolbars_Dock_Area_Right.Name = "_frmGenealogy2_Toolbars_Dock_Area_Right";
      this._frmGenealogy2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 562);
      this._frmGenealogy2_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
      // 
      // _frmGenealogy2_Toolbars_Dock_Area_Top
      // 
      this._frmGenealogy2_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmGenealogy2_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
      this._frmGenealogy2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._frmGenealogy2_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmGenealogy2_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._frmGenealogy2_Toolbars_Dock_Area_Top.Name = "_frmGenealogy2_Toolbars_Dock_Area_Top";
      this._frmGenealogy2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
      this._frmGenealogy2_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
      // 
      // _frmGenealogy2_Toolbars_Dock_Area_Bottom
      // 
      this._frmGenealogy2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._frmGenealogy2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
      this._frmGenealogy2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._frmGenealogy2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._frmGenealogy2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 562);
      this._frmGenealogy2_Toolbars_Dock_Area_Bottom.Name = "_frmGenealogy2_Toolbars_Dock_Area_Bottom";
      this._frmGenealogy2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
      this._frmGenealogy2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
      // 
      // btnListing
      // 
      this.btnListing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnListing.Appearance = appearance16;
      this.btnListing.ImageSize = new System.Drawing.Size(20, 20);
      this.btnListing.Location = new System.Drawing.Point(726, 8);
      this.btnListing.Name = "btnListing";
      this.btnListing.Size = new System.Drawing.Size(24, 24);
      this.btnListing.StyleSetName = "DialogHeader";
      this.btnListing.TabIndex = 629;
      ultraToolTipInfo7.ToolTipText = "View Animals in Listing";
      this.ToolTipManager.SetUltraToolTip(this.btnListing, ultraToolTipInfo7);
      this.btnListing.Click += new System.EventHandler(this.btnListing_Click);
      // 
      // pnlFormHeader
      // 
      // 
      // pnlFormHeader.ClientArea
      // 
      this.pnlFormHeader.ClientArea.Controls.Add(this.btnOriginal);
      this.pnlFormHeader.ClientArea.Controls.Add(this.btnPrint);
      this.pnlFormHeader.ClientArea.Controls.Add(this.btnListing);
      this.pnlFormHeader.ClientArea.Controls.Add(this.lblHeader);
      this.pnlFormHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlFormHeader.Location = new System.Drawing.Point(0, 0);
      this.pnlFormHeader.Name = "pnlFormHeader";
      this.pnlFormHeader.Size = new System.Drawing.Size(784, 40);
      this.pnlFormHeader.StyleSetName = "DialogFooter";
      this.pnlFormHeader.TabIndex = 674;
      // 
      // btnOriginal
      // 
      this.btnOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnOriginal.Appearance = appearance18;
      this.btnOriginal.ImageSize = new System.Drawing.Size(20, 20);
      this.btnOriginal.Location = new System.Drawing.Point(700, 8);
      this.btnOriginal.Name = "btnOriginal";
      this.btnOriginal.Size = new System.Drawing.Size(24, 24);
      this.btnOriginal.StyleSetName = "DialogHeader";
      this.btnOriginal.TabIndex = 630;
      ultraToolTipInfo5.ToolTipText = "Set Source to Original Animal";
      this.ToolTipManager.SetUltraToolTip(this.btnOriginal, ultraToolTipInfo5);
      this.btnOriginal.Click += new System.EventHandler(this.btnOriginal_Click);
      // 
      // lblHeader
      // 
      appearance21.FontData.Name = "Arial";
      this.lblHeader.Appearance = appearance21;
      this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblHeader.Location = new System.Drawing.Point(0, 0);
      this.lblHeader.Name = "lblHeader";
      this.lblHeader.Padding = new System.Drawing.Size(15, 0);
      this.lblHeader.Size = new System.Drawing.Size(784, 40);
      this.lblHeader.StyleSetName = "DialogHeader";
      this.lblHeader.TabIndex = 101;
      this.lblHeader.TabStop = true;
      this.lblHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:14pt;\">Genealogy</" +
          "span><br/>";
      // 
      // ToolTipManager
      // 
      this.ToolTipManager.ContainingControl = this;
      // 
      // pnlShield
      // 
      // 
      // pnlShield.ClientArea
      // 
      this.pnlShield.ClientArea.Controls.Add(this.lblStatus);
      this.pnlShield.ClientArea.Controls.Add(this.picShieldLogo);
      this.pnlShield.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlShield.Location = new System.Drawing.Point(0, 40);
      this.pnlShield.Name = "pnlShield";
      this.pnlShield.Size = new System.Drawing.Size(784, 474);
      this.pnlShield.StyleSetName = "ListingHeader";
      this.pnlShield.TabIndex = 675;
      // 
      // lblStatus
      // 
      this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.lblStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(89)))), ((int)(((byte)(152)))));
      this.lblStatus.Location = new System.Drawing.Point(192, 304);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(400, 24);
      this.lblStatus.TabIndex = 118;
      this.lblStatus.Text = "Creating Genealogy Tree";
      this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblStatus.UseMnemonic = false;
      // 
      // picShieldLogo
      // 
      this.picShieldLogo.Anchor = System.Windows.Forms.AnchorStyles.None;
      appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.picShieldLogo.Appearance = appearance25;
      this.picShieldLogo.BorderShadowColor = System.Drawing.Color.Empty;
      this.picShieldLogo.Location = new System.Drawing.Point(192, 100);
      this.picShieldLogo.Name = "picShieldLogo";
      this.picShieldLogo.Size = new System.Drawing.Size(400, 200);
      this.picShieldLogo.StyleSetName = "Borderless";
      this.picShieldLogo.TabIndex = 0;
      // 
      // frmGenealogy
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(784, 562);
      this.Controls.Add(this.pnlShield);
      this.Controls.Add(this.pnlDisplay);
      this.Controls.Add(this.pnlButtons);
      this.Controls.Add(this.pnlFormHeader);
      this.Controls.Add(this._frmGenealogy2_Toolbars_Dock_Area_Left);
      this.Controls.Add(this._frmGenealogy2_Toolbars_Dock_Area_Right);
      this.Controls.Add(this._frmGenealogy2_Toolbars_Dock_Area_Bottom);
      this.Controls.Add(this._frmGenealogy2_Toolbars_Dock_Area_Top);
      this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "frmGenealogy";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Genealogy";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.pnlDisplay.ResumeLayout(false);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ClientArea.PerformLayout();
      this.pnlButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numGenerations)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
      this.pnlFormHeader.ClientArea.ResumeLayout(false);
      this.pnlFormHeader.ResumeLayout(false);
      this.pnlShield.ClientArea.ResumeLayout(false);
      this.pnlShield.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
