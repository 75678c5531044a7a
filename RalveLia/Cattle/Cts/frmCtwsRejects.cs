/*
 * Shows a list of CTS errors, one row per error, with a severity icon and a print button. The
 * constructor keeps the result type, sets the header, binds the errors and registers the two
 * severity appearances. InitializeLayout adds the icon column and orders the columns, and
 * InitializeRow picks each row's icon appearance from its severity. The stored result type also
 * sets the window title in OnLoad and hides the Number column for validations.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using RalveLia.Data.WebServices.Cts;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Images;
using Size16x16 = ValraLin.Images.Size16x16;
using Size24x24 = ValraLin.Images.Size24x24;

#endregion

namespace RalveLia.Cattle.Cts
{
    /// <summary>
    /// Shows CTS errors per animal. A result type of 1 means validation, and any other value means
    /// rejection.
    /// </summary>
    public class frmCtwsRejects : EditForm
    {
        /// <summary>
        /// Read after construction by OnLoad and gridAnimals_InitializeLayout, so it is stored once
        /// and never changed.
        /// </summary>
        private readonly int ctsResultType;

        public frmCtwsRejects(int ctsResultType, List<CtsError> errors)
        {
            InitializeComponent();

            // Stored before DataSource is set below, since binding can raise
            // gridAnimals_InitializeLayout, which reads this field.
            this.ctsResultType = ctsResultType;
            // The header here and the window title in OnLoad both follow the result type.
            SetHeader(ctsResultType == 1 ? "CTS Validation" : "CTS Rejection");
            btnPrint.LoadImages(Size24x24.Normal.Print, Size24x24.Hot.Print);

            gridAnimals.DataSource = errors;
            // Warnings get a pale yellow cell with the warning icon, and errors get a light red
            // cell with the error icon.
            gridAnimals.CreateAppearance("SeverityWarning", Color.PaleGoldenrod, Size16x16.Normal.Warning);
            // These appearance keys must match the ones gridAnimals_InitializeRow looks up.
            gridAnimals.CreateAppearance("SeverityError", Color.FromArgb(255, 150, 150), Size16x16.Normal.Error);
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set here because InitializeComponent leaves the designer name as the title.
            Text = ctsResultType == 1 ? "CTS Validation" : "CTS Rejection";
        }

        private void InitializeComponent()
        {
            Appearance appearance1 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance14 = new Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.gridAnimals = new ValraLin.Grid.PhsEditGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(688, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.gridAnimals);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(688, 400);
            this.ultraPanel1.TabIndex = 675;
            // 
            // gridAnimals
            // 
            this.gridAnimals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gridAnimals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAnimals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAnimals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAnimals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAnimals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAnimals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnimals.LayoutName = null;
            this.gridAnimals.Location = new System.Drawing.Point(0, 56);
            this.gridAnimals.Name = "gridAnimals";
            this.gridAnimals.PhsLayout = null;
            this.gridAnimals.Size = new System.Drawing.Size(688, 344);
            this.gridAnimals.StyleSetName = "PrintScreen";
            this.gridAnimals.TabIndex = 652;
            this.gridAnimals.Text = "grid1";
            this.gridAnimals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAnimals_InitializeLayout);
            this.gridAnimals.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAnimals_InitializeRow);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(688, 24);
            this.dialogSectionHeader1.TabIndex = 653;
            this.dialogSectionHeader1.Title = "Reasons";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(688, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 657;
            // 
            // btnPrint
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance14;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(0, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 670;
            ultraToolTipInfo2.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo2);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmCtwsRejects
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(688, 495);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Widget;
            this.Name = "frmCtwsRejects";
            this.SaveText = "";
            this.Text = "frmCtwsRejects";
            this.Theme = ValraLin.Data.Enums.Theme.Dairy;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnimals)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Grid.PhsEditGrid gridAnimals;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the error grid through the grid's own print helper.
            gridAnimals.PrintGrid();
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Unbound column that only shows the severity icon taken from the cell appearance. Its
            // 24 width fits the 16x16 images.
            UltraGridColumn col1 = band.Columns.Add("SeverityImg", "");
            col1.DataType = typeof(EmptyType);
            col1.StaticWidth(24);
            // The cell cannot be edited or reached with Tab, so keyboard movement skips the icon
            // column.
            col1.CellActivation = Activation.NoEdit;
            col1.TabStop = false;
            col1.CellAppearance.ImageHAlign = HAlign.Center;
            band.ColumnsShowInOrder("SeverityImg", "Eartag", "Number", "Description");
            // Validation results keep the Number column hidden.
            if (this.ctsResultType == 1) band.Columns["Number"].Hidden = true;
            band.Columns["Eartag"].StaticWidth(145);
            band.Columns["Number"].StaticWidth(120);
            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridAnimals_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // ListObject is the CtsError behind the row. Each row's icon is set as that row is
            // initialized.
            CtsError error = (CtsError) e.Row.ListObject;
            // Only severity 1 counts as a warning. Every other value, including 0, is shown as an
            // error.
            if (error.Severity == 1)
                e.Row.Cells["SeverityImg"].Appearance = gridAnimals.DisplayLayout.Appearances["SeverityWarning"];
            else
                e.Row.Cells["SeverityImg"].Appearance = gridAnimals.DisplayLayout.Appearances["SeverityError"];
        }
    }
}
