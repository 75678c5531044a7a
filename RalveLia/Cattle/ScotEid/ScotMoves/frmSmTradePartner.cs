/*
 * Shows the stored trade partner locations in a grid and lets the user add one, remove one, or
 * remove them all. The constructor loads every partner through SmTradePartnerFactory into a
 * BindingListView, which is both the grid's data source and the list that each handler edits.
 * Adding or removing a single partner runs on the UI thread, saving or deleting the record before
 * the list changes and calling UpdateView afterwards. Clearing all partners runs on clearWorker:
 * DoWork deletes them under one opened connection and empties the list, and RunWorkerCompleted
 * then refreshes the grid or reports the error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Binding;
using ValraLin.Data.Db;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using static ValraLin.Forms.BaseDialog;
using ValraLin.Grid;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    public class frmSmTradePartner : EditForm
    {
        /// <summary>
        /// The one list shared by the grid, the add and remove handlers and the clear worker; each
        /// direct change to its List is followed by UpdateView so the grid shows it.
        /// </summary>
        private readonly BindingListView<SmTradePartner> partners;
        private System.ComponentModel.IContainer components;
        private UltraPanel pnlBasicDetails;
        private UltraPanel pnlInfo;
        private DialogSectionHeader hdrPedigree;
        private UltraPanel pnlToolbar;
        private UltraFormattedLinkLabel lnkDescription;
        private UltraLabel lblInfoTop;
        protected CyvirenGrid gridLocations;
        private ValraLin.Controls.Buttons.ImageButton btnAdd;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        /// <summary>
        /// Runs the bulk clear off the UI thread; its IsBusy flag is checked both before starting
        /// another clear and when the form is closing.
        /// </summary>
        private System.ComponentModel.BackgroundWorker clearWorker;

        public frmSmTradePartner()
        {
            InitializeComponent();
            SetHeader("Trade Partners");

            btnAdd.LoadImages(Images.Size24x24.Normal.Add,Images.Size24x24.Hot.Add);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear,Images.Size24x24.Hot.Clear);

            // The grid binds to this view, so each grid row's ListObject is the SmTradePartner
            // itself, which gridLocations_ClickCell relies on when it casts.
            gridLocations.DataSource = partners = new BindingListView<SmTradePartner>(SmTradePartnerFactory.LoadAll());
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while the clear is running, because the worker is still deleting
            // partners and will touch the list when it finishes.
            if (clearWorker.IsBusy)
                e.Cancel = true;
        }

        /// <summary>
        /// Asks for a location with frmFindLocation, rejects one already listed, then saves a new
        /// partner for it and lists it; cancelling the dialog changes nothing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (frmFindLocation find = new frmFindLocation())
            {
                if (find.ShowDialog() != DialogResult.OK)
                    return;

                // Locations are matched by LocationId, so the same location cannot be added twice.
                if (partners.Any(item => item.Location.LocationId == find.Selected.LocationId))
                {
                    CyvirenMessageDialog.Show("Add Trade Partner", "The selected location is already a trade partner",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var partner = new SmTradePartner
                {
                    Location = find.Selected
                };
                // The partner is saved before it joins the list; if saving throws, the list is
                // unchanged.
                partner.Update();
                partners.List.Add(partner);

                // The partner was added to partners.List directly, so the view is refreshed here
                // to show the new row.
                partners.UpdateView();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if(CyvirenMessageDialog.Show("Clear Trade Partners","Are you sure you want to remove all trade partners?",
                MessageBoxButtons.YesNo,MessageBoxIcon.Information) != DialogResult.Yes)
                return;

            // RunWorkerAsync throws if the worker is busy, so a second confirmation during a clear
            // is ignored.
            if (!clearWorker.IsBusy)
                clearWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Adds the Remove column, orders four columns, renames three headers, fixes both CPH
        /// columns at 130 wide, makes the band view-only and auto-fits the columns to the grid
        /// width.
        /// </summary>
        private void gridLocations_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // The Remove column must exist before it is named in the column order.
            band.AddColumnRemove();
            band.ColumnsShowInOrder("LocationName", "HoldingNumber", "BusinessCph", "Remove");

            band.Columns["LocationName"].Header.Caption = "Location";
            band.Columns["HoldingNumber"].Header.Caption = "Location CPH";
            band.Columns["BusinessCph"].Header.Caption = "Main CPH";

            band.Columns["HoldingNumber"].StaticWidth(130);
            band.Columns["BusinessCph"].StaticWidth(130);

            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridLocations_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the Remove column acts on a click; clicks in other cells are ignored here.
            if (e.Cell.Column.Key == "Remove")
            {
                var item = (SmTradePartner)e.Cell.Row.ListObject;

                // HtmlEncode turns characters such as < and & in the location name into entities
                // before the name is placed in the prompt.
                if (CyvirenMessageDialog.Show("Remove Trade Partner",
                        "Are you sure you want to remove " + System.Web.HttpUtility.HtmlEncode(item.LocationName) + "?",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                    return;

                // The record is deleted first and then dropped from the list, so a failed delete
                // keeps the row visible.
                item.DeleteAndUpdate();
                partners.List.Remove(item);
                partners.UpdateView();
            }
        }

        /// <summary>
        /// Runs on a worker thread: opens the farm connection, deletes every listed partner,
        /// commits, and only then empties the list.
        /// </summary>
        private void clearWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The message stays until RunWorkerCompleted clears it after a successful run.
            Status = "Clearing Trade Partners";

            using (var cn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);

                // Loops over a copy, so changes to partners.List during the deletes cannot break
                // the enumeration.
                foreach (var each in partners.List.ToList())
                    each.DeleteAndUpdate();

                // Commit is reached only if every delete succeeds; an exception skips it and
                // arrives in RunWorkerCompleted as e.Error.
                cn.Commit();
            }

            // The list is emptied only after the commit, so a failed clear leaves the partners
            // listed.
            partners.Clear();
        }

        /// <summary>
        /// Runs after DoWork ends, and the grid is refreshed here rather than inside DoWork.
        /// </summary>
        private void clearWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On error the view and the status text are left as they were.
            if (e.Error != null)
            {
                NotifyError(e.Error);
            }
            else
            {
                partners.UpdateView();
                Status = string.Empty;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the header, a toolbar with Add on the left and Clear on the right, the grid
        /// filling the middle and a description panel at the bottom. It also wires the grid, button
        /// and worker handlers, sets the Cancel button text to Close and leaves the Save text
        /// empty.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Trade Partner", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Trade Partners", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmTradePartner));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridLocations = new ValraLin.Grid.CyvirenGrid();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlInfo = new Infragistics.Win.Misc.UltraPanel();
            this.lnkDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblInfoTop = new Infragistics.Win.Misc.UltraLabel();
            this.clearWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocations)).BeginInit();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.pnlInfo.ClientArea.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 439);
            this.pnlButtons.Size = new System.Drawing.Size(496, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridLocations);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlToolbar);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlInfo);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(496, 392);
            this.pnlBasicDetails.TabIndex = 677;
            // 
            // gridLocations
            // 
            this.gridLocations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLocations.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocations.DisplayLayout.GroupByBox.BandLabelAppearance = appearance52;
            this.gridLocations.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance53.BackColor2 = System.Drawing.SystemColors.Control;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocations.DisplayLayout.GroupByBox.PromptAppearance = appearance53;
            this.gridLocations.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLocations.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridLocations.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLocations.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLocations.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridLocations.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLocations.LayoutName = null;
            this.gridLocations.Location = new System.Drawing.Point(0, 56);
            this.gridLocations.Name = "gridLocations";
            this.gridLocations.CyvirenLayout = null;
            this.gridLocations.Size = new System.Drawing.Size(496, 256);
            this.gridLocations.StyleSetName = "PrintScreen";
            this.gridLocations.TabIndex = 665;
            this.gridLocations.Text = "grid1";
            this.gridLocations.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLocations_InitializeLayout);
            this.gridLocations.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridLocations_ClickCell);
            // 
            // pnlToolbar.ClientArea
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnAdd);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnClear);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(496, 32);
            this.pnlToolbar.StyleSetName = "Toolbar";
            this.pnlToolbar.TabIndex = 650;
            // 
            // btnAdd
            // 
            appearance56.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance56.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance56;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightLine = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.StyleSetName = "Toolbar";
            this.btnAdd.TabIndex = 3;
            ultraToolTipInfo2.ToolTipText = "Add Trade Partner";
            this.ToolTipController.SetUltraToolTip(this.btnAdd, ultraToolTipInfo2);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            appearance57.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance57.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance57;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(464, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 4;
            this.btnClear.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Clear Trade Partners";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo1);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(496, 24);
            this.hdrPedigree.TabIndex = 649;
            this.hdrPedigree.Title = "Trade Partners";
            // 
            // pnlInfo.ClientArea
            // 
            this.pnlInfo.ClientArea.Controls.Add(this.lnkDescription);
            this.pnlInfo.ClientArea.Controls.Add(this.lblInfoTop);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInfo.Location = new System.Drawing.Point(0, 312);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(496, 80);
            this.pnlInfo.TabIndex = 0;
            // 
            // lnkDescription
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkDescription.Appearance = appearance1;
            this.lnkDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkDescription.Location = new System.Drawing.Point(0, 1);
            this.lnkDescription.Name = "lnkDescription";
            this.lnkDescription.Size = new System.Drawing.Size(496, 79);
            this.lnkDescription.StyleSetName = "Custom";
            this.lnkDescription.TabIndex = 0;
            this.lnkDescription.TabStop = true;
            this.lnkDescription.Value = resources.GetString("lnkDescription.Value");
            // 
            // lblInfoTop
            // 
            this.lblInfoTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoTop.Location = new System.Drawing.Point(0, 0);
            this.lblInfoTop.Name = "lblInfoTop";
            this.lblInfoTop.Size = new System.Drawing.Size(496, 1);
            this.lblInfoTop.StyleSetName = "CustomControlDivider";
            this.lblInfoTop.TabIndex = 1;
            // 
            // clearWorker
            // 
            this.clearWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.clearWorker_DoWork);
            this.clearWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.clearWorker_RunWorkerCompleted);
            // 
            // frmSmTradePartner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(496, 487);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
            this.Name = "frmSmTradePartner";
            this.SaveText = "";
            this.Text = "ScotMoves";
            this.Theme = ValraLin.Data.Enums.Theme.Grey;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLocations)).EndInit();
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.pnlInfo.ClientArea.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
