using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win.Misc;

namespace ValraLin.Controls.MenuStrip
{
	public class HoverButton : UltraButton
	{
		/// <summary>
		/// Create a new instance of a HoverButton
		/// </summary>
		public HoverButton()
		{
			StyleSetName = "SubTab";
			// -1 marks a button not yet loaded from MenuData and matches HoverPanel.Active's value
			// for no active button.
			Index = -1;
			SubItems = new List<MenuData>();
		}
		
		/// <summary>
		/// Gets/Sets the index of the button
		/// </summary>
		public int Index { get; set; }
		/// <summary>
		/// Gets/Sets the sub items attached to the button
		/// </summary>
		public List<MenuData> SubItems { get; set; }
		
		/// <summary>
		/// Gets/Sets the style name of the button
		/// </summary>
		[DefaultValue("SubTab")]
		public new string StyleSetName
		{
			get { return base.StyleSetName; }
			set { base.StyleSetName = value; }
		}
		
		/// <summary>
		/// Overriden so that the user can not see control default border
		/// </summary>
		/// <param name="value"></param>
		public override void NotifyDefault(bool value)
		{
			// Always passes false, so the button never draws the default-button border whatever
			// the form asks.
			base.NotifyDefault(false);
		}
	}
}
