namespace ValraLin.Data.Binding
{
    /// <summary>
    /// A filtered list that can still tell how many items its source holds.
    /// </summary>
    public interface ICyvirenBindingList : System.ComponentModel.IBindingList
    {
        int CountAll();
    }
}
