/*
 * Signature for filter-change handlers, receiving FilterChangeEventArgs.
 */
namespace ValraLin.Filter
{
    public delegate void FilterChangeEventHandler(object sender, FilterChangeEventArgs e);

}
