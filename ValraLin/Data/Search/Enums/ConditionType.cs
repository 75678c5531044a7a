/*
 * Integer codes returned by each condition's ConditionType. SearchConditionConverter maps codes 1
 * to 8 to classes and has no case for Custom.
 */
namespace ValraLin.Data.Search.Enums
{
	public class ConditionType
	{
		public const int String = 1;
		
		public const int Integer = 2;
		
		public const int IntegerList = 3;
		
		public const int Decimal = 4;
		
		public const int Date = 5;
		
		public const int Boolean = 6;
		
		public const int DateAdd = 7;
		
		public const int StringList = 8;
		
		public const int Custom = 100;
	}
}
