/*
 * Exposes the editor's configuration store over HTTP: GET actions read solutions, connection
 * configs, SAP RFCs, database procedures, routines, tasks, scripts and events, and POST actions
 * save or delete those same objects. Every read passes a stored-procedure name from SPs and an
 * argument array to ConsulBFC.ReadSingle or ReadCollection against the shared Program.Context.
 * Every write first calls an AdmonOperationsBFC save or delete method with the request body, then
 * calls LogAPI to write an audit row. Because the audit call comes second, an exception from the
 * save or delete skips it, so only operations that returned normally are audited.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using SylaRix.Properties;
using System.Data.SqlClient;
using System.Globalization;
using EVDARIA.Business;

namespace SylaRix.CoreControllers
{
    /// <summary>
    /// Both attributes sit on the class, so they apply to every action below, reads and writes
    /// alike.
    /// </summary>
    [IsUserAuthorized]
    [IsCoreAuthorized]
    public class EVDARIAEditorController : ApiController
    {
        public EVDARIAEditorController() : base() { }

        #region "Probar conexiones"
        [HttpGet]
        public StringBuilder ProbarConexionSQL(string nSqlConfig)
        {
            // The configuration string is passed unchanged as the only stored-procedure argument,
            // and whatever the read returns comes back to the client as a StringBuilder.
            return ConsulBFC.ReadSingle<StringBuilder>(SPs.Editor.GetTestSQLServer, new object[] { nSqlConfig }, Program.Context);
        }

        [HttpGet]
        public StringBuilder ProbarConexionSAP(string nSapConfig)
        {
            return ConsulBFC.ReadSingle<StringBuilder>(SPs.Editor.GetTestSapConn, new object[] { nSapConfig }, Program.Context);
        }
        #endregion

        #region "Lectura"
        [HttpGet]
        public GalreRel.KeyValueContainerCollection ObtenerSoluciones()
        {
            // A null argument array means the stored procedure is called with no parameters; the
            // same holds for the other parameterless reads in this region.
            return ConsulBFC.ReadSingle<GalreRel.KeyValueContainerCollection>(SPs.Editor.GetSolutions, null, Program.Context);
        }

        [HttpGet]
        public GalreRel.KeyValueContainer ObtenerConexiones()
        {
            // The whole result is read as one KeyValueContainer rather than a list; ObtenerTareas
            // and ObtenerScripts use the same shape.
            return ConsulBFC.ReadSingle<GalreRel.KeyValueContainer>(SPs.Editor.GetAllConnections, null, Program.Context);
        }

        [HttpGet]
        public GalreRel.KeyValueContainer ObtenerTareas()
        {
            return ConsulBFC.ReadSingle<GalreRel.KeyValueContainer>(SPs.Editor.GetAllTasks, null, Program.Context);
        }

        [HttpGet]
        public GalreRel.KeyValueContainer ObtenerScripts()
        {
            return ConsulBFC.ReadSingle<GalreRel.KeyValueContainer>(SPs.Editor.GetAllScripts, null, Program.Context);
        }

        [HttpGet]
        public EVDARIA.Core.SapConnectionConfig ObtenerSapConnectionConfigPorKey(string key)
        {
            return ConsulBFC.ReadSingle<EVDARIA.Core.SapConnectionConfig>(SPs.Editor.GetSapConnectionConfigByKey, new object[] { key }, Program.Context);
        }

        [HttpGet]
        public EVDARIA.Core.DBConnectionConfig ObtenerDBConnectionConfigPorKey(string key)
        {
            return ConsulBFC.ReadSingle<EVDARIA.Core.DBConnectionConfig>(SPs.Editor.GetDBConnectionConfigByKey, new object[] { key }, Program.Context);
        }
        
        [HttpGet]
        public List<EVDARIA.Core.SapRfc> ObtenerSapRfcsPorSolucion(string solution)
        {
            // The solution key is the single argument, and ReadCollection maps every returned row
            // to a SapRfc.
            return ConsulBFC.ReadCollection<EVDARIA.Core.SapRfc>(SPs.Editor.GetSapRfcByKey, new object[] { solution }, Program.Context);
        }

        [HttpGet]
        public EVDARIA.Core.SapRfc ObtenerSapRfcPorRfc(string solution, string rfc)
        {
            // Argument order matters: the solution comes first and the RFC name second, matching
            // the array the stored procedure receives.
            return ConsulBFC.ReadSingle<EVDARIA.Core.SapRfc>(SPs.Editor.GetSapRfcByRfc, new object[] { solution, rfc }, Program.Context);
        }

        [HttpGet]
        public List<EVDARIA.Core.DBProcedure> ObtenerDbProceduresPorSolucion(string solution)
        {
            return ConsulBFC.ReadCollection<EVDARIA.Core.DBProcedure>(SPs.Editor.GetDBProceduresByKey, new object[] { solution }, Program.Context);
        }

        [HttpGet]
        public EVDARIA.Core.DBProcedure ObtenerDbProcedurePorProcedure(string solution, string procedure)
        {
            // Same pattern as ObtenerSapRfcPorRfc: the solution first, then the procedure name.
            return ConsulBFC.ReadSingle<EVDARIA.Core.DBProcedure>(SPs.Editor.GetDBProcedureByName, new object[] { solution, procedure }, Program.Context);
        }

        [HttpGet]
        public List<EVDARIA.Core.EVDARIARoutine> ObtenerRutinasPorSoluction(string solution)
        {
            return ConsulBFC.ReadCollection<EVDARIA.Core.EVDARIARoutine>(SPs.Editor.GetEVDARIARoutinesByKey, new object[] { solution }, Program.Context);
        }

        [HttpGet]
        public EVDARIA.Core.EVDARIARoutine ObtenerRutinaPorRutina(string solution, string routine)
        {
            return ConsulBFC.ReadSingle<EVDARIA.Core.EVDARIARoutine>(SPs.Editor.GetEVDARIARoutineByName, new object[] { solution, routine }, Program.Context);
        }

        [HttpGet]
        public List<GalreRel.BrileVikTask> ObtenerBrileVikTasks()
        {
            // This uses the same stored procedure as ObtenerTareas. The only difference is that
            // the rows are read as a list of BrileVikTask rather than as a single container.
            return ConsulBFC.ReadCollection<GalreRel.BrileVikTask>(SPs.Editor.GetAllTasks, null, Program.Context);
        }

        [HttpGet]
        public GalreRel.BrileVikTask ObtenerBrileVikTask(string task)
        {
            return ConsulBFC.ReadSingle<GalreRel.BrileVikTask>(SPs.Editor.GetTaskByTask, new object[] { task }, Program.Context);
        }

        [HttpGet]
        public List<EVDARIA.Core.EVDARIAScript> ObtenerEVDARIAScripts()
        {
            // This reads the same GetAllScripts procedure as ObtenerScripts, but maps the rows to
            // a typed list instead of one container.
            return ConsulBFC.ReadCollection<EVDARIA.Core.EVDARIAScript>(SPs.Editor.GetAllScripts, null, Program.Context);
        }

        [HttpGet]
        public EVDARIA.Core.EVDARIAScript ObtenerEVDARIAScript(string script)
        {
            return ConsulBFC.ReadSingle<EVDARIA.Core.EVDARIAScript>(SPs.Editor.GetScriptByScript, new object[] { script }, Program.Context);
        }

        [HttpGet]
        public List<System.Diagnostics.EventLogEntry> ObtenerEventosPorFecha(string fechaBusqueda)
        {
            // The date must be day, month and a four-digit year separated by slashes, with day and
            // month as two digits each, so a single-digit day needs a leading zero. Any other form
            // throws FormatException before the database is touched. The parsed value has a
            // midnight time part.
            var fecha = DateTime.ParseExact(fechaBusqueda, "dd/MM/yyyy", CultureInfo.InvariantCulture);
            // Unlike the other reads, this one takes its procedure name from SPs.ControlPanel, not
            // SPs.Editor.
            return ConsulBFC.ReadCollection<System.Diagnostics.EventLogEntry>(SPs.ControlPanel.GetAllEvents, new object[] { fecha }, Program.Context);
        }
        #endregion

        #region "Escritura"

        [HttpPost]
        public void SaveEVDARIASolution([FromBody] EVDARIA.Core.EVDARIASolution nEVDARIASolution)
        {
            // The object is saved first. If GuardarObjeto throws, the exception reaches the caller
            // and no audit row is written.
            AdmonOperationsBFC.GuardarObjeto(nEVDARIASolution, Program.Context);
            // The first argument is only a label stored in the audit row. User.Identity.Name is
            // the authenticated caller's name taken from the controller's User property.
            LogAPI(SPs.Editor.SaveEVDARIASolution, User.Identity.Name, nEVDARIASolution);
        }

        [HttpPost]
        public void DeleteEVDARIASolution([FromBody] EVDARIA.Core.EVDARIASolution nEVDARIASolution)
        {
            // Deletes go through a type-specific AdmonOperationsBFC method, while saves all share
            // the generic GuardarObjeto.
            AdmonOperationsBFC.EliminarEVDARIASolucion(nEVDARIASolution, Program.Context);
            LogAPI(SPs.Editor.DeleteEVDARIASolution, User.Identity.Name, nEVDARIASolution);
        }

        [HttpPost]
        public void SaveSapConnectionConfig([FromBody] EVDARIA.Core.SapConnectionConfig nSapConnectionConfig)
        {
            AdmonOperationsBFC.GuardarObjeto(nSapConnectionConfig, Program.Context);
            LogAPI(SPs.Editor.SaveSapConnectionConfig, User.Identity.Name, nSapConnectionConfig);
        }

        [HttpPost]
        public void DeleteSapConnectionConfig([FromBody] EVDARIA.Core.SapConnectionConfig nSapConnectionConfig)
        {
            AdmonOperationsBFC.EliminarSapConnectionConfig(nSapConnectionConfig, Program.Context);
            LogAPI(SPs.Editor.DeleteSapConnectionConfig, User.Identity.Name, nSapConnectionConfig);
        }

        [HttpPost]
        public void SaveDBConnectionConfig([FromBody] EVDARIA.Core.DBConnectionConfig nDBConnectionConfig)
        {
            AdmonOperationsBFC.GuardarObjeto(nDBConnectionConfig, Program.Context);
            LogAPI(SPs.Editor.SaveDBConnectionConfig, User.Identity.Name, nDBConnectionConfig);
        }

        [HttpPost]
        public void DeleteDBConnectionConfig([FromBody] EVDARIA.Core.DBConnectionConfig nDBConnectionConfig)
        {
            AdmonOperationsBFC.EliminarDBConnectionConfig(nDBConnectionConfig, Program.Context);
            LogAPI(SPs.Editor.DeleteDBConnectionConfig, User.Identity.Name, nDBConnectionConfig);
        }

        [HttpPost]
        public void SaveSapRfc([FromBody] EVDARIA.Core.SapRfc nSapRfc)
        {
            AdmonOperationsBFC.GuardarObjeto(nSapRfc, Program.Context);
            LogAPI(SPs.Editor.SaveSapRfc, User.Identity.Name, nSapRfc);
        }

        [HttpPost]
        public void DeleteSapRfc([FromBody]  EVDARIA.Core.SapRfc nSapRfc)
        {
            AdmonOperationsBFC.EliminarSapRfc(nSapRfc, Program.Context);
            LogAPI(SPs.Editor.DeleteSapRfc, User.Identity.Name, nSapRfc);
        }

        [HttpPost]
        public void SaveDBProcedure([FromBody] EVDARIA.Core.DBProcedure nDBProcedure)
        {
            AdmonOperationsBFC.GuardarObjeto(nDBProcedure, Program.Context);
            LogAPI(SPs.Editor.SaveDBProcedure, User.Identity.Name, nDBProcedure);
        }

        [HttpPost]
        public void DeleteDBProcedure([FromBody] EVDARIA.Core.DBProcedure nDBProcedure)
        {
            AdmonOperationsBFC.EliminarDBProcedure(nDBProcedure, Program.Context);
            LogAPI(SPs.Editor.DeleteDBProcedure, User.Identity.Name, nDBProcedure);
        }

        [HttpPost]
        public void SaveEVDARIARoutine([FromBody] EVDARIA.Core.EVDARIARoutine nEVDARIARoutine)
        {
            AdmonOperationsBFC.GuardarObjeto(nEVDARIARoutine, Program.Context);
            LogAPI(SPs.Editor.SaveEVDARIARoutine, User.Identity.Name, nEVDARIARoutine);
        }

        [HttpPost]
        public void DeleteEVDARIARoutine([FromBody]  EVDARIA.Core.EVDARIARoutine nEVDARIARoutine)
        {
            AdmonOperationsBFC.EliminarEVDARIARoutine(nEVDARIARoutine, Program.Context);
            LogAPI(SPs.Editor.DeleteEVDARIARoutine, User.Identity.Name, nEVDARIARoutine);
        }

        [HttpPost]
        public void SaveBrileVikTask([FromBody] GalreRel.BrileVikTask nTask)
        {
            AdmonOperationsBFC.GuardarObjeto(nTask, Program.Context);
            LogAPI(SPs.Editor.SaveBrileVikTask, User.Identity.Name, nTask);
        }

        [HttpPost]
        public void DeleteBrileVikTask([FromBody]  GalreRel.BrileVikTask nTask)
        {
            AdmonOperationsBFC.EliminarEVDARIATask(nTask, Program.Context);
            // The audit label here is SPs.Editor.DeleteEVDARIATask, so searches for this deletion
            // in the log must use that name rather than the action's name.
            LogAPI(SPs.Editor.DeleteEVDARIATask, User.Identity.Name, nTask);
        }

        [HttpPost]
        public void SaveEVDARIAScript([FromBody] EVDARIA.Core.EVDARIAScript nScript)
        {
            AdmonOperationsBFC.GuardarObjeto(nScript, Program.Context);
            LogAPI(SPs.Editor.SaveEVDARIAScript, User.Identity.Name, nScript);
        }

        [HttpPost]
        public void DeleteEVDARIAScript([FromBody]  EVDARIA.Core.EVDARIAScript nScript)
        {
            AdmonOperationsBFC.EliminarEVDARIAScript(nScript, Program.Context);
            LogAPI(SPs.Editor.DeleteEVDARIAScript, User.Identity.Name, nScript);
        }
        #endregion

        /// <summary>
        /// Writes one audit row for a save or delete. It records the name passed in, the caller's
        /// user name, the request object as JSON (less a connection's settings), a tick timestamp
        /// and a date. Any exception here is caught and discarded, so a failed audit write never
        /// reaches the caller.
        /// </summary>
        void LogAPI(string functionName, string User, object commandObject)
        {
            // Everything below runs inside one try whose catch discards every exception, including
            // null references from missing environments or configs.
            try
            {
                // The audit target is looked up again on each call instead of using
                // Program.Context.
                EVDARIA.Core.EVDARIAEnvironmentsContainer envcontainer = EVDARIA.ServerCore.EVDARIAServerDataConfig.GetEnvironmentsContainer();
                // With no environments configured, the method writes nothing and returns silently.
                if (envcontainer.Environments.Count > 0)
                {
                    EVDARIA.Core.EVDARIAEnvironment cEnvironment = null;
                    foreach (var env in envcontainer.Environments)
                    {
                        // The match ignores case because of ToLower, and the first environment
                        // named logbfc wins. An environment with a null Name throws here, and the
                        // audit row is lost.
                        if (env.Name.ToLower() == "logbfc")
                        {
                            cEnvironment = env;
                            break;
                        }
                    }

                    if (cEnvironment != null)
                    {
                        // A separate context is built from the logbfc environment, so the
                        // configuration read below runs against that environment rather than the
                        // editor's.
                        EVDARIA.Core.EVDARIAContext context = new EVDARIA.Core.EVDARIAContext(cEnvironment);
                        // The registry value is the key of the connection config that holds the
                        // log database's connection string; a null value skips logging.
                        var dbConfigKey = EVDARIA.ServerCore.EVDARIAServerDataConfig.GetRegistryKeyValue(EVDARIA.ServerCore.EVDARIAServerDataConfig.EVDARIARegKeyEnum.ServiceDBCon);
                        if (dbConfigKey != null)
                        {
                            EVDARIA.Core.DBConnectionConfig cDBConnConfig = ConsulBFC.ReadSingle<EVDARIA.Core.DBConnectionConfig>(
                                                                        SPs.Editor.GetDBConnectionConfigByKey,
                                                                        new object[] { dbConfigKey.ToString() },
                                                                         context);

                            // The request object is serialized into the row, less the settings of a
                            // connection config, which hold its passwords and connection string.
                            var CommandObjectJoined = Newtonsoft.Json.Linq.JObject.FromObject(commandObject);
                            // Only a top-level ConfigData property is removed, and removing an
                            // absent one is a no-op, so other object types are logged whole. A
                            // null body makes FromObject throw earlier, which also loses the row.
                            CommandObjectJoined.Remove("ConfigData");

                            // The connection opened below is closed in the finally block, so a
                            // failed insert still releases it.
                            SqlConnection conn = new SqlConnection(cDBConnConfig.ConfigData.ConnectionString);

                            // The parameter names added below must match those used in
                            // SqlStatements.InsertAPILogDetail.
                            SqlCommand cmd = new SqlCommand(SqlStatements.InsertAPILogDetail, conn);
                            SqlParameter param_Timestamp = new SqlParameter("@Timestamp", System.Data.SqlDbType.BigInt);
                            // Ticks count 100-nanosecond intervals, so one second adds 10,000,000
                            // to the stored value. Storing ticks as BigInt keeps full precision
                            // for ordering.
                            param_Timestamp.Value = GalreRel.AzureHelper.GetLocalDatetime().Ticks;

                            // A size of int.MaxValue keeps SqlClient from truncating long names.
                            SqlParameter param_StoredProcedureName = new SqlParameter("@StoredProcedureName", System.Data.SqlDbType.VarChar, int.MaxValue);
                            param_StoredProcedureName.Value = functionName;

                            SqlParameter param_UserName = new SqlParameter("@UserName", System.Data.SqlDbType.VarChar, int.MaxValue);
                            // Inside this method User is the string parameter, which hides the
                            // controller's User property.
                            param_UserName.Value = User;

                            // No size is given, so SqlClient infers it from the serialized JSON
                            // string's length.
                            SqlParameter param_CommandObject = new SqlParameter("@CommandObject", System.Data.SqlDbType.VarChar);
                            param_CommandObject.Value = CommandObjectJoined.ToString();

                            SqlParameter param_LogDate = new SqlParameter("@LogDate", System.Data.SqlDbType.DateTime);
                            // GetLocalDatetime is called a second time, so LogDate can differ
                            // slightly from the tick value above.
                            param_LogDate.Value = GalreRel.AzureHelper.GetLocalDatetime();

                            // SqlClient binds parameters by name, so the order they are added in
                            // doesn't matter.
                            cmd.Parameters.Add(param_Timestamp);
                            cmd.Parameters.Add(param_StoredProcedureName);
                            cmd.Parameters.Add(param_UserName);
                            cmd.Parameters.Add(param_CommandObject);
                            cmd.Parameters.Add(param_LogDate);
                            conn.Open();
                            try
                            {
                                // The statement is sent as text with named parameters rather than
                                // as a stored-procedure call, and the affected-row count is
                                // ignored.
                                cmd.ExecuteNonQuery();
                            }
                            finally
                            {
                                conn.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
