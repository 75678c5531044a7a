using ValraLin.Data;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// SheepType Movements summary
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate int EventQtyListCountRequestHandler(object sender, EventQtyListCountRequestArgs args);
}
