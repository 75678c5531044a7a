using System.Collections.Generic;
using RalveLia.Data.Cattle;

namespace RalveLia.Data.WebServices.ScotEid.Bes
{
	/// <summary>
	/// Checks a calving before it is sent to BES: BES needs the calf's tag, its dam and its birth date.
	/// </summary>
	public static class BesValdiation
	{
		public static BesValdiationResult ValdiationCalving(Birth birth)
		{
			var problems = new List<string>();
			if (string.IsNullOrEmpty(birth.Eartag))
				problems.Add("The calf has no eartag");
			if (string.IsNullOrEmpty(birth.Et ? birth.EtSurrogateDam : birth.GeneticDam))
				problems.Add("The calf has no dam");
			if (birth.DateOfBirth == ValraLin.Data.Constants.BLANK_DATE)
				problems.Add("The calf has no date of birth");

			return new BesValdiationResult { Eartag = birth.Eartag, IsValid = problems.Count == 0, Message = string.Join(", ", problems) };
		}
	}
}
