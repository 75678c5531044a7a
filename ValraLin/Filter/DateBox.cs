/*
 * A date filter cell with three modes kept in the inherited mode field: 3 is a free-text like
 * match typed into txtLike, 4 is one exact date and 5 is a from/to range, both shown read-only in
 * lblFixed. Toolbar buttons and label clicks open date dialogs, and their results pass through
 * SetMatch or SetRange. SetLike, SetMatch and SetRange each set the mode, swap the visible
 * control, tick the matching menu button and raise FilterChanged. FilterString turns the current
 * mode into an expression, and FilterState and SetFilter save and restore the mode with its
 * values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data;
using ValraLin.Data.EventHandlers;
using ValraLin.Data.Filter;
using ValraLin.Dialogs.InputValue;
using ValraLin.Dialogs.RangeFinder;

namespace ValraLin.Filter
{
	public partial class DateBox : FilterControl
	{
		/// <summary>
		/// These keep their last values while another mode is active, so the dialogs reopen on
		/// them.
		/// </summary>
		private DateTime rangeFrom;
		private DateTime rangeTo;
		private DateTime match;

		/// <summary>
		/// txtLike_KeyPress swallows keystrokes for these characters.
		/// </summary>
		private readonly char[] invalidChars = {'=', '(', ')', '[', ']', '+', '^', '|', '\''};

		/// <summary>
		/// Set only while TickState checks a button, so the ToolClick this raises does not reopen a
		/// dialog or clear the text.
		/// </summary>
		private bool suppressToolClick;

		public DateBox(string key)
		{
			InitializeComponent();

			this.key = key;

			// Starts in like mode with an empty box, so FilterString is empty until the user
			// types.
			mode = 3;
			rangeFrom = DateTime.Today.PreviousYears(1);
			rangeTo = DateTime.Today;
			match = DateTime.Today;
		}

		#region Properties

		public override string
			FilterString
		{
			get
			{
				if (mode == 3 && txtLike.Text != string.Empty)
				{
					// Wraps the text in wildcards and doubles single quotes; for example, key Due
					// and text 03/2 give Due='*03/2*'.
					return key + "='*" + txtLike.Text.Replace("'", "''") + "*'";
				}
				if (mode == 5)
				{
					// The dates are joined unquoted, using DateTime's default string form for the
					// current culture.
					return key + ">=" + rangeFrom + " AND " + key + "<=" + rangeTo;
				}
				if (mode == 4)
				{
					return key + "=" + match;
				}
				else
					return string.Empty;
			}
		}

		#endregion

		#region State

		public override FilterItem
			FilterState(bool includeData)
		{
			// Returns null when data is not requested, or when the like box is empty, so only
			// filters that carry values are saved.
			if (!includeData)
			{
				return null;
			}

			if (mode == 3)
				if (txtLike.Empty())
				{
					return null;
				}
				else
				{
					return new FilterItem
					{
						Key = Key,
						Mode = mode,
						DataValues = new object[] { txtLike.Text }.ToList()
					};
				}
			else if (mode == 4)
			{
				return new FilterItem
				{
					Key = Key,
					Mode = mode,
					DataValues = new object[] { match }.ToList()
				};
			}
			else if (mode == 5)
			{
				return new FilterItem
				{
					Key = Key,
					Mode = mode,
					DataValues = new object[] { rangeFrom, rangeTo }.ToList()
				};
			}
			return null;
		}

		public override void SetFilter(FilterItem item)
		{
			if (item.HasData)
			{
				switch (item.Mode)
				{
					case 3:
						// The casts expect the layout FilterState writes: one string for mode 3,
						// one date for mode 4, and from then to for mode 5. Any other mode with
						// data leaves the control unchanged.
						SetLike((string)item.DataValues[0]);
						break;
					case 5:
						SetRange((DateTime)item.DataValues[0], (DateTime)item.DataValues[1]);
						break;
					case 4:
						SetMatch((DateTime)item.DataValues[0]);
						break;
				}
			}
			else
			{
				SetLike(string.Empty);
			}
		}

		#endregion
		#region Validation

		private void SetLike(string like)
		{
			mode = 3;

			txtLike.Text = like;
			txtLike.Visible = true;
			lblFixed.Visible = false;

			TickState("LikeMatch");

			// Raise event
				OnFilterChanged(EventArgs.Empty);
		}

		private void SetRange(DateTime from, DateTime to)
		{
			mode = 5;

			rangeFrom = from;
			rangeTo = to;

			// A BLANK_DATE start shows as "<end" and a BLANK_FUTURE_DATE start shows as ">end";
			// any other start shows as "from-to".
			if (rangeFrom == Constants.BLANK_DATE)
			{
				lblFixed.Text = "<" + rangeTo.ToShortDateString();
			}
			else if (rangeFrom == Constants.BLANK_FUTURE_DATE)
			{
				lblFixed.Text = ">" + rangeTo.ToShortDateString();
			}
			else
			{
				lblFixed.Text = rangeFrom.ToShortDateString() + "-" + rangeTo.ToShortDateString();
			}

			lblFixed.Visible = true;
			txtLike.Visible = false;

			TickState("Range");

			// Raise event
			OnToolTipTextChanged(new StringEventArgs(lblFixed.Text));
				OnFilterChanged(EventArgs.Empty);
		}

		private void SetMatch(DateTime value)
		{
			mode = 4;

			match = value;

			lblFixed.Text = match.ToShortDateString();
			lblFixed.Visible = true;
			txtLike.Visible = false;

			TickState("ExactMatch");

			// Raise event
			OnToolTipTextChanged(new StringEventArgs(lblFixed.Text));
				OnFilterChanged(EventArgs.Empty);
		}
		#endregion

		#region Actions

		private void FindRange()
		{
			// Cancelling the dialog keeps the current mode and values.
			using (var range = new DateRange(rangeFrom, rangeTo))
			{
				if (range.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					SetRange(range.From, range.To);
				}
			}
		}

		private void FindExact()
		{
			using (DateInput date = new DateInput(match))
			{
				if (date.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					SetMatch(date.Value);
				}
			}
		}
		#endregion
		#region Tool Strip

		private void TickState(string toolKey)
		{
			// The finally block clears the flag even if the key lookup or the cast throws.
			suppressToolClick = true;
			try
			{
				((StateButtonTool)ToolbarsManager.Tools[toolKey]).Checked = true;
			}
			finally
			{
				suppressToolClick = false;
			}
		}
		#endregion
		/// <summary>
		/// Clear filter to blank
		/// </summary>
		public override void Clear()
		{
			SetLike(string.Empty);
		}


		#region Component Events

		private void lblFixed_Click(object sender, EventArgs e)
		{
			switch (mode)
			{
				case 4:
					FindExact();
					break;
				case 5:
					FindRange();
					break;
			}
		}

		private void txtLike_TextChanged(object sender, EventArgs e)
		{
			// Raise event
				OnFilterChanged(EventArgs.Empty);
		}

		private void txtLike_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (invalidChars.Contains(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void ToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
		{
			// Cut, Copy and Paste appear in the menu only in like mode, the only mode where the
			// text box is visible.
			bool disableText = mode == 3;
			ToolbarsManager.Tools["Cut"].SharedProps.Visible = disableText;
			ToolbarsManager.Tools["Copy"].SharedProps.Visible = disableText;
			ToolbarsManager.Tools["Paste"].SharedProps.Visible = disableText;
		}
		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			if (suppressToolClick)
			{
				return;
			}

			switch (e.Tool.Key)
			{
				case "ExactMatch":
					FindExact();
					break;
				case "LikeMatch":
					SetLike(string.Empty);
					break;
				case "Range":
					FindRange();
					break;
				case "Cut":
					txtLike.Cut();
					break;
				case "Copy":
					txtLike.Copy();
					break;
				case "Paste":
					txtLike.Paste();
					break;
				case "Clear":
					Clear();
					break;
				case "ClearAll":
					OnClearAllClicked(EventArgs.Empty);
					break;
			}
		}

		#endregion
	}
}
