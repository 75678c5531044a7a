/*
 * Lists the services recorded for a cow that could have produced a calf born on a given date,
 * shown as radio buttons, and reports the user's pick through the ServiceSelected event.
 * InitializeList stores the cow and birth date and starts a background worker. Its DoWork filters
 * the cow's services against a window of plus or minus the configured tolerance around that date.
 * RunWorkerCompleted, back on the UI thread, builds one radio button and tooltip label per match
 * plus a final None option. One option is preselected, which itself raises ServiceSelected, and a
 * null service in the event args means None.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using Constants = ValraLin.Data.Constants;

namespace RalveLia.Cattle.BirthItems
{
    public partial class BirthServiceSelector : UserControl
    {
        /// <summary>
        /// Written by InitializeList and read by DoWork on the worker thread.
        /// </summary>
        private Animal cowAnimal;
        private DateTime birthDate;
        public BirthServiceSelector()
        {
            InitializeComponent();

            pnlChecking.Status = "Checking";
        }

        public event ServiceSelectedEventHandler ServiceSelected;

        /// <summary>
        /// True after a check finds no services; it can also be set from outside.
        /// </summary>
        public bool NoMatch { get; set; }

        public void InitializeList(Animal cow, DateTime calfBirthDate)
        {
            cowAnimal = cow;
            birthDate = calfBirthDate;

            // A call while the worker is busy starts no new check.
            if (!checkWorker.IsBusy) checkWorker.RunWorkerAsync();
        }

        private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Window example: a birth on 10 March with tolerance 14 accepts due dates from 24
            // February to 24 March inclusive.
            var tolerance = Settings.Cattle.BirthServiceTolerance;
            var lowerLimit = birthDate.AddDays(-tolerance);
            var upperLimit = birthDate.AddDays(tolerance);

            List<Service> services = new List<Service>();

            foreach (Service service in ServiceFactory.LoadAnimal(cowAnimal.AnimalId))
            {
                // is the due date within the lower and upper limit?
                if (service.DueDate >= lowerLimit && service.DueDate <= upperLimit)
                {
                    // yes
                    services.Add(service);
                }
                else
                {
                    // A service with a blank end date is accepted only on its due date.
                    if (service.ServiceEndDate != Constants.BLANK_DATE)
                    {
                        // does the gestation period put it within range? (hasn't aborted or been resorved)
                        DateTime calvingDate = service.ServiceEndDate.AddDays((int)service.DueDate.Subtract(service.EventDate).TotalDays);

                        // The planned gestation (due date minus service date, in whole days) is
                        // shifted onto the end date: a service on day 0 due on day 283 with an end
                        // date of day 20 gives day 303. The else branch also accepts a service
                        // whose due date is at or before the window and whose shifted date is at
                        // or after it, so the window falls between the two.
                        if (calvingDate >= lowerLimit && calvingDate <= upperLimit)
                        {
                            // yes
                            services.Add(service);
                        }
                        else if (service.DueDate <= lowerLimit && calvingDate >= upperLimit)
                        {
                            // but does it work out OK because the cow has been outside her expected gestation
                            // period? (calved late or an early calver)
                            // could have been OOB - but who knows?
                            services.Add(service);
                        }
                    }
                }
            }

            // The list reaches RunWorkerCompleted through e.Result, so no controls are touched on
            // the worker thread.
            e.Result = services;
        }

        private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pnlChecking.Status = "Checking Services";
            var services = (List<Service>)e.Result;

            // No match gives -1, one match gives its EventId, and several give the one whose
            // service date (EventDate, not due date) is nearest the birth date; OrderBy is stable,
            // so ties go to the earliest in load order.
            var preselectedService = services.Count == 0 ? -1 : services.Count == 1 ? services[0].EventId : services.OrderBy(t => Math.Abs((t.EventDate - birthDate).Ticks)).First().EventId;
            int i = 0;
            NoMatch = services.Count == 0;

            // Clearing first lets a repeated check replace the previous list instead of appending
            // to it.
            pnlContent.ClientArea.Controls.Clear();

            foreach (Service service in services)
            {
                // Rows are 24 px apart starting at y = 8, so the third service sits at 56 and None
                // lands just after the last service.
                var bottom = 8 + 24 * i++;

                var rad = new UltraRadioButton();
                // The caption falls back from Bull to BullEartag to the service date, each step
                // taken when the one before is Empty().
                rad.Text = service.Bull.Empty() ? service.BullEartag.Empty() ? service.EventDate.ToString("dd/MM/yyyy") : service.BullEartag : service.Bull;
                rad.Tag = service;
                // Only the button becoming checked raises the event, so unchecking the previous
                // one sends no second selection.
                rad.CheckedChanged += (sndr, args) => { if (rad.Checked) OnServiceSelected((Service)rad.Tag); };

                rad.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                // The radio runs from x = 12 to Width - 32, where the 24 px info label starts,
                // which leaves 8 px to the right edge.
                rad.Size = new Size(Width - 44, 20);
                rad.Location = new Point(12, bottom);
                rad.StyleSetName = "Custom";
                rad.DrawFilter = new NoFocusRect();
                rad.Appearance.BackColor = ColourCache.C1Background;
                pnlContent.ClientArea.Controls.Add(rad);

                var label = new UltraLabel();

                label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                label.StyleSetName = "InfoToolTip";
                label.Size = new Size(24, 24);
                label.Location = new Point(Width - 32, bottom);
                pnlContent.ClientArea.Controls.Add(label);

                CreateToolTip(label, service);

                // Checking here fires CheckedChanged, so ServiceSelected hears of the preselected
                // service while the list is still being built.
                if (service.EventId == preselectedService)
                    rad.Checked = true;
            }

            var none = new UltraRadioButton();

            none.Text = services.Count == 0 ? "No Matching Services" : "None";
            // None reports a null service.
            none.CheckedChanged += (sndr, args) => { if (none.Checked) OnServiceSelected(null); };

            none.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            none.Size = new Size(Width - 44, 20);
            none.Location = new Point(12, 8 + 24 * i);
            none.StyleSetName = "Custom";
            none.DrawFilter = new NoFocusRect();
            none.Appearance.BackColor = ColourCache.C1Background;
            pnlContent.ClientArea.Controls.Add(none);

            // None is ticked by default only when there are no matches, which sends a null
            // selection.
            if (preselectedService == -1) none.Checked = true;

            // Clears the status text set at construction and at the start of this handler.
            pnlChecking.Status = string.Empty;
        }

        protected virtual void OnServiceSelected(Service service)
        {
            ServiceSelected?.Invoke(this, new ServiceSelectedEventArgs(service));
        }

        private void CreateToolTip(UltraLabel label, Service service)
        {
            // The tooltip body starts with a blank line and adds each optional line only when its
            // value is present.
            var info = InfoToolTipManager.GetUltraToolTip(label);
            info.ToolTipTitle = "Service";
            info.ToolTipImage = Infragistics.Win.ToolTipImage.Info;

            var sb = new StringBuilder();
            sb.AppendLine();
            sb.Append("Service Date: ").AppendLine(service.EventDate.ToString("dd/MM/yyyy"));

            if (service.ServiceEndDate != Constants.BLANK_DATE)
                sb.Append("Service End Date: ").AppendLine(service.ServiceEndDate.ToString("dd/MM/yyyy"));

            sb.Append("Due Date: ").AppendLine(service.DueDate.ToString("dd/MM/yyyy"));

            if (!service.Bull.Empty())
                sb.Append("Bull Ref: ").AppendLine(service.Bull);

            if (!service.BullEartag.Empty())
                sb.Append("Bull Eartag: ").AppendLine(service.BullEartag);

            if (service.ServiceAi)
            {
                sb.AppendLine();
                sb.AppendLine("AI");

                if (!service.AiRef.Empty())
                    sb.Append("AI Ref: ").AppendLine(service.ServiceAiRef);

                // A performer id of -1 adds no line; any other id is looked up through
                // Globals.Contacts.
                if (service.AiPerformedBy != -1)
                    sb.Append("AI Performed By: ").AppendLine(Globals.Contacts.FindContactName(service.AiPerformedBy));
            }

            if (service.ServiceEt)
            {
                sb.AppendLine();
                sb.AppendLine("ET");

                if (!service.ServiceEtGeneticDam.Empty())
                    sb.Append("Genetic Dam: ").AppendLine(service.ServiceEtGeneticDam);

                if (service.EtPerformedBy != -1)
                    sb.Append("ET Performed By: ").AppendLine(Globals.Contacts.FindContactName(service.EtPerformedBy));
            }

            info.ToolTipText = sb.ToString();
            InfoToolTipManager.SetUltraToolTip(label, info);
        }
    }

    /// <summary>
    /// Carries the chosen service; Service is null when the None option was picked.
    /// </summary>
    public class ServiceSelectedEventArgs
    {
        public ServiceSelectedEventArgs(Service service)
        {
            Service = service;
        }

        public Service Service { get; }
    }
}
