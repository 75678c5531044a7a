// Stand-in for ActiveReports: the CSS-like style text of text controls and the report's style sheet
// (DDCssLib.StyleSheetRule, stubs/DDCssLib), read into font, colours, alignment and wrapping.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>The declarations of one style text, in the order they were written.</summary>
    internal class Style
    {
        private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

        public Style() { }

        public Style(string text)
        {
            foreach (string part in (text ?? string.Empty).Split(';'))
            {
                int colon = part.IndexOf(':');
                if (colon > 0)
                    this[part.Substring(0, colon).Trim().ToLowerInvariant()] = part.Substring(colon + 1).Trim();
            }
        }

        public string this[string key]
        {
            get { return this.items.Where(item => item.Key == key).Select(item => item.Value).FirstOrDefault(); }
            set
            {
                this.items.RemoveAll(item => item.Key == key);
                if (value != null) this.items.Add(new KeyValuePair<string, string>(key, value));
            }
        }

        public override string ToString()
        {
            return string.Join("; ", this.items.Select(item => item.Key + ": " + item.Value));
        }

        public Color? Color
        {
            get { return ParseColour(this["color"]); }
            set { this["color"] = value.HasValue ? ColorTranslator.ToHtml(value.Value) : null; }
        }

        public Color? BackColor
        {
            get { return ParseColour(this["background-color"]); }
            set { this["background-color"] = value.HasValue && value.Value.A != 0 ? ColorTranslator.ToHtml(value.Value) : null; }
        }

        public TextAlignment? Alignment
        {
            get
            {
                switch (this["text-align"]?.ToLowerInvariant())
                {
                    case "right": return TextAlignment.Right;
                    case "center": return TextAlignment.Center;
                    case "left": return TextAlignment.Left;
                    default: return null;
                }
            }
            set { this["text-align"] = value?.ToString().ToLowerInvariant(); }
        }

        public VerticalTextAlignment? VerticalAlignment
        {
            get
            {
                switch (this["vertical-align"]?.ToLowerInvariant())
                {
                    case "middle": return VerticalTextAlignment.Middle;
                    case "bottom": return VerticalTextAlignment.Bottom;
                    case "top": return VerticalTextAlignment.Top;
                    default: return null;
                }
            }
            set { this["vertical-align"] = value?.ToString().ToLowerInvariant(); }
        }

        public WrapMode? WrapMode
        {
            get
            {
                string mode = (this["ddo-wrap-mode"] ?? this["white-space"])?.ToLowerInvariant();
                if (mode == "nowrap") return Document.Section.WrapMode.NoWrap;
                return mode == null ? (WrapMode?)null : Document.Section.WrapMode.WordWrap;
            }
            set
            {
                this["white-space"] = null;
                this["ddo-wrap-mode"] = value == null ? null : value == Document.Section.WrapMode.NoWrap ? "nowrap" : "inherit";
            }
        }

        /// <summary>The font this style names, each missing part taken from the report's Normal style.</summary>
        public Font GetFont(SectionReport report)
        {
            Style normal = report?.NormalStyle;
            string family = this["font-family"] ?? normal?["font-family"] ?? "Arial";
            string size = this["font-size"] ?? normal?["font-size"] ?? "10pt";
            string weight = this["font-weight"] ?? normal?["font-weight"] ?? "normal";
            string italic = this["font-style"] ?? normal?["font-style"] ?? "normal";
            string decoration = this["text-decoration"] ?? normal?["text-decoration"] ?? "none";

            FontStyle style = FontStyle.Regular;
            if (weight.ToLowerInvariant() == "bold" || (int.TryParse(weight, out int w) && w >= 600)) style |= FontStyle.Bold;
            if (italic.ToLowerInvariant() == "italic") style |= FontStyle.Italic;
            if (decoration.ToLowerInvariant().Contains("underline")) style |= FontStyle.Underline;
            if (decoration.ToLowerInvariant().Contains("line-through")) style |= FontStyle.Strikeout;

            float points;
            if (!float.TryParse(size.Replace("pt", string.Empty).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out points) || points <= 0)
                points = 10f;
            return new Font(family, points, style);
        }

        public void SetFont(Font font)
        {
            this["font-family"] = font.FontFamily.Name;
            this["font-size"] = font.SizeInPoints.ToString(CultureInfo.InvariantCulture) + "pt";
            this["font-weight"] = font.Bold ? "bold" : "normal";
            this["font-style"] = font.Italic ? "italic" : "normal";
            this["text-decoration"] = font.Underline ? "underline" : font.Strikeout ? "line-through" : "none";
        }

        private static Color? ParseColour(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;
            try { return ColorTranslator.FromHtml(value.Trim()); }
            catch (Exception) { return null; }
        }
    }
}
