using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using ValraLin.Controls.DrawFilters;

namespace ValraLin.Controls.MenuStrip
{
	/// <summary>
	/// Sub-menu bar built from MenuData: one HoverButton per entry, a shared drop-down for the
	/// hovered button's sub items, and ItemClick raised with the Index of whatever was clicked.
	/// </summary>
	public class HoverPanel : UltraPanel
	{
		private const int BUTTON_WIDTH = 76;

		private readonly List<HoverButton> buttons;
		private readonly UltraLabel smoother;
		private readonly UltraLabel leftBorder;
		private readonly System.Timers.Timer subTimer;
		private readonly ToolStripDropDown dropdown;

		private HoverButton active;
		private HoverButton rightClicked;
		private bool smootherOn;
		private bool autoActivate;
		private bool hideLeftBorder;

		/// <summary>
		/// Create a new instance of a HoverPanel
		/// </summary>
		public HoverPanel()
		{
			StyleSetName = "SubTab";
			smootherOn = true;
			autoActivate = true;
			hideLeftBorder = true;

			// create a list to store hover buttons
			buttons = new List<HoverButton>();

			// create a dropdown for the subitems
			dropdown = new ToolStripDropDown();
			dropdown.Padding = new Padding(10, 4, 25, 4);
			dropdown.MouseLeave += dropdown_MouseLeave;
			dropdown.ItemClicked += dropdown_ItemClicked;

			// create a timer to hide the subitems
			subTimer = new System.Timers.Timer(100);
			// System.Timers.Timer raises Elapsed on a thread-pool thread, so the handler marshals
			// onto the UI thread before touching controls. The 100 ms interval is the grace period
			// for moving between a button and its drop-down.
			subTimer.Elapsed += subTimer_Elapsed;

			// using labels as they're more customisable

			#region borders
			UltraLabel topBorder = new UltraLabel();
			topBorder.Size = new Size(1, 1);
			topBorder.Text = string.Empty;
			topBorder.StyleSetName = "SubTab";
			ClientArea.Controls.Add(topBorder);
			topBorder.Dock = DockStyle.Top;

			UltraLabel bottomBorder = new UltraLabel();
			bottomBorder.Size = new Size(1, 1);
			bottomBorder.Text = string.Empty;
			bottomBorder.StyleSetName = "SubTab";
			ClientArea.Controls.Add(bottomBorder);
			bottomBorder.Dock = DockStyle.Bottom;

			smoother = new UltraLabel();
			// 74 is BUTTON_WIDTH minus 2, so at the active button's Left + 1 it covers the bottom
			// edge between the two side borders.
			smoother.Size = new Size(74, 1);
			smoother.Text = string.Empty;
			smoother.StyleSetName = "ListingHeader";
			ClientArea.Controls.Add(smoother);
			smoother.Location = new Point(0, -1);

			leftBorder = new UltraLabel();
			leftBorder.Size = new Size(1, Height);
			leftBorder.Text = string.Empty;
			leftBorder.StyleSetName = "ListingHeader";
			ClientArea.Controls.Add(leftBorder);
			leftBorder.Location = new Point(0, 0);
			#endregion
		}

		/// <summary>
		/// Event raised when a button is clicked
		/// </summary>
		public event ItemClickHandler ItemClick;

		#region properties
		// overriden so that the style is defaulted to SubTab
		[DefaultValue("SubTab")]
		public new string StyleSetName
		{
			get { return base.StyleSetName; }
			set { base.StyleSetName = value; }
		}

		/// <summary>
		/// Gets/Sets the active button
		/// </summary>
		[DefaultValue("")]
		public int Active
		{
			get { return active == null ? -1 : active.Index; }
			set
			{
				if (active != null && active.Index == value)
				{
					return;
				}

				if (active != null)
				{
					active.StyleSetName = "SubTab";	
				}
				
				active = null;

				// Every button with this index gets the selected style, but only the last stays in
				// active. With no match the old button is unstyled and Active reads -1.
				foreach (HoverButton button in buttons.FindAll((HoverButton item) => item.Index == value))
				{
					button.StyleSetName = "SubTabSelected";
					active = button;
					PositionSmoother();
				}
			}
		}

		/// <summary>
		/// Gets/sets whether the bottom line of the active button is visible
		/// </summary>
		[DefaultValue(true)]
		[Description("Gets/sets whether the bottom line of the active button is visible")]
		public bool Smoother
		{
			get { return smootherOn; }
			set { smootherOn = value; }
		}

		/// <summary>
		/// Gets/sets whether the control automatically sets the active button when an item is clicked
		/// </summary>
		[DefaultValue(true)]
		[Description("Gets/sets whether the control automatically sets the active button when an item is clicked")]
		public bool AutoActivate
		{
			get { return autoActivate; }
			set { autoActivate = value; }
		}

		/// <summary>
		/// Gets/sets the visibility of the left border
		/// </summary>
		[DefaultValue(true)]
		[Description("Gets/sets whether the bottom line of the active button is visible")]
		public bool HideLeftBorder
		{
			get { return hideLeftBorder; }
			set
			{
				hideLeftBorder = value;
				leftBorder.Visible = !value;
			}
		}

		/// <summary>
		/// Gets/sets the background colour of the sub menu
		/// </summary>
		[DefaultValue(typeof(Color), "White")]
		[Description("Gets/sets the background colour of the sub menu")]
		public Color SubMenuBackground
		{
			get { return dropdown.BackColor; }
			set { dropdown.BackColor = value; }
		}
		#endregion

		#region user functions
		/// <summary>
		/// Prime the HoverPanel with the buttons list.
		/// </summary>
		/// <param name="btns"></param>
		public void Load(List<MenuData> btns)
		{
			// Clear disposes the previous buttons first, so Load can be called again with a new
			// list.
			Clear();

			// add buttons to the main panel
			for (int i = 0; i < btns.Count; i++)
			{
				HoverButton button = new HoverButton();
				button.Index = btns[i].Index;
				button.Text = btns[i].Caption;
				button.Size = new Size(BUTTON_WIDTH, Height);
				button.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
				button.MouseClick += Button_MouseClick;
				button.MouseEnter += Button_MouseEnter;
				button.MouseLeave += Button_MouseLeave;
				button.SubItems = btns[i].SubItems;
				button.DrawFilter = new NoFocusRect();
				ClientArea.Controls.Add(button);
				// Buttons are 76 wide but spaced 75 apart, so neighbours share one pixel column:
				// button 2 spans x 150 to 225 and button 3 starts at 225.
				button.Location = new Point(i * 75, 0);
				buttons.Add(button);

				// add buttons to the sub items list
				ToolStripButton menuItem = new ToolStripButton(btns[i].Caption);
				menuItem.Tag = btns[i].Index;
				dropdown.Items.Add(menuItem);
			}

			// bring the left border to the front
			leftBorder.BringToFront();
		}

		/// <summary>
		/// Clear all Hover Buttons
		/// </summary>
		public void Clear()
		{
			active = null;

			foreach (HoverButton button in buttons)
			{
				button.Dispose();
			}
			buttons.Clear();
		}

		/// <summary>
		/// Position the smoother label in the correct location
		/// </summary>
		private void PositionSmoother()
		{
			// do nothing if the smoother is off
			if (!smootherOn)
			{
				return;
			}

			// set the smoother to the location of the active button
			smoother.Location = new Point(active.Left + 1, active.Bottom - 1);

			// re-set their z order
			smoother.BringToFront();
		}
		#endregion

		#region events
		/// <summary>
		/// Event triggered when the mouse enters a hover button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_MouseEnter(object sender, EventArgs e)
		{
			// get the sub items
			subTimer.Stop();
			// Any open drop-down and pending close check are cancelled before the hovered button's
			// own sub items are shown.
			dropdown.Close();
			
			// rclicked so we can see when the sub items should be hidden
			rightClicked = (HoverButton)sender;
			
			HoverButton button = (HoverButton)sender;
			Point pt = PointToScreen(button.Location);
			
			if (button.SubItems.Count > 0)
			{
				// Hovering a button without sub items leaves the drop-down closed.
				dropdown.Items.Clear();
				
				foreach (MenuData item in button.SubItems)
				{
					ToolStripButton menuItem = new ToolStripButton(item.Caption);
					menuItem.Tag = item.Index;
					dropdown.Items.Add(menuItem);
				}
				// Location.X equals Left and Bottom minus Location.Y is the panel Height, so the
				// menu opens directly under the bar. With Top 10 and Height 24, the menu sits 24
				// pixels below the button's screen Y.
				dropdown.Show(new Point(pt.X - Location.X + this.Left, pt.Y - Location.Y + this.Bottom));
			}
		}
		
		/// <summary>
		/// Event triggered when the mouse leaves a button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_MouseLeave(object sender, EventArgs e)
		{
			// start the timer off to see if the user should be kept in sight of the sub item
			subTimer.Start();
		}

		/// <summary>
		/// Event triggered when  a button is clicked by the user.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_MouseClick(object sender, EventArgs e)
		{
			if (autoActivate)
			{
				if (active != null)
				{
					active.StyleSetName = "SubTab";
				}

				active = (HoverButton)sender;
				active.StyleSetName = "SubTabSelected";				
				PositionSmoother();
			}

			if (ItemClick != null)
			{
				// Raised whether or not AutoActivate applies; here sender is the HoverButton.
				ItemClick(sender, new ItemClickArgs(((HoverButton)sender).Index));
			}
		}

		/// <summary>
		/// Event triggered when the mouse leaves the dropdown menu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dropdown_MouseLeave(object sender, EventArgs e)
		{
			// start the timer off to see if the user should be kept in sight of the sub item
			subTimer.Start();
		}
		
		/// <summary>
		/// Event triggered when an item has been clicked on in the dropdown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dropdown_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			dropdown.Close();

            if (ItemClick != null)
            {
                // Every item's Tag is set to an int Index when it is created, so the unboxing cast
                // holds. Here sender is the drop-down, not a button.
                ItemClick(sender, new ItemClickArgs((int)e.ClickedItem.Tag));
            }
		}

		/// <summary>
		/// Event triggered when the timer elapses.  
		/// Check whether the dropdown should be closed due to the user not being near the control
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void subTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			MethodInvoker action = (() =>
                 {
                     // The timer only starts after a mouse leave, so a button has been entered and
                     // rightClicked is set by then.
                     Rectangle buttonBounds = rightClicked.Bounds;
                     Rectangle menuBounds = dropdown.Bounds;

                     // The drop-down stays open while the cursor is over the last hovered button
                     // or the menu itself.
                     if (!(buttonBounds.Contains(Cursor.Position) ||
                         menuBounds.Contains(Cursor.Position)))
                     {
                         dropdown.Close();
                     }
                 });

			if (InvokeRequired)
			{
				this.BeginInvoke(action);
			}
			else
			{
				action();
			}
			
			// One check per leave; a fresh leave event restarts the timer.
			subTimer.Stop();
		}
		#endregion

		/// <summary>
		/// Resources for this control are disposed here
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			dropdown.Dispose();
			
			base.Dispose(disposing);
		}
	}
}
