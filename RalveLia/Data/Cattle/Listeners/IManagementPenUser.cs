/*
 * Callback with no arguments or result, so implementers learn only that a pen changed, not which.
 */
namespace RalveLia.Data.Cattle.Listeners
{
    public interface IManagementPenUser 
    {
        void PenChanged();
    }
}
