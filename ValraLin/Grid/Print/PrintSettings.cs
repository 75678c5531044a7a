/*
 * Holds the options used when printing a grid: title, orientation, row scope, colours, summary
 * rows, font and margins. Property initializers set the working defaults, and DefaultValue
 * attributes declare defaults for any tool that reads them. Orientation and Rows are plain ints
 * that take the constants declared near the end. Save and Load persist the whole object through
 * DataAdapter under the "Framework" key.
 */
using Newtonsoft.Json;
using ValraLin.Data.Settings;
using System.ComponentModel;
using System.Drawing;

namespace ValraLin.Grid.Print
{
    public class PrintSettings
    {
        /// <summary>
        /// Font has no initializer or DefaultValue attribute, so the constructor gives each new
        /// instance Arial at 10 points.
        /// </summary>
        public PrintSettings()
        {
            Font = new Font("Arial", 10f);
        }

        [DefaultValue("")]
        public string Title { get; set; } = string.Empty;

        /// <summary>
        /// Takes PORTRAIT (0) or LANDSCAPE (1) and starts as landscape.
        /// </summary>
        [DefaultValue(LANDSCAPE)]
        public int Orientation { get; set; } = LANDSCAPE;

        [DefaultValue(true)]
        public bool GridLines { get; set; } = true;

        [DefaultValue(typeof(Color), "Silver")]
        public Color GridLineColour { get; set; } = Color.Silver;

        [DefaultValue(typeof(Color), "Black")]
        public Color ForeColor { get; set; } = Color.Black;

        [DefaultValue(typeof(Color), "59, 89, 152")]
        public Color ColumnHeaderColour { get; set; } = Color.FromArgb(59, 89, 152);

        [DefaultValue(typeof(Color), "230, 230, 255")]
        public Color AlternateRowColour { get; set; } = Color.FromArgb(230, 230, 255);

        /// <summary>
        /// Takes AllRows (0) or SelectedRows (1); without an initializer an int starts at 0, which
        /// is AllRows.
        /// </summary>
        [DefaultValue(AllRows)]
        public int Rows { get; set; }

        [DefaultValue(false)]
        public bool ShowColumnColour { get; set; }

        [DefaultValue(true)]
        public bool ShowBooleanYn { get; set; } = true;

        [DefaultValue(false)]
        public bool UseAlternateRowColour { get; set; }

        [DefaultValue(false)]
        public bool WordWrap { get; set; }

        [DefaultValue(false)]
        public bool HideZeroDecimal { get; set; }

        [DefaultValue(false)]
        public bool HideZeroInt32 { get; set; }

        [DefaultValue(true)]
        public bool ShowPageTotals { get; set; } = true;

        [DefaultValue(true)]
        public bool SummaryTotal { get; set; } = true;

        [DefaultValue(true)]
        public bool SummaryAverage { get; set; } = true;

        [DefaultValue(true)]
        public bool SummaryMinimum { get; set; } = true;

        [DefaultValue(true)]
        public bool SummaryMaximum { get; set; } = true;

        [DefaultValue(true)]
        public bool ShowSummaryLegend { get; set; } = true;

        /// <summary>
        /// Counts the enabled summary kinds. For example, Total and Maximum on with the others off
        /// gives 1 + 0 + 0 + 1 = 2, and the defaults give 4.
        /// </summary>
        public int SummaryCount => (SummaryTotal ? 1 : 0) +
            (SummaryAverage ? 1 : 0) + (SummaryMinimum ? 1 : 0) + (SummaryMaximum ? 1 : 0);

        [DefaultValue(typeof(Color), "230, 230, 255")]
        public Color SummaryTotalColour { get; set; } = Color.FromArgb(255, 255, 230);

        [DefaultValue(typeof(Color), "230, 230, 255")]
        public Color SummaryAverageColour { get; set; } = Color.FromArgb(230, 230, 255);

        [DefaultValue(typeof(Color), "230, 230, 255")]
        public Color SummaryMinimumColour { get; set; } = Color.FromArgb(255, 230, 230);

        [DefaultValue(typeof(Color), "230, 230, 255")]
        public Color SummaryMaximumColour { get; set; } = Color.FromArgb(230, 255, 230);

        public Font Font { get; set; }

        [DefaultValue(0.4f)]
        public float MarginTop { get; set; } = 0.4f;

        [DefaultValue(0.2f)]
        public float MarginBottom { get; set; } = 0.2f;

        [DefaultValue(0.3f)]
        public float MarginLeft { get; set; } = 0.3f;

        [DefaultValue(0.3f)]
        public float MarginRight { get; set; } = 0.3f;

        public const int PORTRAIT = 0;
        public const int LANDSCAPE = 1;
        public const int AllRows = 0;
        public const int SelectedRows = 1;

        /// <summary>
        /// Saves this instance under "Framework", the same key Load reads, so the two must stay
        /// equal for settings to round-trip.
        /// </summary>
        public void Save()
        {
            DataAdapter.Save(this, "Framework");
        }

        /// <summary>
        /// Returns whatever DataAdapter.Load produces, with no fallback to a new instance here.
        /// </summary>
        public static PrintSettings Load()
        {
            return DataAdapter.Load<PrintSettings>("Framework");
        }
    }
}
