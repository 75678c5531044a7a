using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data.Hardware;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Data.Sheep.Interfaces;

namespace RalveLia.Data.Sheep.EventHandlers
{
	public class IdentityChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Defaults to Mixed mode with no sheep type.
		/// </summary>
		public IdentityChangedEventArgs(bool isValid) : this(isValid, EartagPanelDataMode.Mixed)
		{
		}
		public IdentityChangedEventArgs(bool isValid, EartagPanelDataMode dataMode) : this(isValid, dataMode, null)
		{
		}
		/// <summary>
		/// sheepType may be null when the caller doesn't know it.
		/// </summary>
		public IdentityChangedEventArgs(bool isValid, EartagPanelDataMode dataMode, SheepType sheepType)
		{
			IsValid = isValid;
			DataMode = dataMode;
			SheepType = sheepType;
		}

		public bool IsValid { get; }
		public EartagPanelDataMode DataMode { get; }
		public SheepType SheepType { get; }
	}

	/// <remarks>
	/// You could wrap this object around a List&lt;ListItem&gt;, but I 
	/// found a LINQ statement to do the same far more palatable.
	/// The nice thing about returning a List over a ListItem is that 
	/// it future proofs the code to beyond matching up the whole 
	/// eartag if that becomes necessary.
	/// </remarks>
	public class SheepEventArgs : EventArgs
	{
		public ISession Session { get; set; }
		public List<ReadItem> SessionItems { get; set; }
		/// <summary>
		/// Always returns a list, which is empty when SessionItems is null.
		/// </summary>
		public List<string> TagsOnly()
		{
			List<string> returnMe = SessionItems?.Select(item => item.EarTag).ToList();
			if (returnMe == null) { returnMe = new List<string>(); }

			return returnMe;
		}
		/// <summary>
		/// -1 means no event type has been chosen; Flock uses the same convention.
		/// </summary>
		public int EventType { get; set; } = -1;
		public int Flock { get; set; } = -1;
	}
}
