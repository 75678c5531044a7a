/*
 * Takes one eartag string and returns bool; it is distinct from the same-shaped delegate in
 * MovementItems.
 */
namespace RalveLia.Cattle.PurchaseItems
{
   public delegate bool DuplicateCheckEventHandler(string eartag);
}
