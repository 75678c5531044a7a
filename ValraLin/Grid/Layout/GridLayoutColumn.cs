/*
 * Holds the saved settings of one grid column: key, visibility, position, width, caption, sort
 * direction, colours and bold or italic font. The constructor defaults match the DefaultValue
 * attributes, so JSON written with defaults ignored, as GridLayoutSet.Save writes it, can leave
 * out unchanged settings and get them back from the constructor on load. ToString and Parse give a
 * separate pipe-delimited text form with the ten fields in a fixed order.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;

using ValraLin.Data.Filter;
using ValraLin.Grid.DataFilters;
#pragma warning disable 612
#pragma warning disable 618

namespace ValraLin.Grid.Layout
{
    public class GridLayoutColumn
    {
        private Color backColour;
        private Color foreColour;
        public GridLayoutColumn()
        {
            Key = string.Empty;
            // A column built without arguments starts hidden, at position 0 and 100 wide.
            Hidden = true;
            Position = 0;
            Width = 100;
            Caption = string.Empty;
            Sort = SortIndicator.None;
            backColour = Color.White;
            foreColour = Color.Black;
            FontBold = DefaultableBoolean.False;
            FontItalic = DefaultableBoolean.False;
        }
        public GridLayoutColumn(string key, bool hidden, int position, int width, string caption)
        {
            Key = key;
            Hidden = hidden;
            Position = position;
            Width = width;
            Caption = caption;
            Sort = SortIndicator.None;
            backColour = Color.White;
            foreColour = Color.Black;
            FontBold = DefaultableBoolean.False;
            FontItalic = DefaultableBoolean.False;
        }
        public GridLayoutColumn(string key, bool hidden, int position, int width, string caption, SortIndicator sort)
        {
            Key = key;
            Hidden = hidden;
            Position = position;
            Width = width;
            Caption = caption;
            Sort = sort;
            backColour = Color.White;
            foreColour = Color.Black;
            FontBold = DefaultableBoolean.False;
            FontItalic = DefaultableBoolean.False;
        }
        /// <summary>
        /// The bool flags become DefaultableBoolean True or False; this constructor never produces
        /// Default.
        /// </summary>
        public GridLayoutColumn(string key, bool hidden, int position, int width, string caption, bool fontBold, bool fontItalic)
        {
            Key = key;
            Hidden = hidden;
            Position = position;
            Width = width;
            Caption = caption;
            Sort = SortIndicator.None;
            backColour = Color.White;
            foreColour = Color.Black;
            FontBold = fontBold ? DefaultableBoolean.True : DefaultableBoolean.False;
            FontItalic = fontItalic ? DefaultableBoolean.True : DefaultableBoolean.False;
        }

        /// <summary>
        /// These attributes must stay equal to the parameterless constructor's values, or a
        /// property left out of saved JSON would load with a value different from the one saved.
        /// </summary>
        [DefaultValue("")]
        public string Key { get; set; }
        [DefaultValue(true)]
        public bool Hidden { get; set; }
        [DefaultValue(0)]
        public int Position { get; set; }
        [DefaultValue(100)]
        public int Width { get; set; }
        [DefaultValue("")]
        public string Caption { get; set; }
        [DefaultValue(SortIndicator.None)]
        public SortIndicator Sort { get; set; }
        /// <summary>
        /// Colour defaults are given as red, green, blue strings that the attribute converts to
        /// Color values.
        /// </summary>
        [DefaultValue(typeof(Color), "255, 255, 255")]
        public Color BackColour
        {
            get { return backColour; }
            set { backColour = value; }
        }
        [DefaultValue(typeof(Color), "0, 0, 0")]
        public Color ForeColour
        {
            get { return foreColour; }
            set { foreColour = value; }
        }
        [DefaultValue(DefaultableBoolean.False)]
        public DefaultableBoolean FontBold { get; set; }
        [DefaultValue(DefaultableBoolean.False)]
        public DefaultableBoolean FontItalic { get; set; }

        /// <summary>
        /// Copies key, visibility, position, width, caption and font flags, but resets Sort to None
        /// and the colours to white and black, so a clone never carries sorting or colouring.
        /// </summary>
        public GridLayoutColumn Clone()
        {
            return new GridLayoutColumn
            {
                Key = Key, Hidden = Hidden, Position = Position, Width = Width,
                Caption = Caption, Sort = SortIndicator.None, backColour = Color.White,
                foreColour = Color.Black, FontBold = FontBold, FontItalic = FontItalic
            };
        }

        /// <summary>
        /// Writes ten '|'-separated fields in the order Parse reads them, with colours as signed
        /// ARGB integers: a shown, unsorted, plain column keyed and captioned Weight at position 3,
        /// width 100 gives "Weight|False|3|100|Weight|None|-1|-16777216|False|False".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Key).Append("|");
            sb.Append(Hidden).Append("|");
            sb.Append(Position).Append("|");
            sb.Append(Width).Append("|");
            // A key or caption containing '|' shifts every later field, so Parse would read them
            // in the wrong places.
            sb.Append(Caption).Append("|");
            sb.Append(Sort).Append("|");
            sb.Append(backColour.ToArgb()).Append("|");
            sb.Append(foreColour.ToArgb()).Append("|");
            sb.Append(FontBold).Append("|");
            sb.Append(FontItalic);
            return sb.ToString();
        }

        /// <summary>
        /// Splits on '|' and reads fields by index, so fewer than ten fields throws
        /// IndexOutOfRangeException and malformed numbers or names throw from the parse calls;
        /// Color.FromArgb restores the alpha held in the integer, so -1 gives opaque white.
        /// </summary>
        public static GridLayoutColumn Parse(string line, int version)
        {
            string[] p = line.Split('|');

            return new GridLayoutColumn
            {
                Key = p[0], Hidden = bool.Parse(p[1]), Position = int.Parse(p[2]), Width = int.Parse(p[3]),
                Caption = p[4], Sort = (SortIndicator)Enum.Parse(typeof(SortIndicator), p[5]),
                BackColour = Color.FromArgb(int.Parse(p[6])), ForeColour = Color.FromArgb(int.Parse(p[7])),
                FontBold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), p[8]),
                FontItalic = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), p[9])
            };
        }
    }
}
