/*
 * Matches animals, given as batches or portal session items, against the TB tests loaded by
 * TbTestFactory.LoadTbTestStage(1). Each matched test is wrapped in a TbResultExtension that
 * carries the input's avian and bovine readings. Animals with no matching test are listed in a
 * read-only grid in this dialog. Check returns true when nothing failed or the user closes the
 * dialog with OK, and fills the failed and tests lists in every case.
 */
using System.Collections.Generic;
using System.Linq;
using ValraLin;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal;

namespace RalveLia.Cattle.TbTestItems
{
    public partial class frmTbResultFinder : ValraLin.Forms.EditForm
    {
        public frmTbResultFinder(List<Animal> animals, bool allowContinue)
        {
            InitializeComponent();
            SetHeader("TB Test");

            gridAnimals.DataSource = animals;
            // The save text is "Continue" only when at least one test matched; otherwise it is
            // left empty.
            SaveText = allowContinue ? "Continue" : string.Empty;
        }

        private void gridAnimals_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Eartag");
            band.ViewOnly();
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }

        public static bool Check(List<AnimalBatch> inputs, out List<AnimalBatch> failed, out List<TbResultExtension> tests)
        {
            failed = new List<AnimalBatch>();
            tests = new List<TbResultExtension>();
            // A null input counts as a pass, with both out lists empty.
            if (inputs == null)
            {
                return true;
            }
            var finished = TbTestFactory.LoadTbTestStage(1);

            foreach (var batch in inputs)
            {
                // Only the first loaded test with the animal's id is used; an animal with no test
                // goes to failed.
                var test = finished.Find(item => item.AnimalId == batch.AnimalId);
                if (test == null)
                {
                    failed.Add(batch);
                    continue;
                }
                // The batch's avian and bovine readings are copied onto the wrapped test as Avian2
                // and Bovine2.
                tests.Add(new TbResultExtension(test) { Avian2 = batch.BatchTbAvian, Bovine2 = batch.BatchTbBovine });
            }
            if (!failed.Any())
            {
                return true;
            }

            // The dialog lists only the failed animals; any result other than OK makes Check
            // return false.
            using (var finder = new frmTbResultFinder(failed.Select(item => item.Animal).ToList(), tests.Any()))
            {
                if (finder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same steps as the batch overload, but the readings come from DataTbAvian and
        /// DataTbBovine.
        /// </summary>
        public static bool Check(List<PortalCattleSessionItem> inputs, out List<PortalCattleSessionItem> failed, out List<TbResultExtension> tests)
        {
            failed = new List<PortalCattleSessionItem>();
            tests = new List<TbResultExtension>();
            if (inputs == null)
            {
                return true;
            }
            var finished = TbTestFactory.LoadTbTestStage(1);

            foreach (var batch in inputs)
            {
                var test = finished.Find(item => item.AnimalId == batch.AnimalId);
                if (test == null)
                {
                    failed.Add(batch);
                    continue;
                }
                tests.Add(new TbResultExtension(test) { Avian2 = batch.DataTbAvian, Bovine2 = batch.DataTbBovine });
            }
            if (!failed.Any())
            {
                return true;
            }

            using (var finder = new frmTbResultFinder(failed.Select(item => item.Animal).ToList(), tests.Any()))
            {
                if (finder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
