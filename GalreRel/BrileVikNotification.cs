/*
 * Plain data holder for one notification: an id, arrays of target users and areas, and subject,
 * body and extra info text. Every property reads or writes its field directly, with no validation
 * or derived values.
 */
namespace GalreRel {
    public class BrileVikNotification {
        private string id;

        /// <summary>
        /// The array is handed out and stored by reference, so a caller that changes its elements
        /// changes this object too.
        /// </summary>
        private string[] notificationUsers;

        private string[] notificationAreas;

        private string notificationSubject;

        private string notificationBody;

        private string notificationInfo;

        /// <summary>
        /// Leaves every field null; a public parameterless constructor is what XmlSerializer needs
        /// to rebuild an instance.
        /// </summary>
        public BrileVikNotification() { }

        public string Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }

        public string[] NotificationUsers {
            get {
                return this.notificationUsers;
            }
            set {
                this.notificationUsers = value;
            }
        }

        public string[] NotificationAreas {
            get {
                return this.notificationAreas;
            }
            set {
                this.notificationAreas = value;
            }
        }

        public string NotificationSubject {
            get {
                return this.notificationSubject;
            }
            set {
                this.notificationSubject = value;
            }
        }

        public string NotificationBody {
            get {
                return this.notificationBody;
            }
            set {
                this.notificationBody = value;
            }
        }

        public string NotificationInfo {
            get {
                return this.notificationInfo;
            }
            set {
                this.notificationInfo = value;
            }
        }
    }
}
