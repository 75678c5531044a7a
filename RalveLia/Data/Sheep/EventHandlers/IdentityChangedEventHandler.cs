namespace RalveLia.Data.Sheep.EventHandlers
{
    /// <summary>
    /// IdentityChanged event handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void IdentityChangedEventHandler(object sender, IdentityChangedEventArgs e);
}
