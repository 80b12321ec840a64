using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Http;
using System.Web.Http.SelfHost;
using System.Web.Http.SelfHost.Channels;

namespace SylaRix.CoreControllers
{
    public class TestController : ApiController
    {
        public TestController()
        {
        }
        [HttpGet]
        public HttpResponseMessage Welcome()
        {
            var result = new HttpResponseMessage();
            // The decoded template is formatted with the server's machine name. string.Format
            // throws if the template holds an unmatched brace.
            string htmlResponse = string.Format(GalreRel.Encode.FromBase64("PGJvZHk+IDxoMSBzdHlsZT0iY29sb3I6YmxhY2s7dGV4dC1hbGlnbjpjZW50ZXIiPkhlbGxvIFdvbGRpPC9oMT48aDEgc3R5bGU9ImNvbG9yOmJsYWNrO3RleHQtYWxpZ246Y2VudGVyIj5Ib3kgLSB7MH08L2gxPjwvYm9keT4="), Environment.MachineName);
            result.Content =new StringContent(htmlResponse, Encoding.UTF8);
            result.Content.Headers.ContentType = new MediaTypeHeaderValue(GalreRel.Encode.FromBase64("dGV4dC9odG1s"));
            return result;
        }

        [HttpGet]
        public string ObtenerFechaUsuario()
        {
            
            // Gives server local time in the current culture's format, then an encoded separator
            // and the caller's name.
            return DateTime.Now.ToString() + GalreRel.Encode.FromBase64("LS0=") + User.Identity.Name;
        }

    }
}
