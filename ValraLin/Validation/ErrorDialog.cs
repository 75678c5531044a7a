/*
 * Shows a modal list of validation items and reports whether the caller may go on. Items come from
 * the constructor or AddError/AddErrors and are bound to the grid when the form loads. When the
 * form is shown, the header and button panel are coloured by whether any item is an Error. In that
 * case the Ignore button is hidden, so only a warnings-only list can be accepted. Check and the
 * static ShowDialog turn the user's choice into a result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Grid;
using Color = System.Drawing.Color;
using DialogResult = System.Windows.Forms.DialogResult;

namespace ValraLin.Validation
{
    public class ErrorDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the caller's own list, not a copy, so AddError also adds to the list that was
        /// passed in.
        /// </summary>
        private readonly List<ValidationItem> items;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlButtons;
        private Infragistics.Win.Misc.UltraButton btnIgnore;
        private Infragistics.Win.Misc.UltraButton btnModify;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHeader;
        protected CyvirenGrid gridResults;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        public ErrorDialog() : this(new List<ValidationItem>())
        {

        }

        public ErrorDialog(List<ValidationItem> errors)
        {
            InitializeComponent();
            items = errors;
        }

        public int Count => items.Count;
        /// <summary>
        /// Counts are evaluated on each read, so they include items added after construction.
        /// </summary>
        public int ErrorCount => items.Count(item => item.Severity == ValidationItem.Severities.Error);
        public int WarningCount => items.Count(item => item.Severity == ValidationItem.Severities.Warning);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Binding waits until load, after InitializeComponent has created the grid and hooked
            // InitializeLayout.
            gridResults.DataSource = items;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            bool error = items.Any(item => item.Severity == ValidationItem.Severities.Error);
            // With no errors this is the same colour the designer sets, so a warnings-only list
            // keeps the default look.
            Color headerColor = error ? Color.FromArgb(255, 181, 181) : Color.FromArgb(255, 255, 170);
            // Hiding Ignore when an error exists means the user cannot close with
            // DialogResult.Ignore through this button.
            btnIgnore.Visible = !error;
            lblHeader.Appearance.BackColor = pnlButtons.BackColor = headerColor;
            lblHeader.Appearance.ForeColor = error ? Color.White : Color.Black;
        }

        public void AddError(ValidationItem item)
        {
            items.Add(item);
            // Refreshes the rows so the grid shows the new item and raises InitializeRow for it.
            gridResults.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        public void AddErrors(List<ValidationItem> errors)
        {
            foreach(ValidationItem item in errors)
            {
                AddError(item);
            }
        }

        public bool Check()
        {
            // An empty list passes without showing anything. Otherwise it passes only when Ignore
            // is clicked, so Make Corrections or closing the window both give false.
            return Count == 0 || ShowDialog() == DialogResult.Ignore;
        }

        private void btnIgnore_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void gridResults_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Maps each severity value to an icon so the Severity column shows a picture beside
            // its value.
            ValueList valueList = e.Layout.ValueLists.Add("Priorities");
            valueList.ValueListItems.Add(ValidationItem.Severities.Error).Appearance.Image = Images.Size16x16.Normal.Cancel;
            valueList.ValueListItems.Add(ValidationItem.Severities.Warning).Appearance.Image = Images.Size16x16.Normal.Warning;
            valueList.DisplayStyle = ValueListDisplayStyle.DataValueAndPicture;

            band.ColHeadersVisible = false;
            // Hides every column, then shows just Severity and Message.
            band.ColumnsHidden(true);
            band.ColumnsHidden(false, "Severity", "Message");

            band.Columns["Severity"].ValueList = valueList;
            band.Columns["Severity"].CellActivation = Activation.Disabled;
            band.Columns["Severity"].Header.VisiblePosition = 1;
            band.Columns["Message"].Header.VisiblePosition = 2;

            // A width of 22 fits the 16x16 icon.
            band.Columns["Severity"].Width = 22;
            band.Columns["Severity"].CellAppearance.ImageHAlign = HAlign.Center;
            band.Columns["Severity"].CellAppearance.ImageVAlign = VAlign.Middle;

            e.Layout.BorderStyle = UIElementBorderStyle.Solid;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            e.Layout.Override.ActiveCellAppearance.Reset();
            e.Layout.Override.ActiveRowAppearance.Reset();
        }

        private void gridResults_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Blocks row deletion so the user cannot remove items from the bound list.
            e.Cancel = true;
        }

        public static DialogResult ShowDialog(string error)
        {
            using(ErrorDialog dialog = new ErrorDialog())
            {
                // A single message is added as an Error, so Ignore is hidden and the user can only
                // choose Make Corrections or close the window.
                dialog.AddError(new ValidationItem(error, ValidationItem.Severities.Error));
                return dialog.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnIgnore = new Infragistics.Win.Misc.UltraButton();
            this.btnModify = new Infragistics.Win.Misc.UltraButton();
            this.lblHeader = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.gridResults = new CyvirenGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = Color.FromArgb(255, 255, 170);
            this.pnlButtons.Controls.Add(this.ultraLabel1);
            this.pnlButtons.Controls.Add(this.btnIgnore);
            this.pnlButtons.Controls.Add(this.btnModify);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 196);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(440, 48);
            this.pnlButtons.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(440, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 4;
            // 
            // btnIgnore
            // 
            this.btnIgnore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnIgnore.Location = new Point(245, 4);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.ShowFocusRect = false;
            this.btnIgnore.ShowOutline = false;
            this.btnIgnore.Size = new Size(88, 40);
            this.btnIgnore.TabIndex = 3;
            this.btnIgnore.Text = "Ignore Warnings";
            this.btnIgnore.Click += new EventHandler(this.btnIgnore_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnModify.Location = new Point(341, 4);
            this.btnModify.Name = "btnModify";
            this.btnModify.ShowFocusRect = false;
            this.btnModify.ShowOutline = false;
            this.btnModify.Size = new Size(88, 40);
            this.btnModify.TabIndex = 2;
            this.btnModify.Text = "Make Corrections";
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // lblHeader
            // 
            appearance1.BackColor = Color.FromArgb(255, 255, 170);
            appearance1.FontData.Name = "Arial";
            appearance1.ForeColor = Color.Black;
            appearance1.TextVAlignAsString = "Middle";
            this.lblHeader.Appearance = appearance1;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new Size(15, 0);
            this.lblHeader.Size = new Size(440, 48);
            this.lblHeader.TabIndex = 103;
            this.lblHeader.TabStop = true;
            this.lblHeader.UseAppStyling = false;
            this.lblHeader.UseOsThemes = DefaultableBoolean.False;
            this.lblHeader.Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:14pt;\">Data Checks</span>";
            // 
            // gridResults
            // 
            appearance2.BackColor = SystemColors.Window;
            appearance2.BorderColor = SystemColors.InactiveCaption;
            this.gridResults.DisplayLayout.Appearance = appearance2;
            this.gridResults.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gridResults.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance3.BackColor = SystemColors.ActiveBorder;
            appearance3.BackColor2 = SystemColors.ControlDark;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.BorderColor = SystemColors.Window;
            this.gridResults.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridResults.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.gridResults.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = SystemColors.ControlLightLight;
            appearance5.BackColor2 = SystemColors.Control;
            appearance5.BackGradientStyle = GradientStyle.Horizontal;
            appearance5.ForeColor = SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridResults.DisplayLayout.MaxColScrollRegions = 1;
            this.gridResults.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = SystemColors.Window;
            appearance6.ForeColor = SystemColors.ControlText;
            this.gridResults.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = SystemColors.Highlight;
            appearance7.ForeColor = SystemColors.HighlightText;
            this.gridResults.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gridResults.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gridResults.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance8.BackColor = SystemColors.Window;
            this.gridResults.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = Color.Silver;
            appearance9.TextTrimming = TextTrimming.EllipsisCharacter;
            this.gridResults.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridResults.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gridResults.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = SystemColors.Control;
            appearance10.BackColor2 = SystemColors.ControlDark;
            appearance10.BackGradientAlignment = GradientAlignment.Element;
            appearance10.BackGradientStyle = GradientStyle.Horizontal;
            appearance10.BorderColor = SystemColors.Window;
            this.gridResults.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.gridResults.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridResults.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridResults.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = SystemColors.Window;
            appearance12.BorderColor = Color.Silver;
            this.gridResults.DisplayLayout.Override.RowAppearance = appearance12;
            this.gridResults.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance13.BackColor = SystemColors.ControlLight;
            this.gridResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridResults.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gridResults.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridResults.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.gridResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResults.Location = new Point(0, 72);
            this.gridResults.Name = "gridResults";
            this.gridResults.Size = new Size(440, 124);
            this.gridResults.TabIndex = 104;
            this.gridResults.Text = "grid1";
            this.gridResults.InitializeLayout += new InitializeLayoutEventHandler(this.gridResults_InitializeLayout);
            this.gridResults.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(this.gridResults_BeforeRowsDeleted);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.BottomLine = false;
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new Point(0, 48);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new Size(440, 24);
            this.dialogSectionHeader1.TabIndex = 105;
            this.dialogSectionHeader1.Title = "The following issues have been found";
            // 
            // ErrorDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(440, 244);
            this.Controls.Add(this.gridResults);
            this.Controls.Add(this.dialogSectionHeader1);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblHeader);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Validation";
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResults)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
