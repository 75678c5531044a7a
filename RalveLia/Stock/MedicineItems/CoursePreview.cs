using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Medical;

namespace RalveLia.Stock.MedicineItems
{
    /// <summary>
    /// A small box shown over the form while the course label is held down: the day of each
    /// dosing of the course and how many doses are given that day.
    /// </summary>
    public class CoursePreview : UserControl
    {
        private readonly Label lblDoses = new Label { Dock = DockStyle.Fill, Padding = new Padding(4) };

        public CoursePreview()
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.LightYellow;
            Controls.Add(lblDoses);
        }

        public void LoadCourse(Course course, DateTime startDate)
        {
            var dates = course.DoseDates(startDate);
            lblDoses.Text = string.Join(Environment.NewLine, dates.Select(date => date.ToShortDateString() + " - " + course.DosesPerDay + (course.DosesPerDay == 1 ? " dose" : " doses")))
                + Environment.NewLine + course.AnimalDoses() + " doses per animal";
            Size = new Size(200, (dates.Count + 1) * 16 + 12);
        }
    }
}
