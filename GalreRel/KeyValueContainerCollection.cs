/*
 * Holds several KeyValueContainer objects, forming a nested list of containers, each holding
 * key/value items.
 */
using System.Collections.Generic;

namespace GalreRel
{
    public class KeyValueContainerCollection
    {
        List<KeyValueContainer> containerCollection;

        public List<KeyValueContainer> Containers { get => containerCollection; set => containerCollection = value; }


        public KeyValueContainerCollection()
        {
            // Starts empty so containers can be added to Containers directly.
            containerCollection = new List<KeyValueContainer>();
        }

    }
}
