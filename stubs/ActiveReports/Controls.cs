// Stand-in for ActiveReports: the report controls (text boxes, labels, lines, shapes, pictures,
// sub-reports, report info) with the members that the program's reports set and read.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>A control laid out in a section; positions and sizes are in inches.</summary>
    public class ARControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual float Left { get; set; }
        public virtual float Top { get; set; }
        public virtual float Width { get; set; }
        public virtual float Height { get; set; }
        public bool Visible { get; set; } = true;
        public string DataField { get; set; }
        internal Section Section { get; set; }

        public PointF Location
        {
            get { return new PointF(this.Left, this.Top); }
            set { this.Left = value.X; this.Top = value.Y; }
        }

        public SizeF Size
        {
            get { return new SizeF(this.Width, this.Height); }
            set { this.Width = value.Width; this.Height = value.Height; }
        }

        /// <summary>Moves the control to the end of its section's list, so it is drawn last.</summary>
        public void BringToFront()
        {
            if (this.Section == null) return;
            this.Section.Controls.Remove(this);
            this.Section.Controls.Add(this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shared text members of TextBox, Label and ReportInfo, kept in a CSS-like Style.</summary>
    public abstract class TextControl : ARControl
    {
        internal Style style = new Style();

        public string Text { get; set; }
        public string HyperLink { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool ShrinkToFit { get; set; }
        public PaddingEx Padding { get; set; }

        public string Style
        {
            get { return this.style.ToString(); }
            set { this.style = new Style(value); }
        }

        public Font Font
        {
            get { return this.style.GetFont(this.Section?.Report); }
            set { this.style.SetFont(value); }
        }

        public Color ForeColor
        {
            get { return this.style.Color ?? this.Section?.Report?.NormalStyle.Color ?? Color.Black; }
            set { this.style.Color = value; }
        }

        public Color BackColor
        {
            get { return this.style.BackColor ?? Color.Transparent; }
            set { this.style.BackColor = value; }
        }

        public TextAlignment Alignment
        {
            get { return this.style.Alignment ?? TextAlignment.Left; }
            set { this.style.Alignment = value; }
        }

        public VerticalTextAlignment VerticalAlignment
        {
            get { return this.style.VerticalAlignment ?? VerticalTextAlignment.Top; }
            set { this.style.VerticalAlignment = value; }
        }

        public WrapMode WrapMode
        {
            get { return this.style.WrapMode ?? WrapMode.WordWrap; }
            set { this.style.WrapMode = value; }
        }
    }

    public class Label : TextControl
    {
        public Label() { this.CanGrow = false; }
    }

    public class TextBox : TextControl
    {
        public object Value { get; set; }
        public string OutputFormat { get; set; }
        public SummaryType SummaryType { get; set; }
        public SummaryFunc SummaryFunc { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public string SummaryGroup { get; set; }
        public bool CountNullValues { get; set; }

        /// <summary>Writes a value as the box prints it, through OutputFormat where it applies.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (!string.IsNullOrEmpty(this.OutputFormat) && value is IFormattable formattable)
                return formattable.ToString(this.OutputFormat, this.Section?.Report?.Culture ?? CultureInfo.CurrentCulture);
            return value.ToString();
        }
    }

    /// <summary>Text worked out when the page is laid: page numbers, page count and run time.</summary>
    public class ReportInfo : TextControl
    {
        public string FormatString { get; set; }

        internal string Resolve(int pageNumber, int pageCount, DateTime run)
        {
            string text = this.FormatString ?? string.Empty;
            text = text.Replace("{PageNumber}", pageNumber.ToString()).Replace("{PageCount}", pageCount.ToString());
            int start;
            while ((start = text.IndexOf("{RunDateTime", StringComparison.Ordinal)) >= 0)
            {
                int end = text.IndexOf('}', start);
                if (end < 0) break;
                string format = text.Substring(start + 12, end - start - 12).TrimStart(':');
                text = text.Substring(0, start) + run.ToString(format.Length == 0 ? "G" : format) + text.Substring(end + 1);
            }
            return text;
        }
    }

    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; } = 1f;
        public Color LineColor { get; set; } = Color.Black;
        public bool AnchorBottom { get; set; }

        public override float Left
        {
            get { return Math.Min(this.X1, this.X2); }
            set { float d = value - this.Left; this.X1 += d; this.X2 += d; }
        }

        public override float Top
        {
            get { return Math.Min(this.Y1, this.Y2); }
            set { float d = value - this.Top; this.Y1 += d; this.Y2 += d; }
        }

        public override float Width
        {
            get { return Math.Abs(this.X2 - this.X1); }
            set { if (this.X2 >= this.X1) this.X2 = this.X1 + value; else this.X1 = this.X2 + value; }
        }

        public override float Height
        {
            get { return Math.Abs(this.Y2 - this.Y1); }
            set { if (this.Y2 >= this.Y1) this.Y2 = this.Y1 + value; else this.Y1 = this.Y2 + value; }
        }
    }

    public class Shape : ARControl
    {
        public Color BackColor { get; set; } = Color.Transparent;
        public Color LineColor { get; set; } = Color.Black;
        public float LineWeight { get; set; } = 1f;
        public Controls.CornersRadius RoundingRadius { get; set; }
    }

    public class Picture : ARControl
    {
        public Image Image { get; set; }
        public string HyperLink { get; set; }
        public SizeModes SizeMode { get; set; }
        public PictureAlignment PictureAlignment { get; set; }

        public byte[] ImageBytes
        {
            set { this.Image = value == null ? null : Image.FromStream(new MemoryStream(value)); }
        }
    }

    /// <summary>Prints another report inside its area, growing to fit it.</summary>
    public class SubReport : ARControl
    {
        public SectionReport Report { get; set; }
        public string ReportName { get; set; }
        public bool CloseBorder { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
    }
}

namespace GrapeCity.ActiveReports.Controls
{
    /// <summary>Corner rounding of a Shape, as a percentage of its shorter side.</summary>
    public class CornersRadius
    {
        public CornersRadius(float defaultRadius, float? topLeft = null, float? topRight = null, float? bottomLeft = null, float? bottomRight = null)
        {
            this.Default = defaultRadius;
        }

        public float Default { get; set; }
    }
}

namespace GrapeCity.ActiveReports
{
    /// <summary>Inner spacing of a text control, in points.</summary>
    public struct PaddingEx
    {
        public PaddingEx(int left, int top, int right, int bottom)
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }
}
