namespace RalveLia.Data.WebServices.LivestockInformation.Handlers
{
    /// <summary>
    /// Undone Event Handler
    /// </summary>
    /// <param name="sender">LiTransaction</param>
    /// <param name="args"></param>
    public delegate void UndoneEventHandler(object sender, UndoneEventArgs args);
}
