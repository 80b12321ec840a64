/*
 * Static helpers that flatten an exception chain into one line of messages and serialise an object
 * to JSON with Newtonsoft's default settings.
 */
namespace GalreRel
{
    using System;
    using System.Text;
    using Newtonsoft.Json;

    public static class BrileVikCommonTasks
    {
        /// <summary>
        /// The messages of the exception and of each inner exception, outermost first.
        /// </summary>
        public static string GetExceptionChain(Exception ex)
        {
            StringBuilder chain = new StringBuilder();
            for (Exception current = ex; current != null; current = current.InnerException)
            {
                // The separator goes before every message but the first: "A" with inner "B" gives
                // "A => B", and a null ex gives an empty string.
                if (chain.Length > 0)
                    chain.Append(" => ");
                chain.Append(current.Message);
            }
            return chain.ToString();
        }

        public static string ObjectToJsonString(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
