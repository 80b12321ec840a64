namespace GalreRel {
    using System;
    using System.Net;
    using System.IO;
    using System.Text;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Helpers that send a request asking for JSON and read the reply as UTF-8.
    /// </summary>
    public static class BrileVikIntercommunication {
        /// <summary>
        /// GetResponse throws WebException on an error status, so no body is parsed then; the
        /// request can be sent only once.
        /// </summary>
        public static T GetObject<T>(this HttpWebRequest request) {
            Encoding encoding = Encoding.UTF8;
            string JSONdata = String.Empty;

            request.Accept = "application/json";
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) {
                // Always decodes as UTF-8 whatever charset the response declares.
                using (StreamReader sr = new StreamReader(response.GetResponseStream(), encoding)) {
                    JSONdata = sr.ReadToEnd();
                }
            }

            return JsonConvert.DeserializeObject<T>(JSONdata);
        }

        public static JObject GetJObject(HttpWebRequest request) {
            Encoding encoding = Encoding.UTF8;
            string JSONdata = String.Empty;

            request.Accept = "application/json";
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) {
                using (StreamReader sr = new StreamReader(response.GetResponseStream(), encoding)) {
                    JSONdata = sr.ReadToEnd();
                }
            }
            
            // Throws if the reply body is not a JSON object, including when it is an array or
            // empty.
            return JObject.Parse(JSONdata);
        }

        /// <summary>
        /// Sends the request and discards the body; disposing the response frees the connection.
        /// No Accept header is set: the posted requests it sends have their body written already,
        /// after which headers can no longer change.
        /// </summary>
        public static void ExecuteRequest(HttpWebRequest request) {
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) {
            }
        }
    }
}
