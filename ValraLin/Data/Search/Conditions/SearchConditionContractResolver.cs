/*
 * Removes the converter from concrete SearchCondition types, so SearchConditionConverter's inner
 * deserialization does not route back into itself.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace ValraLin.Data.Search.Conditions
{
	public class SearchConditionContractResolver : DefaultContractResolver
	{
		protected override JsonConverter ResolveContractConverter(Type objectType)
		{
			if (typeof(SearchCondition).IsAssignableFrom(objectType) && !objectType.IsAbstract)
				return null;
			return base.ResolveContractConverter(objectType);
		}
	}
}
