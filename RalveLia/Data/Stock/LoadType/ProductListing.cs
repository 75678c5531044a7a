/*
 * Byte codes for product listing choices; values four to six select the land variants.
 */
namespace RalveLia.Data.Stock.LoadType
{
	public class ProductListing
	{
		public const byte All = 0;
		public const byte Available = 1;
		public const byte Empty = 2;
		public const byte Expired = 3;

		public const byte AllLand = 4;
		public const byte AvailableLand = 5;
		public const byte OperationUsageLand = 6;
	}
}
