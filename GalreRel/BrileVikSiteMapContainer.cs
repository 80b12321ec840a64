/*
 * Holds a list of site map resources. The constructor starts the list empty, so callers can add
 * entries at once, and the setter can replace the whole list.
 */
using System.Collections.Generic;

namespace GalreRel
{
    public class BrileVikSiteMapContainer
    {

        private List<BrileVikSiteMapResource> resources;

        public BrileVikSiteMapContainer()
        {
            resources = new List<BrileVikSiteMapResource>();
        }

        public List<BrileVikSiteMapResource> Resources
        {
            get { return resources; }
            set { resources = value; }
        }


    }
}
