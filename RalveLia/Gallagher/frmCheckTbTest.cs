using System.Collections.Generic;
using System.Linq;
using RalveLia.Cattle.TbTestItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Hardware.Gallagher.Hr5;

namespace RalveLia.Gallagher
{
    /// <summary>
    /// Matches the read rows to the cattle's finished first-stage TB tests, as frmTbResultFinder does;
    /// the handset's readings become the second avian and bovine values of each matched test.
    /// </summary>
    public class frmCheckTbTest : frmCheckAnimals<Hr5Row>
    {
        public frmCheckTbTest(List<Hr5Session> sessions)
            : this(Hr5RowFactory.LoadSessionList(sessions.Select(item => item.SessionId).ToList()))
        {
        }

        public frmCheckTbTest(List<Hr5Row> rows)
            : this(rows, TbTestFactory.LoadTbTestStage(1), new List<TbResultExtension>())
        {
        }

        private frmCheckTbTest(List<Hr5Row> rows, List<TbTest> finished, List<TbResultExtension> tests)
            : base("Check TB Test", rows, true, row => row.Eartag, row =>
            {
                var animal = row.CattleAnimal ??= AnimalFactory.Load(row.Eartag) ?? AnimalFactory.LoadEidNumber(row.Eid);
                var test = animal == null ? null : finished.Find(item => item.AnimalId == animal.AnimalId);
                if (test != null) tests.Add(new TbResultExtension(test) { Avian2 = row.HrTbAvian, Bovine2 = row.HrTbBovine });
                return test != null;
            })
        {
            Tests = tests;
        }

        public List<TbResultExtension> Tests { get; }
    }
}
