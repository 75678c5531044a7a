/*
 * Defines integer codes for a set of consistency checks on sheep event and animal records, gives
 * each code a readable label, and runs every check in one pass. RunTests gets each failure count
 * from EventFactory or AnimalFactory and pairs it with its code in a DiagnosticResult. Description
 * then turns that code into its label when read.
 */
using System.Collections.Generic;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.DiagnosticItems
{

	/// <summary>
	/// Codes 1 to 8 are distinct, so each switch case below matches exactly one check.
	/// </summary>
	public static class DiagnosticId
	{
		public const int EventDuplicateId = 1;
		public const int EventsAfterDeath = 2;
		public const int EventsAfterSale = 3;
		public const int DoubleDeaths = 4;
		public const int EventsBeforePurchase = 5;
		public const int DoubleBirths = 6;
		public const int DoublePurchases = 7;
		public const int DoubleSales = 8;

		public static string ToString(int id)
		{

			switch (id)
			{
				case EventDuplicateId:
					return "Events with Duplicate IDs";
				case EventsAfterDeath:
					return "Animals with Events After Death";
				case EventsAfterSale:
					return "Animals with Events After Sale";
				case DoubleDeaths:
					return "Animals with Multiple Death Events";
				case EventsBeforePurchase:
					return "Animals with Events Before Purchase";
				case DoubleBirths:
					return "Animals with Multiple Birth Events";
				case DoublePurchases:
					return "Animals with Multiple Purchase Events";
				case DoubleSales:
					return "Animals with Multiple Sale Events";
				// Any id outside 1 to 8 yields "Unknown" rather than throwing.
				default:
					return "Unknown";
			}
		}

	}

	public class DiagnosticResult
	{
		public int TestId { get; set; }
		public int Failures { get; set; }

	    /// <summary>
	    /// Computed on every read, so it always follows the current TestId.
	    /// </summary>
	    public string Description => DiagnosticId.ToString(TestId);
	}

	public static class Diagnostics
	{
		public static List<DiagnosticResult> RunTests()
		{
			// Results come back in this fixed order, not code order; for example,
			// EventsBeforePurchase (code 5) is second.
			var ret = new List<DiagnosticResult>
			{
				new DiagnosticResult { TestId =  DiagnosticId.EventDuplicateId, Failures = EventFactory.CountDuplicateIdentifications() },
				new DiagnosticResult { TestId =  DiagnosticId.EventsBeforePurchase, Failures = AnimalFactory.CountWithEventBeforePurchase() },
				new DiagnosticResult { TestId =  DiagnosticId.EventsAfterSale, Failures = AnimalFactory.CountWithEventAfterSale() },
				new DiagnosticResult { TestId =  DiagnosticId.EventsAfterDeath, Failures = AnimalFactory.CountWithEventAfterDeath() },
				new DiagnosticResult { TestId =  DiagnosticId.DoubleBirths, Failures = AnimalFactory.CountWithDoubleBirths() },
				new DiagnosticResult { TestId =  DiagnosticId.DoublePurchases, Failures = AnimalFactory.CountWithDoublePurchases() },
				new DiagnosticResult { TestId =  DiagnosticId.DoubleSales, Failures = AnimalFactory.CountWithDoubleSales() },
				new DiagnosticResult { TestId =  DiagnosticId.DoubleDeaths, Failures = AnimalFactory.CountWithDoubleDeaths() }
			};
		    return ret;
		}

	}
}
