/*
 * Connects the tiler framework to this application's tiles through three overrides. Default turns
 * a section name into a newly built layout from Defaults. Create turns each numeric tile key held
 * in a layout into a new tile control. GetList gathers the selectable tiles from each PanelType
 * group into one list. A layout from Default only shows fully if every key it holds has a case in
 * Create, and the class keeps no fields, so the three methods can be called in any order.
 */
using System;
using System.ComponentModel;
using Tiler = ValraLin.Tiler;

namespace RalveLia.Home
{
    /// <summary>
    /// Maps section keys to default layouts and numeric tile keys to tile classes for the tiler
    /// framework.
    /// </summary>
    public class TileManager : Tiler.TileManager
    {
        /// <summary>
        /// Unknown or null keys fall back to the Home layout rather than failing, so a section
        /// always gets a layout.
        /// </summary>
        public override Tiler.TileLayout Default(string key)
        {
            // A string switch compares exactly and case-sensitively, so a key such as "home" or
            // "cattle " matches no case and goes to the default branch. Each Defaults method
            // builds a new TileLayout on every call, so a caller can change the returned layout
            // without affecting the next one.
            switch (key)
            {
                case "Home": return Defaults.Home();
                case "Inspection": return Defaults.Inspection();
                case "Cattle": return Defaults.Cattle();
                case "Sheep": return Defaults.Sheep();
                case "Medical": return Defaults.Medical();
                case "Land": return Defaults.Land();
                case "Nvz": return Defaults.Nvz();
                case "Stock": return Defaults.Stock();
                case "Contacts": return Defaults.Contacts();
                case "Hardware": return Defaults.Hardware();
                // The fallback layout's Key is "Home", not the key that was asked for. A caller
                // that files the result under the requested key therefore gets a layout whose Key
                // differs from it.
                default: return Defaults.Home();
            }
        }

        /// <summary>
        /// Numbers are grouped by section in the thousands: 1xxx general, 2xxx cattle, 3xxx sheep,
        /// 4xxx inspection, 5xxx Nvz, 6xxx contacts, 7xxx land, 9xxx stock, 10xxx hardware. Keys
        /// saved in layouts depend on these numbers, so an existing number must keep its class.
        /// </summary>
        public override Tiler.Tile Create(int key)
        {
            // The case labels must be compile-time constants, and C# rejects two labels with the
            // same value. This means two tile classes can never be given the same number here.
            switch (key)
            {
                // Each call constructs a new tile, so two layouts holding the same key get
                // separate tile objects rather than one shared control.
                case PanelType.General.Version: return new General.Version();
                case PanelType.General.Backup: return new General.Backup();
                case PanelType.General.Helpline: return new General.Helpline();
                case PanelType.General.App: return new General.App();

                case PanelType.Inspection.Rpa: return new Inspection.Rpa();
                case PanelType.Inspection.TradingStandards: return new Inspection.TradingStandards();
                case PanelType.Inspection.Fabbl: return new Inspection.Fabbl();
                case PanelType.Inspection.OrganicFarmers: return new Inspection.OrganicFarmers();

                case PanelType.Cattle.OnFarm: return new Cattle.OnFarm();
                // Several keys lead to classes with different names, such as Status to
                // StatusBreakdown and Services to Servicing. When tracing a tile, search by its
                // key rather than by the class name.
                case PanelType.Cattle.Status: return new Cattle.StatusBreakdown();
                // Every key used in Defaults must have a case here, and any number added there
                // needs a matching case.
                case PanelType.Cattle.Movements: return new Cattle.MovementEvents();
                case PanelType.Cattle.CalvingBetween: return new Cattle.CalvingBetween();
                case PanelType.Cattle.Purchase: return new Cattle.PurchasePrice();
                case PanelType.Cattle.PurchaseBreakdown: return new Cattle.PurchasePriceByStatus();
                case PanelType.Cattle.Ctws: return new Cattle.Ctws();
                case PanelType.Cattle.Sale: return new Cattle.SalePrice();
                case PanelType.Cattle.SaleBreakdown: return new Cattle.SalePriceByStatus();
                case PanelType.Cattle.Assurance: return new Cattle.Assurance();
                case PanelType.Cattle.MedicineWithdrawal: return new Cattle.MedicineWithdrawal();
                case PanelType.Cattle.Services: return new Cattle.Servicing();
                case PanelType.Cattle.BreedChart: return new Cattle.BreedChart();
                case PanelType.Cattle.CalvingInterval: return new Cattle.CalvingInterval();
                case PanelType.Cattle.SaleYearTotals: return new Cattle.SaleYearTotals();
                case PanelType.Cattle.PurchaseYearTotals: return new Cattle.PurchaseYearTotals();
                case PanelType.Cattle.RecentEvents: return new Cattle.RecentEvents();
                case PanelType.Cattle.AberdeenAngus: return new Cattle.AberdeenAngus();
                case PanelType.Cattle.SalePriceMissing: return new Cattle.SalePriceMissing();
                case PanelType.Cattle.MedicineCourses: return new Cattle.MedicineCourses();
                case PanelType.Cattle.BvdTest: return new Cattle.BvdTest();
                case PanelType.Cattle.BeefShorthorn: return new Cattle.BeefShorthorn();
                case PanelType.Cattle.Charolais: return new Cattle.Charolais();
                case PanelType.Cattle.Hereford: return new Cattle.Hereford();
                case PanelType.Cattle.Simmental: return new Cattle.Simmental();
                case PanelType.Cattle.Blondes: return new Cattle.Blondes();
                case PanelType.Cattle.Highland: return new Cattle.Highland();
                case PanelType.Cattle.Dexter: return new Cattle.Dexter();
                case PanelType.Cattle.Gloucester: return new Cattle.Gloucester();
                case PanelType.Cattle.BritishBlue: return new Cattle.BritishBlue();
                // ScotMoves and Ctws are the two movement tiles that Defaults chooses between by
                // country. Both cases are needed because either one can end up in a default
                // layout.
                case PanelType.Cattle.ScotMoves: return new Cattle.ScotMoves();
                case PanelType.Cattle.TbTest: return new Cattle.TbTest();
                case PanelType.Cattle.QuickFind: return new Cattle.QuickFind();
                case PanelType.Cattle.CalvingCurrentYear: return new Cattle.CalvingCurrentYear();

                case PanelType.Sheep.Reports: return new Sheep.Reports();
                case PanelType.Sheep.QuickFind: return new Sheep.QuickFind();
                case PanelType.Sheep.Assurance: return new Sheep.Assurance();
                case PanelType.Sheep.Purchase: return new Sheep.PurchasePrice();
                case PanelType.Sheep.Sale: return new Sheep.SalePrice();
                case PanelType.Sheep.CollectionCentre: return new Sheep.CollectionCentre();
                case PanelType.Sheep.LivestockInformation: return new Sheep.LivestockInformation();

                case PanelType.Land.CropChart: return new Land.CropChart();

                case PanelType.Nvz.NMaxLimit: return new Nvz.NitrogenMaxLimit();
                case PanelType.Nvz.AnnualCalendar: return new Nvz.AnnualCalendar();
                case PanelType.Nvz.NFarmLimit: return new Nvz.NitrogenFarmLimit();
                case PanelType.Nvz.OrganicSummary: return new Nvz.OrganicSummary();
                case PanelType.Nvz.ManureStorage: return new Nvz.ManureStorage();

                case PanelType.Stock.SemenStock: return new Stock.SemenStock();
                case PanelType.Stock.MedicineExpiry: return new Stock.MedicineExpiry();

                case PanelType.Contacts.Breakdown: return new Contacts.Breakdown();

                case PanelType.Hardware.GallagherHr5: return new Hardware.GallagherHr5();
                case PanelType.Hardware.Tagie: return new Hardware.Tagie();
                case PanelType.Hardware.AgridentAwr300: return new Hardware.AgridentAwr300();
                case PanelType.Hardware.RenvaliaSdl400: return new Hardware.RenvaliaSdl400();
                case PanelType.Hardware.TruTestXrs: return new Hardware.TruTestXrs();
                case PanelType.Hardware.TruTestXrs2: return new Hardware.TruTestXrs2();
                // The Allflex key builds AllflexRs420, the tile Defaults places first in column 0
                // of the Hardware layout.
                case PanelType.Hardware.Allflex: return new Hardware.AllflexRs420();

                // Unrecognised keys, such as 2017 or 5004, return null, so callers must cope with
                // no tile for a stored key.
                default:
                    // Returning null instead of throwing lets an unrecognised stored key be passed
                    // over without stopping the other tiles in the layout.
                    return null;
            }
        }

        /// <summary>
        /// Builds the list of tiles a user can choose from, section by section, in the order shown
        /// here.
        /// </summary>
        public override BindingList<Tiler.SetupItem> GetList()
        {
            // BindingList raises list-change notifications, which lets a bound chooser control
            // follow items as they are added. A new list is built on each call.
            BindingList<Tiler.SetupItem> list = new BindingList<Tiler.SetupItem>();

            // The order of these loops fixes the order of sections in the chooser, with General
            // items first. This order is independent of the key numbering, since Nvz comes before
            // Contacts and Land comes after Medical.
            foreach (Tiler.SetupItem item in PanelType.General.GetList())
                list.Add(item);

            foreach (Tiler.SetupItem item in PanelType.Inspection.GetList())
                list.Add(item);

            foreach (Tiler.SetupItem item in PanelType.Cattle.GetList())
                list.Add(item);

            foreach (Tiler.SetupItem item in PanelType.Sheep.GetList())
                list.Add(item);

            foreach (Tiler.SetupItem item in PanelType.Nvz.GetList())
                list.Add(item);

            foreach (Tiler.SetupItem item in PanelType.Contacts.GetList())
                list.Add(item);

            foreach (Tiler.SetupItem item in PanelType.Stock.GetList())
                list.Add(item);

            // Medical items are added between Stock and Land. The Medical default layout itself
            // uses only General tiles, Version and Helpline.
            foreach (Tiler.SetupItem item in PanelType.Medical.GetList())
                list.Add(item);

            foreach (Tiler.SetupItem item in PanelType.Land.GetList())
                list.Add(item);

            foreach (Tiler.SetupItem item in PanelType.Hardware.GetList())
                list.Add(item);

            // Items are added exactly as each PanelType group returns them, and the loops do
            // nothing to remove repeats. An item offered by two groups would therefore appear
            // twice.
            return list;
        }
    }
}
