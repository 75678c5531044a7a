/*
 * Sets one cattle status at event on a list of events, all at once. The constructor fills the
 * status drop-down and sums up the animals and event types in display labels, with tooltips when
 * there are several. Validation checks that a status is chosen and that it matches each animal's
 * sex. Save then writes the chosen status to every event and commits once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Labels;
using ValraLin.Forms;
using ValraLin.Validation;
using UltraLabel = Infragistics.Win.Misc.UltraLabel;
using UltraPanel = Infragistics.Win.Misc.UltraPanel;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using Infragistics.Win;
using ValraLin.Controls;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.EventItems
{
    public partial class frmEditCattleStatusAtEvent : EditForm
    {
        /// <summary>
        /// The events being edited. The constructor, the sex check and Save all read this same
        /// list.
        /// </summary>
        private readonly List<Event> events;

        public frmEditCattleStatusAtEvent(List<Event> events)
        {       
            InitializeComponent();

            this.events = events;

            SetHeader("Edit Cattle Status At Event");

            ddCattleStatus.Populate(CattleStatus.ValuePairs());

            // The list must not be empty, since First() throws on an empty list. With several
            // events the label shows a count, such as "3 animals", and a tooltip lists each
            // eartag.
            if (events.Count == 1)
            {
                ddlCattle.Text = events.First().Eartag;
            }
            else
            {
                ddlCattle.Text = $"{events.Count} animals";

                InfoToolTipManager.SetUltraToolTip(ddlCattle, new UltraToolTipInfo($"\n{string.Join("\n", events.Select(item => item.Eartag))}\n", ToolTipImage.Info, "Animals", DefaultableBoolean.True));
            }

            var firstEvent = events.First();

            // Mixed types show "Various", and the tooltip gives a count per type, for example "2
            // X" and "1 Y".
            if (events.All(item => item.EventType == firstEvent.EventType))
            {
                ddlEventType.Text = EventType.ToString(firstEvent.EventType);
            }
            else
            {
                ddlEventType.Text = "Various";

                var types = events.GroupBy(item => item.EventType);

                InfoToolTipManager.SetUltraToolTip(ddlEventType, new UltraToolTipInfo($"\n{string.Join("\n", types.Select(item => $"{item.Count()} {EventType.ToString(item.Key)}"))}\n", ToolTipImage.Info, "Events", DefaultableBoolean.True));
            }
        }

        protected override bool Validation()
        {
            // Old errors are cleared before the check runs again, so fixed problems don't linger.
            ClearAllErrors();

            CattleStatus_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving";

            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                // The same selected value goes to every event. Commit comes only after the loop
                // has updated them all.
                foreach (var animal in events)
                {
                    animal.CattleStatusAtEvent = ddCattleStatus.Value;

                    animal.Update();
                }

                connection.Commit();
            }
        }

        private void CattleStatus_Validating(object sender, CancelEventArgs e)
        {
            CattleStatus_Validation();
        }

        private void CattleStatus_Validation()
        {
            ClearError(-1, ddCattleStatus);

            // This returns early, so the sex check never compares an empty selection.
            if (ddCattleStatus.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Cattle status"), ddCattleStatus, lblCattleStatus);

                return;
            }

            // This parses as (IsMale(old) == IsMale(new)) == false, which is true on a mismatch.
            // With a male status chosen and one female animal out of three, the message reads "for
            // 1 animals".
            if (events.Any(item => CattleStatus.IsMale(item.CattleStatus) == CattleStatus.IsMale(ddCattleStatus.Value) == false))
            {
                AddError(-1, new ValidationItem($"Cattle status does not match the sex for {events.Count(item => CattleStatus.IsMale(item.CattleStatus) == CattleStatus.IsMale(ddCattleStatus.Value) == false)} animals", 1), ddCattleStatus, lblCattleStatus);              
            }
        }

        /// <summary>
        /// This is wired to the drop-down's KeyUp event and passes the key straight to
        /// NavigateControl.
        /// </summary>
        void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
