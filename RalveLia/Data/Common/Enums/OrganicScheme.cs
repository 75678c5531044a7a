/*
 * Integer codes 0 to 8 for organic certification bodies, 0 meaning None; ValuePairs lists every
 * code, in code order, with the same full name ToString returns.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
	public class OrganicScheme
	{
		public const Int32 None = 0;
        public const Int32 Ofg = 1;
        public const Int32 FoodFederation = 2;
        public const Int32 SoilAssociation = 3;
        public const Int32 OrganicTrust = 4;
        public const Int32 ScottishOrganicProducers = 5;
        public const Int32 Biodynamic = 6;
        public const Int32 QualityWelshFood = 7;
        public const Int32 Ascisco = 8;

		/// <summary>
		/// Returns the full certification body name for a code; negative values, values above 8 and
		/// any other unlisted code yield Unknown.
		/// </summary>
		public static String ToString(Int32 val)
		{
			switch (val)
			{
				case None: return "None";
				case Ofg: return "Organic Farmers & Growers Ltd";
				case FoodFederation: return "Organic Food Federation";
				case SoilAssociation: return "Soil Association";
				case OrganicTrust: return "Organic Trust Limited";
				case ScottishOrganicProducers: return "Scottish Organic Producers Association";
				case Biodynamic: return "Biodynamic Agricultural Association";
				case QualityWelshFood: return "Quality Welsh Food Certification Ltd";
				case Ascisco: return "Ascisco Ltd";
				default: return "Unknown";
			}
		}
    
		/// <summary>
		/// Builds the pairs from the same literal names as ToString rather than calling it, so a
		/// renamed body must be changed in both methods to keep display lists and single lookups
		/// agreeing.
		/// </summary>
		public static DisplayPairList<Int32> ValuePairs()
		{
			var ValuePairs = new DisplayPairList<Int32>();
			ValuePairs.Add(None, "None");
			ValuePairs.Add(Ofg, "Organic Farmers & Growers Ltd");
			ValuePairs.Add(FoodFederation, "Organic Food Federation");
			ValuePairs.Add(SoilAssociation, "Soil Association");
			ValuePairs.Add(OrganicTrust, "Organic Trust Limited");
			ValuePairs.Add(ScottishOrganicProducers, "Scottish Organic Producers Association");
			ValuePairs.Add(Biodynamic, "Biodynamic Agricultural Association");
			ValuePairs.Add(QualityWelshFood, "Quality Welsh Food Certification Ltd");
			ValuePairs.Add(Ascisco, "Ascisco Ltd");
			return ValuePairs;
		}
	}
}
