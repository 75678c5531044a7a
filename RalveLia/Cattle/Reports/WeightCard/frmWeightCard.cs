/*
 * A print-options dialog for the weight card report: the constructor loads the saved
 * CattleReports.WeightCard settings into four option dropdowns, a sire-grouping checkbox, a period
 * dropdown and two date editors. Two change handlers show or hide the date-range and grouping
 * panels. Save writes every choice back and persists it with CattleReports.Save. All handlers and
 * layout come from InitializeComponent, so it has to run before any control is touched.
 */
using System;
using System.Windows.Forms;
using RalveLia.Data.Cattle.Enums.Reports;
using static RalveLia.Data.Settings;
using ValraLin;
using ValraLin.Data;

namespace RalveLia.Cattle.Reports.WeightCard {
    /// <summary>
    /// Builds on EditForm, which supplies SetHeader, NavigateControl, pnlButtons and the Save hook
    /// overridden here.
    /// </summary>
    public class frmWeightCard : ValraLin.Forms.EditForm {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DropDowns.IntDropDown ddAnimalFooter;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGroupBySire;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DropDowns.IntDropDown ddSortOrder;
        /// <summary>
        /// Grouping section, holding its header and the sire sort order dropdown;
        /// chkGroupBySire_CheckedChanged sets its visibility.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlGrouping;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DropDowns.IntDropDown ddSireSortOrder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.DropDowns.IntDropDown ddPageBreak;
        private ValraLin.Controls.DropDowns.IntDropDown ddPeriod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Date-range section, holding the From and To editors; ddPeriod_ValueChanged sets its
        /// visibility.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlPeriod;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.Editors.DateEditor dtpTo;
        private ValraLin.Controls.Editors.DateEditor dtpFrom;

        /// <summary>
        /// InitializeComponent comes first because it creates the controls used below and attaches
        /// the handlers that the saved-value assignments trigger.
        /// </summary>
        public frmWeightCard() {
            InitializeComponent();
            SetHeader("Weight Card Report");

            // Lists are filled before the saved values are assigned below, so each saved value can
            // match one of the items.
            ddPeriod.Populate(WeightCardPeriod.ValuePairs());
            ddAnimalFooter.Populate(WeightCardAnimalFooter.ValuePairs());
            ddSortOrder.Populate(WeightCardAnimalSortOrder.ValuePairs());
            ddPageBreak.Populate(WeightCardPageBreak.ValuePairs());
            ddSireSortOrder.Populate(WeightCardSireSortOrder.ValuePairs());

            // Assigning the saved values fires the ValueChanged and CheckedChanged handlers wired
            // in InitializeComponent, which set the date and grouping panels' visibility to match.
            ddPeriod.Value = CattleReports.WeightCard.Period;
            ddAnimalFooter.Value = CattleReports.WeightCard.AnimalFooter;
            ddSortOrder.Value = CattleReports.WeightCard.SortOrder;
            ddPageBreak.Value = CattleReports.WeightCard.PageBreak;
            chkGroupBySire.Checked = CattleReports.WeightCard.GroupBySire;
            ddSireSortOrder.Value = CattleReports.WeightCard.SireSortOrder;
            // A blank date means no range was saved yet, so From defaults to one year before today
            // and To to today.
            dtpFrom.Value = CattleReports.WeightCard.PeriodFrom == Constants.BLANK_DATE ? DateTime.Today.AddYears(-1) : CattleReports.WeightCard.PeriodFrom;
            dtpTo.Value = CattleReports.WeightCard.PeriodTo == Constants.BLANK_DATE ? DateTime.Today : CattleReports.WeightCard.PeriodTo;

            // Starts focus on the Animal Footer dropdown, which has TabIndex 1 in the settings
            // panel.
            ActiveControl = ddAnimalFooter;
        }

        /// <summary>
        /// Every choice is written, including dates and sire sort order whose panels may be hidden,
        /// so they come back unchanged the next time the dialog opens.
        /// </summary>
        protected override void Save() {
            CattleReports.WeightCard.Period = ddPeriod.Value;
            CattleReports.WeightCard.AnimalFooter = ddAnimalFooter.Value;
            CattleReports.WeightCard.SortOrder = ddSortOrder.Value;
            CattleReports.WeightCard.PageBreak = ddPageBreak.Value;
            CattleReports.WeightCard.GroupBySire = chkGroupBySire.Checked;
            CattleReports.WeightCard.SireSortOrder = ddSireSortOrder.Value;
            CattleReports.WeightCard.PeriodFrom = dtpFrom.Value;
            CattleReports.WeightCard.PeriodTo = dtpTo.Value;
            // Runs after all eight properties are assigned, so the persisted settings include
            // every choice from this dialog.
            CattleReports.Save();
        }

        private void ddPeriod_ValueChanged(object sender, EventArgs e) {
            // Only period value 1 uses the date range. The panel is docked Top, so hiding it moves
            // the grouping section up.
            pnlPeriod.Visible = ddPeriod.Value == 1;
        }

        /// <summary>
        /// The designer starts the box checked with the panel shown, so loading a saved false fires
        /// this handler and hides the grouping section.
        /// </summary>
        private void chkGroupBySire_CheckedChanged(object sender, EventArgs e) {
            pnlGrouping.Visible = chkGroupBySire.Checked;
        }

        /// <summary>
        /// Shared KeyUp handler that passes keys to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inside ultraPanel1 the Top-docked children stack in reverse order of Controls.Add: the
        /// Settings header at 0, the settings panel at 24, the date range at 160 and grouping at
        /// 248. Changing the add order rearranges the sections. Hiding a middle panel makes the
        /// ones below it move up.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPageBreak = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkGroupBySire = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ddSortOrder = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddAnimalFooter = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlGrouping = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ddSireSortOrder = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddPeriod = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPeriod = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
            this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPageBreak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupBySire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSortOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAnimalFooter)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlGrouping.ClientArea.SuspendLayout();
            this.pnlGrouping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSireSortOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPeriod)).BeginInit();
            this.pnlPeriod.ClientArea.SuspendLayout();
            this.pnlPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ddPeriod);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddPageBreak);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkGroupBySire);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddSortOrder);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddAnimalFooter);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(352, 136);
            this.ultraPanel3.TabIndex = 1;
            this.ultraPanel3.TabStop = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 642;
            this.ultraLabel4.Text = "Page Break:";
            // 
            // ddPageBreak
            // 
            this.ddPageBreak.AutoSize = false;
            this.ddPageBreak.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPageBreak.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPageBreak.Location = new System.Drawing.Point(136, 80);
            this.ddPageBreak.Name = "ddPageBreak";
            this.ddPageBreak.Size = new System.Drawing.Size(176, 23);
            this.ddPageBreak.TabIndex = 3;
            this.ddPageBreak.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 640;
            this.ultraLabel2.Text = "Sort Order:";
            // 
            // chkGroupBySire
            // 
            this.chkGroupBySire.Checked = true;
            this.chkGroupBySire.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGroupBySire.Location = new System.Drawing.Point(136, 104);
            this.chkGroupBySire.Name = "chkGroupBySire";
            this.chkGroupBySire.Size = new System.Drawing.Size(16, 23);
            this.chkGroupBySire.TabIndex = 4;
            this.chkGroupBySire.CheckedChanged += new System.EventHandler(this.chkGroupBySire_CheckedChanged);
            this.chkGroupBySire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddSortOrder
            // 
            this.ddSortOrder.AutoSize = false;
            this.ddSortOrder.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSortOrder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSortOrder.Location = new System.Drawing.Point(136, 56);
            this.ddSortOrder.Name = "ddSortOrder";
            this.ddSortOrder.Size = new System.Drawing.Size(176, 23);
            this.ddSortOrder.TabIndex = 2;
            this.ddSortOrder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddAnimalFooter
            // 
            this.ddAnimalFooter.AutoSize = false;
            this.ddAnimalFooter.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddAnimalFooter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAnimalFooter.Location = new System.Drawing.Point(136, 32);
            this.ddAnimalFooter.Name = "ddAnimalFooter";
            this.ddAnimalFooter.Size = new System.Drawing.Size(176, 23);
            this.ddAnimalFooter.TabIndex = 1;
            // ultraLabel1
            this.ultraLabel1.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 639;
            this.ultraLabel1.Text = "Group By Sire:";
            // ultraLabel10
            this.ultraLabel10.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 639;
            this.ultraLabel10.Text = "Animal Footer:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 630;
            this.dialogSectionHeader3.Title = "Settings";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlGrouping);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlPeriod);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 352);
            this.ultraPanel1.TabIndex = 677;
            // 
            // pnlGrouping
            // 
            // 
            // pnlGrouping.ClientArea
            // 
            this.pnlGrouping.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlGrouping.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlGrouping.ClientArea.Controls.Add(this.ddSireSortOrder);
            this.pnlGrouping.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrouping.Location = new System.Drawing.Point(0, 248);
            this.pnlGrouping.Name = "pnlGrouping";
            this.pnlGrouping.Size = new System.Drawing.Size(352, 64);
            this.pnlGrouping.TabIndex = 3;
            this.pnlGrouping.TabStop = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 641;
            this.dialogSectionHeader1.Title = "Grouping";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 640;
            this.ultraLabel3.Text = "Sire Sort Order:";
            // 
            // ddSireSortOrder
            // 
            this.ddSireSortOrder.AutoSize = false;
            this.ddSireSortOrder.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSireSortOrder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSireSortOrder.Location = new System.Drawing.Point(136, 32);
            this.ddSireSortOrder.Name = "ddSireSortOrder";
            this.ddSireSortOrder.Size = new System.Drawing.Size(176, 23);
            this.ddSireSortOrder.TabIndex = 1;
            this.ddSireSortOrder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPeriod
            // 
            this.ddPeriod.AutoSize = false;
            this.ddPeriod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPeriod.Location = new System.Drawing.Point(136, 8);
            this.ddPeriod.Name = "ddPeriod";
            this.ddPeriod.Size = new System.Drawing.Size(176, 23);
            this.ddPeriod.TabIndex = 643;
            this.ddPeriod.ValueChanged += new System.EventHandler(this.ddPeriod_ValueChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 644;
            this.ultraLabel5.Text = "Weights:";
            // 
            // pnlPeriod
            // 
            // 
            // pnlPeriod.ClientArea
            // 
            this.pnlPeriod.ClientArea.Controls.Add(this.dtpTo);
            this.pnlPeriod.ClientArea.Controls.Add(this.dtpFrom);
            this.pnlPeriod.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlPeriod.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlPeriod.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlPeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPeriod.Location = new System.Drawing.Point(0, 160);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(352, 88);
            this.pnlPeriod.TabIndex = 2;
            this.pnlPeriod.TabStop = false;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 641;
            this.dialogSectionHeader2.Title = "Weights Date Range";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 640;
            this.ultraLabel6.Text = "From:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 640;
            this.ultraLabel7.Text = "To:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AllowNull = false;
            this.dtpFrom.AutoSize = false;
            this.dtpFrom.DateButtons.Add(dateButton1);
            this.dtpFrom.Location = new System.Drawing.Point(136, 32);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.Size = new System.Drawing.Size(176, 23);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpTo
            // 
            this.dtpTo.AllowNull = false;
            this.dtpTo.AutoSize = false;
            this.dtpTo.DateButtons.Add(dateButton2);
            this.dtpTo.Location = new System.Drawing.Point(136, 56);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.Size = new System.Drawing.Size(176, 23);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmWeightCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 447);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmWeightCard";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.BuySelect;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPageBreak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupBySire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSortOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAnimalFooter)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlGrouping.ClientArea.ResumeLayout(false);
            this.pnlGrouping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSireSortOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPeriod)).EndInit();
            this.pnlPeriod.ClientArea.ResumeLayout(false);
            this.pnlPeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
