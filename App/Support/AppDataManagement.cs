using EVDARIA.Core;
using EVDARIA.DAL.DALOperations;

namespace App.Support
{
    /// <summary>
    /// Reads the stored items the SAP controls work on, through the DAL in the current session.
    /// </summary>
    internal static class AppDataManagement
    {
        internal static SapConnectionConfig GetSapConnectionByName(string nConnection)
        {
            return DALQuerys.ObtenerSapConnectionConfigPorKey(nConnection);
        }

        internal static SapRfc GetSapRfcByName(string nSolution, string nRfc)
        {
            return DALQuerys.ObtenerSapRfcPorRfc(nSolution, nRfc);
        }
    }
}
