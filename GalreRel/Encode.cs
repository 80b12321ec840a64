namespace GalreRel
{
    using System;

    /// <summary>
    /// Hidden strings of the program are not decoded: every call refuses.
    /// </summary>
    public static class Encode
    {
        public static string FromBase64(string encoded)
        {
            throw new NotSupportedException("Hidden strings are not decoded.");
        }
    }
}
