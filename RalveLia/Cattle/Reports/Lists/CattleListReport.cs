using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Stock.Reports;
using ValraLin.Data;

namespace RalveLia.Cattle.Reports
{
    /// <summary>
    /// A cattle list: one row for each of the records given, its values from row, under the
    /// column headings given (widths in inches). The records are read when the report starts.
    /// </summary>
    public class CattleListReport<T> : ListReport
    {
        private readonly IEnumerable<T> items;
        private readonly Func<T, object[]> row;

        public CattleListReport(string title, string period, IEnumerable<T> items, Func<T, object[]> row, params (string Header, float Width)[] columns)
            : base(title, period, columns.Select((column, i) => (column.Header, "Column" + i, column.Width)).ToArray())
        {
            this.items = items;
            this.row = row;
            // 9pt keeps a date within a 0.8 inch column.
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 9pt", "Normal"));
        }

        protected override IEnumerable<object[]> Rows() => items.Select(row);

        /// <summary>A date as 31/12/2024; blank for a date not set.</summary>
        protected static string D(DateTime date) => date <= Constants.BLANK_DATE || date >= Constants.BLANK_FUTURE_DATE ? string.Empty : date.ToString("dd/MM/yyyy");

        protected static string N(decimal value) => value.ToString("#,##0.00");

        protected static string Contact(int contactId) => Globals.Contacts.FindContactName(contactId);
        protected static string Location(int locationId) => Globals.Locations.FindLocationName(locationId);
    }
}
