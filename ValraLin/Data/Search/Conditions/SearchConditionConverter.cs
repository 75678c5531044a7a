/*
 * Reads polymorphic SearchCondition JSON. ReadJson loads the object, reads its ConditionType
 * number and deserializes the same JSON again as the matching concrete class. That second pass
 * uses settings whose contract resolver keeps it from returning to this converter, and settings
 * from the calling serializer are not passed on. Writing is switched off, so serialization takes
 * the default path and emits each condition's get-only ConditionType, which reading depends on.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ValraLin.Data.Search.Conditions
{
	public class SearchConditionConverter : JsonConverter
	{
		private static readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings
		{
			ContractResolver = new SearchConditionContractResolver()
		};

		public override bool CanConvert(Type objectType) => objectType == typeof(SearchCondition);

		public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
		{
			// Load JObject from stream
			JObject jObject = JObject.Load(reader);
			// A missing ConditionType gives null. Null, or a number with no case such as
			// ConditionType.Custom (100), falls to the default branch and throws
			// NotImplementedException.
			int? type = jObject["ConditionType"]?.Value<int>();
			switch (type)
			{
				case Enums.ConditionType.Boolean:
					return JsonConvert.DeserializeObject<BooleanCondition>(jObject.ToString(), jsonSettings);
				case Enums.ConditionType.Date:
					return JsonConvert.DeserializeObject<DateCondition>(jObject.ToString(), jsonSettings);
				case Enums.ConditionType.Decimal:
					return JsonConvert.DeserializeObject<DecimalCondition>(jObject.ToString(), jsonSettings);
				case Enums.ConditionType.Integer:
					return JsonConvert.DeserializeObject<IntegerCondition>(jObject.ToString(), jsonSettings);
				case Enums.ConditionType.IntegerList:
					return JsonConvert.DeserializeObject<IntegerListCondition>(jObject.ToString(), jsonSettings);
				case Enums.ConditionType.String:
					return JsonConvert.DeserializeObject<StringCondition>(jObject.ToString(), jsonSettings);
				case Enums.ConditionType.DateAdd:
					return JsonConvert.DeserializeObject<DateAddCondition>(jObject.ToString(), jsonSettings);
				case Enums.ConditionType.StringList:
					return JsonConvert.DeserializeObject<StringListCondition>(jObject.ToString(), jsonSettings);
				default:
					throw new NotImplementedException();
			}
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotImplementedException();
		}
	}
}
