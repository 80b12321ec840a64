/*
 * A single string key paired with a string value; both start null.
 */
namespace GalreRel
{
    public class KeyValueItem
    {
        string key;
        string value;

        public string Key { get => key; set => key = value; }
        public string Value { get => value; set => this.value = value; }

    }
}
