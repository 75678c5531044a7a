/*
 * Shows two grids: one of holdings, each wrapped in a CtsHoldingExtension that carries a
 * credential id, and one of saved CTS credentials. A single ValueList maps credential ids to their
 * FormattedHoldingNumber text and serves as the drop-down for the holdings grid's Credentials
 * column. The constructor fills that list once, and the add, edit and delete handlers each update
 * it by hand alongside the credentials binding list. Holding links are saved from grid events,
 * while credentials are added and edited in separate dialogs. Deleting a credential unlinks its
 * holdings, removes its drop-down entry and only then deletes the credential itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Common.Membership;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Binding;
using Application = RalveLia.Data.SettingsProvider.Common.Application;

namespace RalveLia.Common.Cattle.Cts
{
    /// <summary>
    /// Settings window linking each holding to a saved CTS credential. Every change is saved as it
    /// is made, so there is no save step; the Save button has no text and Cancel reads "Close".
    /// </summary>
    public class frmCtsHoldings : EditForm
    {
        /// <summary>
        /// Wrappers built once from Globals.Holdings; the holdings grid edits these objects
        /// directly, and each one is saved on its own through Save.
        /// </summary>
        private readonly List<CtsHoldingExtension> holdings;
        /// <summary>
        /// Every credential shown in the lower grid; after each Add, Remove or edit, UpdateView is
        /// called so the grid redraws.
        /// </summary>
        private readonly BindingListView<CtsCredential> credentials;
        /// <summary>
        /// Holds -1 plus one entry per credential, keyed by CredentialId; Edit and Delete unbox
        /// each DataValue as int when searching it.
        /// </summary>
        private readonly ValueList valueList;

        public frmCtsHoldings()
        {
            InitializeComponent();
            SetHeader("CTS Credentials");

            // This is a plain List, so the holdings grid needs Refresh after code changes its
            // items.
            holdings = Globals.Holdings.Select(item => new CtsHoldingExtension(item)).ToList();
            // Credentials are loaded before the loop below, which reads credentials.List to fill
            // the drop-down.
            credentials = new BindingListView<CtsCredential>((CtsCredentialFactory.LoadAll()));

            valueList = new ValueList();
            // The -1 entry stands for a holding with no credential. DeleteCredential writes -1
            // back into holdings, so this item must stay in the list or those cells lose their
            // "(none)" text.
            valueList.ValueListItems.Add(-1, "(none)");
            // The drop-down is filled once here. Add, edit and delete each update it by hand to
            // keep it matching the credentials list.
            foreach (CtsCredential credential in credentials.List)
            {
                valueList.ValueListItems.Add(
                    credential.CredentialId,
                    credential.FormattedHoldingNumber);
            }

            // Both grids are bound only after valueList is filled, so the Credentials column
            // already has every entry when its layout is set up.
            gridHoldings.DataSource = holdings;
            gridCredentials.DataSource = credentials;
            btnAddCredential.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
            // Brought to the front so the note is drawn above the other controls in the button
            // panel.
            lblSaveNote.BringToFront();
        }

        /// <summary>
        /// Opens the edit dialog on the credential object itself; only when it returns OK is that
        /// object's FormattedHoldingNumber read again and copied into the matching drop-down
        /// entries, while Cancel leaves this form unchanged.
        /// </summary>
        private void EditCredential(CtsCredential credential)
        {
            using (frmEditCtsCredentials frm = new frmEditCtsCredentials(credential))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The value list is shared with the holdings grid's Credentials column.
                    // Updating its text and refreshing that grid shows the new name in every
                    // linked holding.
                    foreach (ValueListItem listItem in valueList.ValueListItems.OfType<ValueListItem>()
                                                                .Where(item => (int)item.DataValue == credential.CredentialId)
                                                                .ToList())
                    {
                        valueList.ValueListItems[valueList.ValueListItems.IndexOf(listItem)].DisplayText = credential.FormattedHoldingNumber;
                    }
                    gridHoldings.Refresh();
                    // Redraws the credentials grid, whose data column is FormattedHoldingNumber,
                    // so an edited name shows there too.
                    credentials.UpdateView();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, and any answer but Yes changes nothing. For example, if
        /// credential 7 is linked to two holdings, both are set to -1 and saved, their cells show
        /// "(none)", entry 7 leaves the drop-down, and then the credential is deleted and removed
        /// from the lower grid.
        /// </summary>
        private void DeleteCredential(CtsCredential credential)
        {
            if (PhsMessageDialog.Show(
                    "Delete Credentials",
                    "Are you sure you want to delete the selected credentials?",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.Yes)
            {
                // Holdings are unlinked and saved before the credential is deleted, so no saved
                // holding is left pointing at a removed id.
                foreach (CtsHoldingExtension holding in holdings.Where(item => item.Credentials == credential.CredentialId))
                {
                    holding.Credentials = -1;
                    holding.Save();
                }
                gridHoldings.Refresh();

                // ToList takes a snapshot first, because removing items while enumerating the live
                // collection would throw.
                foreach (ValueListItem listItem in valueList.ValueListItems.OfType<ValueListItem>()
                                                                .Where(item => (int)item.DataValue == credential.CredentialId)
                                                                .ToList())
                {
                    // The item is removed only after the holdings have moved to -1, so no visible
                    // cell is left with a value that has no display text.
                    valueList.ValueListItems.Remove(listItem);
                }

                
                // This call comes after the unlinking and drop-down removal, so if it throws, the
                // credential stays in the grid even though its holdings and drop-down entry are
                // already gone.
                credential.DeleteAndUpdate();
                credentials.Remove(credential);
                credentials.UpdateView();
                // The confirmation is shown only after the credential has been deleted and removed
                // from the view.
                PhsMessageDialog.Show(
                    "Delete Credentials",
                    "The selected credentials have been deleted",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// The new credential is read from frm.Credentials only when the dialog returns OK; any
        /// other result adds nothing.
        /// </summary>
        private void btnAddCredential_Click(object sender, EventArgs e)
        {
            // Read-only users are stopped here without any message.
            if(Authentication.IsReadOnly()) return;

            using (frmAddCtsCredentials frm = new frmAddCtsCredentials())
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The credential is also added to the value list, so it can be chosen for a
                    // holding at once.
                    valueList.ValueListItems.Add(frm.Credentials.CredentialId, frm.Credentials.FormattedHoldingNumber);
                    // The credential is added to the binding list after its drop-down entry, so
                    // both lists match once UpdateView runs.
                    credentials.Add(frm.Credentials);
                    credentials.UpdateView();
                }
            }
        }

        /// <summary>
        /// Orders the three holding columns and gives fixed widths to the number and credential
        /// columns. It also wires the shared drop-down into the Credentials column and gives that
        /// column the edit colour.
        /// </summary>
        private void gridHoldings_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("HoldingNumber", "HoldingName", "Credentials");
            band.Columns["HoldingNumber"].StaticWidth(100);
            band.Columns["Credentials"].StaticWidth(120);

            band.Columns["HoldingNumber"].Header.Caption = "Number";
            band.Columns["HoldingName"].Header.Caption = "Name";

            // Cells store CredentialId and show FormattedHoldingNumber. DropDownValidate only
            // accepts values that are in the list.
            band.Columns["Credentials"].ValueList = valueList;
            band.Columns["Credentials"].Style = ColumnStyle.DropDownValidate;
            band.Columns["Credentials"].CellAppearance.BackColor = Data.Settings.Application.EditColour;

            band.ViewOnly("HoldingNumber", "HoldingName");
            
            // Sizes all columns to fill the grid width, applied after the fixed widths above.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Saves edits that are committed when the row is updated.
        /// </summary>
        private void gridHoldings_AfterRowUpdate(object sender, RowEventArgs e)
        {
            ((CtsHoldingExtension)e.Row.ListObject).Save();
        }

        /// <summary>
        /// Saving when the drop-down closes keeps a new choice without the user having to leave the
        /// row.
        /// </summary>
        private void gridHoldings_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            ((CtsHoldingExtension)e.Cell.Row.ListObject).Save();
        }

        /// <summary>
        /// Adds Edit and Remove columns beside the credential text; their keys must match the cases
        /// in gridCredentials_ClickCell, or clicks on them do nothing.
        /// </summary>
        private void gridCredentials_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.AddColumnEdit();
            band.AddColumnRemove();

            band.ColumnsShowInOrder("FormattedHoldingNumber", "Edit", "Remove");

            band.Columns["FormattedHoldingNumber"].Header.Caption = "Credential";

            // Column moving and swapping are both turned off, so the order set above stays as it
            // is.
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Each row's ListObject is a CtsCredential, because the grid is bound to credentials. A
        /// click on any column other than Edit or Remove falls through the switch with no action.
        /// </summary>
        private void gridCredentials_ClickCell(object sender, ClickCellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Edit":
                    EditCredential((CtsCredential)e.Cell.Row.ListObject);
                    break;
                case "Remove":
                    DeleteCredential((CtsCredential)e.Cell.Row.ListObject);
                    break;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            // The form creates the value list, so it disposes of it here.
            valueList?.Dispose();
            // The value list is disposed before the base class runs its own disposal.
            base.OnDispose(disposing);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Credentials", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCredentials = new Infragistics.Win.Misc.UltraPanel();
            this.gridCredentials = new ValraLin.Grid.PhsGrid();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAddCredential = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlHoldings = new Infragistics.Win.Misc.UltraPanel();
            this.gridHoldings = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblSaveNote = new System.Windows.Forms.Label();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlCredentials.ClientArea.SuspendLayout();
            this.pnlCredentials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCredentials)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.pnlHoldings.ClientArea.SuspendLayout();
            this.pnlHoldings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHoldings)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.lblSaveNote);
            this.pnlButtons.Location = new System.Drawing.Point(0, 464);
            this.pnlButtons.Size = new System.Drawing.Size(408, 48);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlCredentials);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlHoldings);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(408, 416);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 678;
            // 
            // pnlCredentials
            // 
            // 
            // pnlCredentials.ClientArea
            // 
            this.pnlCredentials.ClientArea.Controls.Add(this.gridCredentials);
            this.pnlCredentials.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlCredentials.ClientArea.Controls.Add(this.dialogSectionHeader9);
            this.pnlCredentials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCredentials.Location = new System.Drawing.Point(0, 184);
            this.pnlCredentials.Name = "pnlCredentials";
            this.pnlCredentials.Size = new System.Drawing.Size(408, 232);
            this.pnlCredentials.StyleSetName = "DialogPanel";
            this.pnlCredentials.TabIndex = 0;
            // 
            // gridCredentials
            // 
            this.gridCredentials.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCredentials.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCredentials.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridCredentials.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCredentials.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridCredentials.DisplayLayout.MaxBandDepth = 1;
            this.gridCredentials.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCredentials.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridCredentials.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridCredentials.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCredentials.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridCredentials.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCredentials.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCredentials.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCredentials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCredentials.LayoutName = null;
            this.gridCredentials.Location = new System.Drawing.Point(0, 56);
            this.gridCredentials.Name = "gridCredentials";
            this.gridCredentials.PhsLayout = null;
            this.gridCredentials.Size = new System.Drawing.Size(408, 176);
            this.gridCredentials.TabIndex = 682;
            this.gridCredentials.Text = "grid1";
            this.gridCredentials.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridCredentials_InitializeLayout);
            this.gridCredentials.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(gridCredentials_ClickCell);
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.btnAddCredential);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(408, 32);
            this.ultraPanel3.StyleSetName = "Toolbar";
            this.ultraPanel3.TabIndex = 683;
            // 
            // btnAddCredential
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddCredential.Appearance = appearance8;
            this.btnAddCredential.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddCredential.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddCredential.Location = new System.Drawing.Point(0, 0);
            this.btnAddCredential.Name = "btnAddCredential";
            this.btnAddCredential.RightLine = true;
            this.btnAddCredential.Size = new System.Drawing.Size(32, 31);
            this.btnAddCredential.StyleSetName = "Toolbar";
            this.btnAddCredential.TabIndex = 0;
            ultraToolTipInfo2.ToolTipText = "Add Credentials";
            ToolTipController.SetUltraToolTip(this.btnAddCredential, ultraToolTipInfo2);
            this.btnAddCredential.Click += new System.EventHandler(this.btnAddCredential_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(408, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 1;
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(408, 24);
            this.dialogSectionHeader9.TabIndex = 681;
            this.dialogSectionHeader9.Title = "Credentials";
            // 
            // pnlHoldings
            // 
            // 
            // pnlHoldings.ClientArea
            // 
            this.pnlHoldings.ClientArea.Controls.Add(this.gridHoldings);
            this.pnlHoldings.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlHoldings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHoldings.Location = new System.Drawing.Point(0, 0);
            this.pnlHoldings.Name = "pnlHoldings";
            this.pnlHoldings.Size = new System.Drawing.Size(408, 184);
            this.pnlHoldings.TabIndex = 1;
            // 
            // gridHoldings
            // 
            this.gridHoldings.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHoldings.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHoldings.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.gridHoldings.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHoldings.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridHoldings.DisplayLayout.MaxBandDepth = 1;
            this.gridHoldings.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHoldings.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHoldings.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridHoldings.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHoldings.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHoldings.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHoldings.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHoldings.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridHoldings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHoldings.LayoutName = null;
            this.gridHoldings.Location = new System.Drawing.Point(0, 24);
            this.gridHoldings.Name = "gridHoldings";
            this.gridHoldings.PhsLayout = null;
            this.gridHoldings.Size = new System.Drawing.Size(408, 160);
            this.gridHoldings.TabIndex = 683;
            this.gridHoldings.Text = "grid1";
            this.gridHoldings.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gridHoldings_InitializeLayout);
            this.gridHoldings.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(gridHoldings_AfterRowUpdate);
            this.gridHoldings.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(gridHoldings_AfterCellListCloseUp);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(408, 24);
            this.dialogSectionHeader1.TabIndex = 682;
            this.dialogSectionHeader1.Title = "Holdings";
            // 
            // lblSaveNote
            // 
            this.lblSaveNote.AutoSize = true;
            this.lblSaveNote.Font = new System.Drawing.Font("Arial", 8.5F);
            this.lblSaveNote.ForeColor = System.Drawing.Color.White;
            this.lblSaveNote.Location = new System.Drawing.Point(4, 26);
            this.lblSaveNote.Name = "lblSaveNote";
            this.lblSaveNote.Size = new System.Drawing.Size(234, 15);
            this.lblSaveNote.TabIndex = 671;
            this.lblSaveNote.Text = "Note: All changes are automatically saved";
            // 
            // frmCtsHoldings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(408, 512);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmCtsHoldings";
            this.SaveText = "";
            this.Text = "CTS Credentials";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ClientArea.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlCredentials.ClientArea.ResumeLayout(false);
            this.pnlCredentials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCredentials)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.pnlHoldings.ClientArea.ResumeLayout(false);
            this.pnlHoldings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHoldings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel pnlCredentials;
        protected ValraLin.Grid.PhsGrid gridCredentials;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Buttons.ImageButton btnAddCredential;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private Infragistics.Win.Misc.UltraPanel pnlHoldings;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        protected ValraLin.Grid.PhsGrid gridHoldings;
        /// <summary>
        /// InitializeComponent places this label inside pnlButtons, and the constructor raises it
        /// to the front of that panel.
        /// </summary>
        private System.Windows.Forms.Label lblSaveNote;
    }
}
