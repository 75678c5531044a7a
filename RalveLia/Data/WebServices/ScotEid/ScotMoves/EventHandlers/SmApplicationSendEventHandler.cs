namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.EventHandlers
{
    /// <summary>
    /// ApplicationSend Event Hadnler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void SmApplicationSendEventHandler(object sender, SmApplicationSendEventArgs e);
}
