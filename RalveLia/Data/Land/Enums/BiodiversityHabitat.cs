/*
 * Maps a fixed set of integer habitat codes, 0 through 10, to display labels. It offers them three
 * ways: a label lookup for one code, a list of code and label pairs, and a plain array of the
 * codes. All three members list the same eleven codes in the same order. Adding a code therefore
 * needs a new constant plus an entry in each of the three members.
 */
using ValraLin.Data;

namespace RalveLia.Data.Land.Enums
{
	public class BiodiversityHabitat
	{
		/// <summary>
		/// The codes run without gaps from 0, and ValuePairs and ToArray both return them in this
		/// order.
		/// </summary>
		public const int RichGrassland = 0;
		public const int Heathland = 1;
		public const int Wetland = 2;
		public const int OtherNatural = 3;
		public const int Hedge = 4;
		public const int Ditch = 5;
		public const int Wall = 6;
		public const int Woodland = 7;
		public const int Heritage = 8;
		public const int CreativeConservation = 9;
		public const int Carcasses = 10;

		/// <summary>
		/// Returns the label for a code. Any value without a constant, such as -1 or 11, falls to
		/// the default branch and yields "Unknown" rather than throwing.
		/// </summary>
		public static string ToString(int val)
		{
			switch (val)
			{
				case RichGrassland: return "Species rich grassland";
				case Heathland: return "Heathland and Moorland";
				case Wetland: return "Wetland and Ponds";
				case OtherNatural: return "Other natural habitats";
				case Hedge: return "Hedge Management (state frequency of trimming)";
				case Ditch: return "Ditch Management (state frequency of clearing)";
				case Wall: return "Traditional Wall Management";
				case Woodland: return "Woodland";
				case Heritage: return "Heritage Archaeological Sites";
				case CreativeConservation: return "Describe the Creative Conservation Policy";
				case Carcasses: return "Describe how you dispose of animal carcasses";
				default: return "Unknown";
			}
		}

		/// <summary>
		/// The labels here are written out again rather than taken from ToString. Changing one
		/// label means changing it in both places, or pick lists and lookups will show different
		/// text for the same code.
		/// </summary>
		public static DisplayPairList<int> ValuePairs()
		{
			return new DisplayPairList<int>
							       {
							               {RichGrassland, "Species rich grassland"},
							               {Heathland, "Heathland and Moorland"},
							               {Wetland, "Wetland and Ponds"},
							               {OtherNatural, "Other natural habitats"},
							               {Hedge, "Hedge Management (state frequency of trimming)"},
							               {Ditch, "Ditch Management (state frequency of clearing)"},
							               {Wall, "Traditional Wall Management"},
							               {Woodland, "Woodland"},
							               {Heritage, "Heritage Archaeological Sites"},
							               {CreativeConservation, "Describe the Creative Conservation Policy"},
							               {BiodiversityHabitat.Carcasses, "Describe how you dispose of animal carcasses"}
							       };
		}

		public static int[] ToArray()
		{
			return new[]
							       {
							               BiodiversityHabitat.RichGrassland,
							               BiodiversityHabitat.Heathland,
							               BiodiversityHabitat.Wetland,
							               BiodiversityHabitat.OtherNatural,
							               BiodiversityHabitat.Hedge,
							               BiodiversityHabitat.Ditch,
							               BiodiversityHabitat.Wall,
							               BiodiversityHabitat.Woodland,
							               BiodiversityHabitat.Heritage,
							               BiodiversityHabitat.CreativeConservation,
							               BiodiversityHabitat.Carcasses
							       };
		}
	}

}
