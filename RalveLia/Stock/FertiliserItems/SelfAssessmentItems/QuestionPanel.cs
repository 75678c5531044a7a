using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Stock.Enums;
using ValraLin.Controls.DropDowns;

namespace RalveLia.Stock.FertiliserItems.SelfAssessmentItems
{
    /// <summary>
    /// One question of the fertiliser storage self-assessment: the question, a Yes/No/N/A answer
    /// and notes.
    /// </summary>
    public class QuestionPanel : UserControl
    {
        private readonly UltraLabel lblQuestion = new UltraLabel { Location = new Point(8, 8), Size = new Size(440, 48) };
        private readonly IntDropDown ddAnswer = new IntDropDown { Location = new Point(456, 8), Size = new Size(80, 23) };
        private readonly UltraTextEditor txtNotes = new UltraTextEditor { Location = new Point(544, 8), Size = new Size(200, 48), Multiline = true, NullText = "Notes" };

        public QuestionPanel()
        {
            Size = new Size(752, 64);
            Controls.AddRange(new Control[] { lblQuestion, ddAnswer, txtNotes });
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime) ddAnswer.Populate(FertiliserSelfAssessmentAnswer.ValuePairs());
        }

        public string Question
        {
            get => lblQuestion.Text;
            set => lblQuestion.Text = value;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Answer
        {
            get => ddAnswer.Value;
            set => ddAnswer.Value = value;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Notes
        {
            get => txtNotes.Text;
            set => txtNotes.Text = value;
        }
    }
}
