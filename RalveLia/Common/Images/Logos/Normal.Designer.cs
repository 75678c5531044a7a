namespace RalveLia.Common.Images.Logos
{
	/// <summary>
	/// Images in the Logos\Normal folder.
	/// </summary>
	public class Normal
	{
		public const string domain = "RalveLia.Common.Images.Logos.Normal";

		public static System.Drawing.Bitmap Bcms100x100 { get { return ImageLoader.GetImage(domain, "Bcms100x100.png"); } }
		public static System.Drawing.Bitmap Abp110x107 { get { return ImageLoader.GetImage(domain, "Abp110x107.png"); } }
		public static System.Drawing.Bitmap Rpa32x32 { get { return ImageLoader.GetImage(domain, "Rpa32x32.png"); } }
		public static System.Drawing.Bitmap TradingStandards32x32 { get { return ImageLoader.GetImage(domain, "TradingStandards32x32.png"); } }
		public static System.Drawing.Bitmap Fabbl32x32 { get { return ImageLoader.GetImage(domain, "Fabbl32x32.png"); } }
		public static System.Drawing.Bitmap PhRalveLia396x250 { get { return ImageLoader.GetImage(domain, "PhRalveLia396x250.png"); } }
		public static System.Drawing.Bitmap PhRalveLia160x160 { get { return ImageLoader.GetImage(domain, "PhRalveLia160x160.png"); } }
		public static System.Drawing.Bitmap OrganicFarmers32x32 { get { return ImageLoader.GetImage(domain, "OrganicFarmers32x32.png"); } }
		public static System.Drawing.Bitmap EnvironmentAgencyLight48x48 { get { return ImageLoader.GetImage(domain, "EnvironmentAgencyLight48x48.png"); } }
		public static System.Drawing.Bitmap StocktakeLite160x50 { get { return ImageLoader.GetImage(domain, "StocktakeLite160x50.png"); } }
		public static System.Drawing.Bitmap EidCymru163x59 { get { return ImageLoader.GetImage(domain, "EidCymru163x59.png"); } }
		public static System.Drawing.Bitmap WelshGovernment160x155 { get { return ImageLoader.GetImage(domain, "WelshGovernment160x155.png"); } }
		public static System.Drawing.Bitmap Scotbeef347x136 { get { return ImageLoader.GetImage(domain, "Scotbeef347x136.png"); } }
		public static System.Drawing.Bitmap HexhamMart509x93 { get { return ImageLoader.GetImage(domain, "HexhamMart509x93.png"); } }
		public static System.Drawing.Bitmap AbpUk90x84 { get { return ImageLoader.GetImage(domain, "AbpUk90x84.png"); } }
		public static System.Drawing.Bitmap AbpAberdeenAngus122x122 { get { return ImageLoader.GetImage(domain, "AbpAberdeenAngus122x122.png"); } }
		public static System.Drawing.Bitmap ScottishBeefEfficiency100x100 { get { return ImageLoader.GetImage(domain, "ScottishBeefEfficiency100x100.png"); } }
		public static System.Drawing.Bitmap ScotMoves80x80 { get { return ImageLoader.GetImage(domain, "ScotMoves80x80.png"); } }
		public static System.Drawing.Bitmap NorthEastLivestock321x260 { get { return ImageLoader.GetImage(domain, "NorthEastLivestock321x260.png"); } }
		public static System.Drawing.Bitmap SoilAssoicationHeader685x82 { get { return ImageLoader.GetImage(domain, "SoilAssoicationHeader685x82.png"); } }
		public static System.Drawing.Bitmap PhRalveLia48x48 { get { return ImageLoader.GetImage(domain, "PhRalveLia48x48.png"); } }

		public static System.Drawing.Bitmap Basco48x48 { get { return ImageLoader.GetImage(domain, "Basco48x48.png"); } }
		public static System.Drawing.Bitmap DarlingtonMart426x192 { get { return ImageLoader.GetImage(domain, "DarlingtonMart426x192.png"); } }
		public static System.Drawing.Bitmap StMerryn282x125 { get { return ImageLoader.GetImage(domain, "StMerryn282x125.png"); } }
		public static System.Drawing.Bitmap McIntoshDonald285x126 { get { return ImageLoader.GetImage(domain, "McIntoshDonald285x126.png"); } }
		public static System.Drawing.Bitmap HighlandBanner656x154 { get { return ImageLoader.GetImage(domain, "HighlandBanner656x154.png"); } }
		public static System.Drawing.Bitmap AberdeenAngus64x42 { get { return ImageLoader.GetImage(domain, "AberdeenAngus64x42.png"); } }
		public static System.Drawing.Bitmap AberdeenAngusBanner364x71 { get { return ImageLoader.GetImage(domain, "AberdeenAngusBanner364x71.png"); } }
		public static System.Drawing.Bitmap Foyle112x106 { get { return ImageLoader.GetImage(domain, "Foyle112x106.png"); } }
		public static System.Drawing.Bitmap BeefShorthorn143x80 { get { return ImageLoader.GetImage(domain, "BeefShorthorn143x80.png"); } }
		public static System.Drawing.Bitmap Hereford80x80 { get { return ImageLoader.GetImage(domain, "Hereford80x80.png"); } }
		public static System.Drawing.Bitmap Charolais282x80 { get { return ImageLoader.GetImage(domain, "Charolais282x80.png"); } }
		public static System.Drawing.Bitmap PhRalveLia483x91Left { get { return ImageLoader.GetImage(domain, "PhRalveLia483x91Left.png"); } }
		public static System.Drawing.Bitmap Charolais80x80 { get { return ImageLoader.GetImage(domain, "Charolais80x80.png"); } }
		public static System.Drawing.Bitmap GoCardless1000x148 { get { return ImageLoader.GetImage(domain, "GoCardless1000x148.png"); } }
		public static System.Drawing.Bitmap SouthernCounties264x103 { get { return ImageLoader.GetImage(domain, "SouthernCounties264x103.png"); } }
		public static System.Drawing.Bitmap FromeLivestock246x40 { get { return ImageLoader.GetImage(domain, "FromeLivestock246x40.png"); } }
		public static System.Drawing.Bitmap HarrisonHetherington892x150 { get { return ImageLoader.GetImage(domain, "HarrisonHetherington892x150.png"); } }
		public static System.Drawing.Bitmap GreensladeTaylorHuntHeader789x139 { get { return ImageLoader.GetImage(domain, "GreensladeTaylorHuntHeader789x139.png"); } }
		public static System.Drawing.Bitmap Simmental336x99 { get { return ImageLoader.GetImage(domain, "Simmental336x99.png"); } }
		public static System.Drawing.Bitmap Simmental75x75 { get { return ImageLoader.GetImage(domain, "Simmental75x75.png"); } }
		public static System.Drawing.Bitmap Portal80x80 { get { return ImageLoader.GetImage(domain, "Portal80x80.png"); } }
		public static System.Drawing.Bitmap Pickstock380x58 { get { return ImageLoader.GetImage(domain, "Pickstock380x58.png"); } }
		public static System.Drawing.Bitmap Mirotia368x249 { get { return ImageLoader.GetImage(domain, "Mirotia368x249.png"); } }
		public static System.Drawing.Bitmap Blondes200x153 { get { return ImageLoader.GetImage(domain, "Blondes200x153.png"); } }
		public static System.Drawing.Bitmap Highland80x80 { get { return ImageLoader.GetImage(domain, "Highland80x80.png"); } }
		public static System.Drawing.Bitmap Blondes80x61 { get { return ImageLoader.GetImage(domain, "Blondes80x61.png"); } }
		public static System.Drawing.Bitmap Dexter100x100 { get { return ImageLoader.GetImage(domain, "Dexter100x100.png"); } }
		public static System.Drawing.Bitmap Gloucester100x100 { get { return ImageLoader.GetImage(domain, "Gloucester100x100.png"); } }
		public static System.Drawing.Bitmap BritishBlue151x100 { get { return ImageLoader.GetImage(domain, "BritishBlue151x100.png"); } }
		public static System.Drawing.Bitmap Alnorthumbria200x118 { get { return ImageLoader.GetImage(domain, "Alnorthumbria200x118.png"); } }
		public static System.Drawing.Bitmap Breedr73x24 { get { return ImageLoader.GetImage(domain, "Breedr73x24.png"); } }
		public static System.Drawing.Bitmap Longhorn230x62 { get { return ImageLoader.GetImage(domain, "Longhorn230x62.png"); } }
		public static System.Drawing.Bitmap MeltonMowbrayMarket320x162 { get { return ImageLoader.GetImage(domain, "MeltonMowbrayMarket320x162.png"); } }
		public static System.Drawing.Bitmap Luing300x118 { get { return ImageLoader.GetImage(domain, "Luing300x118.png"); } }
		public static System.Drawing.Bitmap Luing80x80 { get { return ImageLoader.GetImage(domain, "Luing80x80.png"); } }
		public static System.Drawing.Bitmap Devon78x80 { get { return ImageLoader.GetImage(domain, "Devon78x80.png"); } }
		public static System.Drawing.Bitmap Morrisons105x53 { get { return ImageLoader.GetImage(domain, "Morrisons105x53.png"); } }
		public static System.Drawing.Bitmap LincolnRed123x123 { get { return ImageLoader.GetImage(domain, "LincolnRed123x123.png"); } }
		public static System.Drawing.Bitmap LincolnRed80x80 { get { return ImageLoader.GetImage(domain, "LincolnRed80x80.png"); } }
		public static System.Drawing.Bitmap Salers150x150 { get { return ImageLoader.GetImage(domain, "Salers150x150.png"); } }
		public static System.Drawing.Bitmap Salers80x80 { get { return ImageLoader.GetImage(domain, "Salers80x80.png"); } }
		public static System.Drawing.Bitmap AberdeenAndNorthernMarts328x328 { get { return ImageLoader.GetImage(domain, "AberdeenAndNorthernMarts328x328.png"); } }
		public static System.Drawing.Bitmap JohnScottMeat151x91 { get { return ImageLoader.GetImage(domain, "JohnScottMeat151x91.png"); } }
		public static System.Drawing.Bitmap SouthDevon150x82 { get { return ImageLoader.GetImage(domain, "SouthDevon150x82.png"); } }
		public static System.Drawing.Bitmap SouthDevon80x44 { get { return ImageLoader.GetImage(domain, "SouthDevon80x44.png"); } }
		public static System.Drawing.Bitmap LivestockInformation32x32 { get { return ImageLoader.GetImage(domain, "LivestockInformation32x32.png"); } }
		public static System.Drawing.Bitmap LivestockInformation89x24 { get { return ImageLoader.GetImage(domain, "LivestockInformation89x24.png"); } }
		public static System.Drawing.Bitmap LivestockInformation120x32 { get { return ImageLoader.GetImage(domain, "LivestockInformation120x32.png"); } }
		public static System.Drawing.Bitmap Lowline300x162 { get { return ImageLoader.GetImage(domain, "Lowline300x162.png"); } }
		public static System.Drawing.Bitmap Lowline80x80 { get { return ImageLoader.GetImage(domain, "Lowline80x80.png"); } }
		public static System.Drawing.Bitmap Sussex300x214 { get { return ImageLoader.GetImage(domain, "Sussex300x214.png"); } }
		public static System.Drawing.Bitmap Sussex80x80 { get { return ImageLoader.GetImage(domain, "Sussex80x80.png"); } }
		public static System.Drawing.Bitmap Allflex120x62 { get { return ImageLoader.GetImage(domain, "Allflex120x62.png"); } }
		public static System.Drawing.Bitmap WoolleyBrothers152x91 { get { return ImageLoader.GetImage(domain, "WoolleyBrothers152x91.png"); } }
		public static System.Drawing.Bitmap Stabiliser127x80 { get { return ImageLoader.GetImage(domain, "Stabiliser127x80.png"); } }
		public static System.Drawing.Bitmap Stabiliser302x190 { get { return ImageLoader.GetImage(domain, "Stabiliser302x190.png"); } }
		public static System.Drawing.Bitmap RalveLiaWeb48x48 { get { return ImageLoader.GetImage(domain, "RalveLiaWeb48x48.png"); } }
		public static System.Drawing.Bitmap RalveLiaTv48x48 { get { return ImageLoader.GetImage(domain, "RalveLiaTv48x48.png"); } }
		public static System.Drawing.Bitmap Kepak252x69 { get { return ImageLoader.GetImage(domain, "Kepak252x69.png"); } }
		public static System.Drawing.Bitmap WarrendaleWagyu85x92 { get { return ImageLoader.GetImage(domain, "WarrendaleWagyu85x92.png"); } }
	}
}
