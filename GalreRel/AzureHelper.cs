namespace GalreRel
{
    using System;

    public static class AzureHelper
    {
        /// <summary>
        /// The local date and time of this machine.
        /// </summary>
        public static DateTime GetLocalDatetime()
        {
            return DateTime.Now;
        }
    }
}
