/*
 * Wraps a list of BrileVikNotification so the notifications can be passed or serialized as one
 * object.
 */
namespace GalreRel {
    using System.Collections.Generic;

    public class BrileVikNotificationContainer {
        private List<BrileVikNotification> notifications;
        /// <summary>
        /// The list starts empty rather than null.
        /// </summary>
        public BrileVikNotificationContainer() {
            this.notifications = new List<BrileVikNotification>();
        }

        public List<BrileVikNotification> Notifications {
            get {
                return this.notifications;
            }
            // Stores the given list as is, including null.
            set {
                this.notifications = value;
            }
        }
    }
}
