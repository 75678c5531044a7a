/*
 * Reads a comma-separated import file and turns each LRA record into a Lactation, dated by the
 * test date of the most recent HDR record. Animals are looked up by management tag, and an unknown
 * tag gets a new Animal carrying only that tag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ValraLin.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.LactationItems {
	public class NmrImport {
		public static List<Lactation> ImportFile(string filename)
		{
			var LactationEvents = new List<Lactation>();
			
			using (PhsConnection conn = Farm.Connection.DbConnection) {
				conn.Open();

				string line;

				// Read import file
				using (TextReader reader = File.OpenText(filename))
				{
					// LRA rows that come before any HDR row, or after an HDR row whose date fails
					// to parse, get BLANK_DATE.
					var testDateTime = Constants.BLANK_DATE;
					
					while ((line = reader.ReadLine()) != null)
					{
						// Skips blank or near-empty lines.
						if(line.Length < 3) continue;

						string[] importItems = line.Split(new[] { ',' });
				
						// The first field is the record type, and any type other than HDR or LRA
						// is ignored.
						switch (importItems[0])
						{
							case "HDR":
								testDateTime = DateTime.TryParse(importItems[2], out DateTime testDate) ? testDate : Constants.BLANK_DATE;
								
								break;
							
							case "LRA":
								var animal = AnimalFactory.LoadManagementTag(importItems[2]);

								// An unparsable numeric field becomes zero instead of stopping the
								// import.
								LactationEvents.Add(new Lactation {
									Animal = animal ?? new Animal {ManagementTag = importItems[2]},
									EventDate = testDateTime,
									MilkYield = decimal.TryParse(importItems[8], out decimal milkYield) ? milkYield : 0.0M,
									ButterfatPercent = decimal.TryParse(importItems[4], out decimal butterfatPercent) ? butterfatPercent : 0.0M,
									ProteinPercent = decimal.TryParse(importItems[5], out decimal proteinPercent) ? proteinPercent : 0.0M,
									LactosePercent = decimal.TryParse(importItems[6], out decimal lactosePercent) ? lactosePercent : 0.0M,
									SomaticCellCount = int.TryParse(importItems[7], out int somaticCellCount) ? somaticCellCount : 0
									}
								);
	
								break;
						}
					}
				}
			}

			return LactationEvents;
		}
	}
}
