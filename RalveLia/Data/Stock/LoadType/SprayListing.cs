/*
 * Byte codes for spray listing choices: all, available, empty, expired.
 */
namespace RalveLia.Data.Stock.LoadType
{
	public class SprayListing
	{
		public const byte ALL = 0;
		public const byte AVAILABLE = 1;
		public const byte EMPTY = 2;
		public const byte EXPIRED = 3;
	}
}
