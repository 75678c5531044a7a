// Stand-in for Infragistics.Win embeddable editors: the editor that a control or a grid cell uses to show
// and take a value, with an optional data filter that converts values on their way in and out.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public class EditorDataFilterConvertArgs
    {
        public EditorDataFilterConvertArgs(object value, ConversionDirection direction) { Value = value; Direction = direction; }
        public object Value { get; }
        public ConversionDirection Direction { get; }
        /// <summary>Set by a filter whose answer is final.</summary>
        public bool Handled { get; set; }
        public bool IsValid { get; set; } = true;
    }

    public interface IEditorDataFilter
    {
        object Convert(EditorDataFilterConvertArgs conversionArgs);
    }

    public class EmbeddableEditorBase
    {
        public IEditorDataFilter DataFilter { get; set; }
        /// <summary>The type of value the editor takes; null for any.</summary>
        public Type DataType { get; set; }

        /// <summary>The text box the editor is editing in now (set by the owner, a grid, while a cell is in edit mode).</summary>
        internal System.Windows.Forms.TextBoxBase TextBox { get; set; }

        /// <summary>Whether the editor is editing text that can be selected.</summary>
        public bool SupportsSelectableText { get { return TextBox != null; } }
        public int SelectionStart { get { return TextBox?.SelectionStart ?? 0; } set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return TextBox?.SelectionLength ?? 0; } set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public int TextLength { get { return TextBox?.TextLength ?? 0; } }

        /// <summary>The value passed through the data filter in the given direction (unchanged without one).</summary>
        public object Convert(object value, ConversionDirection direction)
        {
            if (DataFilter == null) return value;
            return DataFilter.Convert(new EditorDataFilterConvertArgs(value, direction));
        }

        /// <summary>The text the data filter gives for a value: its EditorToOwner answer, or its EditorToDisplay one
        /// where it refuses EditorToOwner (a filter throws an ApplicationException for a direction it does not take).</summary>
        internal string FilteredText(object value)
        {
            try { return System.Convert.ToString(Convert(value, ConversionDirection.EditorToOwner)); }
            catch (ApplicationException) { return System.Convert.ToString(Convert(value, ConversionDirection.EditorToDisplay)); }
        }
    }

    /// <summary>A control or component whose editor a grid column can use (a column's EditorComponent).</summary>
    public interface IProvidesEmbeddableEditor
    {
        EmbeddableEditorBase Editor { get; }
    }
}

namespace Infragistics.Win
{
    /// <summary>How a check editor draws its glyph.</summary>
    public class GlyphInfoBase
    {
        public string Description { get; set; }
    }

    /// <summary>Check box glyphs taken from an image.</summary>
    public class CheckBoxImageGlyphInfo : GlyphInfoBase
    {
        public CheckBoxImageGlyphInfo(Image image, string description) { Image = image; Description = description; }
        public Image Image { get; }
    }
}
