// Stand-in for Infragistics.Win appearances: they keep the colours, fonts, images and alignments given.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public abstract class AppearanceBase : IDisposable
    {
        public virtual string Key { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Cursor Cursor { get; set; }
        public object Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public FontData FontData { get; } = new FontData();

        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        /// <summary>Whether any of the flagged settings has been given a value.</summary>
        public bool HasPropertyBeenSet(AppearancePropFlags flags)
        {
            return ((flags & AppearancePropFlags.BackColor) != 0 && !BackColor.IsEmpty) || ((flags & AppearancePropFlags.ForeColor) != 0 && !ForeColor.IsEmpty)
                || ((flags & AppearancePropFlags.BorderColor) != 0 && !BorderColor.IsEmpty) || ((flags & AppearancePropFlags.Image) != 0 && Image != null)
                || ((flags & AppearancePropFlags.FontData) != 0 && (FontData.Name != null || FontData.SizeInPoints > 0 || FontData.Bold != DefaultableBoolean.Default));
        }

        public void Reset()
        {
            BackColor = BackColor2 = ForeColor = BorderColor = Color.Empty;
            BackGradientStyle = default; BackGradientAlignment = default; Cursor = null; Image = null;
            ImageHAlign = default; ImageVAlign = default; TextHAlign = default; TextVAlign = default;
            TextTrimming = default; FontData.Reset();
        }

        public virtual void Dispose() { }
    }

    public class Appearance : AppearanceBase
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public Appearance(int id) { Key = id.ToString(); }
    }

    /// <summary>Font settings of an appearance; Default leaves the control's own font as it is.</summary>
    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
        public string BoldAsString { get { return Bold.ToString(); } set { Bold = Parse(value); } }
        public string ItalicAsString { get { return Italic.ToString(); } set { Italic = Parse(value); } }
        public string UnderlineAsString { get { return Underline.ToString(); } set { Underline = Parse(value); } }
        public string StrikeoutAsString { get { return Strikeout.ToString(); } set { Strikeout = Parse(value); } }

        static DefaultableBoolean Parse(string value) { return (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }

        internal void Reset() { Name = null; SizeInPoints = 0; Bold = Italic = Underline = Strikeout = DefaultableBoolean.Default; }

        /// <summary>The given font with these settings applied.</summary>
        public Font ToFont(Font font)
        {
            if (font == null) return null;
            var style = font.Style;
            style = Apply(style, FontStyle.Bold, Bold); style = Apply(style, FontStyle.Italic, Italic);
            style = Apply(style, FontStyle.Underline, Underline); style = Apply(style, FontStyle.Strikeout, Strikeout);
            string name = string.IsNullOrEmpty(Name) ? font.Name : Name;
            float size = SizeInPoints > 0 ? SizeInPoints : font.SizeInPoints;
            if (name == font.Name && size == font.SizeInPoints && style == font.Style) return font;
            return new Font(name, size, style, GraphicsUnit.Point);
        }

        static FontStyle Apply(FontStyle style, FontStyle flag, DefaultableBoolean value)
        {
            if (value == DefaultableBoolean.True) return style | flag;
            if (value == DefaultableBoolean.False) return style & ~flag;
            return style;
        }
    }

    public class AppearancesCollection : List<Appearance>
    {
        public Appearance this[string key] { get { return Find(a => a.Key == key); } }
        public new Appearance Add(Appearance appearance) { base.Add(appearance); return appearance; }
        public Appearance Add(string key) { return Add(new Appearance(key)); }
        public Appearance Add() { return Add(new Appearance()); }
        public bool Exists(string key) { return this[key] != null; }
    }
}
