namespace ValraLin.Data.Hardware.Handlers
{
    public delegate void ListenerReadEventHandler(object sender, ListenerReadEventArgs e);

    public delegate void PollerReadEventHandler(object sender, PollerReadEventArgs e);

    public delegate void ReadCompleteEventHandler(object sender, ReadCompleteEventArgs e);
}
