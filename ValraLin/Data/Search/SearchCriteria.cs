/*
 * Holds a search's condition list and output index, and stores them as indented JSON through
 * LayoutManager under the "Search" category by key. Recent searches use the key "**RECENT**_" plus
 * a prefix. Loading relies on SearchConditionConverter to rebuild each concrete condition from its
 * ConditionType number.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ValraLin.Data.Layout;
using ValraLin.Data.Search.Conditions;

namespace ValraLin.Data.Search
{
	public class SearchCriteria
	{
		public List<SearchCondition> Conditions { get; set; } = new List<SearchCondition>();

		public int OutputIndex
		{
			get;
			set;
		}

		public void Save(string key)
		{
			// DefaultValueHandling.Include writes properties even at their default values, such as
			// an OutputIndex of 0.
			var json = JsonConvert.SerializeObject(this, Formatting.Indented, new JsonSerializerSettings
			{
				DefaultValueHandling = DefaultValueHandling.Include
			});

			LayoutManager.Upsert("Search", key, json, 1);
		}

		public void SaveRecent(string prefix)
		{
			var json = JsonConvert.SerializeObject(this, Formatting.Indented, new JsonSerializerSettings
			{
				DefaultValueHandling = DefaultValueHandling.Include
			});

			LayoutManager.Upsert("Search", "**RECENT**_" + prefix, json, 1);
		}

		public static SearchCriteria? Load(string key)
		{
			// ObjectCreationHandling.Replace makes the deserializer build a new Conditions list
			// instead of adding to the one created by the property initializer.
			return JsonConvert.DeserializeObject<SearchCriteria>(
				LayoutManager.FindOne("Search", key).Contents,
				new JsonSerializerSettings
				{
					ObjectCreationHandling = ObjectCreationHandling.Replace
				});
		}

		public static SearchCriteria? LoadRecent(string prefix)
		{
			// FindOne can return null here, and a missing recent entry then yields null rather
			// than a criteria object.
			var mngr = LayoutManager.FindOne("Search", "**RECENT**_" + prefix);
			if (mngr == null)
				return null;

			return JsonConvert.DeserializeObject<SearchCriteria>(mngr.Contents,
				new JsonSerializerSettings
				{
					ObjectCreationHandling = ObjectCreationHandling.Replace
				});
		}

		public static SearchCriteria Load(LayoutManager mngr)
		{
			return JsonConvert.DeserializeObject<SearchCriteria>(mngr.Contents,
				new JsonSerializerSettings
				{
					ObjectCreationHandling = ObjectCreationHandling.Replace
				});
		}

		public static List<LayoutManager> LoadPrefixList(string prefix)
		{
			return LayoutManager.FindPrefix("Search", prefix);
		}

		public static void Delete(string key)
		{
			LayoutManager.Delete("Search", key);
		}
	}
}
