/*
 * Runs one routine described by the JSON in Config and reports its outcome through SendLogTask.
 * ExecuteTask parses the JSON, resolves each routine variable's value, and hands variables and
 * connections to an EVDARIARoutineControl. It registers two handlers on that control and then
 * invokes it. While the routine runs, the control calls the handlers, which write the execution
 * log and its detail rows to a SQL database. The connection string for that database is found
 * through the environment named "mrl" and a registry key. Any exception inside ExecuteTask ends
 * the run and is reported only by its message.
 */
namespace SylaRix.TaskExecutorControllers
{
    using System;
    using System.Collections.Generic;
    using System.Security.Principal;
    using Newtonsoft.Json.Linq;
    using GalreRel;
    using EVDARIA.Business;
    using EVDARIA.Core;
    using EVDARIA.ServerCore;
    using System.Data.SqlClient;
    using System.Data;
    using SylaRix.Properties;

    /// <summary>
    /// Callers set Config and, if they want output, SendLogTask before calling ExecuteTask; no
    /// other property is read here.
    /// </summary>
    public class RoutineTask : IR3DevTask
    {
        /// <summary>
        /// Optional; each use goes through a null-conditional call, so with no delegate set nothing
        /// is reported and nothing fails.
        /// </summary>
        private SendLogTaskDelegate sendLogTask;
        private string taskName;
        private string taskConfigGroup;
        /// <summary>
        /// Must hold JSON text for a single object; it is parsed again on every ExecuteTask call.
        /// </summary>
        private string config;
        private GeneralDataValueContainer dataValuesContainer;
        public RoutineTask() { }
        public SendLogTaskDelegate SendLogTask
        {
            get { return sendLogTask; }
            set { sendLogTask = value; }
        }

        public string TaskName
        {
            get { return taskName; }
            set { taskName = value; }
        }

        public string TaskConfigGroup
        {
            get { return taskConfigGroup; }
            set { taskConfigGroup = value; }
        }

        public string Config
        {
            get { return config; }
            set { config = value; }
        }

        public GeneralDataValueContainer DataValuesContainer
        {
            get { return dataValuesContainer; }
            set { dataValuesContainer = value; }
        }

        public void ExecuteTask()
        {
            try
            {
                // JObject.Parse throws on malformed JSON or on a top-level array, and the catch
                // below turns that into a reported message.
                EVDARIARoutine routine = BrileVikJsonParser.FromJObject<EVDARIARoutine>(JObject.Parse(config));
                EVDARIARoutineControl routineControl = new EVDARIARoutineControl(routine.Solution, routine.Routine);

                // Values are resolved before SetParameters, so the control receives the computed
                // values and not the raw parameter definitions.
                foreach (EVDARIAParameter parameter in routine.Variables.RoutineVariables)
                {
                    parameter.ParameterValue = EVDARIAParameterTools.GetValueFromParameter(parameter);
                }

                // Both handlers are attached before Invoke, so log events raised during the run
                // reach the database writers below.
                routineControl.AddEventOnSaveExecuteLog(this.ManageEventOnSaveExecuteLog);
                routineControl.AddEventOnSaveExecuteLogDetail(this.ManageEventSaveExecuteLogDetail);
                routineControl.SetParameters(routine.Variables.RoutineVariables);
                routineControl.SetConnections(routine.Connections.Connections);
                // The routine runs under the account name of the process's current Windows
                // identity.
                routineControl.Invoke(WindowsIdentity.GetCurrent().Name);

                // Only reached when Invoke returns normally; the summary comes from the routine's
                // own log.
                SendLogTask?.Invoke(routineControl.Routine.RoutineLog.GetLogResume());
            }
            catch (Exception ex)
            {
                // Only the message is sent, so the stack trace and inner exceptions are not
                // reported.
                SendLogTask?.Invoke(ex.Message);
            }
        }

        /// <summary>
        /// Handles the parent log row: "ADD" builds an insert with the start data, and "UPDATE"
        /// builds an update with the summary and end date. The match is exact and case-sensitive.
        /// </summary>
        private void ManageEventOnSaveExecuteLog(EVDARIARoutineExecutionLog log, string action)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            string commandText = string.Empty;
            if (action == "ADD")
            {
                commandText = SqlStatements.InsertRoutineLog;
                // With no size given, SqlClient infers the parameter length from the value.
                SqlParameter par1 = new SqlParameter("@LogId", SqlDbType.VarChar);
                par1.Value = log.LogId;

                SqlParameter par2 = new SqlParameter("@Solution", SqlDbType.VarChar, 50);
                par2.Value = log.Routine;

                // Input strings longer than a parameter's declared size are cut to that size by
                // SqlClient, here 100 characters.
                SqlParameter par3 = new SqlParameter("@ExecutionUser", SqlDbType.VarChar, 100);
                par3.Value = log.ExecutionUser;

                SqlParameter par4 = new SqlParameter("@StartDate", SqlDbType.DateTime);
                par4.Value = log.StartExecutionDate;

                parms.Add(par1);
                parms.Add(par2);
                parms.Add(par3);
                parms.Add(par4);
            }
            else if (action == "UPDATE")
            {
                commandText = SqlStatements.UpdateRoutineLog;
                SqlParameter par1 = new SqlParameter("@LogId", SqlDbType.VarChar);
                par1.Value = log.LogId;
                // NVarChar keeps any non-ASCII characters in the summary text.
                SqlParameter par2 = new SqlParameter("@LogResume", SqlDbType.NVarChar);
                par2.Value = log.GetLogResume();

                SqlParameter par3 = new SqlParameter("@EndDate", SqlDbType.DateTime);
                par3.Value = log.EndExecutionDate;

                parms.Add(par1);
                parms.Add(par2);
                parms.Add(par3);
            }

            EVDARIAEnvironmentsContainer environments = EVDARIAServerDataConfig.GetEnvironmentsContainer();
            // The log is written only when an environment named "mrl" is configured. Otherwise
            // nothing is saved and no error is raised.
            if (environments.Environments.Count > 0)
            {

                EVDARIAEnvironment mrlEnvironment = null;
                foreach (EVDARIAEnvironment en in environments.Environments)
                {
                    // Lowercasing first means "MRL" or "Mrl" also match, and the first match in
                    // list order is used.
                    if (en.Name.ToLower() == "mrl")
                    {
                        mrlEnvironment = en;
                        break;
                    }
                }
                if (mrlEnvironment != null)
                {
                    EVDARIAContext mrlContext = new EVDARIAContext(mrlEnvironment);

                    // The registry value is only a lookup key. If it is absent, the handler
                    // returns without writing anything.
                    object dbConfigKey = EVDARIAServerDataConfig.GetRegistryKeyValue(EVDARIAServerDataConfig.EVDARIARegKeyEnum.ServiceDBCon);
                    if (dbConfigKey != null)
                    {
                        // The connection settings are read through the mrl context using the key's
                        // string form.
                        DBConnectionConfig dbConnectionConfig = ConsulBFC.ReadSingle<DBConnectionConfig>(SPs.Editor.GetDBConnectionConfigByKey, new object[] { dbConfigKey.ToString() }, mrlContext);

                        // A new connection and command are built for every event, so nothing is
                        // kept open between events.
                        SqlConnection con = new SqlConnection(dbConnectionConfig.ConfigData.ConnectionString);
                        SqlCommand comm = new SqlCommand(commandText, con);
                        foreach (SqlParameter par in parms)
                        {
                            comm.Parameters.Add(par);
                        }

                        // Open sits outside the try, so a failed open skips the finally. Once the
                        // connection is open, Close runs even if the statement throws, and the
                        // exception still propagates to whoever raised the event.
                        con.Open();
                        try
                        {
                            comm.ExecuteNonQuery();
                        }
                        finally
                        {
                            con.Close();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Writes one row per detail entry, linked to its parent log row through log.LogId. The
        /// environment and connection lookup is repeated for every detail.
        /// </summary>
        private void ManageEventSaveExecuteLogDetail(EVDARIARoutineExecutionLog log, EVDARIARoutineExecutionLogDetail logDetail)
        {

            EVDARIAEnvironmentsContainer environments = EVDARIAServerDataConfig.GetEnvironmentsContainer();
            // Details, like the log, require an environment named "mrl".
            if (environments.Environments.Count > 0)
            {
                EVDARIAEnvironment mrlEnvironment = null;
                foreach (EVDARIAEnvironment en in environments.Environments)
                {
                    if (en.Name.ToLower() == "mrl")
                    {
                        mrlEnvironment = en;
                        break;
                    }
                }
                if (mrlEnvironment != null)
                {
                    EVDARIAContext mrlContext = new EVDARIAContext(mrlEnvironment);

                    object dbConfigKey = EVDARIAServerDataConfig.GetRegistryKeyValue(EVDARIAServerDataConfig.EVDARIARegKeyEnum.ServiceDBCon);
                    if (dbConfigKey != null)
                    {
                        DBConnectionConfig dbConnectionConfig = ConsulBFC.ReadSingle<DBConnectionConfig>(SPs.Editor.GetDBConnectionConfigByKey, new object[] { dbConfigKey.ToString() }, mrlContext);

                        SqlConnection con = new SqlConnection(dbConnectionConfig.ConfigData.ConnectionString);
                        SqlCommand comm = new SqlCommand(SqlStatements.InsertRoutineLogDetail, con);
                        SqlParameter par1 = new SqlParameter("@LogId", SqlDbType.VarChar);
                        par1.Value = log.LogId;

                        SqlParameter par2 = new SqlParameter("@Command", SqlDbType.VarChar, 100);
                        par2.Value = logDetail.Command;

                        SqlParameter par3 = new SqlParameter("@IdLogDetail", SqlDbType.VarChar);
                        par3.Value = logDetail.IdLogDetail;

                        // Messages over 2000 characters are truncated to that length by the
                        // parameter size.
                        SqlParameter par4 = new SqlParameter("@LogMessage", SqlDbType.VarChar, 2000);
                        par4.Value = logDetail.LogMessage;

                        SqlParameter par5 = new SqlParameter("@LogEntryType", SqlDbType.VarChar, 50);
                        // The enum is stored as its name text, for example an entry type named
                        // Error is stored as "Error".
                        par5.Value = logDetail.LogEntryType.ToString();

                        SqlParameter par6 = new SqlParameter("@LogDate", SqlDbType.DateTime);
                        par6.Value = logDetail.LogEntryDate;
                        comm.Parameters.Add(par1);
                        comm.Parameters.Add(par2);
                        comm.Parameters.Add(par3);
                        comm.Parameters.Add(par4);
                        comm.Parameters.Add(par5);
                        comm.Parameters.Add(par6);

                        // As in the log handler, the close in finally runs only after a successful
                        // open, and errors from the insert propagate.
                        con.Open();
                        try
                        {
                            comm.ExecuteNonQuery();
                        }
                        finally
                        {
                            con.Close();
                        }
                    }
                }
            }

        }

    }
}
