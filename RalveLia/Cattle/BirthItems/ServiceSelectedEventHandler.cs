/*
 * Callback signature taking a sender and ServiceSelectedEventArgs, returning nothing to the
 * raiser.
 */
namespace RalveLia.Cattle.BirthItems
{
   public delegate void ServiceSelectedEventHandler(object sender, ServiceSelectedEventArgs args);
}
