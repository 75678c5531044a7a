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
            switch (key)
            {
                case 1001: return new General.Version();
                case 1002: return new General.Backup();
                case 1003: return new General.Helpline();
                case 1004: return new General.App();

                case 4001: return new Inspection.Rpa();
                case 4002: return new Inspection.TradingStandards();
                case 4003: return new Inspection.Fabbl();
                case 4004: return new Inspection.OrganicFarmers();

                case 2001: return new Cattle.OnFarm();
                case 2002: return new Cattle.StatusBreakdown();
                // Every key used in Defaults must have a case here, and any number added there
                // needs a matching case.
                case 2003: return new Cattle.MovementEvents();
                case 2004: return new Cattle.CalvingBetween();
                case 2005: return new Cattle.PurchasePrice();
                case 2006: return new Cattle.PurchasePriceByStatus();
                case 2007: return new Cattle.Ctws();
                case 2008: return new Cattle.SalePrice();
                case 2009: return new Cattle.SalePriceByStatus();
                case 2010: return new Cattle.Assurance();
                case 2011: return new Cattle.MedicineWithdrawal();
                case 2012: return new Cattle.Servicing();
                case 2013: return new Cattle.BreedChart();
                case 2014: return new Cattle.CalvingInterval();
                case 2015: return new Cattle.SaleYearTotals();
                case 2016: return new Cattle.PurchaseYearTotals();
                case 2018: return new Cattle.RecentEvents();
                case 2019: return new Cattle.AberdeenAngus();
                case 2020: return new Cattle.SalePriceMissing();
                case 2021: return new Cattle.MedicineCourses();
                case 2022: return new Cattle.BvdTest();
                case 2023: return new Cattle.BeefShorthorn();
                case 2024: return new Cattle.Charolais();
                case 2025: return new Cattle.Hereford();
                case 2026: return new Cattle.Simmental();
                case 2027: return new Cattle.Blondes();
                case 2028: return new Cattle.Highland();
                case 2029: return new Cattle.Dexter();
                case 2030: return new Cattle.Gloucester();
                case 2031: return new Cattle.BritishBlue();
                case 2032: return new Cattle.ScotMoves();
                case 2033: return new Cattle.TbTest();
                case 2034: return new Cattle.QuickFind();
                case 2035: return new Cattle.CalvingCurrentYear();

                case 3001: return new Sheep.Reports();
                case 3002: return new Sheep.QuickFind();
                case 3003: return new Sheep.Assurance();
                case 3004: return new Sheep.PurchasePrice();
                case 3005: return new Sheep.SalePrice();
                case 3006: return new Sheep.CollectionCentre();
                case 3007: return new Sheep.LivestockInformation();

                case 7001: return new Land.CropChart();

                case 5001: return new Nvz.NitrogenMaxLimit();
                case 5002: return new Nvz.AnnualCalendar();
                case 5003: return new Nvz.NitrogenFarmLimit();
                case 5007: return new Nvz.OrganicSummary();
                case 5008: return new Nvz.ManureStorage();

                case 9001: return new Stock.SemenStock();
                case 9002: return new Stock.MedicineExpiry();

                case 6001: return new Contacts.Breakdown();

                case 10001: return new Hardware.GallagherHr5();
                case 10002: return new Hardware.Tagie();
                case 10003: return new Hardware.AgridentAwr300();
                case 10004: return new Hardware.RenvaliaSdl400();
                case 10005: return new Hardware.TruTestXrs();
                case 10006: return new Hardware.TruTestXrs2();
                case 10007: return new Hardware.AllflexRs420();

                // Unrecognised keys, such as 2017 or 5004, return null, so callers must cope with
                // no tile for a stored key.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the list of tiles a user can choose from, section by section, in the order shown
        /// here.
        /// </summary>
        public override BindingList<Tiler.SetupItem> GetList()
        {
            BindingList<Tiler.SetupItem> list = new BindingList<Tiler.SetupItem>();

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

            foreach (Tiler.SetupItem item in PanelType.Medical.GetList())
                list.Add(item);

            foreach (Tiler.SetupItem item in PanelType.Land.GetList())
                list.Add(item);

            foreach (Tiler.SetupItem item in PanelType.Hardware.GetList())
                list.Add(item);

            return list;
        }
    }
}
