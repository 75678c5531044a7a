/*
 * Turns an UltraGrid into an ActiveReports section report that mirrors its visible columns. The
 * constructor picks the rows to print, sizes the page, and lays out the columns left to right. For
 * each column it adds a header caption, a detail text box bound to a field named after the column
 * key, and optional summary boxes and grid lines. FetchData then feeds one grid row per call into
 * those fields, converting values according to the print settings. The row it stores is shared
 * with the Format handlers that colour cells, while the BeforePrint handlers give every text box
 * in a section the same height.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Data;
using ValraLin;
using ValraLin.Data;
using ValraLin.Drawing;
using SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType;

namespace ValraLin.Grid.Print
{
    /// <summary>
    /// Summary description for rptGrid.
    /// </summary>
    public class rptGrid : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Kept for FetchData, the Format handlers and the summary helpers, which all read it after
        /// construction.
        /// </summary>
        private readonly PrintSettings settings;
        /// <summary>
        /// The rows are fixed when the report is built, and FetchData reads them by position
        /// through record.
        /// </summary>
        private readonly List<UltraGridRow> rows;

        /// <summary>
        /// This is the row most recently handed to the report by FetchData. It is null until the
        /// first fetch, and the colour handlers return early while it is null.
        /// </summary>
        private UltraGridRow row;
        /// <summary>
        /// Holds the index in rows of the next row to fetch.
        /// </summary>
        private int record;

        public rptGrid(UltraGrid grid, PrintSettings settings, IEnumerable<UltraGridColumn> colEnumerable)
        {
            InitializeComponent();

            var columns = colEnumerable.ToList();
            // Sizes are scaled relative to a 12 pt font. For example, a 9 pt font gives fontscale
            // 0.75 and a row height of 0.22 × 0.75 = 0.165 inch.
            var fontscale = settings.Font.SizeInPoints / 12.0f;
            var rowheight = 0.22f * fontscale;

            // When settings.Rows is 1, only the grid's selected rows are printed, in selection
            // order. Otherwise every filtered-in row that is not a group-by row is printed.
            if (settings.Rows == 1)
            {
                rows = ((IEnumerable)grid.Selected.Rows).OfType<UltraGridRow>().ToList();
            }
            else
            {
                rows = grid.Rows.GetFilteredInNonGroupByRows().ToList();
            }

            this.settings = settings;

            PageSettings.Margins.Top = settings.MarginTop;
            PageSettings.Margins.Left = settings.MarginLeft;
            PageSettings.Margins.Right = settings.MarginRight;
            PageSettings.Margins.Bottom = settings.MarginBottom;

            // The printable width is the paper width minus both margins. For example, portrait
            // with 0.5 inch margins gives 8.27 − 1.0 = 7.27 inches, and all later column placement
            // is measured against it.
            if (settings.Orientation == PrintSettings.PORTRAIT)
            {
                // A4 paper width (8.27 inches)
                PrintWidth = 8.27f - PageSettings.Margins.Left - PageSettings.Margins.Right;
                PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            }
            else
            {
                // A4 paper width (11.69 inches)
                PrintWidth = 11.69f - PageSettings.Margins.Left - PageSettings.Margins.Right;
                PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            }

            // With no title, the report header is collapsed to zero height, so the page header
            // starts at the top.
            if (settings.Title == string.Empty)
            {
                reportHeader1.Height = 0;
            }

            // Right-aligns the page-number box inside the printable width, leaving a 0.05 inch
            // gap.
            lblPageNumbers.Left = PrintWidth - lblPageNumbers.Width - 0.05f;

            txtTitle.Width = PrintWidth - 0.05f;
            txtTitle.Text = settings.Title;

            // The timestamp is taken when the report object is built, not when the pages print.
            lblFooter.Text = string.Format("Report produced by {0} v{1} - {2:dd/MM/yyyy hh:mm}", SoftwareId.ToString(UserProfile.Instance.SoftwareId), UserProfile.Instance.Version, DateTime.Now);
            txtTitle.Font = settings.Font;

            var horizontalres = 0.0f;

            // Reads the screen's horizontal DPI from a temporary form's Graphics. This lets the
            // grid column widths, which are in pixels, be converted to inches further down.
            using (var frm = new System.Windows.Forms.Form())
            {
                var g = frm.CreateGraphics();
                horizontalres = g.DpiX;
            }

            // The footer gets one row per enabled summary, one more row if the legend is shown,
            // plus 0.1 inch. For example, 2 summaries, a legend and a row height of 0.22 give 0.76
            // inch.
            reportFooter1.Height = (rowheight * settings.SummaryCount) + (settings.ShowSummaryLegend ? rowheight : 0) + 0.1f; ;

            // These are the left border lines for the header and detail rows, plus the left border
            // of the summary block.
            if (settings.GridLines == true)
            {
                var la = new Line();
                la.X1 = 0;
                la.X2 = 0;
                la.Y1 = 0;
                la.Y2 = rowheight;
                la.LineWeight = 1;
                la.LineColor = settings.GridLineColour;
                // Anchoring the bottom lets the line stretch with the section when a row grows
                // taller, for example through word wrap.
                la.AnchorBottom = true;
                pageHeader.Controls.Add(la);

                var lb = new Line();
                lb.X1 = 0;
                lb.X2 = 0;
                lb.Y1 = 0;
                lb.Y2 = rowheight;
                lb.LineWeight = 1;
                lb.LineColor = settings.GridLineColour;
                lb.AnchorBottom = true;
                detail.Controls.Add(lb);

                CreateSummaryLeftLine(rowheight);
            }

            var runningtotal = 0.0f;

            // Columns are placed in the order of their header visible position. The width check
            // happens before a column is placed, so the column that crosses the printable width is
            // still added, and only the columns after it are dropped.
            foreach (var col in columns.OrderBy(item => item.Header.VisiblePosition))
            {
                if (runningtotal > PrintWidth)
                {
                    break;
                }

                // Converts pixels to inches, then widens by 1.2 and scales for the font. For
                // example, a 96 px column at 96 DPI with a 9 pt font gives 1 × 1.2 × 0.75 = 0.9
                // inch.
                var width = (col.Width / horizontalres * 1.2f) * fontscale;

                var lbl = new TextBox();
                lbl.Location = new System.Drawing.PointF(runningtotal, 0.0f);
                // The caption box is 0.1 inch taller than a data row.
                lbl.Size = new System.Drawing.SizeF(width, rowheight + 0.1f);
                lbl.VerticalAlignment = VerticalTextAlignment.Middle;
                lbl.Font = settings.Font;
                lbl.ForeColor = settings.ForeColor;
                lbl.Text = col.Header.Caption;
                lbl.BackColor = settings.ColumnHeaderColour;
                // The caption text is set to black or white so it contrasts with the header
                // background.
                lbl.ForeColor = Colour.FontBlackWhite(settings.ColumnHeaderColour);

                pageHeader.Controls.Add(lbl);

                // Create the field that is displayed in the control below.
                Fields.Add(col.Key);

                // DataField binds this box to the field with the same key, which FetchData fills
                // for each row.
                var tb = new TextBox();
                tb.DataField = col.Key;
                tb.Location = new System.Drawing.PointF(runningtotal, 0.0f);
                tb.Size = new System.Drawing.SizeF(width, rowheight);
                tb.Font = settings.Font;
                tb.ForeColor = settings.ForeColor;
                tb.OutputFormat = col.Format;
                tb.WrapMode = settings.WordWrap ? WrapMode.WordWrap : WrapMode.NoWrap;

                // Alignment follows the grid column's alignment. Left and right alignment add 2
                // units of padding on the side the text sits against.
                switch (col.CellAppearance.TextHAlign)
                {
                    case Infragistics.Win.HAlign.Center:
                        {
                            tb.Alignment = TextAlignment.Center;
                            break;
                        }
                    case Infragistics.Win.HAlign.Right:
                        {
                            tb.Alignment = TextAlignment.Right;
                            tb.Padding = new PaddingEx(0, 0, 2, 0);
                            break;
                        }
                    default:
                        {
                            tb.Alignment = TextAlignment.Left;
                            tb.Padding = new PaddingEx(2, 0, 0, 0);
                            break;
                        }
                }

                detail.Controls.Add(tb);
                // Summary boxes reuse the column's x position and width, so the totals line up
                // under their column.
                CreateSummaryColumn(col, runningtotal, width, rowheight);

                // runningtotal becomes the x position of the next column and of the right-hand
                // grid line for this column.
                runningtotal += tb.Width;

                if (settings.GridLines == true)
                {
                    var la = new Line();
                    la.X1 = runningtotal;
                    la.X2 = runningtotal;
                    la.Y1 = 0;
                    la.Y2 = rowheight;
                    la.LineWeight = 1;
                    la.LineColor = settings.GridLineColour;
                    la.AnchorBottom = true;
                    pageHeader.Controls.Add(la);

                    var lb = new Line();
                    lb.X1 = runningtotal;
                    lb.X2 = runningtotal;
                    lb.Y1 = 0;
                    lb.Y2 = rowheight;
                    lb.LineWeight = 1;
                    lb.LineColor = settings.GridLineColour;
                    lb.AnchorBottom = true;
                    detail.Controls.Add(lb);

                    CreateSummaryColumnLine(rowheight, runningtotal);
                }
            }

            // Adds a top and bottom border across the full laid-out width of the header, and a
            // bottom border for each detail row.
            if (settings.GridLines == true)
            {
                var l1 = new Line();
                l1.X1 = 0;
                l1.X2 = runningtotal;
                l1.Y1 = 0;
                l1.Y2 = 0;
                l1.LineColor = settings.GridLineColour;
                l1.AnchorBottom = false;
                pageHeader.Controls.Add(l1);

                var l2 = new Line();
                l2.X1 = 0;
                l2.X2 = runningtotal;
                l2.Y1 = rowheight * 1;
                l2.Y2 = rowheight * 1;
                l2.LineColor = settings.GridLineColour;
                l2.AnchorBottom = true;
                pageHeader.Controls.Add(l2);

                var l3 = new Line();
                l3.X1 = 0;
                l3.X2 = runningtotal;
                l3.Y1 = rowheight * 1;
                l3.Y2 = rowheight * 1;
                l3.LineColor = settings.GridLineColour;
                l3.AnchorBottom = true;
                detail.Controls.Add(l3);

                CreateSummaryHorizontalLines(runningtotal, rowheight);
            }

            // When page totals are off, the three count pairs are hidden and the footer text moves
            // up into a single-row footer.
            if (settings.ShowPageTotals == false)
            {
                lblPage.Visible = false;
                lblRunning.Visible = false;
                lblTotal.Visible = false;

                txtPage.Visible = false;
                txtRunning.Visible = false;
                txtTotal.Visible = false;

                lblFooter.Top = 0;
                lblPageNumbers.Top = 0;
                pageFooter.Height = 0.244f;
            }

            // The three count boxes are bound to the first column's field, which they count. This
            // requires at least one column to have been laid out.
            txtPage.DataField = Fields[0].Name;
            txtRunning.DataField = Fields[0].Name;
            txtTotal.DataField = Fields[0].Name;

            // The legend is added only after the summary rows, because it is placed directly below
            // them.
            CreateSummaryLegend(rowheight);

            // Both handlers can be attached together. Event handlers run in the order they were
            // added, so alternating colours overwrite column colours when both settings are on.
            if (settings.ShowColumnColour)
            {
                this.detail.Format += new EventHandler(this.detail_Format_Colours);
            }

            if (settings.UseAlternateRowColour)
            {
                this.detail.Format += new EventHandler(this.detail_Format_Alternating);
            }

            Document.Printer.PrinterName = string.Empty;

            // Starts fetching from the first row in rows.
            record = 0;
        }

        private void rptGrid_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Returns EOF once every row has been consumed. row keeps pointing at the last row
            // printed.
            eArgs.EOF = record >= rows.Count;

            if (eArgs.EOF)
            {
                return;
            }

            row = rows[record];

            // Includes group by.

            foreach (Field field in Fields)
            {
                // A field named Group1 is skipped and its value is left unchanged.
                if (field.Name == "Group1")
                {
                    continue;
                }

                // The type checks are made in order. A bool column with a value list gets its
                // display text, and a bool column gets Yes/No when ShowBooleanYn is set. Decimal,
                // int and long columns without a value list get their raw value. Everything else,
                // including a bool column when ShowBooleanYn is off, gets the cell's display text.
                if (row.Cells[field.Name].Column.DataType == typeof(bool) && row.Cells[field.Name].Column.ValueList != null)
                {
                    field.Value = row.Cells[field.Name].Text;
                }
                else
                {
                    if (settings.ShowBooleanYn == true && row.Cells[field.Name].Column.DataType == typeof(bool))
                    {
                        field.Value = ((bool)row.Cells[field.Name].Value == false) ? "No" : "Yes";
                    }
                    else
                    {
                        if (row.Cells[field.Name].Column.DataType == typeof(decimal) && row.Cells[field.Name].Column.ValueList == null)
                        {
                            // With HideZeroDecimal set, a value of 0.00 becomes DBNull, so the
                            // cell prints blank instead of a zero.
                            if (settings.HideZeroDecimal == true && (decimal)row.Cells[field.Name].Value == 0.00m)
                            {
                                field.Value = DBNull.Value;
                            }
                            else
                            {
                                field.Value = (decimal)row.Cells[field.Name].Value;
                            }
                        }
                        else
                        {
                            if (row.Cells[field.Name].Column.DataType == typeof(int) && row.Cells[field.Name].Column.ValueList == null)
                            {
                                if (settings.HideZeroInt32 == true && (int)row.Cells[field.Name].Value == 0)
                                {
                                    field.Value = DBNull.Value;
                                }
                                else
                                {
                                    field.Value = (int)row.Cells[field.Name].Value;
                                }
                            }
                            else
                            {
                                if (row.Cells[field.Name].Column.DataType == typeof(long) && row.Cells[field.Name].Column.ValueList == null)
                                {
                                    field.Value = (long)row.Cells[field.Name].Value;
                                }
                                else
                                {
                                    field.Value = row.Cells[field.Name].Text;
                                }
                            }
                        }
                    }
                }
            }

            // Advances only after a row is filled, so the next call fetches the following row.
            record++;
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Sets every text box in the detail section to the tallest one's height, so a wrapped
            // cell does not leave its neighbours shorter.
            var controls = ((IEnumerable)detail.Controls).OfType<TextBox>().ToList();

            var h = controls.Max(item => item.Height);

            foreach (var control in controls)
            {
                control.Height = h;
            }
        }

        /// <summary>
        /// Colours each cell using a fixed precedence. The cell's own back colour wins, then the
        /// row's, and otherwise the column's cell appearance is applied even if its colours are
        /// empty.
        /// </summary>
        private void detail_Format_Colours(object sender, EventArgs e)
        {
            // Don't call this for summary lines etc, i.e. no row is the current row. 

            if (this.row == null)
            {
                return;
            }

            var controls = ((IEnumerable)detail.Controls).OfType<TextBox>().ToList();

            foreach (var control in controls)
            {
                var appearance = this.row.Cells[control.DataField].Appearance;

                if (!appearance.BackColor.IsEmpty)
                {
                    control.BackColor = appearance.BackColor;
                    control.ForeColor = appearance.ForeColor;
                }
                else
                {
                    appearance = this.row.CellAppearance;

                    if (!appearance.BackColor.IsEmpty)
                    {
                        control.BackColor = appearance.BackColor;
                        control.ForeColor = appearance.ForeColor;
                    }
                    else
                    {
                        appearance = this.row.Cells[control.DataField].Column.CellAppearance;
                        control.BackColor = appearance.BackColor;
                        control.ForeColor = appearance.ForeColor;
                    }
                }
            }
        }

        private void detail_Format_Alternating(object sender, EventArgs e)
        {
            // Don't call this for summary lines etc, i.e. no row is the current row. 

            if (this.row == null)
            {
                return;
            }

            var controls = ((IEnumerable)detail.Controls).OfType<TextBox>().ToList();

            foreach (var control in controls)
            {
                // Even grid row indexes print white and odd ones use the alternate colour. Because
                // the index comes from the grid rather than the print position, a filtered or
                // selected subset can show two same-coloured rows next to each other.
                control.BackColor = (this.row.Index % 2 == 0) ? System.Drawing.Color.White : settings.AlternateRowColour;
                // The text is black or white, whichever contrasts with the chosen background.
                control.ForeColor = Colour.FontBlackWhite(control.BackColor);
            }
        }

        private void pageHeader_BeforePrint(object sender, EventArgs e)
        {
            // Header captions are levelled to the tallest one, so a long caption does not leave
            // uneven header cells.
            var controls = ((IEnumerable)pageHeader.Controls).OfType<TextBox>().ToList();

            var h = controls.Max(item => item.Height);

            foreach (var control in controls)
            {
                control.Height = h;
            }
        }

        /// <summary>
        /// Only decimal, int and long columns without a value list get summaries. One footer box is
        /// created per enabled summary, stacked downward.
        /// </summary>
        private void CreateSummaryColumn(UltraGridColumn col, float running, float width, float height)
        {
            if (col.DataType != typeof(decimal) && col.DataType != typeof(int) && col.DataType != typeof(long))
            {
                return;
            }

            if (col.ValueList != null)
            {
                return;
            }

            // Each included summary moves top down one row. For example, with only total and
            // maximum enabled, the total sits at 0 and the maximum at one row height.
            var top = 0.0f;

            // Decides in which order the summaries will appear.

            var summaries = new[]{
                new { Include = this.settings.SummaryTotal, Function = SummaryFunc.Sum, Colour = this.settings.SummaryTotalColour},
                new { Include = this.settings.SummaryAverage, Function = SummaryFunc.Avg, Colour = this.settings.SummaryAverageColour},
                new { Include = this.settings.SummaryMinimum, Function = SummaryFunc.Min, Colour = this.settings.SummaryMinimumColour},
                new { Include = this.settings.SummaryMaximum, Function = SummaryFunc.Max, Colour = this.settings.SummaryMaximumColour} };

            foreach (var summary in summaries)
            {
                if (!summary.Include)
                {
                    continue;
                }

                var tb = new TextBox();
                tb.DataField = col.Key;
                tb.Location = new System.Drawing.PointF(running, top);
                tb.Size = new System.Drawing.SizeF(width, height);
                tb.Font = settings.Font;
                tb.ForeColor = Colour.FontBlackWhite(summary.Colour);
                tb.BackColor = summary.Colour;
                // Int columns use "#0", so an average of whole numbers prints without decimals.
                tb.OutputFormat = (col.DataType == typeof(int)) ? "#0" : col.Format;
                tb.WrapMode = WrapMode.NoWrap;
                tb.VerticalAlignment = VerticalTextAlignment.Middle;
                tb.SummaryFunc = summary.Function;
                // GrandTotal aggregates over every fetched row of the report. Nulls, such as the
                // hidden zeros set in FetchData, are not counted.
                tb.SummaryType = SummaryType.GrandTotal;
                tb.CountNullValues = false;
                tb.ShrinkToFit = true;
                tb.CanGrow = false;

                switch (col.CellAppearance.TextHAlign)
                {
                    case Infragistics.Win.HAlign.Center:
                        {
                            tb.Alignment = TextAlignment.Center;
                            break;
                        }
                    case Infragistics.Win.HAlign.Right:
                        {
                            tb.Alignment = TextAlignment.Right;
                            tb.Padding = new PaddingEx(0, 0, 2, 0);
                            break;
                        }
                    default:
                        {
                            tb.Alignment = TextAlignment.Left;
                            tb.Padding = new PaddingEx(2, 0, 0, 0);
                            break;
                        }
                }

                reportFooter1.Controls.Add(tb);

                top = top + height;
            }
        }

        /// <summary>
        /// Draws the left border of the summary block, spanning one row per summary. Nothing is
        /// drawn when there are no summaries.
        /// </summary>
        private void CreateSummaryLeftLine(float rowHeight)
        {
            var summaryCount = this.settings.SummaryCount;

            if (summaryCount == 0)
            {
                return;
            }

            var line = new Line();
            line.X1 = 0.0f;
            line.X2 = 0.0f;

            line.Y1 = 0.0f;
            line.Y2 = rowHeight * summaryCount;
            line.LineColor = this.settings.GridLineColour;
            line.AnchorBottom = false;

            reportFooter1.Controls.Add(line);
        }

        private void CreateSummaryHorizontalLines(float width, float rowHeight)
        {
            // Draws one line under each summary row. The loop does not run when SummaryCount is 0.
            for (var i = 1; i <= this.settings.SummaryCount; i++)
            {
                var line = new Line();
                line.X1 = 0.0f;
                line.X2 = width;

                line.Y1 = i * rowHeight;
                line.Y2 = i * rowHeight;
                line.LineColor = this.settings.GridLineColour;
                line.AnchorBottom = false;

                reportFooter1.Controls.Add(line);
            }
        }

        /// <summary>
        /// Draws the vertical separator at a column's right edge through the summary rows.
        /// </summary>
        private void CreateSummaryColumnLine(float rowHeight, float running)
        {
            var summaryCount = this.settings.SummaryCount;

            if (summaryCount == 0)
            {
                return;
            }

            var line = new Line();

            line.X1 = running;
            line.X2 = running;

            line.Y1 = 0.0f;
            line.Y2 = rowHeight * summaryCount;
            line.LineColor = this.settings.GridLineColour;
            line.AnchorBottom = false;

            reportFooter1.Controls.Add(line);
        }

        /// <summary>
        /// Adds the legend as a subreport placed 0.1 inch below the summary rows. This matches the
        /// extra row and gap that the constructor reserved in the footer height, and it requires
        /// both the legend setting and at least one summary.
        /// </summary>
        private void CreateSummaryLegend(float rowHeight)
        {
            if (!this.settings.ShowSummaryLegend)
            {
                return;
            }

            var summaryCount = this.settings.SummaryCount;

            if (summaryCount == 0)
            {
                return;
            }

            var subReport = new SubReport();
            subReport.Location = new System.Drawing.PointF(0f, (rowHeight * summaryCount) + 0.1f);
            subReport.Size = new System.Drawing.SizeF(4.396f, rowHeight);
            subReport.CanGrow = true;

            reportFooter1.Controls.Add(subReport);

            subReport.Report = new Print.rptSummaryLegend(this.settings);
        }

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTitle;
        private Label lblFooter;
        private ReportInfo lblPageNumbers;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        /// <summary>
        /// These are the page, running and grand record counts shown in the page footer. Their
        /// visibility and bound field are set by the constructor.
        /// </summary>
        private Label lblPage;
        private TextBox txtPage;
        private Label lblRunning;
        private Label lblTotal;
        private TextBox txtTotal;
        private TextBox txtRunning;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed sections, which are added in the order report header, page header,
        /// detail, page footer, report footer. It also wires up the FetchData and BeforePrint
        /// handlers. It runs first in the constructor, so the dynamic controls are added to
        /// sections that already exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.txtTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblFooter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPageNumbers = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblPage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblRunning = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRunning = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.1666667F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.BeforePrint += new System.EventHandler(this.pageHeader_BeforePrint);
            // 
            // txtTitle
            // 
            this.txtTitle.Height = 0.2F;
            this.txtTitle.Left = 0F;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Style = "color: Gray; font-size: 9.75pt; font-style: normal";
            this.txtTitle.Text = "textBox1";
            this.txtTitle.Top = 0F;
            this.txtTitle.Width = 6.437F;
            // 
            // detail
            // 
            this.detail.Height = 0.16875F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblFooter,
            this.lblPageNumbers,
            this.lblPage,
            this.txtPage,
            this.lblRunning,
            this.lblTotal,
            this.txtTotal,
            this.txtRunning});
            this.pageFooter.Height = 0.4312501F;
            this.pageFooter.Name = "pageFooter";
            // 
            // lblFooter
            // 
            this.lblFooter.Height = 0.188F;
            this.lblFooter.HyperLink = null;
            this.lblFooter.Left = 0F;
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Style = "color: Gray; font-family: Arial Narrow; font-size: 9.75pt; font-style: normal";
            this.lblFooter.Text = "Report produced by Northwind Labs\' Grid Tool Suite";
            this.lblFooter.Top = 0.187F;
            this.lblFooter.Width = 5.187F;
            // 
            // lblPageNumbers
            // 
            this.lblPageNumbers.CanGrow = false;
            this.lblPageNumbers.FormatString = "{PageNumber} of {PageCount}";
            this.lblPageNumbers.Height = 0.187F;
            this.lblPageNumbers.Left = 5.25F;
            this.lblPageNumbers.Name = "lblPageNumbers";
            this.lblPageNumbers.Style = "color: Gray; font-family: Arial Narrow; font-size: 9.75pt; text-align: right; ddo-" +
    "char-set: 0";
            this.lblPageNumbers.Top = 0.187F;
            this.lblPageNumbers.Width = 1.187F;
            // 
            // lblPage
            // 
            this.lblPage.Height = 0.187F;
            this.lblPage.HyperLink = null;
            this.lblPage.Left = 0F;
            this.lblPage.Name = "lblPage";
            this.lblPage.Style = "color: Gray; font-size: 10pt; font-style: normal; text-align: right; ddo-char-set" +
    ": 1";
            this.lblPage.Text = "Records on Page:";
            this.lblPage.Top = 0F;
            this.lblPage.Width = 1.147F;
            // 
            // txtPage
            // 
            this.txtPage.Height = 0.187F;
            this.txtPage.Left = 1.147F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "color: Gray; font-size: 9.75pt; font-style: normal";
            this.txtPage.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtPage.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageTotal;
            this.txtPage.Text = "textBox4";
            this.txtPage.Top = 0F;
            this.txtPage.Width = 0.687F;
            // 
            // lblRunning
            // 
            this.lblRunning.Height = 0.187F;
            this.lblRunning.HyperLink = null;
            this.lblRunning.Left = 2F;
            this.lblRunning.Name = "lblRunning";
            this.lblRunning.Style = "color: Gray; font-size: 9.75pt; font-style: normal; text-align: right";
            this.lblRunning.Text = "Records Running Total:";
            this.lblRunning.Top = 0F;
            this.lblRunning.Width = 1.5F;
            // 
            // lblTotal
            // 
            this.lblTotal.Height = 0.187F;
            this.lblTotal.HyperLink = null;
            this.lblTotal.Left = 4.313F;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Style = "color: Gray; font-size: 9.75pt; font-style: normal; text-align: right";
            this.lblTotal.Text = "Total Records:";
            this.lblTotal.Top = 0F;
            this.lblTotal.Width = 0.937F;
            // 
            // txtTotal
            // 
            this.txtTotal.Height = 0.188F;
            this.txtTotal.Left = 5.25F;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Style = "color: Gray; font-size: 9.75pt; font-style: normal";
            this.txtTotal.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtTotal.Text = "textBox4";
            this.txtTotal.Top = 0F;
            this.txtTotal.Width = 0.6880002F;
            // 
            // txtRunning
            // 
            this.txtRunning.Height = 0.188F;
            this.txtRunning.Left = 3.5F;
            this.txtRunning.Name = "txtRunning";
            this.txtRunning.Style = "color: Gray; font-size: 9.75pt; font-style: normal";
            this.txtRunning.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtRunning.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtRunning.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtRunning.Text = "textBox4";
            this.txtRunning.Top = 0F;
            this.txtRunning.Width = 0.6880002F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.CanGrow = false;
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtTitle});
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.CanGrow = false;
            this.reportFooter1.Height = 0F;
            this.reportFooter1.KeepTogether = true;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // rptGrid
            // 
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
                    "l; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font" +
                    "-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptGrid_FetchData);
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

    }
}
