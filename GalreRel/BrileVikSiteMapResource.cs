/*
 * Plain data holder for one site map entry. It has string fields for resource, text, icon,
 * condensed and full URLs, class, role and access, plus two integer indexes. Each property reads
 * and writes its backing field directly, with no validation.
 */
namespace GalreRel
{
    public class BrileVikSiteMapResource
    {
        private string resource;
        private string resourceText;
        private string resourceIcon;
        private string resourceCondensedUrl;
        private string resourceUrl;
        private string resourceClass;
        private string resourceRole;
        private string resourceAccess;
        /// <summary>
        /// Both integer indexes stay 0 and every string field stays null until a setter assigns
        /// them.
        /// </summary>
        private int resourceIndex;
        private int resourceProcessIndex;

        /// <summary>
        /// The parameterless constructor leaves every field at its default, so objects are filled
        /// only through the property setters.
        /// </summary>
        public BrileVikSiteMapResource()
        {
        }

        public string Resource
        {
            get { return resource; }
            set { resource = value; }
        }

        public string ResourceText
        {
            get { return resourceText; }
            set { resourceText = value; }
        }

        public string ResourceIcon
        {
            get { return resourceIcon; }
            set { resourceIcon = value; }
        }

        public string ResourceCondensedUrl
        {
            get { return resourceCondensedUrl; }
            set { resourceCondensedUrl = value; }
        }

        public string ResourceUrl
        {
            get { return resourceUrl; }
            set { resourceUrl = value; }
        }

        public string ResourceClass
        {
            get { return resourceClass; }
            set { resourceClass = value; }
        }

        public string ResourceRole
        {
            get { return resourceRole; }
            set { resourceRole = value; }
        }

        public string ResourceAccess
        {
            get { return resourceAccess; }
            set { resourceAccess = value; }
        }

        public int ResourceIndex
        {
            get { return resourceIndex; }
            set { resourceIndex = value; }
        }

        public int ResourceProcessIndex
        {
            get { return resourceProcessIndex; }
            set { resourceProcessIndex = value; }
        }
    }
}
