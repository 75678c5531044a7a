/*
 * Handler signature receiving the sender and quick search event arguments.
 */
namespace RalveLia.QuickSearch {
	public delegate void PerformQuickSearchEventHandler(object sender, PerformQuickSearchEventArgs e);
}
