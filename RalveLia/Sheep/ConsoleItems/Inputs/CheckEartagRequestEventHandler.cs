/*
 * Delegate type for void handlers receiving a request to check an eartag.
 */
namespace RalveLia.Sheep.ConsoleItems.Inputs
{
    public delegate void CheckEartagRequestEventHandler(object sender, CheckEartagRequestEventArgs args);
    

}
