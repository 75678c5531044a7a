/*
 * Builds a report of flocks on farm at the date in Data.Settings.SheepReports.OnFarmAt, grouped by
 * holding, with one count column per sheep type plus a total. ReportStart loads every row up front
 * through HoldingLine.LoadLines, stores them in rows, and adds the per-type labels, text boxes and
 * divider lines to the designer sections at run time. DataInitialize registers one field per
 * column, named to match those controls' DataField values, and FetchData then copies one stored
 * row into the fields per call, moving record forward. Group footers sum each type column and the
 * total for each holding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Sheep.Reports.OnFarmAt
{
    public partial class rptOnFarmAt : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// One flock row: the holding label and colour it is grouped under, the flock total, and
        /// its counts keyed by sheep type id.
        /// </summary>
        private class HoldingLine
        {
            #region Properties

            /// <summary>
            /// Kept only so LoadLines can group rows by holding when dropping empty holdings; it is
            /// not copied into any report field.
            /// </summary>
            private int HoldingId { get; set; }
            public string Holding { get; private set; } = string.Empty;
            public string FlockName { get; private set; } = string.Empty;
            public Color HoldingColour { get; private set; } = Color.White;
            public int Total { get; private set; }
            public Dictionary<int, int> SheepTypes { get; } = new Dictionary<int, int>();

            #endregion Properties

            #region Public Static Functions

            /// <summary>
            /// Reads the on-farm table for the settings date and turns each DataRow into a
            /// HoldingLine, then optionally removes holdings whose flocks all total zero.
            /// </summary>
            public static List<HoldingLine> LoadLines()
            {
                List<Data.Sheep.SheepType> types = Data.Globals.SheepTypes;
                List<HoldingLine> rows = new List<HoldingLine>();

                // Sorting by the holding id keeps each holding's rows next to each other, which
                // the Holding group header relies on to start one group per holding.
                foreach (DataRow row in Data.Sheep.FlockFactory.LoadOnFarmAt(Data.Settings.SheepReports.OnFarmAt.Date).Rows.OfType<DataRow>().OrderBy(item => (int)item["Holding"]).ToList())
                {
                    // A holding id with no match in Data.Globals.Holdings falls back to a default
                    // Holding, so the row is still listed under whatever that default yields.
                    Data.Contacts.Holding holding = Data.Globals.Holdings.FirstOrDefault(item => item.HoldingId == (int)row["Holding"]) ?? new Data.Contacts.Holding();
                    HoldingLine line = new HoldingLine()
                    {
                        HoldingId = holding.HoldingId,
                        Holding  = holding.HoldingName + " - " + ValraLin.Data.HoldingNumber.Format(holding.HoldingNumber, '/'),
                        FlockName = row["FlockName"].ToString(),
                        HoldingColour = holding.Colour,
                        Total = (int)row["Total"],
                    };
                    foreach (Data.Sheep.SheepType type in types)
                    {
                        // The table has one column per sheep type, named by its TypeId as a
                        // string; DataInitialize and FetchData use the same names as field keys.
                        line.SheepTypes.Add(type.TypeId, (int)row[type.TypeId.ToString()]);
                    }

                    rows.Add(line);
                }

                if (Data.Settings.SheepReports.OnFarmAt.IncludeEmpty)
                {
                    return rows;
                }

                // Holdings are visited in first-appearance order, so the sort is kept. Example:
                // holding 1 with flocks totalling 0 and 5 keeps both rows, including the zero one;
                // holding 2 with 0 and 0 is dropped.
                List<int> holdings = rows.Select(item => item.HoldingId).Distinct().ToList();
                List<HoldingLine> newRows = new List<HoldingLine>();
                foreach (int holding in holdings)
                {
                    if (rows.Where(item => item.HoldingId == holding).Sum(item => item.Total) > 0)
                    {
                        newRows.AddRange(rows.Where(item => item.HoldingId == holding));
                    }
                }

                return newRows;
            }

            #endregion Public Static Functions
        }

        #region Fields

        /// <summary>
        /// Shared by every added header label and footer box; created in ReportStart and disposed
        /// in Dispose.
        /// </summary>
        private Font bold;
        /// <summary>
        /// Index into rows of the next row FetchData hands out.
        /// </summary>
        private int record;
        private List<HoldingLine> rows;

        #endregion Fields

        #region Constructors

        public rptOnFarmAt()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Fills the static header and footer text, loads the data, then lays out the sheep type
        /// and Total columns across the space right of the Flock Name column.
        /// </summary>
        private void rptOnFarmAt_ReportStart(object sender, EventArgs e)
        {
            this.txtDate.Text = Data.Settings.SheepReports.OnFarmAt.Date.ToShortDateString();
            this.txtBusinessDetails.Text = Data.Globals.BusinessDetails.ReportFooter();
            this.picLogo.Image = Common.Images.Software.ReportLogo;
            this.lblFooter.FormatString = Data.Settings.Software.ReportFooter;

            this.bold = new Font("Arial", 9.0f, FontStyle.Bold);
            this.rows = HoldingLine.LoadLines();

            //populate the sheep types header in the grouphaeder
            Single x = 1.690f;
            // The 5.75 inch span is split evenly among the types plus Total. Example with 4 types:
            // width is 5.75 / 5 = 1.15, columns start at 1.69, 2.84, 3.99 and 5.14, Total starts
            // at 6.29, and the last line lands at 7.44, beside the designer's right border at
            // 7.437.
            Single width = 5.750f / (Convert.ToSingle(Data.Globals.SheepTypes.Count) + 1);
            foreach (Data.Sheep.SheepType type in Data.Globals.SheepTypes)
            {
                Label lbl = new Label()
                {
                    Text = type.TypeName,
                    Alignment = GrapeCity.ActiveReports.Document.Section.TextAlignment.Right,
                    Font = this.bold,
                    Size = new SizeF(width, 0.187f),
                };
                this.GroupHeader1.Controls.Add(lbl);
                lbl.Location = new PointF(x, 0.250f);

                TextBox txt = new TextBox() { DataField = type.TypeId.ToString(), Alignment = GrapeCity.ActiveReports.Document.Section.TextAlignment.Right, VerticalAlignment = GrapeCity.ActiveReports.Document.Section.VerticalTextAlignment.Middle, Size = new SizeF(width, 0.25f) };
                this.detail.Controls.Add(txt);
                txt.Location = new PointF(x, 0);

                // Sums this type's field within GroupHeader1, so each holding's footer shows only
                // that holding's subtotal.
                TextBox footer = new TextBox() { DataField = type.TypeId.ToString(), Alignment = GrapeCity.ActiveReports.Document.Section.TextAlignment.Right, VerticalAlignment = GrapeCity.ActiveReports.Document.Section.VerticalTextAlignment.Middle, Size = new SizeF(width, 0.250f), Font = this.bold};
                this.groupFooter1.Controls.Add(footer);
                footer.Location = new PointF(x, 0);
                footer.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Sum;
                footer.SummaryGroup = "GroupHeader1";
                footer.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.None;
                footer.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
                footer.BackColor = Color.Gainsboro;

                //xpos of column line
                x += width;

                //do not add at the end of the list
                if (type != Data.Globals.SheepTypes[Data.Globals.SheepTypes.Count - 1])
                {
                    ////column line heaeder
                    Line linehdr = new Line() { X1 = x, X2 = x, Y1 = 0.25f, Y2 = 0.44F, LineColor = Color.Gray };
                    this.GroupHeader1.Controls.Add(linehdr);

                    ////columnn line details
                    Line linedetail = new Line() { X1 = x, X2 = x, Y1 = 0, Y2 = 0.25f, LineColor = Color.Gray };
                    this.detail.Controls.Add(linedetail);

                    ////column line in grouptotals
                    Line linefooter = new Line() { X1 = x, X2 = x, Y1 = 0, Y2 = 0.25f, LineColor = Color.Gray };
                    this.groupFooter1.Controls.Add(linefooter);
                }
            }

            //total column heading
            Label lblTotal = new Label()
            {
                Text = "Total",
                Alignment = GrapeCity.ActiveReports.Document.Section.TextAlignment.Right,
                Font = this.bold,
                Size = new SizeF(width, 0.187f),
            };
            this.GroupHeader1.Controls.Add(lblTotal);
            lblTotal.Location = new PointF(x, 0.250f);
            lblTotal.BackColor = Color.Gainsboro;

            TextBox txtTotal = new TextBox() { DataField = "Total", Alignment = GrapeCity.ActiveReports.Document.Section.TextAlignment.Right, VerticalAlignment = GrapeCity.ActiveReports.Document.Section.VerticalTextAlignment.Middle, Size = new SizeF(width, 0.25f) };
            this.detail.Controls.Add(txtTotal);
            txtTotal.Location = new PointF(x, 0);
            txtTotal.BackColor = Color.Gainsboro;

            TextBox footerTotal = new TextBox() { DataField = "Total", Alignment = GrapeCity.ActiveReports.Document.Section.TextAlignment.Right, VerticalAlignment = GrapeCity.ActiveReports.Document.Section.VerticalTextAlignment.Middle, Size = new SizeF(width, 0.250f), Font = this.bold };
            this.groupFooter1.Controls.Add(footerTotal);
            footerTotal.Location = new PointF(x, 0);
            footerTotal.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Sum;
            footerTotal.SummaryGroup = "GroupHeader1";
            footerTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.None;
            footerTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            footerTotal.BackColor = Color.Gainsboro;

            //xpos of column line
            x += width;

            //column line header
            Line linehdrTotal = new Line() { X1 = x, X2 = x, Y1 = 0.25f, Y2 = 0.44F, LineColor = Color.Gray };
            this.GroupHeader1.Controls.Add(linehdrTotal);

            ////columnn line details
            Line linedetailTotal = new Line() { X1 = x, X2 = x, Y1 = 0, Y2 = 0.25f, LineColor = Color.Gray };
            this.detail.Controls.Add(linedetailTotal);

            ////column line in grouptotals
            Line linefooterTotal = new Line() { X1 = x, X2 = x, Y1 = 0, Y2 = 0.25f, LineColor = Color.Gray };
            this.groupFooter1.Controls.Add(linefooterTotal);

            //ensure all full width lines are not masked
            this.lineHeaderTop.BringToFront();
            this.lineHeader.BringToFront();
            this.lineDetail.BringToFront();
            this.lineFooter.BringToFront();

            // Without the handler, the holding name keeps its designer styling.
            if (Data.Settings.SheepReports.OnFarmAt.UseHoldingColour)
            {
                this.GroupHeader1.Format += new EventHandler(this.GroupHeader1_Format);
            }

            this.Document.Printer.PrinterName = string.Empty;
            this.record = 0;
        }

        /// <summary>
        /// Field names here must equal the DataField strings of the bound controls and the keys
        /// FetchData writes; HoldingColour is bound to no control and is read only by
        /// GroupHeader1_Format.
        /// </summary>
        private void rptOnFarmAt_DataInitialize(object sender, EventArgs e)
        {
            this.Fields.Add("Holding");
            this.Fields.Add("FlockName");
            this.Fields.Add("HoldingColour");
            this.Fields.Add("Total");
            foreach (Data.Sheep.SheepType type in Data.Globals.SheepTypes)
            {
                this.Fields.Add(type.TypeId.ToString());
            }
        }

        /// <summary>
        /// Called once per record; setting EOF when record reaches the row count ends the data, so
        /// an empty rows list gives a report with no detail rows.
        /// </summary>
        private void rptOnFarmAt_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            eArgs.EOF = this.record >= this.rows.Count;

            if (!eArgs.EOF)
            {
                HoldingLine line = this.rows[this.record];
                this.Fields["Holding"].Value = line.Holding;
                this.Fields["FlockName"].Value = line.FlockName;
                this.Fields["HoldingColour"].Value = line.HoldingColour;
                this.Fields["Total"].Value = line.Total;

                // LoadLines fills an entry for every global sheep type, so every per-type field is
                // set on each row.
                foreach (int type in line.SheepTypes.Keys)
                {
                    this.Fields[type.ToString()].Value = line.SheepTypes[type];
                }

                // Advanced only after a row is delivered, so the next call reads the following
                // row.
                this.record++;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The font is null when ReportStart never ran, hence the null-conditional call.
                this.bold?.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Group Header

        /// <summary>
        /// Colours the holding name band with the holding's colour for each group; when no colour
        /// value is present the band keeps its previous styling.
        /// </summary>
        private void GroupHeader1_Format(object sender, EventArgs e)
        {
            if (this.Fields["HoldingColour"].Value == null)
            {
                return;
            }

            Color colour = (Color)this.Fields["HoldingColour"].Value;

            this.txtHoldingName.BackColor = colour;
            // Picks black text on backgrounds whose perceived brightness is above 130 and white
            // text otherwise, so the name stays readable.
            this.txtHoldingName.ForeColor = ValraLin.Drawing.Colour.PerceivedBrightness(colour) > 130 ? Color.Black : Color.White;
        }

        #endregion Group Header

        #endregion Methods
    }
}
