/*
 * Edits a medicine course's doses per day, days between doses and repetitions, and previews the
 * total doses and end date. The constructor loads the course into three number editors and calls
 * Calculate once; each editor's value change calls it again, and only Save writes the values back
 * to the course. An empty editor counts as 1 everywhere.
 */
using System;
using System.Windows.Forms;

using ValraLin.Forms;

using RalveLia.Data.Medical;

namespace RalveLia.Stock.MedicineItems
{
    public partial class frmEditCourse : EditForm
    {
        readonly Course course;
        readonly DateTime startDate;

        public frmEditCourse(Course course, DateTime startDate)
        {
            InitializeComponent();

            this.course = course;
            this.startDate = startDate;
            SetHeader("Course");

            numDosesPerDay.SetOrClear(course.DosesPerDay, 1m);
            numDaysBetween.SetOrClear(course.DaysBetweenDoses, 1m);
            numRepetitions.SetOrClear(course.Repetitions, 1m);
            // Fills the result labels before any edit, replacing their designer placeholder text.
            Calculate();

            ActiveControl = numDosesPerDay;
        }

        protected override void Save()
        {
            // The fallback of 1 matches each editor's minimum and its null text "1".
            course.DosesPerDay = numDosesPerDay.Empty ? 1 : numDosesPerDay.AsInteger;
            course.DaysBetweenDoses = numDaysBetween.Empty ? 1 : numDaysBetween.AsInteger;
            course.Repetitions = numRepetitions.Empty ? 1 : numRepetitions.AsInteger;
        }

        private void Calculate()
        {
            // A separate Course lets the preview follow the editors without changing the course
            // passed in.
            var c = new Course
            {
                DosesPerDay = numDosesPerDay.Empty ? 1 : numDosesPerDay.AsInteger,
                DaysBetweenDoses = numDaysBetween.Empty ? 1 : numDaysBetween.AsInteger,
                Repetitions = numRepetitions.Empty ? 1 : numRepetitions.AsInteger,
            };

            ddlDoses.Text = string.Format("{0} per Animal", c.AnimalDoses());
            ddlStartDate.Text = startDate.ToShortDateString();
            ddlEndDate.Text = c.EndDate(startDate).ToShortDateString();
        }

        private void Doses_ValueChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // All three editors send their KeyUp events here.
            NavigateControl(sender, e);
        }
    }
}
