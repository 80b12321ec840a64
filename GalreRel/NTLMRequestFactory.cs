/*
 * Creates HttpWebRequest objects authenticated with the current user's default network
 * credentials. It builds either a plain GET for a URL or a POST whose body is the given object
 * serialized to JSON.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace GalreRel
{
    public static class NTLMRequestFactory
    {

        public static HttpWebRequest GetRequest(string ServiceRequested)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ServiceRequested);
            request.Method = "GET";
            request.Credentials = CredentialCache.DefaultNetworkCredentials;
            return request;
        }

        public static HttpWebRequest GetRequest(string ServiceRequested, object PostObject)
        {
            JObject jo = JObject.FromObject(PostObject);
            byte[] postBytes = Encoding.UTF8.GetBytes(jo.ToString());

            Uri serviceUri = new Uri(ServiceRequested);
            WebRequest request = WebRequest.Create(serviceUri);
            request.Method = "POST";
            request.ContentType = "application/json";
            // ContentLength counts the UTF-8 bytes, not characters, so it matches exactly what is
            // written to the stream.
            request.ContentLength = postBytes.Length;
            request.Credentials = CredentialCache.DefaultNetworkCredentials;
            // The body is written and the stream closed before the request is returned, so the
            // caller only has to fetch the response.
            using (Stream dataStream = request.GetRequestStream())
            {
                dataStream.Write(postBytes, 0, postBytes.Length);
            }
            return (HttpWebRequest)request;
        }
    }
}
