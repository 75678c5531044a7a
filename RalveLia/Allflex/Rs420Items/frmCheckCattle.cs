using System.Collections.Generic;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Hardware.Allflex;

namespace RalveLia.Allflex.Rs420Items
{
    /// <summary>Matches the read rows to cattle by eartag, filling each row's CattleAnimal.</summary>
    public class frmCheckCattle : frmCheckAnimals<AllflexRs420Row>
    {
        public frmCheckCattle(List<AllflexRs420Row> rows, bool mustExist)
            : base("Check Cattle", rows, mustExist, row => row.Eartag, row => (row.CattleAnimal ??= AnimalFactory.Load(row.Eartag)) != null)
        {
        }

        /// <summary>The rows to record the event for, or null when the check is not confirmed.</summary>
        public static List<AllflexRs420Row> Check(List<AllflexRs420Row> rows, bool mustExist)
        {
            using (var form = new frmCheckCattle(rows, mustExist))
                return form.ShowDialog() == DialogResult.OK ? form.Animals : null;
        }
    }
}
