using System.ServiceProcess;
using System.Web.Http;
using System.Web.Http.SelfHost;
using SylaRix.CoreControllers;
using EVDARIA.ServerCore;

namespace SylaRix
{
    public partial class EVDARIACoreService : ServiceBase
    {
        private NtlmHttpSelfHostConfiguration _Configuration;
        private HttpSelfHostServer _Server;

        public EVDARIACoreService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When implemented in a derived class, executes when a Start command is sent to the service by the Service Control Manager (SCM) or when the operating system starts (for a service that starts automatically). Specifies actions to take when the service starts.
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            // Create the WebAPI configuration
            var TransactionsRoot = EVDARIAServerDataConfig.GetRegistryKeyValue(EVDARIAServerDataConfig.EVDARIARegKeyEnum.WebService);
            // The base address is read from the registry on every start, so a changed endpoint
            // takes effect only after a restart.
            this._Configuration = new NtlmHttpSelfHostConfiguration(TransactionsRoot.ToString());
            // Routes requests as controller/action with an optional id, so a two-segment path
            // still matches.
            this._Configuration.Routes.MapHttpRoute(@"Transactions", @"{controller}/{action}/{id}", new { id = RouteParameter.Optional });

            // Initiate the web service
            this._Server = new HttpSelfHostServer(this._Configuration);
            // Waits for the listener to open, so a bad address or a port already in use fails
            // OnStart and the service does not start.
            this._Server.OpenAsync().Wait();
        }//OnStart

        /// <summary>
        /// When implemented in a derived class, executes when a Stop command is sent to the service by the Service Control Manager (SCM). Specifies actions to take when a service stops running.
        /// </summary>
        protected override void OnStop()
        {
            // Close the web service
            this._Server.CloseAsync().Wait();
        }//OnStop

    }//EVDARIACoreService
}//SylaRix
