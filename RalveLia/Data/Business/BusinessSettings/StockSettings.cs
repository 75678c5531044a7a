/*
 * Records a fertiliser self-assessment and converts it to and from JSON. The nested
 * FertiliserSelfAssessment holds int answers paired with free-text notes, plus stock-check and Hse
 * fields. Serialize omits every member still at its [DefaultValue], so a fresh instance writes
 * that nested object as empty braces, and Deserialize refills omitted members from the
 * initializers.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace RalveLia.Data.Business.BusinessSettings
{
	public class StockSettings
	{
		#region Fields
		/// <summary>
		/// No [DefaultValue] here, so a non-null object is always written even when all its members
		/// are omitted.
		/// </summary>
		public FertiliserSelfAssessmentSettings FertiliserSelfAssessment { get; set; } = new FertiliserSelfAssessmentSettings();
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

		public static StockSettings Deserialize(string raw)
		{
			// With Replace, the nested object comes from the JSON rather than being merged into
			// the initializer's instance, so members it lacks take
			// FertiliserSelfAssessmentSettings' initializer values.
			return JsonConvert.DeserializeObject<StockSettings>(raw,
			  new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace })
			  ?? new StockSettings();
		}
		#endregion

		public class FertiliserSelfAssessmentSettings
		{
			#region Fields
			[DefaultValue(2)]
			public int FiasApproved { get; set; } = 2;

			[DefaultValue(2)]
			public int NoPublicAccess { get; set; } = 2;
			
			[DefaultValue(2)]
			public int NoPublicHighway { get; set; } = 2;
			
			[DefaultValue(2)]
			public int InventoryStock { get; set; } = 2;
			
			[DefaultValue(2)]
			public int Brand { get; set; } = 2;
			
			[DefaultValue(2)]
			public int CodeNumbers { get; set; } = 2;
			
			[DefaultValue(2)]
			public int SecureStorage { get; set; } = 2;
			
			[DefaultValue(2)]
			public int Protocol { get; set; } = 2;
			
			[DefaultValue("")]
			public string FiasApprovedNotes { get; set; } = string.Empty;
			
			[DefaultValue("")]
			public string NoPublicAccessNotes { get; set; } = string.Empty;
			
			[DefaultValue("")]
			public string NoPublicHighwayNotes { get; set; } = string.Empty;
			
			[DefaultValue("")]
			public string InventoryStockNotes { get; set; } = string.Empty;
			
			[DefaultValue("")]
			public string BrandNotes { get; set; } = string.Empty;
			
			[DefaultValue("")]
			public string CodeNumbersNotes { get; set; } = string.Empty;
			
			[DefaultValue("")]
			public string SecureStorageNotes { get; set; } = string.Empty;
			
			[DefaultValue("")]
			public string ProtocolNotes { get; set; } = string.Empty;

			/// <summary>
			/// Defaults to 0 unlike the answer fields' 2, so a frequency of 0 is not written while
			/// an answer of 0 is.
			/// </summary>
			[DefaultValue(0)]
			public int StockCheckFrequency { get; set; } = 0;

			[DefaultValue("")]
			public string StockCheckPerson { get; set; } = string.Empty;
			
			[DefaultValue(2)]
			public int Hse25t { get; set; } = 2;
			
			[DefaultValue(2)]
			public int Hse150t { get; set; } = 2;
			
			[DefaultValue("")]
			public string Hse25tNotes { get; set; } = string.Empty;
			
			[DefaultValue("")]
			public string Hse150tNotes { get; set; } = string.Empty;
			#endregion
		}
	}
}
