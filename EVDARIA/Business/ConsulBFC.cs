/*
 * Dispatches reads by a string key to DALQuerys, each run in a per-thread DAL session built from
 * the context's environment. ReadSingle and ReadCollection both go through InSession, which swaps
 * CRUD.Session for the call and restores the earlier one in a finally block. The key then selects
 * a DALQuerys method in ReadSingleObject or ReadCollectionObject, which cast their positional
 * arguments from the object array. The same key can select different reads in the two switches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EVDARIA.Core;
using EVDARIA.DAL;
using EVDARIA.DAL.DALOperations;

namespace EVDARIA.Business
{
    /// <summary>
    /// Reads of stored items by name, in the session of the context's environment: Url "local"
    /// reads this machine's store, any other Url asks the service at that address.
    /// </summary>
    public static class ConsulBFC
    {
        public static T ReadSingle<T>(string nKey, object[] nArgs, EVDARIAContext nContext)
        {
            // The result is cast to T, so asking for a type the selected read does not return
            // throws InvalidCastException.
            return (T)InSession(nContext, () => ReadSingleObject(nKey, nArgs));
        }

        public static List<T> ReadCollection<T>(string nKey, object[] nArgs, EVDARIAContext nContext)
        {
            // The read's result must be an IEnumerable, and every element must be castable to T; a
            // null result makes Cast throw.
            return ((IEnumerable)InSession(nContext, () => ReadCollectionObject(nKey, nArgs))).Cast<T>().ToList();
        }

        /// <summary>
        /// Runs the call in the context's session and gives the thread its previous session back.
        /// </summary>
        internal static object InSession(EVDARIAContext nContext, Func<object> nCall)
        {
            // On a thread with no session, reading the getter creates a Local one, so after the
            // call the thread holds that session rather than null.
            CRUDSession lPrevious = CRUD.Session;
            CRUD.Session = new CRUDSession
            {
                Connection = nContext.Environment.Url == "local" ? EVDARIAConnectionEnum.Local : EVDARIAConnectionEnum.Network,
                Environment = nContext.Environment
            };
            try
            {
                return nCall();
            }
            finally
            {
                // Restoring in finally keeps nested calls correct: an inner InSession puts back
                // the outer session even when the read throws.
                CRUD.Session = lPrevious;
            }
        }

        private static object ReadSingleObject(string nKey, object[] a)
        {
            switch (nKey)
            {
                // Arguments are positional and cast to string, so a missing argument throws
                // IndexOutOfRangeException and a non-string one throws InvalidCastException.
                case SPs.Editor.GetTestSQLServer: return DALQuerys.ProbarConexionSQL((string)a[0]);
                case SPs.Editor.GetTestSapConn: return DALQuerys.ProbarConexionSAP((string)a[0]);
                case SPs.Editor.GetSolutions: return DALQuerys.ObtenerSoluciones();
                case SPs.Editor.GetAllConnections: return DALQuerys.ObtenerConexiones();
                case SPs.Editor.GetAllTasks: return DALQuerys.ObtenerTareas();
                case SPs.Editor.GetAllScripts: return DALQuerys.ObtenerScripts();
                case SPs.Editor.GetSapConnectionConfigByKey: return DALQuerys.ObtenerSapConnectionConfigPorKey((string)a[0]);
                case SPs.Editor.GetDBConnectionConfigByKey: return DALQuerys.ObtenerDBConnectionConfigPorKey((string)a[0]);
                case SPs.Editor.GetSapRfcByRfc: return DALQuerys.ObtenerSapRfcPorRfc((string)a[0], (string)a[1]);
                case SPs.Editor.GetDBProcedureByName: return DALQuerys.ObtenerDbProcedurePorProcedure((string)a[0], (string)a[1]);
                case SPs.Editor.GetEVDARIARoutineByName: return DALQuerys.ObtenerRutinaPorRutina((string)a[0], (string)a[1]);
                case SPs.Editor.GetTaskByTask: return DALQuerys.ObtenerBrileVikTask((string)a[0]);
                case SPs.Editor.GetScriptByScript: return DALQuerys.ObtenerEVDARIAScript((string)a[0]);
                // This key and "TaskExecutor/Tasks" are literal strings, not SPs constants.
                case "TaskExecutor/DataValues": return DALQuerys.ObtenerServerGeneralDataValues();
                default: throw new ArgumentException(string.Format("Unknown read: {0}", nKey));
            }
        }

        private static object ReadCollectionObject(string nKey, object[] a)
        {
            switch (nKey)
            {
                case SPs.Editor.GetSapRfcByKey: return DALQuerys.ObtenerSapRfcsPorSolucion((string)a[0]);
                case SPs.Editor.GetDBProceduresByKey: return DALQuerys.ObtenerDbProceduresPorSolucion((string)a[0]);
                case SPs.Editor.GetEVDARIARoutinesByKey: return DALQuerys.ObtenerRutinasPorSoluction((string)a[0]);
                // GetAllTasks and GetAllScripts are in both switches: here they call the
                // collection reads, while in ReadSingleObject they call other DAL methods.
                case SPs.Editor.GetAllTasks: return DALQuerys.ObtenerBrileVikTasks();
                case SPs.Editor.GetAllScripts: return DALQuerys.ObtenerEVDARIAScripts();
                // a[0] must be a boxed DateTime; unboxing anything else throws.
                case SPs.ControlPanel.GetAllEvents: return DALQuerys.ObtenerEventosPorFecha((DateTime)a[0]);
                case "TaskExecutor/Tasks": return DALQuerys.ObtenerBrileVikTaskActivas();
                // A null or unknown key throws here, inside the session, and InSession still
                // restores the previous session.
                default: throw new ArgumentException(string.Format("Unknown read: {0}", nKey));
            }
        }
    }
}
