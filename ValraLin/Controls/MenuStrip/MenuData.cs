using System;
using System.Collections.Generic;

namespace ValraLin.Controls.MenuStrip
{
	public class MenuData
	{
		public MenuData() : this(-1, "Button", new List<MenuData>())
		{
		}
		
		public MenuData(int index, string caption) : this(index, caption, new List<MenuData>())
		{
		}
		
		/// <summary>
		/// HoverPanel reads SubItems.Count on hover, so subItems must not be null; the shorter
		/// constructors always pass an empty list.
		/// </summary>
		public MenuData(int index, string caption, List<MenuData> subItems)
		{
			this.Index = index;
			this.Caption = caption;
			this.SubItems = subItems;
		}
		
		/// <summary>
		/// Gets/sets the index.  This is used to refere to the button in click events etc.
		/// </summary>
		public int Index { get; set; }
		/// <summary>
		/// Gets/sets the caption.  This will display the text next to the button.
		/// </summary>
		public string Caption { get; set; }
		/// <summary>
		/// A list of MenuData items representing sub-buttons.
		/// </summary>
		public List<MenuData> SubItems { get; set; }
	}
}
