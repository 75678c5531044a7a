using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Contacts;
using RalveLia.Data.Hardware;
using RalveLia.Data.Hardware.Allflex;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Data.Hardware.Renvalia;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Sheep.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Hardware;
using Cattle = RalveLia.Cattle;
using Sheep = RalveLia.Sheep;

namespace RalveLia
{
    /// <summary>
    /// Records the cattle and sheep events of the animals read by a reader or weigh head. Each
    /// method opens the event's own dialog with the read rows (and the session they came from, where
    /// there is exactly one) and returns true when the user saved it, so that the caller can count
    /// the action. Read-only users record nothing.
    /// </summary>
    public static class EventPerformer
    {
        #region Helpers

        /// <summary>
        /// The rows of a reader session as the shared reading records the event dialogs take.
        /// </summary>
        private static List<ReadItem> ReadItems(IEnumerable<DataItem> rows)
        {
            return (rows ?? Enumerable.Empty<DataItem>()).Select(row => row switch
            {
                Hr5Row hr5 => hr5.ToReadItem(),
                Xrs2Row xrs2 => xrs2.ToReadItem(),
                RenvaliaSdl400Row sdl400 => sdl400.ToReadItem(),
                AllflexRs420Row rs420 => rs420.ToReadItem(),
                _ => null
            }).Where(item => item != null).ToList();
        }

        private static SessionData ToSessionData(ISession session)
        {
            return session == null ? null : new SessionData { SessionName = session.SessionName, SessionDate = session.SessionDate };
        }

        private static List<string> Eartags(IEnumerable<DataItem> rows)
        {
            return ReadItems(rows).Select(item => item.EarTag).Where(tag => !string.IsNullOrEmpty(tag)).ToList();
        }

        private static bool Show(Form form)
        {
            using (form)
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private static bool ShowCattle(Func<SessionData, List<ReadItem>, Form> create, IEnumerable<DataItem> animals, ISession session)
        {
            if (Authentication.IsReadOnly()) return false;
            return Show(create(ToSessionData(session), ReadItems(animals)));
        }

        /// <summary>
        /// Shows a sheep event dialog with the read eartags; a movement document is printed for a
        /// saved event when asked.
        /// </summary>
        private static bool ShowSheep(Sheep.EventItems.frmSheepEvent form, IEnumerable<DataItem> animals, bool print = false)
        {
            using (form)
            {
                if (Authentication.IsReadOnly()) return false;
                form.AddTags(Eartags(animals));
                if (form.ShowDialog() != DialogResult.OK) return false;
                if (print) form.PrintMovementDocument();
                return true;
            }
        }

        #endregion

        #region Cattle

        public static bool AddCattleBodyCondition(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.BodyConditionItems.frmAddBodyCondition(s, items), animals, session);

        public static bool AddCattleCastration(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.CastrationItems.frmAddCastration(s, items), animals, session);

        public static bool AddCattleDeath(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.DeathItems.frmAddDeath(s, items), animals, session);

        public static bool AddCattleLactation(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.LactationItems.frmAddLactation(s, items), animals, session);

        public static bool AddCattleNourish(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.NourishItems.frmAddNourish(s, items), animals, session);

        public static bool AddCattlePurchase(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.PurchaseItems.frmAddPurchase(s, items), animals, session);

        public static bool AddCattleSale(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.SaleItems.frmAddSale(s, items), animals, session);

        public static bool AddCattleService(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.ServiceItems.frmAddService(s, items), animals, session);

        public static bool AddCattleTbTest(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.TbTestItems.frmAddTbTest(s, items), animals, session);

        public static bool AddCattleTemperature(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.ThermoItems.frmAddThermo(s, items), animals, session);

        public static bool AddCattleTreatment(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.TreatmentItems.frmAddTreatment(s, items), animals, session);

        public static bool AddCattleWeaning(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.WeaningItems.frmAddWeaning(s, items), animals, session);

        public static bool AddCattleWeight(IEnumerable<DataItem> animals, ISession session) =>
            ShowCattle((s, items) => new Cattle.WeightItems.frmAddWeight(s, items), animals, session);

        /// <summary>
        /// Opens the movement dialog for the type chosen in the cattle movement type dialog (112 on,
        /// 121 off, 909 holding, 910 relocate); any other type records nothing.
        /// </summary>
        public static bool AddCattleMovement(IEnumerable<DataItem> animals, ISession session, int movementType, Transit transit)
        {
            switch (movementType)
            {
                case 112: return ShowCattle((s, items) => new Cattle.MovementItems.On.frmAddMovementOn(s, items, transit), animals, session);
                case 121: return ShowCattle((s, items) => new Cattle.MovementItems.Off.frmAddMovementOff(s, items, transit), animals, session);
                case 909: return ShowCattle((s, items) => new Cattle.MovementItems.Holding.frmAddMovementHolding(s, items, transit), animals, session);
                case 910: return ShowCattle((s, items) => new Cattle.RelocateItems.frmAddRelocate(s, items, transit), animals, session);
                default: return false;
            }
        }

        public static bool AddCattleTbResult(List<Cattle.TbTestItems.TbResultExtension> tests)
        {
            if (Authentication.IsReadOnly()) return false;
            return Show(new Cattle.TbTestItems.frmAddTbResult(tests));
        }

        #endregion

        #region Sheep

        public static bool AddSheepWeight(ISession session, IEnumerable<DataItem> animals)
        {
            if (Authentication.IsReadOnly()) return false;
            return Show(new Sheep.WeightItems.frmAddWeight(session, ReadItems(animals)));
        }

        public static bool AddSheepBcs(ISession session, IEnumerable<DataItem> animals)
        {
            if (Authentication.IsReadOnly()) return false;
            return Show(new Sheep.BcsItems.frmAddBcs(session, ReadItems(animals)));
        }

        public static bool AddSheepScan(IEnumerable<DataItem> animals)
        {
            if (Authentication.IsReadOnly()) return false;
            return Show(new Sheep.ScanItems.frmAddScan(null, ReadItems(animals)));
        }

        public static bool AddSheepBirth(IEnumerable<DataItem> animals) => ShowSheep(new Sheep.BirthItems.frmAddBirth(), animals);

        public static bool AddSheepDeath(IEnumerable<DataItem> animals) => ShowSheep(new Sheep.DeathItems.frmAddDeath(), animals);

        public static bool AddSheepFound(IEnumerable<DataItem> animals) => ShowSheep(new Sheep.FoundItems.frmAddFound(), animals);

        public static bool AddSheepMissing(IEnumerable<DataItem> animals) => ShowSheep(new Sheep.MissingItems.frmAddMissing(), animals);

        public static bool AddSheepTagging(IEnumerable<DataItem> animals) => ShowSheep(new Sheep.TaggingItems.frmAddTagging(), animals);

        public static bool AddSheepTreatment(IEnumerable<DataItem> animals) => ShowSheep(new Sheep.TreatmentItems.frmAddTreatment(), animals);

        /// <summary>
        /// A confirmed purchase prints its movement document.
        /// </summary>
        public static bool AddSheepPurchase(IEnumerable<DataItem> animals) => ShowSheep(new Sheep.PurchaseItems.frmAddPurchase(), animals, true);

        /// <summary>
        /// A confirmed sale prints its movement document.
        /// </summary>
        public static bool AddSheepSale(IEnumerable<DataItem> animals) => ShowSheep(new Sheep.SaleItems.frmAddSale(), animals, true);

        /// <summary>
        /// Asks for the movement type (7 transfer, 111 on, 112/132 holding, 131 off, 120 relocate)
        /// and opens its dialog; on, holding and off print their movement document when saved.
        /// </summary>
        public static bool AddSheepMovement(IEnumerable<DataItem> animals)
        {
            if (Authentication.IsReadOnly()) return false;
            using (var type = new Sheep.MovementItems.frmMovementType())
            {
                if (type.ShowDialog() != DialogResult.OK) return false;
                switch (type.MovementType)
                {
                    case 7: return ShowSheep(new Sheep.TransferItems.frmAddTransfer(type.MovedTo, type.FlockFrom, type.FlockTo), animals);
                    case 111: return ShowSheep(new Sheep.MovementItems.On.frmAddMovementOn(type.MovedFrom, type.MovedTo, type.FlockTo), animals, true);
                    case 112:
                    case 132: return ShowSheep(new Sheep.MovementItems.Holdings.frmAddMovementHolding(type.MovedFrom, type.MovedTo, type.FlockFrom, type.FlockTo), animals, true);
                    case 131: return ShowSheep(new Sheep.MovementItems.Off.frmAddMovementOff(type.MovedFrom, type.MovedTo, type.FlockFrom), animals, true);
                    case 120: return ShowSheep(new Sheep.RelocateItems.frmAddRelocate(type.MovedFrom, type.MovedTo, type.FlockTo), animals);
                    default: return false;
                }
            }
        }

        /// <summary>
        /// Opens the tag batch dialog with the read eartags, one a line.
        /// </summary>
        public static void AddSheepBatch(IEnumerable<DataItem> animals)
        {
            using (var batch = new Sheep.TagBatchItems.frmAddTagBatch(string.Join(Environment.NewLine, Eartags(animals))))
            {
                batch.ShowDialog();
            }
        }

        #endregion
    }
}
