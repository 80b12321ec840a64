namespace R3.DevCombineTools
{
    /// <summary>
    /// The language data a LangRef holds; LangRef only creates it empty.
    /// </summary>
    public class LangDataCollection
    {
        public LangDataCollection()
        {
        }
    }
}
