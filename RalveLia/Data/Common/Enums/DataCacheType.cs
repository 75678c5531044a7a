/*
 * Bare integer codes for cache kinds, with no labels or pair list.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
	public class DataCacheType
	{
		public const Int32 Holdings = 0;
		public const Int32 Locations = 1;
		public const Int32 Persons = 2;
	}
}
