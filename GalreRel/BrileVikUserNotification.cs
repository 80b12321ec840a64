/*
 * Plain data holder for one notification as a user sees it: a Guid id, a title, text, a date and a
 * watched flag. Each is a direct read/write property.
 */
namespace GalreRel
{
    using System;

    public class BrileVikUserNotification
    {

        /// <summary>
        /// Defaults to Guid.Empty; the constructor does not generate an id.
        /// </summary>
        private Guid notificationId;

        private string notificationTitle;

        private string notificationText;

        /// <summary>
        /// Defaults to DateTime.MinValue; nothing here stamps the current time.
        /// </summary>
        private DateTime notificationDate;

        /// <summary>
        /// Starts false and changes only when a caller sets Watched.
        /// </summary>
        private bool watched;

        public BrileVikUserNotification()
        {
        }

        public Guid NotificationId
        {
            get
            {
                return this.notificationId;
            }
            set
            {
                this.notificationId = value;
            }
        }

        public string NotificationTitle
        {
            get
            {
                return this.notificationTitle;
            }
            set
            {
                this.notificationTitle = value;
            }
        }

        public string NotificationText
        {
            get
            {
                return this.notificationText;
            }
            set
            {
                this.notificationText = value;
            }
        }

        public DateTime NotificationDate
        {
            get
            {
                return this.notificationDate;
            }
            set
            {
                this.notificationDate = value;
            }
        }

        public bool Watched
        {
            get
            {
                return this.watched;
            }
            set
            {
                this.watched = value;
            }
        }
    }
}
