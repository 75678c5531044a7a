/*
 * Edits the weight of several events at once. The constructor pre-fills the weight only when all
 * events share it. Save writes the entered weight to every event when its checkbox is ticked, then
 * updates all events and resyncs their animals on one committed connection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using ValraLin.Data;
using Infragistics.Win.UltraWinEditors;
using ph = ValraLin.Controls;
using pf = ValraLin.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.WeightItems
{
    public partial class frmEditWeightEventMulti : pf.EditForm
    {
        public frmEditWeightEventMulti(List<Event> weights)
        {
            this.InitializeComponent();

            Weights = weights;

            SetHeader("Edit Multiple Weights", Weights.Count + " weights");

            // The first event is the reference value, and an empty list makes First throw. With
            // weights 250, 250 and 260, the checkbox is cleared and the editor is not pre-filled.
            var info = Weights.First();

            foreach (var ev in Weights)
            {
                if (ev.Weight != info.Weight)
                {
                    this.chkWeight.Checked = false;
                }
            }

            if (this.chkWeight.Checked)
            {
                this.numWeight.Value = info.Weight;
            }

            ActiveControl = chkWeight;
        }

        public List<Event> Weights { get; }


        protected override void Save()
        {
            Status = "Preparing Save";

            foreach (var ev in Weights)
            {
                if (chkWeight.Checked)
                {
                    ev.Weight = numWeight.AsDecimal;
                }
            }

            using (CyvirenConnection pc = Db.Farm.Connection.DbConnection)
            {
                pc.Open(true);

                Status = "Updating Weights";
                
                // Every event is updated before any animal is resynced.
                foreach (var ev in Weights)
                    ev.Update();

                foreach (var ev in Weights)
                    ev.Animal.ReSync();

                pc.Commit();
            }

        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
