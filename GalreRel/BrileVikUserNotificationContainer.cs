/*
 * Wraps a list of BrileVikUserNotification so the notifications can be passed or serialized as one
 * object.
 */
namespace GalreRel
{
    using System.Collections.Generic;

    public class BrileVikUserNotificationContainer
    {
        private List<BrileVikUserNotification> notifications;
        /// <summary>
        /// The list starts empty rather than null.
        /// </summary>
        public BrileVikUserNotificationContainer()
        {
            this.notifications = new List<BrileVikUserNotification>();
        }

        public List<BrileVikUserNotification> Notifications
        {
            get
            {
                return this.notifications;
            }
            // Stores the given list as is, including null.
            set
            {
                this.notifications = value;
            }
        }

    }
}
