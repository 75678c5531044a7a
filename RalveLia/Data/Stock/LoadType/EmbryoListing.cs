/*
 * Byte codes for embryo listing choices: all, available or empty.
 */
namespace RalveLia.Data.Stock.LoadType
{
	public class EmbryoListing
	{
		public const byte All = 0;
		public const byte Available = 1;
		public const byte Empty = 2;
	}
}
