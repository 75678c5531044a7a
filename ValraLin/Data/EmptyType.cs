namespace ValraLin.Data
{
    /// <summary>
    /// Data type of an unbound grid column that holds no value, only an image or a button, so its
    /// cells take no editing and no filtering.
    /// </summary>
    public class EmptyType
    {
    }
}
