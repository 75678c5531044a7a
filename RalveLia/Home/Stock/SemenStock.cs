/*
 * Shows the available semen stock as a tile with one progress bar per product name. DoWork loads
 * the available batches from SemenFactory and groups them into SemenCount totals. It hands these
 * over in e.Result, and Complete turns each total into a coloured bar with a tooltip and a context
 * menu, then resizes the tile. Opening a bar's context menu records that bar in menuCtrl, so the
 * Purchase menu item knows which product to load for frmAddSemen. The tile button opens
 * frmSemenStock instead, and either dialog calls Reload when it closes with OK.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Stock;
using RalveLia.Home.Stock.Dialogs;
using RalveLia.Stock.SemenItems;
using ValraLin.Drawing;
using ValraLin.Tiler;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Home.Stock
{
    public class SemenStock : Tile
    {
        /// <summary>
        /// The bar that last opened the context menu. It stays null until a menu has been opened
        /// from a product bar, and later menus overwrite it.
        /// </summary>
        private UltraProgressBar menuCtrl;
        private IContainer components;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        /// <summary>
        /// Container for the generated bars. Reset empties it and Complete fills it again.
        /// </summary>
        private UltraPanel pnlStock;
        private UltraToolbarsDockArea _Tile_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _Tile_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _Tile_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Tile_Toolbars_Dock_Area_Top;
        /// <summary>
        /// These labels are fixed scale markings placed in InitializeComponent. They are the
        /// "empty", "half" and "full" captions under pnlStock and the 1 pixel lines that frame it
        /// at the empty, middle and full positions.
        /// </summary>
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel1;
        private UltraLabel lblFullLine;
        private UltraLabel lblEmptyLine;
        private UltraLabel ultraLabel2;
        private UltraLabel lblHalfLine;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;

        /// <summary>
        /// InitializeComponent runs before anything else, so the designer controls exist before the
        /// tile's key, button images and button tooltip are set.
        /// </summary>
        public SemenStock()
        {
            InitializeComponent();

            key = PanelType.Stock.SemenStock;

            Button(Common.Images.Size32x32.Normal.Dna, Common.Images.Size32x32.Hot.Dna);
            ButtonToolTip("Semen Stock", "Displays the straws of semen available. Click this button to change the low stock reminder setting.");
        }

        protected override void Reset()
        {
            // Clears the previous bars so a reload does not stack new bars under the old ones.
            pnlStock.ClientArea.Controls.Clear();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            // Groups batches by product name, so batches sharing a name become one bar.
            Dictionary<string, SemenCount> semen = new Dictionary<string, SemenCount>();
            // Each batch is folded into the entry for its ProductName. For example, batches of
            // 10/40 and 30/40 straws of one product end as Qty 40 and Percentage 75.
            foreach(RalveLia.Data.Stock.Semen sem in SemenFactory.LoadAvailable())
            {
                SemenCount count;
                // SemenCount is a class, so changes made through count update the object already
                // stored in the dictionary without adding it again.
                if (semen.TryGetValue(sem.ProductName, out count))
                {
                    // The straw count is summed over every batch of the product, while the
                    // percentage keeps only the highest single batch, so the two numbers can
                    // describe different batches.
                    count.Qty += sem.Qty;
                    // Integer division rounds down: 30 straws left of a 40 purchase gives 75. Each
                    // product shows the fullest single batch, not the combined fill.
                    int percentage = sem.Qty * 100 / sem.PurchaseQty;
                    if (percentage > count.Percentage)
                    {
                        count.Percentage = percentage;
                    }
                }
                else
                {
                    // The first batch of a product seeds its entry with its own quantity and fill
                    // percentage.
                    semen.Add(sem.ProductName, new SemenCount(sem.Qty, sem.Qty * 100 / sem.PurchaseQty));
                }
            }
            // Complete reads this dictionary back by casting e.Result.
            e.Result = semen;
        }

        /// <summary>
        /// Running totals for one product, which the worker thread fills in and Complete reads.
        /// </summary>
        private class SemenCount
        {
            /// <summary>
            /// Qty is the sum of straws over a product's batches. Percentage is the highest
            /// single-batch fill from 0 to 100.
            /// </summary>
            private int qty;
            private int percentage;

            public SemenCount(int qty, int percentage)
            {
                this.qty = qty;
                this.percentage = percentage;
            }

            public int Qty
            {
                get
                {
                    return qty;
                }
                set
                {
                    qty = value;
                }
            }

            public int Percentage
            {
                get
                {
                    return percentage;
                }
                set
                {
                    percentage = value;
                }
            }
        }

        /// <summary>
        /// Builds one bar and one divider per dictionary entry, or a single "None" bar when the
        /// dictionary is empty. The tile is then resized to fit the number of entries.
        /// </summary>
        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // Holds the dictionary that DoWork placed in e.Result.
            Dictionary<string, SemenCount> semen = e.Result as Dictionary<string, SemenCount>;
            // The placeholder bar gets no tooltip and no context menu, so it can never become
            // menuCtrl.
            if (semen.Count == 0)
            {
                // no records
                UltraProgressBar bar = new UltraProgressBar();
                bar.StyleSetName = "Custom";
                bar.Text = " None";
                bar.FillAppearance.BackColor = Color.FromArgb(255, 180, 180);
                bar.BorderStyle = UIElementBorderStyle.None;
                bar.Appearance.TextHAlign = HAlign.Left;
                // With Maximum and Value both at 1, the whole bar fills red as the "None"
                // placeholder.
                bar.Maximum = 1;
                bar.Value = 1;
                bar.Height = 23;
                pnlStock.ClientArea.Controls.Add(bar);
                bar.Dock = DockStyle.Top;
                bar.BringToFront();
            }
            else
            {
                // The reminder is read once per Complete. A changed setting therefore shows only
                // after the next reload.
                int reminder = Settings.Stock.SemenReminder;
                Color full = Color.FromArgb(180, 255, 180);
                Color empty = Color.FromArgb(255, 180, 180);
                foreach (KeyValuePair<string, SemenCount> kvp in semen)
                {
                    UltraProgressBar bar = new UltraProgressBar();

                    bar.StyleSetName = "Custom";
                    // The leading space is padding inside the bar. Purchase strips it again with
                    // Substring(1).
                    bar.Text = " " + kvp.Key;

                    // A reminder of 0 turns the warning off, so every bar stays green. Otherwise a
                    // bar turns red once the summed straw count falls to the reminder or below.
                    bar.FillAppearance.BackColor = (reminder == 0 || kvp.Value.Qty > reminder) ? full : empty;
                    // Picks black or white text to contrast with the green or red fill.
                    bar.FillAppearance.ForeColor = Colour.FontBlackWhite(bar.FillAppearance.BackColor);
                    bar.BorderStyle = UIElementBorderStyle.None;
                    bar.Appearance.TextHAlign = HAlign.Left;

                    bar.Maximum = 100;
                    // Maximum is 100, so a Percentage of 75 fills three quarters of the bar.
                    // Straws left over and above the purchase quantity would exceed Maximum.
                    bar.Value = kvp.Value.Percentage;
                    bar.Height = 23;

                    pnlStock.ClientArea.Controls.Add(bar);
                    bar.Dock = DockStyle.Top;
                    // Top-docked controls stack in z-order, so bringing each new bar to the front
                    // places it below the ones already added. The list then follows the
                    // dictionary's order from top to bottom.
                    bar.BringToFront();

                    UltraLabel div = new UltraLabel();
                    div.StyleSetName = "CustomControlDivider";
                    div.Height = 1;
                    pnlStock.ClientArea.Controls.Add(div);
                    div.Dock = DockStyle.Top;
                    // The divider is brought forward after its bar, so it sits directly beneath
                    // that bar.
                    div.BringToFront();

                    // The tooltip shows the summed straw count, with the product name as its
                    // title.
                    ToolTipManager.SetUltraToolTip(bar, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(
                        kvp.Value.Qty + " straws available", ToolTipImage.Info, kvp.Key, DefaultableBoolean.Default));

                    // The menu key must match the PopupMenuTool key created in
                    // InitializeComponent.
                    ToolbarsManager.SetContextMenuUltra(bar, "SemenMenu");
                }
            }

            // The tile keeps its 102 pixel height for up to two products. Each further product
            // adds 24 pixels, which is a 23 pixel bar plus its 1 pixel divider. Four products give
            // 102 + 2 * 24 = 150.
            ResizeTile(System.Math.Max(102, 102 + (semen.Count - 2) * 24));
        }

        /// <summary>
        /// Runs from the context menu. It turns the text of the recorded bar back into a product
        /// name, for example " Straw A" becomes "Straw A".
        /// </summary>
        private void Purchase()
        {
            // Read-only users get no purchase dialog.
            if (Authentication.IsReadOnly()) { return; }

            RalveLia.Data.Stock.Semen sem = SemenFactory.LoadName(menuCtrl.Text.Substring(1));
            // The product may no longer load by this name, in which case nothing happens.
            if (sem == null) { return; }

            using (frmAddSemen dlg = new frmAddSemen(sem))
            {
                // The tile reloads only after OK, so a cancelled purchase leaves the bars
                // unchanged.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Reload();
                }
            }
        }

        /// <summary>
        /// The base handler runs first, then frmSemenStock opens modally. Confirming it with OK
        /// reloads the bars so they pick up the changed data.
        /// </summary>
        protected override void OnButtonClick(System.EventArgs e)
        {
            base.OnButtonClick(e);
            using (frmSemenStock dlg = new frmSemenStock())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Reload();
                }
            }
        }

        /// <summary>
        /// Fires before the popup opens, while the source control is still known.
        /// </summary>
        private void ToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            if (e.SourceControl is UltraProgressBar)
            {
                // Stores which bar opened the context menu, because the menu click event does not
                // carry the source control. Purchase reads the product from this bar's text.
                menuCtrl = e.SourceControl as UltraProgressBar;
            }
        }

        /// <summary>
        /// Only the "Purchase" key is handled, and any other tool click is ignored.
        /// </summary>
        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The tool key must match the ButtonTool key created in InitializeComponent.
            if (e.Tool.Key == "Purchase")
            {
                Purchase();
                return;
            }
        }

        /// <summary>
        /// components owns ToolTipManager and ToolbarsManager, which were created with it in
        /// InitializeComponent, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the "SemenMenu" popup, which holds one tool keyed "Purchase" beside a root tool
        /// of the same key captioned "Purchase More...". It wires the dropdown and click handlers,
        /// places pnlStock with its scale labels inside pnlContent, and sets the tile to 336 by 102
        /// pixels. That 102 pixel height is the minimum that Complete passes to ResizeTile.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SemenMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SemenMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool Purchase1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool Purchase = new Infragistics.Win.UltraWinToolbars.ButtonTool("Purchase");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlStock = new Infragistics.Win.Misc.UltraPanel();
            this._Tile_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Tile_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Tile_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Tile_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEmptyLine = new Infragistics.Win.Misc.UltraLabel();
            this.lblFullLine = new Infragistics.Win.Misc.UltraLabel();
            this.lblHalfLine = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlContent.ClientArea.Controls.Add(this.lblFullLine);
            this.pnlContent.ClientArea.Controls.Add(this.lblEmptyLine);
            this.pnlContent.ClientArea.Controls.Add(this.pnlStock);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlContent.ClientArea.Controls.Add(this.lblHalfLine);
            this.pnlContent.Size = new System.Drawing.Size(328, 95);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.AutoPopDelay = 15000;
            this.ToolTipManager.ContainingControl = this;
            // 
            // pnlStock
            // 
            this.pnlStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStock.Location = new System.Drawing.Point(56, 32);
            this.pnlStock.Name = "pnlStock";
            this.pnlStock.Size = new System.Drawing.Size(264, 48);
            this.pnlStock.StyleSetName = "HomePanel";
            this.pnlStock.TabIndex = 16;
            // 
            // _Tile_Toolbars_Dock_Area_Left
            // 
            this._Tile_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Tile_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Tile_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Tile_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Tile_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Tile_Toolbars_Dock_Area_Left.Name = "_Tile_Toolbars_Dock_Area_Left";
            this._Tile_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 102);
            this._Tile_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            SemenMenu.SharedProps.Caption = "SemenMenu";
            SemenMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Purchase1});
            Purchase.SharedProps.Caption = "Purchase More...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SemenMenu,
            Purchase});
            this.ToolbarsManager.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ToolbarsManager_BeforeToolDropdown);
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _Tile_Toolbars_Dock_Area_Right
            // 
            this._Tile_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Tile_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Tile_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Tile_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Tile_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(336, 0);
            this._Tile_Toolbars_Dock_Area_Right.Name = "_Tile_Toolbars_Dock_Area_Right";
            this._Tile_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 102);
            this._Tile_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Tile_Toolbars_Dock_Area_Top
            // 
            this._Tile_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Tile_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Tile_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Tile_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Tile_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Tile_Toolbars_Dock_Area_Top.Name = "_Tile_Toolbars_Dock_Area_Top";
            this._Tile_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(336, 0);
            this._Tile_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _Tile_Toolbars_Dock_Area_Bottom
            // 
            this._Tile_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Tile_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Tile_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Tile_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Tile_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 102);
            this._Tile_Toolbars_Dock_Area_Bottom.Name = "_Tile_Toolbars_Dock_Area_Bottom";
            this._Tile_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(336, 0);
            this._Tile_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance3.FontData.SizeInPoints = 7F;
            appearance3.TextHAlignAsString = "Center";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Location = new System.Drawing.Point(56, 69);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(32, 24);
            this.ultraLabel6.StyleSetName = "Custom";
            this.ultraLabel6.TabIndex = 28;
            this.ultraLabel6.Text = "\r\nempty";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.FontData.SizeInPoints = 7F;
            appearance1.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(296, 69);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(24, 24);
            this.ultraLabel1.StyleSetName = "Custom";
            this.ultraLabel1.TabIndex = 29;
            this.ultraLabel1.Text = "\r\nfull";
            // 
            // lblEmptyLine
            // 
            this.lblEmptyLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEmptyLine.Location = new System.Drawing.Point(56, 32);
            this.lblEmptyLine.Name = "lblEmptyLine";
            this.lblEmptyLine.Size = new System.Drawing.Size(1, 48);
            this.lblEmptyLine.StyleSetName = "CustomControlDivider";
            this.lblEmptyLine.TabIndex = 30;
            this.lblEmptyLine.Text = "ultraLabel2";
            // 
            // lblFullLine
            // 
            this.lblFullLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFullLine.Location = new System.Drawing.Point(319, 32);
            this.lblFullLine.Name = "lblFullLine";
            this.lblFullLine.Size = new System.Drawing.Size(1, 48);
            this.lblFullLine.StyleSetName = "CustomControlDivider";
            this.lblFullLine.TabIndex = 31;
            this.lblFullLine.Text = "ultraLabel3";
            // 
            // lblHalfLine
            // 
            this.lblHalfLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.FontData.SizeInPoints = 7F;
            appearance2.TextHAlignAsString = "Center";
            this.lblHalfLine.Appearance = appearance2;
            this.lblHalfLine.Location = new System.Drawing.Point(172, 69);
            this.lblHalfLine.Name = "lblHalfLine";
            this.lblHalfLine.Size = new System.Drawing.Size(32, 24);
            this.lblHalfLine.StyleSetName = "Custom";
            this.lblHalfLine.TabIndex = 32;
            this.lblHalfLine.Text = "\r\nhalf";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel2.Location = new System.Drawing.Point(188, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 48);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 33;
            this.ultraLabel2.Text = "ultraLabel3";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel3.Location = new System.Drawing.Point(56, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(264, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 34;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel4.Location = new System.Drawing.Point(56, 79);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(264, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 35;
            // 
            // SemenStock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._Tile_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Tile_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Tile_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Tile_Toolbars_Dock_Area_Top);
            this.Name = "SemenStock";
            this.Size = new System.Drawing.Size(336, 102);
            this.Title = "Semen Stock";
            this.Controls.SetChildIndex(this._Tile_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Tile_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Tile_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Tile_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
