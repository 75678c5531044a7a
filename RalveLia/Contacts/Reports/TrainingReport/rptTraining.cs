using System;
using System.Linq;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.Reports.TrainingReport
{
    /// <summary>The training given between the two dates, in date order.</summary>
    public class rptTraining : ListReport
    {
        public rptTraining(DateTime from, DateTime to)
            : base("Training", Range(from, to), new[] { "Date", "Trainee", "Trainer", "Training" }, new[] { 0.9f, 1.6f, 1.6f, 3.1f },
                TrainingFactory.LoadBetween(from, to).OrderBy(item => item.TrainingDate)
                    .Select(item => new[] { item.TrainingDate.ToString("dd/MM/yyyy"), item.Trainee, item.Trainer, item.Description }).ToList())
        {
        }
    }
}
