/*
 * Byte codes for semen listing choices: all, available or empty.
 */
namespace RalveLia.Data.Stock.LoadType
{
	public class SemenListing
	{
		public const byte ALL = 0;
		public const byte AVAILABLE = 1;
		public const byte EMPTY = 2;
	}
}
