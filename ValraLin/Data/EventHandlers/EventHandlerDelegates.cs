namespace ValraLin.Data.EventHandlers
{
    public delegate void StatusBarChangeEventHandler(object sender, StatusBarChangeEventArgs e);

    public delegate void StringEventHandler(object sender, StringEventArgs e);
}

namespace ValraLin.Data.EventHandlers
{
    public delegate void NameExistsEventHandler(object sender, NameExistsEventArgs e);

    public delegate void Int32EventHandler(object sender, Int32EventArgs e);

    public delegate void ImageClickEventHandler(object sender, ImageClickEventArgs e);
}
