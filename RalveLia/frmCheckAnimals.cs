using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Forms;

namespace RalveLia
{
    /// <summary>
    /// Checks the rows read by a reader against the program's animals before an event is recorded
    /// (each device's frmCheckCattle, frmCheckSheep and frmCheckTbTest). When the animals must exist,
    /// the rows that match none are listed and left out of Animals; the dialog closes with OK by
    /// itself when there is nothing to list.
    /// </summary>
    public class frmCheckAnimals<TRow> : EditForm
    {
        private readonly int unknownCount;

        protected frmCheckAnimals(string header, List<TRow> rows, bool mustExist, Func<TRow, string> eartag, Func<TRow, bool> known)
        {
            SetHeader(header);
            var unknown = rows.Where(row => !known(row)).ToList();
            Animals = mustExist ? rows.Except(unknown).ToList() : rows;
            unknownCount = mustExist ? unknown.Count : 0;

            var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            list.Items.AddRange(unknown.Select(eartag).Cast<object>().ToArray());
            Controls.Add(list);
            list.BringToFront();
            var label = new Label { Dock = DockStyle.Top, Height = 48, Padding = new Padding(12, 6, 12, 0), Text = $"{unknown.Count} of the {rows.Count} animals are not known in RalveLia and are left out:" };
            Controls.Add(label);
            label.BringToFront();
            SaveText = "Continue";
        }

        public List<TRow> Animals { get; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (unknownCount == 0) DialogResult = DialogResult.OK;
        }
    }
}
