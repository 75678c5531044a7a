/*
 * Edits the date and weight of several Weight records at once, with each field guarded by its own
 * checkbox. A field is pre-filled only when every record shares the first record's value. Save
 * copies each ticked field to every record, then updates them all and resyncs their animals before
 * committing one connection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using Infragistics.Win.UltraWinEditors;
using ph = ValraLin.Controls;
using pf = ValraLin.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.WeightItems
{
    public partial class frmEditWeightMulti : pf.EditForm
    {
        public frmEditWeightMulti(List<Weight> weights)
        {
            InitializeComponent();

            Weights = weights;

            SetHeader("Edit Multiple Weights", Weights.Count + " weights");

            var info = Weights.First();

            foreach (var ev in Weights)
            {
                // Date and weight are checked independently. Records on the same date but with
                // different weights keep the date box ticked and clear the weight box.
                if (ev.EventDate != info.EventDate)
                {
                    chkWeightDate.Checked = false;
                }

                if (ev.Weight != info.Weight)
                {
                    chkWeight.Checked = false;
                }
            }

            if (chkWeightDate.Checked)
            {
                dtpWeight.Value = info.EventDate;
            }

            if (chkWeight.Checked)
            {
                numWeight.Value = info.Weight;
            }

            ActiveControl = chkWeight;
        }

        public List<Weight> Weights { get; }


        protected override void Save()
        {
            Status = "Preparing Save";

            foreach (var ev in Weights)
            {
                // An unticked box leaves that field unchanged on each record, so mixed dates
                // survive an edit of only the weight.
                if (chkWeightDate.Checked)
                {
                    ev.EventDate = dtpWeight.Value;
                }

                if (chkWeight.Checked)
                {
                    ev.Weight = numWeight.AsDecimal;
                }
            }

            using (var pc = Db.Farm.Connection.DbConnection)
            {
                pc.Open(true);

                Status = "Updating Weights";

                foreach (var ev in Weights)
                {
                    ev.Update();
                }

                foreach (var ev in Weights)
                {
                    ev.Animal.ReSync();
                }

                pc.Commit();
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
