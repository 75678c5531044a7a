using System.Collections.Generic;
using System.Drawing;
using ValraLin.Data.Legend;

namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Status of a crop or an operation. Only Plan reads the plan values; every other status reads
    /// the actual ones. Every unfinished status sits below Completed.
    /// </summary>
    public class PlanStatus
    {
        public const int Plan = 1;
        public const int Current = 2;
        public const int Completed = 3;
        public const int Template = 4;

        /// <summary>Statuses whose records use the plan values, for an SQL IN list.</summary>
        public static string CsvUsePlan => $"{Plan}";

        /// <summary>Statuses whose records use the actual values, for an SQL IN list.</summary>
        public static string CsvUseAction => $"{Current},{Completed},{Template}";

        /// <summary>
        /// Returns the status name. Values outside 1 to 4 give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Plan:
                    return "Planned";
                case Current:
                    return "Current";
                case Completed:
                    return "Completed";
                case Template:
                    return "Template";
            }

            return "Unknown";
        }

        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            result.Add(Plan, ToString(Plan));
            result.Add(Current, ToString(Current));
            result.Add(Completed, ToString(Completed));
            result.Add(Template, ToString(Template));

            return result;
        }

        /// <summary>
        /// Colour legend for the status strip of a grid; Template is listed for crops only.
        /// </summary>
        public static List<LegendItem> ToLegend(bool withTemplate)
        {
            var result = new List<LegendItem>
            {
                new LegendItem(Plan, ToString(Plan), Color.FromArgb(255, 185, 40)),
                new LegendItem(Current, ToString(Current), Color.PaleGreen),
                new LegendItem(Completed, ToString(Completed), Color.FromArgb(220, 220, 220)),
            };
            if (withTemplate) result.Add(new LegendItem(Template, ToString(Template), Color.LightSteelBlue));
            return result;
        }
    }
}
