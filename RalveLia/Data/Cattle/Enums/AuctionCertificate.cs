/*
 * Holds the integer codes stored for auction certificates and turns them into display text.
 * ToString maps one code to its label, and ValuePairs builds code and name pairs for a picker, so
 * a choice from that list is kept as the plain int. Each method keeps its own copy of every label
 * and nothing else ties them together. A new certificate therefore needs a constant, a case in
 * ToString and an Add in ValuePairs, all with the same text.
 */
using ValraLin.Data;


namespace RalveLia.Data.Cattle.Enums
{
    /*********************
     * AUCTION CERTIFICATE ENUM
     * 
     * Copied over when cattle arrive at other auctions, allows a scan of the certificate to give this data.
     *********************/

    public class AuctionCertificate
    {

        /// <summary>
        /// The codes run from 0 to 37 with gaps, so they are not consecutive. Code that loops over
        /// a numeric range would meet values such as 5 or 7 that ToString reports as Unknown.
        /// Renumbering an existing constant would make any value already held under that number
        /// show a different name.
        /// </summary>
        public const int Generic = 0;
        public const int HexhamMart = 1;
        public const int WoodheadBrothers = 2;
        public const int DovecotePark = 3;
        public const int Abp = 4;
        public const int JohnSwanWooler = 6;
        public const int Northallerton = 8;
        public const int SelbyMart = 9;
        public const int LindenCattle = 11;
        public const int NorthEastLivestockSales = 12;
        public const int Scotbeef = 13;
        public const int Hopes = 14;
        public const int FoodChainInformation = 15;
        public const int SoilAssociation = 17;
        public const int DarlingtonMart = 19;
        public const int Kepak = 20;
        public const int Foyle = 21;
        public const int SouthernCounties = 23;
        public const int FromeLivestock = 24;
        public const int HarrisonHetherington = 26;
        public const int GreensladeTaylorHunt = 27;
        public const int WoolleyBros = 28;
        public const int PickstockTelford = 29;
        public const int Mirotia = 30;
        public const int MeltonMowbrayMarket = 31;
        public const int ThirskAuctionMart = 32;
        public const int AberdeenAndNorthern = 33;
        public const int LawrieSymington = 34;
        public const int JohnScottMeat = 35;
        public const int RuthinFarmers = 36;
        public const int OrkneyAuctionMart = 37;

        /// <summary>
        /// Looks up the label with a switch over the constants. Any int without a case, such as 5
        /// or a negative number, falls to the default and yields "Unknown" rather than throwing.
        /// Labels must stay word for word the same as the ones ValuePairs adds, or a value would
        /// read differently in a list than elsewhere.
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Generic: return "Generic Auction Certificate";
                case HexhamMart: return "Hexham Mart";
                case WoodheadBrothers: return "Woodhead Brothers";
                case DovecotePark: return "Dovecote Park Ltd";
                case Abp: return "ABP Slaughter Declaration";
                case JohnSwanWooler: return "John Swan Wooler";
                case Northallerton: return "Northallerton Auctions Ltd";
                case SelbyMart: return "Selby Livestock Auction Mart Ltd";
                case LindenCattle: return "Linden Foods";
                case NorthEastLivestockSales: return "North East Livestock Sales";
                case Scotbeef: return "Scotbeef Ltd";
                case Hopes: return "Hopes Auction Co. Ltd";
                case FoodChainInformation: return "Food Chain Information";
                case SoilAssociation: return "Soil Association";
                case DarlingtonMart: return "Darlington Farmers Auction Mart";
                case Kepak: return "Kepak";
                case Foyle: return "Foyle";
                case SouthernCounties: return "Southern Counties";
                case FromeLivestock: return "Frome Livestock";
                case HarrisonHetherington: return "H & H";
                case GreensladeTaylorHunt: return "Greenslade Taylor Hunt";
                case WoolleyBros: return "Woolley Bros";
                case PickstockTelford: return "Pickstock Telford";
                case Mirotia: return "Mirotia - Dawn Meats";
                case MeltonMowbrayMarket: return "Melton Mowbray Market";
                case ThirskAuctionMart: return "Thirsk Auction Mart";
                case AberdeenAndNorthern: return "Aberdeen & Northern Marts";
                case LawrieSymington: return "Lawrie & Symington";
                case JohnScottMeat: return "John Scott Meat";
                case RuthinFarmers: return "Ruthin Farmers Auction Company";
                case OrkneyAuctionMart: return "Orkney Auction Mart";
                default: return "Unknown";
            }
        }

        /// <summary>
        /// Builds a new list on each call, so a caller can add to or reorder it without touching
        /// lists handed to other callers. Entries follow display order, not numeric order: Generic
        /// comes first and FoodChainInformation last. It holds 31 entries, one per constant, and
        /// has no Unknown entry, so a value outside the constants has no item here.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(Generic, "Generic Auction Certificate");
            pairs.Add(AberdeenAndNorthern, "Aberdeen & Northern Marts");
            pairs.Add(Abp, "ABP Slaughter Declaration");
            pairs.Add(DarlingtonMart, "Darlington Farmers Auction Mart");
            pairs.Add(DovecotePark, "Dovecote Park Ltd");
            pairs.Add(Mirotia, "Mirotia - Dawn Meats");
            pairs.Add(Foyle, "Foyle");
            pairs.Add(FromeLivestock, "Frome Livestock");
            pairs.Add(GreensladeTaylorHunt, "Greenslade Taylor Hunt");
            pairs.Add(HarrisonHetherington, "H & H");
            pairs.Add(HexhamMart, "Hexham Mart");
            pairs.Add(Hopes, "Hopes Auction Co. Ltd");
            pairs.Add(JohnScottMeat, "John Scott Meat");
            pairs.Add(JohnSwanWooler, "John Swan Wooler");
            pairs.Add(Kepak, "Kepak");
            pairs.Add(LawrieSymington, "Lawrie & Symington");
            pairs.Add(LindenCattle, "Linden Foods");
            pairs.Add(MeltonMowbrayMarket, "Melton Mowbray Market");
            pairs.Add(NorthEastLivestockSales, "North East Livestock Sales");
            pairs.Add(Northallerton, "Northallerton Auctions Ltd");
            pairs.Add(OrkneyAuctionMart, "Orkney Auction Mart");
            pairs.Add(PickstockTelford, "Pickstock Telford");
            pairs.Add(RuthinFarmers, "Ruthin Farmers Auction Company");
            pairs.Add(Scotbeef, "Scotbeef Ltd");
            pairs.Add(SelbyMart, "Selby Livestock Auction Mart Ltd");
            pairs.Add(SoilAssociation, "Soil Association");
            pairs.Add(SouthernCounties, "Southern Counties");
            pairs.Add(ThirskAuctionMart, "Thirsk Auction Mart");
            pairs.Add(WoodheadBrothers, "Woodhead Brothers");
            pairs.Add(WoolleyBros, "Woolley Bros");
            pairs.Add(FoodChainInformation, "Food Chain Information");

            return pairs;
        }

    }
}
