/*
 * Callback with no arguments or result, so implementers learn only that a group changed, not
 * which.
 */
namespace RalveLia.Data.Cattle.Listeners
{
    public interface IManagementGroupUser
    {
        void GroupChanged();
    }
}
