using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Http.SelfHost;
using System.Web.Http.SelfHost.Channels;

namespace SylaRix.CoreControllers
{
    /// <summary>
    /// A self-host configuration that requires NTLM client authentication whichever constructor is
    /// used.
    /// </summary>
    public class NtlmHttpSelfHostConfiguration : HttpSelfHostConfiguration
    {
        public NtlmHttpSelfHostConfiguration(string baseAddress) : base(baseAddress) {
            this.ClientCredentialType = HttpClientCredentialType.Ntlm;
        }
        public NtlmHttpSelfHostConfiguration(Uri baseAddress): base(baseAddress)
        {
            this.ClientCredentialType = HttpClientCredentialType.Ntlm;
        }
        protected override BindingParameterCollection OnConfigureBinding(HttpBinding httpBinding)
        {  
        
        // Sets transport-level HTTP authentication without SSL, so NTLM credentials apply on a
        // plain http base address. It is set before the base binding setup runs.
        httpBinding.Security.Mode = HttpBindingSecurityMode.TransportCredentialOnly;
            
            return base.OnConfigureBinding(httpBinding);
            
        }
    }
}
