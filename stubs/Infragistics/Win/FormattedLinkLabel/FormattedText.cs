// Stand-in for Infragistics.Win.FormattedLinkLabel formatted text: reads the markup the program writes
// (<p style="text-align">, <span style="color; font-family; font-size; font-weight; text-decoration">,
// <b>, <i>, <u>, <br/>, <a href title>, and the entities &amp; &lt; &gt; &quot; &nbsp; &edsp;) into runs of
// styled text, lays them out in lines and draws them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>Formatted text, kept as the markup given.</summary>
    public class ParsedFormattedTextValue
    {
        private readonly string text;

        public ParsedFormattedTextValue(string text) { this.text = text ?? string.Empty; }

        public override string ToString() { return text; }
    }

    /// <summary>A piece of text in one style.</summary>
    internal class TextRun
    {
        public string Text;
        public FontStyle Style;
        public string Family;
        public float Size;
        public Color Color;
        public string Href;
        public bool LineBreak;
        public HorizontalAlignment Align;
    }

    /// <summary>Where a piece of text was placed.</summary>
    internal class PlacedRun
    {
        public TextRun Run;
        public string Text;
        public Rectangle Bounds;
        public Font Font;
    }

    internal static class FormattedText
    {
        private static readonly Regex Token = new Regex(@"<(/?)(\w+)([^>]*?)(/?)>|([^<]+)", RegexOptions.Singleline);
        private static readonly Regex Attr = new Regex(@"(\w[\w-]*)\s*=\s*""([^""]*)""");

        public static string Decode(string s)
        {
            return s.Replace("&edsp;", " ").Replace("&nbsp;", "\u00A0").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }

        /// <summary>The text without its markup, with line breaks where the markup breaks lines.</summary>
        public static string Plain(string markup)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var r in Parse(markup ?? string.Empty)) sb.Append(r.LineBreak ? Environment.NewLine : r.Text);
            return sb.ToString().Trim();
        }

        public static List<TextRun> Parse(string markup)
        {
            var runs = new List<TextRun>();
            var stack = new Stack<TextRun>();
            var cur = new TextRun { Align = HorizontalAlignment.Left };
            bool paragraphOpen = false;
            foreach (Match m in Token.Matches(markup))
            {
                if (m.Groups[5].Success)
                {
                    string t = Decode(Regex.Replace(m.Groups[5].Value, @"[\r\n]+", string.Empty));
                    if (t.Length > 0) runs.Add(Copy(cur, t));
                    continue;
                }
                string tag = m.Groups[2].Value.ToLowerInvariant();
                bool closing = m.Groups[1].Value == "/", selfClosing = m.Groups[4].Value == "/";
                if (tag == "br") { runs.Add(new TextRun { LineBreak = true, Align = cur.Align }); continue; }
                if (closing)
                {
                    if (tag == "p") { runs.Add(new TextRun { LineBreak = true, Align = cur.Align }); paragraphOpen = false; }
                    if (stack.Count > 0) cur = stack.Pop();
                    continue;
                }
                if (tag == "p" && paragraphOpen) runs.Add(new TextRun { LineBreak = true, Align = cur.Align });
                var next = Copy(cur, null);
                var attrs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (Match a in Attr.Matches(m.Groups[3].Value)) attrs[a.Groups[1].Value] = Decode(a.Groups[2].Value);
                string style;
                if (attrs.TryGetValue("style", out style)) ApplyStyle(next, style);
                if (tag == "b" || tag == "strong") next.Style |= FontStyle.Bold;
                if (tag == "i" || tag == "em") next.Style |= FontStyle.Italic;
                if (tag == "u") next.Style |= FontStyle.Underline;
                if (tag == "a") { string href; next.Href = attrs.TryGetValue("href", out href) ? href : string.Empty; }
                if (tag == "p") paragraphOpen = true;
                if (selfClosing) continue;
                stack.Push(cur);
                cur = next;
            }
            return runs;
        }

        private static TextRun Copy(TextRun r, string text)
        {
            return new TextRun { Text = text, Style = r.Style, Family = r.Family, Size = r.Size, Color = r.Color, Href = r.Href, Align = r.Align };
        }

        private static void ApplyStyle(TextRun r, string style)
        {
            foreach (var part in style.Split(';'))
            {
                int i = part.IndexOf(':');
                if (i < 0) continue;
                string name = part.Substring(0, i).Trim().ToLowerInvariant(), value = part.Substring(i + 1).Trim();
                switch (name)
                {
                    case "color":
                        try { r.Color = ColorTranslator.FromHtml(value); } catch (Exception) { }
                        break;
                    case "font-family": r.Family = value.Trim('\'', '"'); break;
                    case "font-size":
                        float size;
                        if (float.TryParse(value.Replace("pt", string.Empty).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out size)) r.Size = size;
                        break;
                    case "font-weight": if (value.Equals("bold", StringComparison.OrdinalIgnoreCase)) r.Style |= FontStyle.Bold; else r.Style &= ~FontStyle.Bold; break;
                    case "font-style": if (value.Equals("italic", StringComparison.OrdinalIgnoreCase)) r.Style |= FontStyle.Italic; break;
                    case "text-decoration": if (value.IndexOf("underline", StringComparison.OrdinalIgnoreCase) >= 0) r.Style |= FontStyle.Underline; break;
                    case "text-align":
                        r.Align = value.Equals("center", StringComparison.OrdinalIgnoreCase) ? HorizontalAlignment.Center : value.Equals("right", StringComparison.OrdinalIgnoreCase) ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                        break;
                }
            }
        }

        /// <summary>Places the runs in lines no wider than width (no limit when width is 0); gives the size taken.</summary>
        public static Size Layout(List<TextRun> runs, Font baseFont, int width, List<PlacedRun> placed)
        {
            var flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            var line = new List<PlacedRun>();
            int x = 0, y = 0, lineHeight = baseFont.Height, maxWidth = 0;
            HorizontalAlignment align = HorizontalAlignment.Left;
            Action endLine = () =>
            {
                int shift = width > 0 && align != HorizontalAlignment.Left ? (align == HorizontalAlignment.Center ? (width - x) / 2 : width - x) : 0;
                foreach (var p in line) p.Bounds = new Rectangle(p.Bounds.X + Math.Max(0, shift), y + lineHeight - p.Bounds.Height, p.Bounds.Width, p.Bounds.Height);
                placed.AddRange(line);
                maxWidth = Math.Max(maxWidth, x);
                y += lineHeight; x = 0; lineHeight = baseFont.Height; line.Clear();
            };
            foreach (var run in runs)
            {
                if (run.LineBreak) { align = run.Align; endLine(); continue; }
                align = run.Align;
                var font = new Font(string.IsNullOrEmpty(run.Family) ? baseFont.FontFamily.Name : run.Family, run.Size > 0 ? run.Size : baseFont.SizeInPoints, baseFont.Style | run.Style, GraphicsUnit.Point);
                var big = new Size(int.MaxValue, int.MaxValue);
                // Trailing spaces are measured apart, as some renderers leave them out of a measure.
                int space = TextRenderer.MeasureText("x x", font, big, flags).Width - TextRenderer.MeasureText("xx", font, big, flags).Width;
                foreach (Match w in Regex.Matches(run.Text, @"\S+\s*|\s+"))
                {
                    string word = w.Value.TrimEnd();
                    var sz = word.Length == 0 ? new Size(0, font.Height) : TextRenderer.MeasureText(word, font, big, flags);
                    if (width > 0 && x > 0 && x + sz.Width > width) endLine();
                    sz.Width += space * (w.Value.Length - word.Length);
                    line.Add(new PlacedRun { Run = run, Text = w.Value, Font = font, Bounds = new Rectangle(x, 0, sz.Width, sz.Height) });
                    x += sz.Width;
                    lineHeight = Math.Max(lineHeight, sz.Height);
                }
            }
            if (line.Count > 0) endLine();
            return new Size(maxWidth, y);
        }
    }
}
