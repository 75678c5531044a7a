/*
 * Holds ear tag text in the trimmed Wysiwyg form that TagParser gives. Text assigned through Text
 * is normalized, and so is the typed text when focus leaves, after the base leave handling.
 */
namespace RalveLia.Sheep.Controls
{
    using System;
    using Infragistics.Win.UltraWinEditors;

    using RalveLia.Data;
    using System.Windows.Forms;
    using ValraLin.Data.Eartag;
    using Infragistics.Win;

    public class EartagTextEditor : UltraTextEditor
    {
        public EartagTextEditor() : base()
        {
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = TagParser.ParseTag(value).Wysiwyg.Trim();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Runs after base.OnLeave, so the normalized value is what stays once focus has gone.
            textValue = TagParser.ParseTag(textValue).Wysiwyg.Trim();
        }
    }
}
