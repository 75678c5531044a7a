using System;

namespace ValraLin.Controls.MenuStrip
{
	/// <summary>
	/// Carries the MenuData Index of the clicked button or drop-down item.
	/// </summary>
	public class ItemClickArgs
	{
		private int index;
		
		public ItemClickArgs(int index)
		{
			this.index = index;
		}
		
		/// <summary>
		/// Gets/Sets the index property of the object
		/// </summary>
		public int Index
		{
			get { return index; }
			set { index = value; } 
		}
	}
}
