/*
 * Stores biosecurity policy notes under five headings in JSON, writing only non-empty notes;
 * absent ones load as empty strings.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace RalveLia.Data.Business.BusinessSettings
{
	public class MedicalSettings
	{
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

		public static MedicalSettings Deserialize(string raw)
		{
			// Replace gives BiosecurityPolicy a new object built from the JSON; an explicit null
			// for it in the JSON leaves the property null.
			return JsonConvert.DeserializeObject<MedicalSettings>(raw,
			  new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace })
			  ?? new MedicalSettings();
		}
		#endregion

		public BiosecurityPolicySettings BiosecurityPolicy { get; set; } = new BiosecurityPolicySettings();

		public class BiosecurityPolicySettings
		{
			/// <summary>
			/// A note set to null differs from the "" default, so it is written out as null.
			/// </summary>
			[DefaultValue("")]
			public string Animals { get; set; } = string.Empty;
			[DefaultValue("")]
			public string People { get; set; } = string.Empty;
			[DefaultValue("")]
			public string Buildings { get; set; } = string.Empty;
			[DefaultValue("")]
			public string Equipment { get; set; } = string.Empty;
			[DefaultValue("")]
			public string Misc { get; set; } = string.Empty;
		}
	}
}
