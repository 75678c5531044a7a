/*
 * Holds land fixed costs and round-trips them through JSON. Serialize leaves out values equal to
 * their [DefaultValue], and Deserialize restores missing ones from the property initializers, so
 * each attribute must match its initializer.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace RalveLia.Data.Business.BusinessSettings
{
	public class LandSettings
	{
		#region Fields
		public FixedCostSettings FixedCost { get; set; } = new FixedCostSettings();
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

		public static LandSettings Deserialize(string raw)
		{
			// A document that parses to null, such as the literal null, gives a fresh instance.
			return JsonConvert.DeserializeObject<LandSettings>(raw,
			  new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace })
			  ?? new LandSettings();
		}
		#endregion

		public class FixedCostSettings
		{
			#region Fields
			/// <summary>
			/// Decimals can't be attribute arguments, hence the type-and-string form; a zero cost
			/// is not written.
			/// </summary>
			[DefaultValue(typeof(decimal), "0")]
			public decimal Cultivation { get; set; } = 0;

			[DefaultValue(typeof(decimal), "0")]
			public decimal Sow { get; set; } = 0;

			[DefaultValue(typeof(decimal), "0")]
			public decimal Fertiliser { get; set; } = 0;

			[DefaultValue(typeof(decimal), "0")]
			public decimal Treatment { get; set; } = 0;

			[DefaultValue(typeof(decimal), "0")]
			public decimal Harvest { get; set; } = 0;
			#endregion
		}
	}
}
