/*
 * Shows a four-row summary of cattle medicine courses and opens a grid or a report for whichever
 * row is clicked. DoWork loads the active courses for today, sorts them into the ones continuing
 * today and tomorrow, and hands a list of Result rows through e.Result. Complete binds that list
 * to the grid. The three course lists stay in fields after DoWork, so a later click shows the same
 * courses that were counted. The grid handlers format the columns, highlight non-zero follow-up
 * rows and send each click by RowType to one of the View methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Cattle.Reports;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Home.Cattle.Dialogs;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Dates;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Tiler;
using Images = RalveLia.Common.Images;
using Farm = RalveLia.Data.Db.Farm;
using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Home.Cattle
{
    public class MedicineCourses : Tile
    {
        public MedicineCourses()
        {
            InitializeComponent();
            key = PanelType.Cattle.MedicineCourses;

            Button(Images.Size32x32.Normal.FirstAidBox);
            ButtonToolTip("Cattle Medicine Courses", "Displays details about courses of medicines currently being administered. Click a line to display the animals.");
        }

        #region Tile Interface

        /// <summary>
        /// Binding an empty typed list clears the figures but still gives the grid the Result
        /// columns to lay out.
        /// </summary>
        protected override void Reset() { gridHome.DataSource = new List<Result>(); }

        /// <summary>
        /// Filled by the latest DoWork and read by the click handlers, so a report or list opened
        /// from a row matches the count shown beside it.
        /// </summary>
        private BatchableList<Treatment> activeCourses;
        private BatchableList<Treatment> followUpToday;
        private BatchableList<Treatment> followUpTomorrow;

        protected override void DoWork(DoWorkEventArgs e)
        {
            var result = new List<Result>();

            // The connection is opened for the whole block, so the factory loads and counts below
            // all run while it is open.
            using (var t = Farm.Connection.DbConnection)
            {
                t.Open();

                activeCourses = TreatmentFactory.LoadActiveCourses(DateTime.Today);

                followUpToday = new BatchableList<Treatment>();
                followUpTomorrow = new BatchableList<Treatment>();

                // A course can land in both lists, because each date is checked on its own.
                foreach (var a in activeCourses)
                {
                    var dates = a.CourseDates();

                    if (dates.Contains(DateTime.Today.AddDays(1)))
                        followUpTomorrow.Add(a);

                    // Courses whose event date is today are left out, because they are already
                    // counted in row 1. For example, a course started today that also runs today
                    // and tomorrow counts once in "Started Course Today" and once in "Continues
                    // Tomorrow", but not in "Continues Today".
                    if (a.EventDate != DateTime.Today && dates.Contains(DateTime.Today))
                        followUpToday.Add(a);
                }

                // Row 1 comes from its own count query rather than from activeCourses. The numbers
                // 1 to 4 are the RowType values that InitializeRow and ClickCell switch on.
                result.Add(new Result(1, "Started Course Today", TreatmentFactory.CountCourseStartedDate(DateTime.Today)));
                result.Add(new Result(2, "Course Continues Today", followUpToday.Count));
                result.Add(new Result(3, "Course Continues Tomorrow", followUpTomorrow.Count));
                result.Add(new Result(4, "Courses In Progress", activeCourses.Count));
            }

            e.Result = result;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e) { gridHome.DataSource = e.Result; }

        #endregion

        /// <summary>
        /// One bound grid row: RowType picks the highlight and the click action, and only
        /// Description and Qty are shown.
        /// </summary>
        private class Result
        {
            public Result(int rowType, string description, int qty)
            {
                RowType = rowType;
                Description = description;
                Qty = qty;
            }

            public int RowType { get; }
            public string Description { get; }
            public int Qty { get; }
        }

        #region Event Handlers

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];
            // Only Status and Qty are laid out, and Qty keeps a fixed width of 64. RowType stays
            // in the bound data for the handlers.
            band.ColumnsShowInOrder("Description", "Qty");
            band.Columns["Qty"].StaticWidth(64);

            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Qty"].Header.Caption = "Qty";

            band.Columns["Description"].CellAppearance.Cursor = Cursors.Hand;
            // The hand cursor on both visible columns marks every row as clickable.
            band.CellAppearance(Cursors.Hand, Infragistics.Win.HAlign.Right, "Qty");

            e.Layout.Scrollbars = Scrollbars.Default;
        }

        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var an = (Result)e.Row.ListObject;

            // Rows 2 and 3 (today's and tomorrow's follow-ups) turn pale yellow only when their
            // count is above zero, to flag treatments due. Rows 1 and 4 keep the default look.
            if (an.RowType == 2 && an.Qty > 0)
                e.Row.Appearance.BackColor = Color.FromArgb(255, 255, 200);
            else if (an.RowType == 3 && an.Qty > 0)
                e.Row.Appearance.BackColor = Color.FromArgb(255, 255, 200);
        }

        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            var r = (Result)e.Cell.Row.ListObject;

            // A RowType outside 1 to 4 matches no case, and the click does nothing.
            switch (r.RowType)
            {
                case 1:
                    ViewStartedToday();
                    break;
                case 2:
                    ViewFollowUpToday();
                    break;
                case 3:
                    ViewFollowUpTomorrow();
                    break;
                case 4:
                    ViewInCourse();
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Like the other View methods, this asks the user to choose between a grid and a report,
        /// and does nothing unless the dialog returns OK. This method reloads today's started
        /// courses when a report is chosen, while the list form receives only a load argument.
        /// </summary>
        private void ViewStartedToday()
        {
            using (var f = new frmGridOrReport())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Report)
                        Create.TreatmentCourse(TreatmentFactory.LoadCourseStartedDate(DateTime.Today), DateTime.Today);
                    else
                        Navigate(new FormNavigationItem(Enums.FormKey.MedicineCourseList, new FormLoadArgs((int)Enums.FormLoadArg.CoursesStartedToday)));
                }
            }
        }

        private void ViewFollowUpToday()
        {
            using (var f = new frmGridOrReport())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The report and the list both reuse followUpToday from the last DoWork
                    // instead of querying again.
                    if (f.Report)
                        Create.TreatmentCourse(followUpToday, DateTime.Today);
                    else
                        Navigate(new FormNavigationItem(Enums.FormKey.MedicineCourseList, new FormLoadArgs((int)Enums.FormLoadArg.CoursesFollowUpToday, followUpToday)));
                }
            }
        }

        private void ViewFollowUpTomorrow()
        {
            using (var f = new frmGridOrReport())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The report is dated tomorrow, to match the course day these treatments fall
                    // on.
                    if (f.Report)
                        Create.TreatmentCourse(followUpTomorrow, DateTime.Today.AddDays(1));
                    else
                        Navigate(new FormNavigationItem(Enums.FormKey.MedicineCourseList, new FormLoadArgs((int)Enums.FormLoadArg.CoursesFollowUpTomorrow, followUpTomorrow)));
                }
            }
        }

        private void ViewInCourse()
        {
            using (var f = new frmGridOrReport())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The report uses the cached active list, but the grid form gets only the
                    // Courses load argument and no list.
                    if (f.Report)
                        Create.TreatmentCourse(activeCourses, DateTime.Today);
                    else
                        Navigate(new FormNavigationItem(Enums.FormKey.MedicineCourseList, new FormLoadArgs((int)Enums.FormLoadArg.Courses)));
                }
            }
        }

        #region Visual Studio
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, not during finalisation.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.gridHome = new ValraLin.Grid.PhsEditGrid();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            this.pnlContent.Size = new System.Drawing.Size(328, 121);
            // 
            // gridHome
            // 
            this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.gridHome.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHome.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHome.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridHome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHome.LayoutName = null;
            this.gridHome.Location = new System.Drawing.Point(48, 30);
            this.gridHome.Name = "gridHome";
            this.gridHome.PhsLayout = null;
            this.gridHome.Size = new System.Drawing.Size(272, 90);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 672;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridHome_InitializeRow);
            this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // MedicineCourses
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "MedicineCourses";
            this.Size = new System.Drawing.Size(336, 128);
            this.Title = " Medicine Courses";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ValraLin.Grid.PhsEditGrid gridHome;
        #endregion
    }
}
