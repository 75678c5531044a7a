/*
 * Collects generated code strings under container ids. AddContainerResult appends each string
 * under its id, creating the list on first use. GetKeys lists the ids, and GetContentForKey joins
 * one id's strings with no separator, giving "" for an unknown id.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class CodeGeneratingRendererResult
	{
		private Dictionary<string, List<string>> _containerResults = new Dictionary<string, List<string>>();

		public void AddContainerResult(string id, string res)
		{
			if (!_containerResults.ContainsKey(id))
			{
				_containerResults.Add(id, new List<string>());
			}

			_containerResults[id].Add(res);
		}

		public string[] GetKeys()
		{
			List<string> res = new List<string>();
			foreach(string s in _containerResults.Keys)
			{
				res.Add(s);
			}
			return res.ToArray();
		}

		public string GetContentForKey(string id)
		{
			if (!_containerResults.ContainsKey(id)) return "";

			// if there's only one item then just return it
			List<string> res = _containerResults[id];
			// A single entry is returned directly. Several entries are joined in the order they
			// were added, so "a" then "b" gives "ab".
			if (res.Count == 1) return res[0];

			// need to concat all the strings
			string content = "";
			foreach (string s in res)
			{
				content += s;
			}
			return content;
		}
	}
}
