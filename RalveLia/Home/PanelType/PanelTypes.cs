/*
 * Groups integer identifiers for selectable items into static classes, one per category, and pairs
 * each identifier with a display name. Every class except Medical declares its identifiers as
 * constants in its own block of a thousand: General 1000s, Cattle 2000s, Sheep 3000s, Inspection
 * 4000s, Nvz 5000s, Contacts 6000s, Land 7000s, Stock 9000s and Hardware 10000s. Because the
 * blocks do not overlap, no value repeats across classes. Each GetList builds a fresh BindingList
 * of SetupItem entries from that class's constants, in the order the constants are declared.
 */
using System.ComponentModel;

using ValraLin.Tiler;

namespace RalveLia.Home.PanelType
{
    /// <summary>
    /// Values run from 10001 to 10007, the only five-digit block, with one GetList entry per
    /// constant. Adding a device means adding a constant and a matching SetupItem, or the constants
    /// and the list will no longer match.
    /// </summary>
    public static class Hardware
    {
        public const int GallagherHr5 = 10001;
        public const int Tagie = 10002;
        public const int AgridentAwr300 = 10003;
        public const int RenvaliaSdl400 = 10004;
        public const int TruTestXrs = 10005;
        public const int TruTestXrs2 = 10006;
        public const int Allflex = 10007;

        /// <summary>
        /// Builds a new list on every call, so one caller can add, remove or reorder items without
        /// changing any other caller's list. The order of the initializer is the order in which the
        /// items appear.
        /// </summary>
        public static BindingList<SetupItem> GetList()
        {
            return new BindingList<SetupItem>
            {
                new SetupItem(GallagherHr5, "Gallagher HR5"),
                new SetupItem(Tagie, "Tag-ie"),
                new SetupItem(AgridentAwr300, "Agrident AWR300"),
                new SetupItem(RenvaliaSdl400, "Renvalia SDL400S/440S"),
                new SetupItem(TruTestXrs, "Tru-Test XRS"),
                new SetupItem(TruTestXrs2, "Tru-Test XRS2"),
                new SetupItem(Allflex, "Allflex RS420")
            };
        }
    }

    /// <summary>
    /// Values run from 4001 to 4004, and GetList lists each one once in ascending order.
    /// </summary>
    public static class Inspection
    {
        public const int Rpa = 4001;
        public const int TradingStandards = 4002;
        public const int Fabbl = 4003;
        public const int OrganicFarmers = 4004;

        public static BindingList<SetupItem> GetList()
        {
            return new BindingList<SetupItem>
            {
                new SetupItem(Rpa, "Rural Payments Agency (RPA)"),
                new SetupItem(TradingStandards, "Trading Standards"),
                new SetupItem(Fabbl, "FABBL"),
                new SetupItem(OrganicFarmers, "Organic Farmers & Growers")
            };
        }
    }

    /// <summary>
    /// Declares no identifiers, and its GetList returns an empty list, so a caller binding to it
    /// gets zero items rather than null.
    /// </summary>
    public static class Medical
    {
        public static BindingList<SetupItem> GetList()
        {
            return new BindingList<SetupItem>();
        }
    }

    /// <summary>
    /// Holds the single value 6001, so GetList returns a one-item list.
    /// </summary>
    public static class Contacts
    {
        public const int Breakdown = 6001;

        public static BindingList<SetupItem> GetList()
        {
            return new BindingList<SetupItem>
            {
                new SetupItem(Breakdown, "Contacts Breakdown")
            };
        }
    }

    /// <summary>
    /// This block starts at 9001; no class here uses any value in the 8000s.
    /// </summary>
    public static class Stock
    {
        public const int SemenStock = 9001;
        public const int MedicineExpiry = 9002;

        public static BindingList<SetupItem> GetList()
        {
            return new BindingList<SetupItem>
            {
                new SetupItem(SemenStock, "Semen Stock"),
                new SetupItem(MedicineExpiry, "Medicine Expiry")
            };
        }
    }

    /// <summary>
    /// Purchase and Sale share their names with the Cattle constants but hold different values:
    /// 3004 and 3005 here against 2005 and 2008 in Cattle. They must always be qualified by the
    /// class name.
    /// </summary>
    public static class Sheep
    {
        public const int Reports = 3001;
        public const int QuickFind = 3002;
        public const int Assurance = 3003;
        public const int Purchase = 3004;
        public const int Sale = 3005;
        public const int CollectionCentre = 3006;
        public const int LivestockInformation = 3007;

        public static BindingList<SetupItem> GetList()
        {
            return new BindingList<SetupItem>
            {
                new SetupItem(Reports, "Sheep Reports"),
                new SetupItem(QuickFind, "Sheep Quick Find"),
                new SetupItem(Assurance, "Sheep Farm Assurance"),
                new SetupItem(Purchase, "Sheep Purchase Price"),
                new SetupItem(Sale, "Sheep Sale Price"),
                new SetupItem(CollectionCentre, "Sheep Collection Centre"),
                new SetupItem(LivestockInformation, "Sheep Livestock Information")
            };
        }
    }

    /// <summary>
    /// Numbering jumps from 5003 to 5007, so these values are not contiguous and cannot be worked
    /// out from list position. OrganicSummary is the fourth item, yet its value is 5007, not 5004.
    /// </summary>
    public static class Nvz
    {
        public const int NMaxLimit = 5001;
        public const int AnnualCalendar = 5002;
        public const int NFarmLimit = 5003;
        public const int OrganicSummary = 5007;
        public const int ManureStorage = 5008;

        public static BindingList<SetupItem> GetList()
        {
            return new BindingList<SetupItem>
            {
                new SetupItem(NMaxLimit, "NVZ N Max Limit"),
                new SetupItem(AnnualCalendar, "NVZ Annual Calendar"),
                new SetupItem(NFarmLimit, "NVZ N Farm Limit"),
                new SetupItem(OrganicSummary, "NVZ Organic Fertiliser Applied"),
                new SetupItem(ManureStorage, "NVZ Manure Storage")
            };
        }
    }

    /// <summary>
    /// Holds the single value 7001, so GetList returns a one-item list.
    /// </summary>
    public static class Land
    {
        public const int CropChart = 7001;

        public static BindingList<SetupItem> GetList()
        {
            return new BindingList<SetupItem>
            {
                new SetupItem(CropChart, "Land Cropping Chart")
            };
        }
    }

    /// <summary>
    /// The largest category, running from 2001 to 2035 with 2017 unassigned: RecentEvents (2018)
    /// directly follows PurchaseYearTotals (2016). A new constant needs a value not already used
    /// here rather than the entry count plus one, since 34 entries end at 2035.
    /// </summary>
    public static class Cattle
    {
        public const int OnFarm = 2001;
        public const int Status = 2002;
        public const int Movements = 2003;
        public const int CalvingBetween = 2004;
        public const int Purchase = 2005;
        public const int PurchaseBreakdown = 2006;
        public const int Ctws = 2007;
        public const int Sale = 2008;
        public const int SaleBreakdown = 2009;
        public const int Assurance = 2010;
        public const int MedicineWithdrawal = 2011;
        public const int Services = 2012;
        public const int BreedChart = 2013;
        public const int CalvingInterval = 2014;
        public const int SaleYearTotals = 2015;
        public const int PurchaseYearTotals = 2016;
        public const int RecentEvents = 2018;
        public const int AberdeenAngus = 2019;
        public const int SalePriceMissing = 2020;
        public const int MedicineCourses = 2021;
        public const int BvdTest = 2022;
        public const int BeefShorthorn = 2023;
        public const int Charolais = 2024;
        public const int Hereford = 2025;
        public const int Simmental = 2026;
        public const int Blondes = 2027;
        public const int Highland = 2028;
        public const int Dexter = 2029;
        public const int Gloucester = 2030;
        public const int BritishBlue = 2031;
        public const int ScotMoves = 2032;
        public const int TbTest = 2033;
        public const int QuickFind = 2034;
        public const int CalvingCurrentYear = 2035;

        /// <summary>
        /// Entries follow the order of the constants. An item's index therefore equals its value
        /// minus 2001 only up to PurchaseYearTotals at index 15. From RecentEvents (index 16)
        /// onward, the index equals the value minus 2002.
        /// </summary>
        public static BindingList<SetupItem> GetList()
        {
            return new BindingList<SetupItem>
            {
                new SetupItem(OnFarm, "Cattle On Farm"),
                new SetupItem(Status, "Cattle Status Breakdown"),
                new SetupItem(Movements, "Cattle Movement Events"),
                new SetupItem(CalvingBetween, "Cattle Calving Between"),
                new SetupItem(Purchase, "Cattle Purchase Price"),
                new SetupItem(PurchaseBreakdown, "Cattle Purchase Price Breakdown"),
                new SetupItem(Ctws, "Cattle Tracing Service (CTS)"),
                new SetupItem(Sale, "Cattle Sale Price"),
                new SetupItem(SaleBreakdown, "Cattle Sale Price Breakdown"),
                new SetupItem(Assurance, "Cattle Assurance"),
                new SetupItem(MedicineWithdrawal, "Cattle Medicine Withdrawal"),
                new SetupItem(Services, "Cattle Services"),
                new SetupItem(BreedChart, "Cattle Breed Pie Chart"),
                new SetupItem(CalvingInterval, "Cattle Calving Interval"),
                new SetupItem(SaleYearTotals, "Cattle Yearly Sale Totals"),
                new SetupItem(PurchaseYearTotals, "Cattle Yearly Purchase Totals"),
                new SetupItem(RecentEvents, "Cattle Recent Events"),
                new SetupItem(AberdeenAngus, "Aberdeen-Angus Cattle Soceity"),
                new SetupItem(SalePriceMissing, "Cattle Missing Sale Prices"),
                new SetupItem(MedicineCourses, "Cattle Medicine Courses"),
                new SetupItem(BvdTest, "Cattle BVD Testing"),
                new SetupItem(BeefShorthorn, "Beef Shorthorn Cattle Society"),
                new SetupItem(Charolais, "British Charolais Cattle Society"),
                new SetupItem(Hereford, "Hereford Cattle Society"),
                new SetupItem(Simmental, "British Simmental Cattle Society"),
                new SetupItem(Blondes, "British BeldaVel"),
                new SetupItem(Highland, "Highland Cattle Society"),
                new SetupItem(Dexter, "Dexter Cattle Society"),
                new SetupItem(Gloucester, "Gloucester Cattle Society"),
                new SetupItem(BritishBlue, "British Blue Cattle Society"),
                new SetupItem(ScotMoves, "Cattle ScotMoves"),
                new SetupItem(TbTest, "Cattle TB Testing"),
                new SetupItem(QuickFind, "Cattle Quick Find"),
                new SetupItem(CalvingCurrentYear, "Cattle Calving Current Year")
            };
        }
    }

    /// <summary>
    /// Values run from 1001 to 1004, the lowest block of all the categories.
    /// </summary>
    public static class General
    {
        public const int Version = 1001;
        public const int Backup = 1002;
        public const int Helpline = 1003;
        public const int App = 1004;

        public static BindingList<SetupItem> GetList()
        {
            return new BindingList<SetupItem>
            {
                new SetupItem(Version, "Version"),
                new SetupItem(Backup, "Backup"),
                new SetupItem(Helpline, "Helpline"),
                new SetupItem(App, "App")
            };
        }
    }
}
