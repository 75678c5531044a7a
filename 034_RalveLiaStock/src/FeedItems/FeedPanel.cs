using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Data.Stock;
using RalveLia.Stock.Controls;

namespace RalveLia.Stock.FeedItems
{
	public interface IFeedMixPanel
	{
		string StockName { get; }
		decimal Qty { get; set; }
		int QtyUnit { get; set; }
		/// <summary>
		/// MixDate and Proportion are write-only here, so callers can push values into a panel but
		/// never read them back through this interface.
		/// </summary>
		DateTime MixDate { set; }
		decimal Proportion { set; }
		ProductManager ProductManager { get; }

		List<ValidationItem> Validation();
		void AddStock(Feed feed);
	}

	/// <summary>
	/// Sender is typed as FeedPanel, so this handler cannot be attached to other panel kinds.
	/// </summary>
	public delegate bool DuplicateCheckEventHandler(FeedPanel sender, string stockName);
}
