/*
 * Keeps sheep pricing and carcass settings and converts them to and from JSON, omitting values
 * that equal their defaults.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace RalveLia.Data.Business.BusinessSettings
{
	public class SheepSettings
	{
		#region Fields
		[DefaultValue(1)]
		public int PurchasePriceType2 { get; set; } = 1;

		[DefaultValue(1)]
		public int SalePriceType2 { get; set; } = 1;

		/// <summary>
		/// Example: with CarcassPercentage left at 55 it is not written, and loading that JSON
		/// restores 55 from the initializer; any other value, such as 50, is written out.
		/// </summary>
		[DefaultValue(typeof(decimal), "55")]
		public decimal CarcassPercentage { get; set; } = 55;

		[DefaultValue(typeof(decimal), "3.3")]
		public decimal CarcassValue { get; set; } = 3.3m;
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

		public static SheepSettings Deserialize(string raw)
		{
			return JsonConvert.DeserializeObject<SheepSettings>(raw,
			  new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace })
			  ?? new SheepSettings();
		}
		#endregion
	}
}
