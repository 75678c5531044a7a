/*
 * Keeps cross-check dates and three report strings in JSON; empty strings are left out on save and
 * come back empty on load.
 */
using Newtonsoft.Json;
using ValraLin.Data;
using static ValraLin.Data.Dates.DateTool;
using System;
using System.ComponentModel;

namespace RalveLia.Data.Business.BusinessSettings
{
	public class WebServicesSettings
	{
		#region Properties		
		/// <summary>
		/// The dates use DefaultDateTime rather than DefaultValue; a date missing from the JSON
		/// keeps Constants.BLANK_DATE from its initializer.
		/// </summary>
		[DefaultDateTime("1900-1-1")]
		public DateTime LastCtsCrossCheck { get; set; } = Constants.BLANK_DATE;

		[DefaultDateTime("1900-1-1")]
		public DateTime LastScotMovesCrossCheck { get; set; } = Constants.BLANK_DATE;

		[DefaultValue("")]
		public string LiSheepReportOff { get; set; } = string.Empty;

		[DefaultValue("")]
		public string LiSheepReportOn { get; set; } = string.Empty;

		[DefaultValue("")]
		public string LiSheepPremisesActivity { get; set; } = string.Empty;
		#endregion

		#region Serialisation & Deserialisation
		public string Serialize()
		{
			JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings
			{
				DefaultValueHandling = DefaultValueHandling.Ignore
			};

			string json = JsonConvert.SerializeObject(this, Formatting.Indented, jsonSerializerSettings);

			return json;
		}

		public static WebServicesSettings Deserialize(string raw)
		{
			// A null result, such as from the JSON literal null, is replaced by a new instance
			// with dates at Constants.BLANK_DATE and empty strings.
			return JsonConvert.DeserializeObject<WebServicesSettings>(raw,
			  new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace })
			  ?? new WebServicesSettings();
		}
		#endregion
	}
}
