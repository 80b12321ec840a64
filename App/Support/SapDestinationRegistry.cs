using EVDARIA.Core;
using SAP.Middleware.Connector;

namespace App.Support
{
    /// <summary>
    /// Registers the connector destination named by the config's DestRfcFuncInvoke value, with
    /// the config's connection parameters. Callers hold SapExecutor's lock, so one destination is
    /// registered at a time.
    /// </summary>
    internal static class SapDestinationRegistry
    {
        private static string _registered;

        internal static void Register(SapConnectionConfig nSapConnectionConfig)
        {
            _registered = nSapConnectionConfig.GetValueFromConfigParameter("DestRfcFuncInvoke");
            RfcConfigParameters lParameters = new SapFunctionInvoker(nSapConnectionConfig, null).BuildConfigParameters(nSapConnectionConfig);
            RfcDestinationManager.RegisterDestination(_registered, lParameters);
        }

        internal static void Unregister()
        {
            RfcDestinationManager.UnregisterDestination(_registered);
            _registered = null;
        }
    }
}
