using System.Collections.Generic;

namespace RalveLia.Data.Cattle.Listeners {
    /// <summary>
    /// This class will notify all subscribers (IManagementGroupUser) if any management group changes
    /// </summary>
    public static class ManagementGroupChangeListener {
        /// <summary>
        /// The subscription management methods.
        /// </summary>
        private static readonly List<IManagementGroupUser> subscribers = new List<IManagementGroupUser>();

        /// <summary>
        /// Duplicate subscriptions are allowed and each one gets its own GroupChanged call.
        /// </summary>
        public static void Subscribe(IManagementGroupUser user) {
            subscribers.Add(user);
        }
        public static void Unsubscribe(IManagementGroupUser user) {
            subscribers.Remove(user);
        }

        /// <summary>
        /// Trigger an update
        /// </summary>
        public static void GroupChanged() {
            // Every user is called directly on the caller's thread with no InvokeRequired check,
            // so a user that owns controls must handle the thread switch itself.
            foreach (IManagementGroupUser user in subscribers) {
                user.GroupChanged();
            }
        }
    }
}
