/*
 * Groups a list of KeyValueItem entries with one separate KeyValueItem kept as the container's own
 * data.
 */
using System.Collections.Generic;

namespace GalreRel
{
    public class KeyValueContainer
    {
        List<KeyValueItem> itemList;
        KeyValueItem keyValueContainerData;

        public List<KeyValueItem> KeyValueItems { get => itemList; set => itemList = value; }
        public KeyValueItem KeyValueContainerData { get => keyValueContainerData; set => keyValueContainerData = value; }

        /// <summary>
        /// Both start as fresh objects, so the list is empty and the container data has null Key
        /// and Value until filled.
        /// </summary>
        public KeyValueContainer()
        {
            keyValueContainerData = new KeyValueItem();
            itemList = new List<KeyValueItem>();
        }

    }
}
