using System.ComponentModel;
using Newtonsoft.Json;

namespace ValraLin.Data.Search
{
	/// <summary>
	/// Base for per-database search defaults. Each concrete subclass reports its DatabaseType,
	/// which JsonIgnore keeps out of JSON. The five default comparator codes are virtual, so
	/// subclasses can override them.
	/// </summary>
	public abstract class SearchSettings
	{
		[JsonIgnore]
		public abstract int DatabaseType { get; }

		[DefaultValue(0)]
		public virtual int DefaultDateComparison
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public virtual int DefaultDecimalComparison
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public virtual int DefaultListComparison
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public virtual int DefaultIntegerComparison
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public virtual int DefaultStringComparison
		{
			get;
			set;
		}
	}
}
