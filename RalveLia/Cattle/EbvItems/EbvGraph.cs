using System.Net;

namespace RalveLia.Cattle.EbvItems
{
    public static class EbvGraph
    {
        /// <summary>
        /// Downloads the animal's page once and joins its breeding-value table and chart side by
        /// side in one HTML page.
        /// </summary>
        public static string BascoTableAndGraphHtml(string signetId)
        {
            using (var wc = new WebClient())
            {
                var text = wc.DownloadString("https://www.basco.org/beef/animalmanager/animaldetails/id/" + signetId);

                // Starts at the chart image tag and cuts at the next closing cell. A page without
                // the tag or its closing cell gives no chart.
                var graphIndex = text.IndexOf("<img src=\"http://www.basco.org/chart", System.StringComparison.CurrentCulture);
                var graph = graphIndex < 0 ? string.Empty : text.Substring(graphIndex);
                var endTableIndex = graph.IndexOf("</td>", System.StringComparison.CurrentCulture);
                graph = endTableIndex < 0 ? string.Empty : graph.Substring(0, endTableIndex);

                // The table rows are found after the "Analysis date:" label, from its first row up
                // to the table's end, then rewrapped in a table element. A page without them gives
                // an empty table.
                var fieldsIndex = text.IndexOf("Analysis date:", System.StringComparison.CurrentCulture);
                var fields = fieldsIndex < 0 ? string.Empty : text.Substring(fieldsIndex);

                var rowIndex = fields.IndexOf("<tr", System.StringComparison.CurrentCulture);
                fields = rowIndex < 0 ? string.Empty : fields.Substring(rowIndex);

                endTableIndex = fields.IndexOf("</table>", System.StringComparison.CurrentCulture);

                fields = "<table>" + (endTableIndex < 0 ? string.Empty : fields.Substring(0, endTableIndex)) + "</table>";

                return "<html><head><link rel=\"stylesheet\" type=\"text/css\" href=\"https://www.basco.org/styles/layout.css.min.css?v=1496746609\" /></head>" +
                       $"<body><table><tr><td>{fields}</td><td>{graph}</td></tr></table></body></html>";
            }
        }

        /// <summary>
        /// Returns only the chart image markup, cut the same way; empty when the page has none.
        /// </summary>
        public static string BascoGraphHtml(string signetId)
        {
            using (var wc = new WebClient())
            {
                var text = wc.DownloadString("https://www.basco.org/beef/animalmanager/animaldetails/id/" + signetId);

                var graphIndex = text.IndexOf("<img src=\"http://www.basco.org/chart", System.StringComparison.CurrentCulture);
                var graph = graphIndex < 0 ? string.Empty : text.Substring(graphIndex);
                var endTableIndex = graph.IndexOf("</td>", System.StringComparison.CurrentCulture);

                return endTableIndex < 0 ? string.Empty : graph.Substring(0, endTableIndex);
            }
        }

        /// <summary>
        /// Returns only the breeding-value rows, wrapped in a new table element; an empty table when
        /// the page has none.
        /// </summary>
        public static string BascoTableHtml(string signetId)
        {
            using (var wc = new WebClient())
            {
                var text = wc.DownloadString("https://www.basco.org/beef/animalmanager/animaldetails/id/" + signetId);

                var fieldsIndex = text.IndexOf("Analysis date:", System.StringComparison.CurrentCulture);
                var fields = fieldsIndex < 0 ? string.Empty : text.Substring(fieldsIndex);

                var rowIndex = fields.IndexOf("<tr", System.StringComparison.CurrentCulture);
                fields = rowIndex < 0 ? string.Empty : fields.Substring(rowIndex);

                var endTableIndex = fields.IndexOf("</table>", System.StringComparison.CurrentCulture);

                return "<table>" + (endTableIndex < 0 ? string.Empty : fields.Substring(0, endTableIndex)) + "</table>";
            }
        }
    }
}
