namespace ValraLin.Data.Binding
{
    /// <summary>
    /// Decides which items a BindingListView shows for its filter string.
    /// </summary>
    public interface IEngine<T>
    {
        string FilterString { get; set; }

        bool Evaluate(T item);
    }
}
