/*
 * A modal dialog lists the items of a PortalEventChecker, marks each one as matching or differing,
 * and lets the user decide whether to continue. ConfirmationCheck is the entry point. When
 * FullMatch is already true it returns true without building the form. Otherwise the constructor
 * registers four named grid appearances, then binds checker.Items. The grid's layout handler adds
 * an image column, and the row handler picks those appearances by name from each item's Match
 * flag.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.Portal;
using ValraLin.Data;
using RalveLia.Data.Common;
using System.ComponentModel;
using ValraLin.Grid;
using ValraLin.Controls;

namespace RalveLia.Cattle.Portal
{
    /// <summary>Shows the differences found by a portal event check</summary>
    public class frmMedicineCheck : EditForm
    {
        /// <summary>
        /// Supplies the Items bound to the grid and is held for the form's lifetime.
        /// </summary>
        private readonly PortalEventChecker checker;

        private IContainer components;
        private UltraPanel pnlDetails;
        private UltraPanel pnlExplain;
        private DialogSectionHeader dialogSectionHeader3;
        private PhsEditGrid gridData;
        private DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;

        /// <summary>Initialise the form</summary>
        protected frmMedicineCheck(PortalEventChecker checker, string eventName)
        {
            InitializeComponent();
            this.checker = checker;
            SetHeader(eventName);

            // The appearances are registered before DataSource is set so that the names "Tick",
            // "Cross", "Match" and "Difference" exist when the row handler looks them up.
            var paTick = gridData.CreateAppearance("Tick", Color.PaleGreen, ValraLin.Images.Size24x24.Normal.Tick);
            paTick.ImageHAlign = HAlign.Center;
            paTick.ImageVAlign = VAlign.Middle;

            // Uses the same light red as Difference so both cells of a differing row share one
            // background.
            var paCross = gridData.CreateAppearance("Cross", Color.FromArgb(255, 200, 200), ValraLin.Images.Size24x24.Normal.Delete);
            paCross.ImageHAlign = HAlign.Center;
            paCross.ImageVAlign = VAlign.Middle;

            var paMatch = gridData.CreateAppearance("Match", Color.PaleGreen);
            paMatch.TextVAlign = VAlign.Middle;
            paMatch.ForeColor = Color.Green;
            paMatch.FontData.Bold = DefaultableBoolean.True;

            var paDifference = gridData.CreateAppearance("Difference", Color.FromArgb(255, 200, 200));
            paDifference.TextVAlign = VAlign.Middle;
            paDifference.ForeColor = Color.Red;
            paDifference.FontData.Bold = DefaultableBoolean.True;

            // Binding raises the grid's layout and row initialisation, so this stays after the
            // appearances are created.
            gridData.DataSource = checker.Items;
        }

        private void gridData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // An unbound column typed as EmptyType holds no value. Its cell only shows the tick or
            // cross image that InitializeRow assigns, at a fixed 32 pixels.
            var col = band.Columns.Add("MatchImg", "");
            col.DataType = typeof(EmptyType);
            col.StaticWidth(32);
            col.CellActivation = Activation.NoEdit;
            col.TabStop = false;
            col.CellAppearance.ImageHAlign = HAlign.Center;
            col.CellAppearance.ImageVAlign = VAlign.Middle;

            band.ColumnsShowInOrder("MatchImg", "Name");
            band.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.CellPadding = 8;
        }

        private void gridData_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var item = (EventCheckerItem)e.Row.ListObject;
            // A matching item gets a green tick and a bold green name. Any other item gets a red
            // cross and a bold red name.
            e.Row.Cells["MatchImg"].Appearance = item.Match ? gridData.DisplayLayout.Appearances["Tick"] : gridData.DisplayLayout.Appearances["Cross"];
            e.Row.Cells["Name"].Appearance = item.Match ? gridData.DisplayLayout.Appearances["Match"] : gridData.DisplayLayout.Appearances["Difference"];
        }

        /// <summary>Asks the user to confirm an event whose check found differences</summary>
        /// <param name="checker">Event check information</param>
        /// <param name="eventName">Event name shown in the header</param>
        /// <returns>True if everything matches or the user chose to continue</returns>
        public static bool ConfirmationCheck(PortalEventChecker checker, string eventName)
        {
            // When every item matches, no dialog is shown and the event is confirmed straight
            // away.
            if (checker.FullMatch)
            {
                return true;
            }
            else
            {
                // The using block disposes the form after ShowDialog returns, because a form shown
                // modally is not disposed when it closes.
                using (var frm = new frmMedicineCheck(checker, eventName))
                {
                    // Any result other than OK, such as closing the window, counts as declining
                    // the event.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        return true;
                    }

                    return false;
                }
            }
        }

        /// <summary>Clean up any resources being used</summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components that need disposing.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor</summary>
        void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedicineCheck));
            this.pnlDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridData = new ValraLin.Grid.PhsEditGrid();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlExplain = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlDetails.ClientArea.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.pnlExplain.ClientArea.SuspendLayout();
            this.pnlExplain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlDetails.ClientArea
            // 
            this.pnlDetails.ClientArea.Controls.Add(this.gridData);
            this.pnlDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlDetails.ClientArea.Controls.Add(this.pnlExplain);
            this.pnlDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(368, 400);
            this.pnlDetails.StyleSetName = "DialogPanel";
            this.pnlDetails.TabIndex = 1;
            // 
            // gridData
            // 
            this.gridData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridData.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridData.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridData.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridData.DisplayLayout.MaxBandDepth = 1;
            this.gridData.DisplayLayout.MaxColScrollRegions = 1;
            this.gridData.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridData.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridData.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.LayoutName = null;
            this.gridData.Location = new System.Drawing.Point(0, 128);
            this.gridData.Name = "gridData";
            this.gridData.PhsLayout = null;
            this.gridData.Size = new System.Drawing.Size(368, 272);
            this.gridData.StyleSetName = "PrintScreen";
            this.gridData.TabIndex = 686;
            this.gridData.Text = "grid1";
            this.gridData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridData_InitializeLayout);
            this.gridData.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridData_InitializeRow);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 104);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 687;
            this.dialogSectionHeader2.Title = "Differences";
            // 
            // pnlExplain.ClientArea
            // 
            this.pnlExplain.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlExplain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExplain.Location = new System.Drawing.Point(0, 24);
            this.pnlExplain.Name = "pnlExplain";
            this.pnlExplain.Size = new System.Drawing.Size(368, 80);
            this.pnlExplain.TabIndex = 684;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance7;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(8, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 80);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.TabStop = true;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 685;
            this.dialogSectionHeader3.Title = "Explanation";
            // 
            // frmMedicineCheck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 495);
            this.Controls.Add(this.pnlDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.MotifPortal;
            this.Name = "frmMedicineCheck";
            this.SaveText = "Continue";
            this.Text = "Event Check";
            this.Theme = ValraLin.Data.Enums.Theme.Agri;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlDetails.ClientArea.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.pnlExplain.ClientArea.ResumeLayout(false);
            this.pnlExplain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
