using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;

namespace RalveLia.Cattle.AnimalItems
{
    /// <summary>
    /// Edits how an imported animal's cattle status is worked out from its sex and age
    /// (CattleStatus.Decode): the status below the adult age, up to the old age and beyond it,
    /// and the status used when there is no birth date.
    /// </summary>
    public class frmDecodeStatus : EditForm
    {
        private readonly List<IntDropDown> statuses = new List<IntDropDown>();
        private readonly List<NumberEditor> months = new List<NumberEditor>();

        public frmDecodeStatus()
        {
            SetHeader("Decode Cattle Status");
            var decode = Globals.BusinessDetails.Cattle.DecodeStatus;
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, Padding = new Padding(8) };
            AddRow(panel, "", "Male", "Female");
            AddStatusRow(panel, "No birth date", decode.DefaultMale, decode.DefaultFemale);
            AddStatusRow(panel, "Calves", decode.MaleCalves, decode.FemaleCalves);
            AddMonthsRow(panel, "Adult from (months)", decode.MaleAdultMonths, decode.FemaleAdultMonths);
            AddStatusRow(panel, "Adults", decode.MaleAdults, decode.FemaleAdults);
            AddMonthsRow(panel, "Old from (months)", decode.MaleOldMonths, decode.FemaleOldMonths);
            AddStatusRow(panel, "Old", decode.MaleOld, decode.FemaleOld);
            Controls.Add(panel);
            panel.BringToFront();
        }

        protected override void Save()
        {
            var decode = Globals.BusinessDetails.Cattle.DecodeStatus;
            decode.DefaultMale = statuses[0].Value;
            decode.DefaultFemale = statuses[1].Value;
            decode.MaleCalves = statuses[2].Value;
            decode.FemaleCalves = statuses[3].Value;
            decode.MaleAdults = statuses[4].Value;
            decode.FemaleAdults = statuses[5].Value;
            decode.MaleOld = statuses[6].Value;
            decode.FemaleOld = statuses[7].Value;
            decode.MaleAdultMonths = months[0].AsInteger;
            decode.FemaleAdultMonths = months[1].AsInteger;
            decode.MaleOldMonths = months[2].AsInteger;
            decode.FemaleOldMonths = months[3].AsInteger;
            Globals.BusinessDetails.SaveCattle();
        }

        private static void AddRow(TableLayoutPanel panel, string caption, params object[] cells)
        {
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            foreach (var cell in cells)
                panel.Controls.Add(cell as Control ?? new Label { Text = (string)cell, AutoSize = true });
        }

        private void AddStatusRow(TableLayoutPanel panel, string caption, int male, int female)
        {
            var ddMale = new IntDropDown { Width = 140 };
            var ddFemale = new IntDropDown { Width = 140 };
            ddMale.Populate(CattleStatus.ValuePairs());
            ddFemale.Populate(CattleStatus.ValuePairs());
            ddMale.Value = male;
            ddFemale.Value = female;
            statuses.Add(ddMale);
            statuses.Add(ddFemale);
            AddRow(panel, caption, ddMale, ddFemale);
        }

        private void AddMonthsRow(TableLayoutPanel panel, string caption, int male, int female)
        {
            var numMale = new NumberEditor { Width = 60, Value = male };
            var numFemale = new NumberEditor { Width = 60, Value = female };
            months.Add(numMale);
            months.Add(numFemale);
            AddRow(panel, caption, numMale, numFemale);
        }
    }
}
