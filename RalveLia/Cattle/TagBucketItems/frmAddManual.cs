/*
 * Collects pairs of official tag and EID typed into an editable grid, and turns them into a
 * dictionary keyed by EID. The grid is bound to a BindingList of the private TagPair class. The
 * Add button, the Return key, the Remove cell and Clear all change that list, and the grid follows
 * it. Validation marks each bad row with an error tip and adds one form-level error. Save then
 * builds Tags from the same list, with EIDs upper-cased and left-padded with zeros to 16
 * characters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using static RalveLia.Data.Settings;
using Settings = RalveLia.Data.Settings;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.TagBucketItems
{
    public class frmAddManual : EditForm
    {
        /// <summary>
        /// The only store of entered pairs; it is readonly so the grid binding and the handlers
        /// always share one list.
        /// </summary>
        private readonly BindingList<TagPair> pairs;
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlQty;
        private ValraLin.Grid.CyvirenEditGrid gridTags;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel pnlToolbar;
        private ValraLin.Controls.Buttons.ImageButton btnAdd;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        public frmAddManual()
        {
            InitializeComponent();
            SetHeader("Add Tag Bucket");
            btnAdd.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Normal.Clear);
            gridTags.DataSource = pairs = new BindingList<TagPair>();
            // One blank row is always present at start, so OnShown can take Rows[0] without a
            // check.
            pairs.Add(new TagPair());
            ActiveControl = gridTags;
        }

        /// <summary>
        /// Null until Save runs. Each key is the padded, upper-cased EID and each value is the
        /// upper-cased official tag.
        /// </summary>
        public Dictionary<string, string> Tags { get; private set; }

        protected override bool Validation()
        {
            ClearAllErrors();

            // Reached after Clear or after removing every row.
            if (!pairs.Any()) AddError(-1, new ValidationItem("Please enter at least one tag pair", 0));
            else
            {
                // Set by any row with a problem, so one form-level error covers all marked rows.
                var hasErrors = false;
                foreach (UltraGridRow row in gridTags.Rows)
                {
                    var pair = (TagPair)row.ListObject;

                    // The old tip is cleared first so a row fixed since the last attempt loses its
                    // mark.
                    gridTags.RemoveTip(row, "Errors");
                    var blankTag = string.IsNullOrEmpty(pair.Official);
                    var blankEid = string.IsNullOrEmpty(pair.Eid);
                    // The EIDs are normalized before comparing, so "abc" and "0000000000000ABC"
                    // both become "0000000000000ABC" and count as duplicates. The count includes
                    // the row itself, hence the test for more than one. PadLeft never shortens, so
                    // EIDs longer than 16 characters are compared as typed.
                    var dupEid = !blankEid && pairs.Count(p => !string.IsNullOrEmpty(p.Eid) &&
                        p.Eid.ToUpper().PadLeft(16, '0') == pair.Eid.ToUpper().PadLeft(16, '0')) > 1;
                    // Only one message shows per row, and blank fields are reported ahead of a
                    // duplicate.
                    if (blankTag && blankEid) gridTags.AddError(row, 0, "Please enter an official tag and EID tag", "Errors");
                    else if (blankTag) gridTags.AddError(row, 0, "Please enter an official tag", "Errors");
                    else if (blankEid) gridTags.AddError(row, 0, "Please enter an EID tag", "Errors");
                    else if (dupEid) gridTags.AddError(row, 0, "This EID tag is entered more than once", "Errors");

                    // The loop runs over every row before deciding, so all bad rows are marked at
                    // once, not just the first.
                    if (blankTag || blankEid || dupEid) hasErrors = true;
                }

                if (hasErrors) AddError(-1, new ValidationItem("Please correct the lines marked on the grid", 0));
            }

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Creating Tag Bucket";
            Tags = new Dictionary<string, string>();
            // Dictionary.Add throws on a repeated key, so this relies on Validation's duplicate
            // check using the same normalization. A new dictionary each time means a second Save
            // does not keep the earlier entries.
            foreach (var pair in pairs)
                Tags.Add(pair.Eid.ToUpper().PadLeft(16, '0'), pair.Official.ToUpper());
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Relies on the row added in the constructor; opening the form with no rows would
            // throw here.
            gridTags.ActiveCell = gridTags.Rows[0].Cells["Official"];
            // Puts the cursor straight into the first Official cell, so typing can start at once.
            gridTags.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            pairs.Add(new TagPair());
            // Moves the focus to the Official cell of the row just added.
            gridTags.ActiveCell = gridTags.Rows.Last().Cells["Official"];
            gridTags.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing happens only on Yes. It leaves an empty list, which Validation then rejects
            // until a row is added again.
            if (CyvirenMessageDialog.Show("Clear", "Are you sure you want to clear all the tags entered?", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                pairs.Clear();
        }

        private void gridTags_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Adds the Errors column that holds the per-row tips, and the Remove column handled in
            // gridTags_ClickCell.
            band.AddColumnErrors();
            band.AddColumnRemove();
            band.Columns["Official"].StaticWidth(180);
            band.Columns["Errors"].Header.VisiblePosition = 2;
            band.Columns["Official"].Header.VisiblePosition = 2;
            band.Columns["Eid"].Header.VisiblePosition = 3;
            band.Columns["Remove"].Header.VisiblePosition = 3;
            band.Columns["Official"].Header.Caption = "Official Eartag";
            band.Columns["Eid"].Header.Caption = "EID Chip Number";
            // Only the two data columns get the edit colour, which marks them as the cells a user
            // types into.
            band.Columns["Official"].CellAppearance.BackColor = Settings.Application.EditColour;
            band.Columns["Eid"].CellAppearance.BackColor = Settings.Application.EditColour;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridTags_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Other keys and Return with no active cell are left to the grid.
            if (e.KeyCode != System.Windows.Forms.Keys.Return || gridTags.ActiveCell == null) return;
            // The grid row index is used as the list index, so this assumes rows show in list
            // order.
            var index = gridTags.ActiveRow.Index;
            if (gridTags.ActiveCell.Column.Key == "Official")
            {
                // Return in the Official cell moves to the EID cell of the same row.
                gridTags.ActiveCell = gridTags.Rows[index].Cells["Eid"];
                gridTags.PerformAction(UltraGridAction.EnterEditMode);
            }
            else
            {
                // Return in the EID cell opens a new row just below and moves to its Official
                // cell; in the Official cell it only moves across.
                pairs.Insert(index + 1, new TagPair());
                // Inserting into the bound list creates the grid row at index + 1, so it can be
                // reached straight away.
                gridTags.ActiveCell = gridTags.Rows[index + 1].Cells["Official"];
                gridTags.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        private void gridTags_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Removing the bound object from the list is what removes the grid row.
            if (e.Cell.Column.Key == "Remove") pairs.Remove((TagPair)e.Cell.Row.ListObject);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only on an explicit dispose, then lets the
            // base form finish.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel, toolbar and grid layout. It resizes pnlButtons, which this form
        /// inherits, and hooks the grid's layout, click and key handlers and the two button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance addAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo addToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Line", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance clearAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo clearToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear All", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlQty = new Infragistics.Win.Misc.UltraPanel();
            this.gridTags = new ValraLin.Grid.CyvirenEditGrid();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlQty.ClientArea.SuspendLayout();
            this.pnlQty.SuspendLayout();
            ((ISupportInitialize)(this.gridTags)).BeginInit();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlQty
            // 
            this.pnlQty.ClientArea.Controls.Add(this.gridTags);
            this.pnlQty.ClientArea.Controls.Add(this.pnlToolbar);
            this.pnlQty.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlQty.Location = new System.Drawing.Point(0, 48);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(368, 415);
            this.pnlQty.StyleSetName = "DialogPanel";
            this.pnlQty.TabIndex = 676;
            this.pnlQty.Tag = "1";
            // 
            // gridTags
            // 
            this.gridTags.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTags.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTags.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.gridTags.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTags.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.gridTags.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTags.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridTags.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gridTags.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridTags.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridTags.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gridTags.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTags.LayoutName = null;
            this.gridTags.Location = new System.Drawing.Point(0, 56);
            this.gridTags.Name = "gridTags";
            this.gridTags.CyvirenLayout = null;
            this.gridTags.Size = new System.Drawing.Size(368, 359);
            this.gridTags.TabIndex = 14;
            this.gridTags.Text = "grid1";
            this.gridTags.InitializeLayout += new InitializeLayoutEventHandler(this.gridTags_InitializeLayout);
            this.gridTags.ClickCell += new ClickCellEventHandler(this.gridTags_ClickCell);
            this.gridTags.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridTags_KeyUp);
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnAdd);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnClear);
            this.pnlToolbar.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(368, 32);
            this.pnlToolbar.StyleSetName = "DialogPanel";
            this.pnlToolbar.TabIndex = 679;
            // 
            // btnAdd
            // 
            addAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            addAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = addAppearance;
            this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightLine = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.StyleSetName = "DialogPanel";
            this.btnAdd.TabIndex = 677;
            addToolTipInfo.ToolTipText = "Add Line";
            this.ToolTipController.SetUltraToolTip(this.btnAdd, addToolTipInfo);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            clearAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            clearAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = clearAppearance;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "DialogPanel";
            this.btnClear.TabIndex = 9;
            clearToolTipInfo.ToolTipText = "Clear All";
            this.ToolTipController.SetUltraToolTip(this.btnClear, clearToolTipInfo);
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(351, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 8;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Enter tag pairs";
            // 
            // frmAddManual
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlQty);
            this.Name = "frmAddManual";
            this.SaveText = "OK";
            this.Text = "Tag Bucket";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlQty, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlQty.ClientArea.ResumeLayout(false);
            this.pnlQty.ResumeLayout(false);
            ((ISupportInitialize)(this.gridTags)).EndInit();
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One grid row. Its property names are the column keys "Official" and "Eid" that the
        /// handlers and the layout code look up.
        /// </summary>
        private class TagPair
        {
            /// <summary>
            /// Both values start as empty strings so a new row counts as blank, not null.
            /// </summary>
            public TagPair()
            {
                Eid = string.Empty;
                Official = string.Empty;
            }

            public string Eid { get; set; }
            public string Official { get; set; }
        }
    }
}
