// Stand-in for System.Web.Http.SelfHost (Web API 2 self-host, not served): an HttpListener that
// hands each request to Web API's own HttpServer. Windows sign-in is not rebuilt: for Ntlm and
// Windows credentials the user name is taken from HTTP Basic credentials (the password is not
// checked) and set as the request principal; a request without them runs as an anonymous user.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http.Controllers;
using System.Web.Http.Hosting;
using System.Web.Http.SelfHost.Channels;

namespace System.Web.Http.SelfHost.Channels
{
    public enum HttpBindingSecurityMode
    {
        None,
        Transport,
        TransportCredentialOnly
    }

    public class HttpBindingSecurity
    {
        public HttpBindingSecurityMode Mode { get; set; }
    }

    public class HttpBinding
    {
        public HttpBindingSecurity Security { get; } = new HttpBindingSecurity();
    }
}

namespace System.Web.Http.SelfHost
{
    public class HttpSelfHostConfiguration : HttpConfiguration
    {
        public HttpSelfHostConfiguration(string baseAddress) : this(new Uri(baseAddress))
        {
        }

        public HttpSelfHostConfiguration(Uri baseAddress)
        {
            BaseAddress = baseAddress;
        }

        public Uri BaseAddress { get; }
        public HttpClientCredentialType ClientCredentialType { get; set; }

        protected virtual BindingParameterCollection OnConfigureBinding(HttpBinding httpBinding)
        {
            return new BindingParameterCollection();
        }

        internal HttpBinding ConfigureBinding()
        {
            HttpBinding binding = new HttpBinding();
            OnConfigureBinding(binding);
            return binding;
        }
    }

    public class HttpSelfHostServer : HttpServer
    {
        private readonly HttpSelfHostConfiguration configuration;
        private readonly HttpListener listener = new HttpListener();

        public HttpSelfHostServer(HttpSelfHostConfiguration configuration) : base(configuration)
        {
            this.configuration = configuration;
        }

        public Task OpenAsync()
        {
            // The binding built here is thrown away, so a security mode chosen in an
            // OnConfigureBinding override changes nothing in this stub, and the listener uses
            // whatever scheme the base address names. In Web API self-host the binding is applied,
            // and Transport mode makes the server use HTTPS.
            configuration.ConfigureBinding();
            string prefix = configuration.BaseAddress.GetLeftPart(UriPartial.Path);
            listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
            listener.Start();
            Task.Run(Listen);
            return Task.FromResult(0);
        }

        public Task CloseAsync()
        {
            listener.Close();
            return Task.FromResult(0);
        }

        private async Task Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private async Task Serve(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                using (HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), context.Request.Url))
                {
                    MemoryStream body = new MemoryStream();
                    await context.Request.InputStream.CopyToAsync(body);
                    body.Position = 0;
                    request.Content = new StreamContent(body);
                    foreach (string name in context.Request.Headers.AllKeys)
                    {
                        string[] values = context.Request.Headers.GetValues(name);
                        if (!request.Headers.TryAddWithoutValidation(name, values))
                            request.Content.Headers.TryAddWithoutValidation(name, values);
                    }
                    IPrincipal principal = new GenericPrincipal(new GenericIdentity(BasicUserName(context.Request.Headers["Authorization"]), "Basic"), new string[0]);
                    Thread.CurrentPrincipal = principal;
                    // VirtualPathRoot is fixed at "/" here, and the configuration keeps
                    // HttpConfiguration's default route root. Web API self-host takes the route
                    // root from the path of the base address, so a base address with a path routes
                    // differently in this stub.
                    request.Properties[HttpPropertyKeys.RequestContextKey] = new HttpRequestContext { Principal = principal, Configuration = configuration, VirtualPathRoot = "/", IsLocal = context.Request.IsLocal,
                        IncludeErrorDetail = configuration.IncludeErrorDetailPolicy == IncludeErrorDetailPolicy.Always || (configuration.IncludeErrorDetailPolicy != IncludeErrorDetailPolicy.Never && context.Request.IsLocal) };

                    using (HttpResponseMessage answer = await new HttpMessageInvoker(this, false).SendAsync(request, CancellationToken.None))
                    {
                        response.StatusCode = (int)answer.StatusCode;
                        foreach (var header in answer.Headers.Concat(answer.Content?.Headers ?? Enumerable.Empty<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>>>()))
                        {
                            if (header.Key == "Content-Length")
                                continue;
                            if (header.Key == "Content-Type")
                                response.ContentType = string.Join(", ", header.Value);
                            else
                                response.Headers.Add(header.Key, string.Join(", ", header.Value));
                        }
                        if (answer.Content != null)
                        {
                            byte[] bytes = await answer.Content.ReadAsByteArrayAsync();
                            response.ContentLength64 = bytes.Length;
                            await response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                byte[] bytes = Encoding.UTF8.GetBytes(ex.Message);
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            finally
            {
                response.Close();
            }
        }

        /// <summary>
        /// The user of "Basic base64(user:password)", or "" without Basic credentials.
        /// </summary>
        private string BasicUserName(string authorization)
        {
            if (configuration.ClientCredentialType != HttpClientCredentialType.Ntlm && configuration.ClientCredentialType != HttpClientCredentialType.Windows)
                return "";
            if (authorization == null || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return "";
            string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            int colon = credentials.IndexOf(':');
            return colon < 0 ? credentials : credentials.Substring(0, colon);
        }
    }
}
