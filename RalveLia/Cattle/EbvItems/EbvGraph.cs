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

                // Starts at the chart image tag and cuts at the next closing cell. If the tag is
                // absent, IndexOf returns -1 and Substring throws.
                var graph = text.Substring(text.IndexOf("<img src=\"http://www.basco.org/chart", System.StringComparison.CurrentCulture));
                var endTableIndex = graph.IndexOf("</td>", System.StringComparison.CurrentCulture);
                graph = graph.Substring(0, endTableIndex);

                // The table rows are found after the "Analysis date:" label, from its first row up
                // to the table's end, then rewrapped in a table element.
                var fields = text.Substring(text.IndexOf("Analysis date:", System.StringComparison.CurrentCulture));

                fields = fields.Substring(fields.IndexOf("<tr", System.StringComparison.CurrentCulture));

                endTableIndex = fields.IndexOf("</table>", System.StringComparison.CurrentCulture);

                fields = "<table>" + fields.Substring(0, endTableIndex) + "</table>";

                return "<html><head><link rel=\"stylesheet\" type=\"text/css\" href=\"https://www.basco.org/styles/layout.css.min.css?v=1496746609\" /></head>" +
                       $"<body><table><tr><td>{fields}</td><td>{graph}</td></tr></table></body></html>";
            }
        }

        /// <summary>
        /// Returns only the chart image markup, cut the same way.
        /// </summary>
        public static string BascoGraphHtml(string signetId)
        {
            using (var wc = new WebClient())
            {
                var text = wc.DownloadString("https://www.basco.org/beef/animalmanager/animaldetails/id/" + signetId);

                var graph = text.Substring(text.IndexOf("<img src=\"http://www.basco.org/chart", System.StringComparison.CurrentCulture));
                var endTableIndex = graph.IndexOf("</td>", System.StringComparison.CurrentCulture);

                return graph.Substring(0, endTableIndex);
            }
        }

        /// <summary>
        /// Returns only the breeding-value rows, wrapped in a new table element.
        /// </summary>
        public static string BascoTableHtml(string signetId)
        {
            using (var wc = new WebClient())
            {
                var text = wc.DownloadString("https://www.basco.org/beef/animalmanager/animaldetails/id/" + signetId);

                var fields = text.Substring(text.IndexOf("Analysis date:", System.StringComparison.CurrentCulture));

                fields = fields.Substring(fields.IndexOf("<tr", System.StringComparison.CurrentCulture));

                var endTableIndex = fields.IndexOf("</table>", System.StringComparison.CurrentCulture);

                return "<table>" + fields.Substring(0, endTableIndex) + "</table>";
            }
        }
    }
}
