/*
 * Takes one eartag string and returns bool; it is distinct from the same-shaped delegate in
 * PurchaseItems.
 */
namespace RalveLia.Cattle.MovementItems.On
{
   public delegate bool DuplicateCheckEventHandler(string eartag);
}
