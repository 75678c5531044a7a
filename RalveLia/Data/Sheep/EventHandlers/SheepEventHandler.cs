namespace RalveLia.Data.Sheep.EventHandlers
{
    /// <summary>
    /// Sheep event handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void SheepEventHandler(object sender, SheepEventArgs e);
}
