/*
 * Builds a printed history of field operations for a date range. At report start, each distinct
 * field is expanded into rows: one per operation loaded for the range, or a single placeholder row
 * when there are none. The rows are then sorted by the field's position and by operation date.
 * DataInitialize registers the named values that the layout's controls bind to. FetchData then
 * supplies one row per call through the record cursor until the list runs out. Field-level values
 * such as crop, area and soil analysis are repeated on every row, and the layout groups rows on
 * FieldId. Each harvest operation reloads its harvest record to show wet and/or dry totals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Land;

using ValraLin.Data;
using Images = RalveLia.Common.Images;

namespace RalveLia.Land.Reports.FieldHistory
{
    /// <summary>
    /// Summary description for rptFieldHistory.
    /// </summary>
    public partial class rptFieldHistory : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// The fields as passed in; duplicates are dropped at report start by Distinct, using the
        /// equality the field type defines.
        /// </summary>
        private readonly List<Data.Land.Field> fields;
        private readonly DateTime from;
        private readonly DateTime to;
        /// <summary>
        /// Built by ReportStart and then read one entry at a time by FetchData; it must exist
        /// before the first FetchData call.
        /// </summary>
        private List<DataItem> items;
        /// <summary>
        /// Cursor into items; FetchData reads the entry at this position and then advances it.
        /// </summary>
        private int record;

        public rptFieldHistory(List<Data.Land.Field> fields, DateTime from, DateTime to)
        {
            this.InitializeComponent();

            this.fields = fields;
            this.from = from;
            this.to = to;
        }

        /// <summary>
        /// The running index gives each distinct field its position. For fields A and B, all of A's
        /// rows get 0 and all of B's get 1. Sorting by index and then date keeps A's rows together
        /// before B's, and each field's rows are in date order.
        /// </summary>
        private void rptFieldHistory_ReportStart(object sender, EventArgs e)
        {
            this.items = new List<DataItem>();

            var index = 0;
            foreach (var field in this.fields.Distinct().ToList())
            {
                this.items.AddRange(DataItem.Create(index++, field, this.from, this.to));
            }

            // LINQ orderby is a stable sort, so rows with the same index and date keep the order
            // in which they were loaded.
            this.items = (
                from i in this.items
                orderby i.Index, i.Operation.OperationDate
                select i).ToList();

            this.txtBusinessDetails.Text = Globals.BusinessDetails.ReportFooter();
            this.picLogo.Image = Images.Software.ReportLogo;

            this.lblFooter.FormatString = Settings.Software.ReportFooter;
            this.Document.Printer.PrinterName = String.Empty;

            // Resetting the cursor here makes every run of the report start at the first row.
            this.record = 0;
        }

        /// <summary>
        /// These names must match the DataField values of the layout's controls. A name that is
        /// missing here or misspelled there leaves its control without a bound value.
        /// </summary>
        private void rptFieldHistory_DataInitialize(object sender, EventArgs e)
        {
            this.Fields.Add("FieldId");
            this.Fields.Add("FieldName");
            this.Fields.Add("MapRef");
            this.Fields.Add("CurrentCrop");
            this.Fields.Add("TotalArea");

            this.Fields.Add("SoilAnalysisDate");
            this.Fields.Add("SaN");
            this.Fields.Add("SaP");
            this.Fields.Add("SaK");
            this.Fields.Add("SaPh");

            this.Fields.Add("Date");
            this.Fields.Add("Operation");
            this.Fields.Add("ProductName");
            this.Fields.Add("Area");
            this.Fields.Add("Qty");
            this.Fields.Add("QtyUnit");
            this.Fields.Add("Rate");
            this.Fields.Add("HarvestQtyType");
            this.Fields.Add("Detail");
        }

        /// <summary>
        /// The assignment inside the condition sets EOF and tests it in one step. Once record
        /// reaches items.Count, or at once when there are no items, the report ends and no values
        /// are written.
        /// </summary>
        private void rptFieldHistory_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (eArgs.EOF = (this.record >= this.items.Count)) 
            {
                return;
            }

            var item = this.items[this.record];

            this.Fields["FieldId"].Value = item.Field.FieldId;
            this.Fields["FieldName"].Value = item.Field.FieldName;
            this.Fields["MapRef"].Value = item.Field.MapRef;
            this.Fields["CurrentCrop"].Value = item.CurrentCrop;
            this.Fields["TotalArea"].Value = item.Field.TotalArea.ToString("#,##0.00");

            // No soil analysis on record for the field: show the bare heading and a dash for each
            // nutrient.
            if (item.SoilAnalysis == null)
            {
                this.Fields["SoilAnalysisDate"].Value = "Soil Analysis";
                this.Fields["SaN"].Value = "-";
                this.Fields["SaP"].Value = "-";
                this.Fields["SaK"].Value = "-";
                this.Fields["SaPh"].Value = "-";
            }
            else
            {
                this.Fields["SoilAnalysisDate"].Value = "Soil Analysis " + item.SoilAnalysis.SoilAnalysisDate.ToShortDateString();
                this.Fields["SaN"].Value = item.SoilAnalysis.Nitrogen;
                this.Fields["SaP"].Value = item.SoilAnalysis.Phosphate;
                this.Fields["SaK"].Value = item.SoilAnalysis.Potash;
                this.Fields["SaPh"].Value = item.SoilAnalysis.Ph;
            }

            // OperationType -1 marks the placeholder row that DataItem.Create adds for a field
            // with no operations in the range.
            if (item.Operation.OperationType == -1)
            {
                this.Fields["Date"].Value = string.Empty;
                this.Fields["Operation"].Value = "None";
                this.Fields["ProductName"].Value = string.Empty;
                this.Fields["Area"].Value = string.Empty;
                this.Fields["Qty"].Value = string.Empty;
                this.Fields["QtyUnit"].Value = string.Empty;
                this.Fields["Rate"].Value = string.Empty;
                this.Fields["HarvestQtyType"].Value = string.Empty;
                this.Fields["Detail"].Value = string.Empty;
            }
            else
            {
                var operation = item.Operation;

                // An operation stored with the blank-date constant shows a dash instead of a date.
                this.Fields["Date"].Value = operation.OperationDate == Constants.BLANK_DATE ? "-" : operation.OperationDate.ToShortDateString();
                this.Fields["Operation"].Value = Data.Land.Enums.OperationType.ToShortString(operation.OperationType);
                this.Fields["ProductName"].Value = operation.ProductOrAction;
                this.Fields["Area"].Value = operation.AreaApplied;
                this.Fields["Qty"].Value = operation.QtyApplied;
                this.Fields["QtyUnit"].Value = ValraLin.Data.Units.ToString(operation.QtyAppliedUnit);
                this.Fields["Rate"].Value = operation.RateApplied;
                // Cleared for every row, so only harvest rows that have a weight show the W/D
                // marker.
                this.Fields["HarvestQtyType"].Value = string.Empty;

                // A harvest replaces Qty, QtyUnit and Rate with totals from its harvest record.
                // When both weights are positive, each column holds two lines, wet first and then
                // dry, lined up with the "W" and "D" marker lines. When neither weight is
                // positive, the operation's own values are kept and the marker stays empty.
                if (item.Operation.OperationType == 4) // Harvest
                {
                    // Runs one extra load for each harvest row while the report is being filled.
                    var harvest = HarvestFactory.Load(item.Operation.OperationId);

                    if (harvest.WetWeight > 0 && harvest.DryWeight > 0)
                    {
                        this.Fields["Qty"].Value = $"{harvest.TotalWetWeight.ToString("#,##0.00")}{Environment.NewLine}{harvest.TotalDryWeight.ToString("#,##0.00")}";
                        this.Fields["QtyUnit"].Value = $"{ValraLin.Data.Units.ToString(harvest.WetWeightUnit)}{Environment.NewLine}{ValraLin.Data.Units.ToString(harvest.DryWeightUnit)}";
                        this.Fields["Rate"].Value = $"{harvest.WetWeightHa.ToString("#,##0.00")}{Environment.NewLine}{harvest.DryWeightHa.ToString("#,##0.00")}";

                        this.Fields["HarvestQtyType"].Value = "W" + Environment.NewLine +
                                                              "D";
                    }
                    else if (harvest.WetWeight > 0)
                    {
                        this.Fields["Qty"].Value = harvest.TotalWetWeight.ToString("#,##0.00");
                        this.Fields["QtyUnit"].Value = ValraLin.Data.Units.ToString(harvest.WetWeightUnit);
                        this.Fields["Rate"].Value = harvest.WetWeightHa.ToString("#,##0.00");
                        this.Fields["HarvestQtyType"].Value = "W";
                    }
                    else if (harvest.DryWeight > 0)
                    {
                        this.Fields["Qty"].Value = harvest.TotalDryWeight.ToString("#,##0.00");
                        this.Fields["QtyUnit"].Value = ValraLin.Data.Units.ToString(harvest.DryWeightUnit);
                        this.Fields["Rate"].Value = harvest.DryWeightHa.ToString("#,##0.00");
                        this.Fields["HarvestQtyType"].Value = "D";
                    }

                    this.Fields["Detail"].Value = string.Empty;
                }
                else
                {
                    this.Fields["Detail"].Value = string.Empty;
                }
            }

            // Advanced only after a row has been filled, so the next call reads the following
            // entry.
            this.record++;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// One report row. It pairs a single operation with values that belong to the whole field,
        /// which Create copies onto every row for that field.
        /// </summary>
        private class DataItem
        {
            public int Index { get; private set; }
            public Data.Land.Field Field { get; private set; }
            public string CurrentCrop { get; private set; }
            public Data.Land.Operation Operation { get; private set; }
            public SoilAnalysis SoilAnalysis { get; private set; }

            /// <summary>
            /// Builds all rows for one field, giving each the same index. For example, a field with
            /// three operations in the range gets three rows.
            /// </summary>
            public static List<DataItem> Create(int index, Data.Land.Field field, DateTime from, DateTime to)
            {
                var items = new List<DataItem>();

                // Joins the names of the field's active crops with ", ". Two active crops give
                // both names separated by a comma and a space, and no active crops give an empty
                // string.
                var currentCrop = string.Join(", ",
                    from c in CropFactory.LoadFieldActive(field.FieldId)
                    select Globals.CropTypes.FindName(c.CropType)
                );

                // Loaded once per field and shared by every row for that field, placeholder
                // included.
                var lastSoilAnalysis = SoilAnalysisFactory.LoadFieldLast(field.FieldId);

                foreach (var operation in OperationFactory.LoadFieldBetween(field.FieldId, from, to))
                {
                    items.Add(new DataItem
                    {
                        Index = index,
                        Field = field,
                        CurrentCrop = currentCrop,
                        Operation = operation,
                        SoilAnalysis = lastSoilAnalysis
                    });
                }

                // Placeholder row for a field with no operations in range; it carries the last
                // soil analysis, so its header shows dashes only when the field has none.
                if (!items.Any())
                {
                    items.Add(new DataItem
                    {
                        Index = index,
                        Field = field,
                        CurrentCrop = currentCrop,
                        Operation = new Data.Land.Operation { OperationType = -1 },
                        SoilAnalysis = lastSoilAnalysis
                    });
                }

                // The list always holds at least one row, so every field gets a header and a line
                // in the report.
                return items;
            }
        }
    }
}
