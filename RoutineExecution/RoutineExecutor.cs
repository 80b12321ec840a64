/*
 * Runs a configured routine, a numbered list of commands, and records the run in an execution log
 * that is handed to optional event handlers. After Configure and the connection and catalog
 * properties are set, Run checks the license, saves the log once with "ADD", steps through
 * commands by their 1-based Index, and saves it again with "UPDATE". Each command is one of SAP
 * RFC, DB procedure, JavaScript, table reshaping or log text, and all of them read and write the
 * shared Routine.Variables collection. The command position is kept in a field, so a script can
 * set a jumpTo variable to move the next step.
 */
using Noesis.Javascript;
using GalreRel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using EVDARIA.Business;
using EVDARIA.Core;
using EVDARIA.Transactions;
using EVDARIA.ServerCore;
using EVDARIA.DAL;



namespace RoutineExecution
{
    /// <summary>
    /// Holds one routine and one user at a time, so each Run works on whatever Configure last
    /// supplied.
    /// </summary>
    internal class RoutineExecutor
    {
        /// <summary>
        /// Raised with each detail message plus the current local time, and only when a handler is
        /// attached.
        /// </summary>
        public event EVDARIARoutinePrintExecuteLogDelegate PrintExecuteLog;

        /// <summary>
        /// Raised with the whole log and the text "ADD" at the start of a run and "UPDATE" at its
        /// end.
        /// </summary>
        public event EVDARIARoutineSaveExecuteLogDelegate SaveExecuteLog;

        /// <summary>
        /// Raised once per detail entry, right after it is added to the log's LogDetails.
        /// </summary>
        public event EVDARIARoutineSaveExecuteLogDetailDelegate SaveExecuteLogDetail;

        /// <summary>
        /// Set only by Configure, so Configure has to be called before Run, or Run fails when it
        /// first reads Routine.
        /// </summary>
        private EVDARIARoutine Routine;
        private string RoutineExecutionUser;
        /// <summary>
        /// Keyed by the connection key that SAP RFC commands name in ConSap.
        /// SerializeConnectionsDetail also reads it when a run starts.
        /// </summary>
        private Dictionary<string, SapConnectionConfig> CurrentSapConnectionConfigs;
        private List<SapRfc> CurrentSapRfcs;
        /// <summary>
        /// Keyed by the connection key that DB procedure commands name in ConDB.
        /// </summary>
        private Dictionary<string, DBConnectionConfig> CurrentDbConnectionConfigs;
        private List<DBProcedure> CurrentDbProcedures;
        /// <summary>
        /// Zero-based loop position. The command run at each step is the one whose Index equals
        /// this value plus one. It is a field so that a Script command inside ExecuteRoutineCommand
        /// can move it.
        /// </summary>
        private int WhileCommandIndex;

        /// <summary>
        /// The setter replaces the whole dictionary, so assign it before Run. The connection
        /// summary is taken once, when the run starts.
        /// </summary>
        public Dictionary<string, SapConnectionConfig> SapConnections
        {
            get { return CurrentSapConnectionConfigs; }
            set { CurrentSapConnectionConfigs = value; }
        }

        public List<SapRfc> SapRfcs
        {
            get { return CurrentSapRfcs; }
            set { CurrentSapRfcs = value; }
        }

        public Dictionary<string, DBConnectionConfig> DbConnections
        {
            get { return CurrentDbConnectionConfigs; }
            set { CurrentDbConnectionConfigs = value; }
        }

        public List<DBProcedure> DbProcedures
        {
            get { return CurrentDbProcedures; }
            set { CurrentDbProcedures = value; }
        }

        /// <summary>
        /// Starts every collection empty, so a routine that names no connection can run without the
        /// properties being set.
        /// </summary>
        public RoutineExecutor()
        {
            CurrentSapConnectionConfigs = new Dictionary<string, SapConnectionConfig>();
            CurrentSapRfcs = new List<SapRfc>();
            CurrentDbConnectionConfigs = new Dictionary<string, DBConnectionConfig>();
            CurrentDbProcedures = new List<DBProcedure>();
        }


        public void Configure(EVDARIARoutine RoutineParam, string RoutineExecutionUserParam)
        {
            Routine = RoutineParam;
            RoutineExecutionUser = RoutineExecutionUserParam;
        }

        /// <summary>
        /// Returns the filled log. Command errors are caught, and only change RoutineResult to
        /// WithErrors. Failures outside the command loops are wrapped and rethrown. If the license
        /// check fails, nothing is logged and an exception is thrown.
        /// </summary>
        public EVDARIARoutineExecutionLog Run()
        {
            if (EVDARIAServerDataConfig.ValidateEVDARIALicense())
            {
                WhileCommandIndex = 0;
                // The result starts as Success. It only changes to WithErrors, so a routine that
                // runs without an error reports Success.
                EVDARIARoutineExecutionLog LogItem = new EVDARIARoutineExecutionLog()
                {
                    ExecutionUser = RoutineExecutionUser,
                    Routine = Routine.Routine,
                    StartExecutionDate = AzureHelper.GetLocalDatetime(),
                    ConnectionsDetail = SerializeConnectionsDetail(),
                    RoutineResult = EVDARIARoutineExecResultEnum.Success
                };
                // The log is handed out with "ADD" before any command runs, so a handler sees the
                // start even when the run later fails.
                SaveRoutineLog(LogItem, "ADD");

                try
                {
                    PrintRoutineExecInfo(LogItem, "START", "Routine" + Routine.Routine + " is executed by " + RoutineExecutionUser, EventLogEntryType.Information);


                    // An ExecMode that matches neither branch runs no commands, but START and END
                    // are still logged.
                    if (Routine.ExecMode == EVDARIARoutineExecModeEnum.FailOnFirstConflict)
                    {
                        // Holds the last command key looked up, so the catch below can name the
                        // failed command.
                        string CurrentCommand = String.Empty;
                        // One try wraps the whole loop, so the first exception ends it and the
                        // remaining commands are skipped.
                        try
                        {
                            this.WhileCommandIndex = 0;

                            while (this.WhileCommandIndex < Routine.Commands.RoutineCommands.Count)
                            {

                                {
                                    // Commands are looked up by their Index value, not by list
                                    // position, so the run order follows Index from 1 to Count.
                                    var cmd = (from rc in Routine.Commands.RoutineCommands where rc.Index == this.WhileCommandIndex + 1 select rc).FirstOrDefault();
                                    CurrentCommand = cmd.CommandKey;
                                    // SAP RFC commands get no "Command ..." detail line here.
                                    // Every other type is announced before it runs.
                                    if (cmd.CommandType != EVDARIACommandTypeEnum.SAPRFC)
                                    {
                                        PrintRoutineExecInfo(LogItem, cmd.CommandKey, "Command " + cmd.CommandType + ": " + cmd.CommandKey, EventLogEntryType.Information);

                                    }
                                    ExecuteRoutineCommand(cmd, LogItem);
                                }

                                // Always advanced after the command runs, so a jump inside a
                                // script has to set a value one lower than the target position.
                                this.WhileCommandIndex += 1;

                            }
                        }
                        catch (Exception ex)
                        {
                            LogItem.RoutineResult = EVDARIARoutineExecResultEnum.WithErrors;

                            string ErrMess = BrileVikCommonTasks.GetExceptionChain(ex);

                            // The error detail carries the full exception chain and is stored
                            // under the key of the command that failed.
                            PrintRoutineExecInfo(LogItem, CurrentCommand, "Error on " + CurrentCommand + ". " + ErrMess, EventLogEntryType.Error);
                        }
                    }
                    else if (Routine.ExecMode == EVDARIARoutineExecModeEnum.ContinueOnConflict)
                    {
                        // In this mode a try surrounds each command, so a failing command is
                        // logged and the loop goes on to the next Index.
                        this.WhileCommandIndex = 0;

                        while (this.WhileCommandIndex < Routine.Commands.RoutineCommands.Count)
                        {
                            // The lookup and the "Command ..." print sit outside the inner try, so
                            // an exception from them reaches the outer catch and ends the run.
                            var cmd = (from rc in Routine.Commands.RoutineCommands where rc.Index == this.WhileCommandIndex + 1 select rc).FirstOrDefault();
                            if (cmd.CommandType != EVDARIACommandTypeEnum.SAPRFC)
                            {
                                PrintRoutineExecInfo(LogItem, cmd.CommandKey, "Command " + cmd.CommandType + ": " + cmd.CommandKey, EventLogEntryType.Information);

                            }
                            try
                            {
                                ExecuteRoutineCommand(cmd, LogItem);
                            }
                            catch (Exception ex)
                            {
                                // Once set, WithErrors stays for the rest of the run, even if
                                // later commands succeed.
                                LogItem.RoutineResult = EVDARIARoutineExecResultEnum.WithErrors;

                                string ErrMess = BrileVikCommonTasks.GetExceptionChain(ex);

                                PrintRoutineExecInfo(LogItem, cmd.CommandKey, "Error on " + cmd.CommandKey + ". " + ErrMess, EventLogEntryType.Error);
                            }

                            this.WhileCommandIndex += 1;
                        }
                    }

                    // The END detail, the end date and the "UPDATE" save only happen when no
                    // exception escaped the command loops.
                    PrintRoutineExecInfo(LogItem, "END", "Routine" + Routine.Routine + " execution by " + RoutineExecutionUser + " ended", EventLogEntryType.Information);

                    LogItem.EndExecutionDate = AzureHelper.GetLocalDatetime();


                    SaveRoutineLog(LogItem, "UPDATE");
                }
                catch (Exception ex)
                {
                    string ErrMess = BrileVikCommonTasks.GetExceptionChain(ex);
                    // On this path SaveRoutineLog is not called with "UPDATE", and the caller gets
                    // no log back.
                    throw new Exception(string.Format("Routine Control Error => {0}", ErrMess));
                }

                return LogItem;
            }
            else
            {
                throw new Exception("Failed to execute Routine. Please validate your EVDARIA License");
            }

        }



        /// <summary>
        /// Runs one command against the shared routine variables. Exceptions are left to Run, which
        /// decides per ExecMode whether the routine stops. Script commands may also change
        /// WhileCommandIndex.
        /// </summary>
        private void ExecuteRoutineCommand(EVDARIARoutineCommand CurrentRoutineCommand, EVDARIARoutineExecutionLog RoutineExecutionLog)
        {
            switch (CurrentRoutineCommand.CommandType)
            {
                case EVDARIACommandTypeEnum.SAPRFC:

                    //Obtener el rfc a invocar
                    var CommandRFC = CurrentRoutineCommand.CommandRFC;
                    // FirstOrDefault gives null when no connection has the key named in ConSap.
                    var SapConfig = (from cons in CurrentSapConnectionConfigs where cons.Key == CommandRFC.ConSap select cons.Value).FirstOrDefault();

                    //Crear SAPRFC Control
                    SapRfcControl SapRfcCont = new SapRfcControl(Routine.Solution, CommandRFC.RfcKey, SapConfig.Key);

                    //Cargar Asignaciones de entrada
                    foreach (var assign in CommandRFC.InAssigns)
                    {
                        // Assignments with an empty RoutineVariable are skipped, so that RFC
                        // parameter keeps the value it already had.
                        if (assign.RoutineVariable != "")
                        {
                            SapRfcCont.Rfc.RfcConfig.SetEVDARIAParameterValueByName(assign.CommandParameter, Routine.Variables.GetEVDARIAParameterByName(assign.RoutineVariable).ParameterValue);
                        }
                    }

                    //Ejecutar el RFC Invoke
                    SapRfcCont.Invoke();

                    //Cargar Asignaciones de salida
                    foreach (var assign in CommandRFC.OutAssigns)
                    {
                        // Output values are copied back only after Invoke returns, so later
                        // commands see the RFC results in the routine variables.
                        if (assign.RoutineVariable != "")
                        {
                            Routine.Variables.SetEVDARIAParameterValueByName(assign.RoutineVariable, SapRfcCont.Rfc.RfcConfig.GetEVDARIAParameterByName(assign.CommandParameter).ParameterValue);
                        }
                    }


                    break;
                case EVDARIACommandTypeEnum.DBProcedure:

                    //Obtener el procedure a ejecutar
                    var CommandDBProcedure = CurrentRoutineCommand.CommandDBProcedure;
                    // Works like the SAP lookup, but uses the DB connection dictionary and the
                    // ConDB key.
                    var DbConfig = (from cons in CurrentDbConnectionConfigs where cons.Key == CommandDBProcedure.ConDB select cons.Value).FirstOrDefault();

                    //Crear DBProcedure Control
                    DBProcedureControl DbProcCont = new DBProcedureControl(Routine.Solution, CommandDBProcedure.ProcKey, DbConfig.Key);

                    //Cargar Asignaciones de entrada
                    foreach (var assign in CommandDBProcedure.InAssigns)
                    {
                        // Empty RoutineVariable entries are skipped, as in the RFC branch.
                        if (assign.RoutineVariable != "")
                        {
                            DbProcCont.Procedure.ProcedureConfig.SetEVDARIAParameterValueByName(assign.CommandParameter, Routine.Variables.GetEVDARIAParameterByName(assign.RoutineVariable).ParameterValue);
                        }
                    }

                    //Ejecutar el Procedure Invoke
                    DbProcCont.Invoke();

                    //Cargar Asignaciones de salida
                    foreach (var assign in CommandDBProcedure.OutAssigns)
                    {
                        if (assign.RoutineVariable != "")
                        {
                            Routine.Variables.SetEVDARIAParameterValueByName(assign.RoutineVariable, DbProcCont.Procedure.ProcedureConfig.GetEVDARIAParameterByName(assign.CommandParameter).ParameterValue);
                        }
                    }
                    break;
                case EVDARIACommandTypeEnum.Script:

                    var CommandScript = CurrentRoutineCommand.CommandScript;
                    // A fresh JavaScript context is made for every script command and disposed at
                    // the end of the block. Nothing a script defines carries over to the next
                    // script.
                    using (JavascriptContext context = new JavascriptContext())
                    {
                        foreach (var inputVariable in CommandScript.ScriptInputVariables)
                        {
                            // Every input goes in as a string from RoutineVariableSerialize.
                            // DataTables arrive as JSON text and null values as "".
                            context.SetParameter(inputVariable.CommandParameter, RoutineVariableSerialize(Routine.Variables.GetEVDARIAParameterByName(inputVariable.RoutineVariable)));

                        }
                        // Every DataTable variable also gets a "<name>_N" global holding its row
                        // count. For example, a table T with 12 rows gives T_N = 12.
                        foreach (var varItem in Routine.Variables.RoutineVariables)
                        {
                            if (varItem.ParameterType == EVDARIAParameterTypeEnum.System_Data_DataTable)
                            {
                                // A null value, DBNull, or anything that is not a DataTable all
                                // give a row count of 0.
                                if (varItem.ParameterValue is null)
                                {
                                    context.SetParameter(varItem.ParameterName + "_N", 0);
                                }
                                else
                                {
                                    switch (varItem.ParameterValue.GetType().ToString())
                                    {
                                        case "System.DBNull":
                                            context.SetParameter(varItem.ParameterName + "_N", 0);
                                            break;
                                        case "System.Data.DataTable":
                                            context.SetParameter(varItem.ParameterName + "_N", ((DataTable)varItem.ParameterValue).Rows.Count);
                                            break;
                                        default:
                                            context.SetParameter(varItem.ParameterName + "_N", 0);
                                            break;
                                    }
                                }
                            }

                        }
                        try
                        {
                            // Lets the script call readAndReplaceAll(name) to get the text of a
                            // file inside the scripts folder, through ReadScriptFile.
                            context.SetParameter("readAndReplaceAll", new Func<string, string>(ReadScriptFile));
                            // Defines a helper that turns each "{include: name}" token into
                            // sourcePath plus the name. For example, readAndReplace("{include:
                            // a.js}", "lib/") returns "lib/a.js". The regex needs at least one
                            // whitespace after the colon.
                            context.Run(@"var readAndReplace = function(str, sourcePath) { return str.toString().replace(/\{include:\s+([^"">]+)\}/g, function(match, fileName, offset, string) { return sourcePath + fileName; }); };");
                            // The code run is the command's own Script text. CommandScript only
                            // supplies the variable mappings.
                            context.Run(CurrentRoutineCommand.Script);


                        }
                        catch (JavascriptException ex)
                        {
                            // Turns the script error into a plain Exception with the message and
                            // source position, which Run then handles like any other command
                            // failure.
                            string errorMessage = String.Format("Script Error: {0}\nError Start at Line: {1}, Column {2} and end at: Column {3}", ex.Message, ex.Line, ex.StartColumn, ex.EndColumn);
                            throw new Exception(errorMessage);
                        }

                        foreach (var outputVariable in CommandScript.ScriptOutputVariables)
                        {
                            var ScriptVar = Routine.Variables.GetEVDARIAParameterByName(outputVariable.RoutineVariable);
                            // The script value is turned into text first, and then parsed to the
                            // routine variable's declared type.
                            var varValue = ConvertScriptVariable(ScriptVar, context.GetParameter(outputVariable.CommandParameter).ToString());
                            Routine.Variables.SetEVDARIAParameterValueByName(outputVariable.RoutineVariable, varValue);

                        }

                        // Outputs are stored before jumpTo is read, so a script that jumps still
                        // writes back its outputs.
                        if (context.GetParameter("jumpTo") is object)
                        {
                            string jumpToCommandKey = context.GetParameter("jumpTo").ToString();

                            switch (jumpToCommandKey)
                            {
                                case "END":
                                    // Count - 1 becomes Count after Run's increment, so the while
                                    // condition ends the routine. For example, with 5 commands it
                                    // is set to 4, then becomes 5, and the loop ends.
                                    WhileCommandIndex = Routine.Commands.RoutineCommands.Count - 1;
                                    break;
                                default:
                                    // A key that matches no command leaves the index unchanged, so
                                    // the run goes on with the next command in order.
                                    var cmd = Routine.Commands.RoutineCommands.Where(jmpCmd => jmpCmd.CommandKey == jumpToCommandKey).FirstOrDefault();
                                    if (cmd is object)
                                    {
                                        // Index - 2, plus Run's increment, plus the +1 in the
                                        // lookup, selects the target. For target Index 5 it is set
                                        // to 3, becomes 4, and the command with Index 5 runs next.
                                        // Jumping back to an earlier command repeats the commands
                                        // after it.
                                        WhileCommandIndex = cmd.Index - 2;
                                    }
                                    break;
                            }


                        }
                    }


                    break;
                case EVDARIACommandTypeEnum.FormatTable:

                    var CommandFormatTable = CurrentRoutineCommand.CommandFormatTable;

                    // Changes the DataTable held in the routine variable directly, so later
                    // commands see the reshaped table.
                    foreach (var tableFormat in CommandFormatTable.Tables)
                    {
                        // The named variable must hold a DataTable, or this cast throws.
                        DataTable Tablebin = (DataTable)Routine.Variables.GetEVDARIAParameterByName(tableFormat.TableName).ParameterValue;
                        List<string> DeleteColumns = new List<string>();
                        // Names are collected first and removed in a second loop, because removing
                        // from Columns while enumerating it throws InvalidOperationException.
                        foreach (DataColumn col in Tablebin.Columns)
                        {
                            if (!(from cl in tableFormat.Columns select cl.SrcColumn).Contains(col.ColumnName))
                            {
                                DeleteColumns.Add(col.ColumnName);
                            }
                        }

                        //Remove de Bin table columns that not included in the table view format
                        foreach (var dltColumn in DeleteColumns)
                        {
                            Tablebin.Columns.Remove(dltColumn);
                        }
                        // Columns are placed in the order the format lists them and renamed from
                        // SrcColumn to DstColumn. For example, columns A, B, C with format [C→X,
                        // A→Y] lose B and end up as X, Y.
                        int Ordinal = 0;
                        foreach (var columnFormat in tableFormat.Columns)
                        {
                            Tablebin.Columns[columnFormat.SrcColumn].SetOrdinal(Ordinal);
                            Tablebin.Columns[columnFormat.SrcColumn].ColumnName = columnFormat.DstColumn;
                            Ordinal += 1;
                        }
                    }
                    break;
                case EVDARIACommandTypeEnum.Log:

                    var CommandLog = CurrentRoutineCommand.CommandLog;
                    // Row counts go first: replacing <name> first would turn "T_N" into
                    // "<value>_N", so the <name>_N pass would never find it.
                    foreach (var varItem in Routine.Variables.RoutineVariables)
                    {
                        if (varItem.ParameterType == EVDARIAParameterTypeEnum.System_Data_DataTable)
                        {
                            if (CommandLog.LogText.Contains(varItem.ParameterName + "_N"))
                            {
                                // A null value is treated as DBNull, so it and any value that is
                                // not a DataTable are written as "0".
                                switch ((varItem.ParameterValue ?? DBNull.Value).GetType().ToString())
                                {
                                    case "System.DBNull":
                                        CommandLog.LogText = CommandLog.LogText.Replace(varItem.ParameterName + "_N", "0");
                                        break;
                                    case "System.Data.DataTable":
                                        var RowCount = ((DataTable)varItem.ParameterValue).Rows.Count;
                                        CommandLog.LogText = CommandLog.LogText.Replace(varItem.ParameterName + "_N", RowCount.ToString());
                                        break;
                                    default:
                                        CommandLog.LogText = CommandLog.LogText.Replace(varItem.ParameterName + "_N", "0");
                                        break;
                                }
                            }
                        }
                    }
                    // The second pass puts each variable's serialized value in place of its name.
                    // DataTable variables are written as their JSON text.
                    foreach (var varItem in Routine.Variables.RoutineVariables)
                    {
                        if (CommandLog.LogText.Contains(varItem.ParameterName))
                        {
                            string VariableValue = RoutineVariableSerialize(varItem);
                            CommandLog.LogText = CommandLog.LogText.Replace(varItem.ParameterName, VariableValue);
                        }
                    }

                    // The finished text goes through PrintRoutineExecInfo, so it becomes a log
                    // detail and is also passed to both detail events.
                    PrintRoutineExecInfo(RoutineExecutionLog, CurrentRoutineCommand.CommandKey, CommandLog.LogText, EventLogEntryType.Information);

                    break;
            }
        }


        /// <summary>
        /// Parse errors, such as FormatException or OverflowException, are not caught here and
        /// reach Run as a failure of the script command.
        /// </summary>
        private object ConvertScriptVariable(EVDARIAParameter VariableItem, string ScriptOutValue)
        {
            // A parameter type with no case here gets back a bare new object instead of the
            // script's value.
            object ConvertedValue = new object();
            switch (VariableItem.ParameterType)
            {
                case EVDARIAParameterTypeEnum.System_Decimal:
                    // decimal, double, int and long parsing use the current culture, because no
                    // culture is given.
                    ConvertedValue = decimal.Parse(ScriptOutValue);
                    break;
                case EVDARIAParameterTypeEnum.System_DateTime:
                    // Only a four-digit year, two-digit month and two-digit day joined by hyphens
                    // is accepted. Any other shape throws FormatException.
                    ConvertedValue = DateTime.ParseExact(ScriptOutValue, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    break;
                case EVDARIAParameterTypeEnum.System_Double:
                    ConvertedValue = double.Parse(ScriptOutValue);
                    break;
                case EVDARIAParameterTypeEnum.System_Int32:
                    ConvertedValue = int.Parse(ScriptOutValue);
                    break;
                case EVDARIAParameterTypeEnum.System_Int64:
                    ConvertedValue = long.Parse(ScriptOutValue);
                    break;
                case EVDARIAParameterTypeEnum.System_String:
                    ConvertedValue = ScriptOutValue;
                    break;
                case EVDARIAParameterTypeEnum.System_Data_DataTable:
                    // Tables reach the script as JSON (RoutineVariableSerialize) and come back so.
                    ConvertedValue = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(ScriptOutValue);
                    break;
            }
            return ConvertedValue;
        }


        /// <summary>
        /// Gives "" for a null value, JSON for a DataTable variable, and ToString for anything
        /// else. Script inputs and log text substitution both use it.
        /// </summary>
        private string RoutineVariableSerialize(EVDARIAParameter VariableItem)
        {
            string SerializedValue = string.Empty;
            if (VariableItem.ParameterValue is object)
            {
                if (VariableItem.ParameterType == EVDARIAParameterTypeEnum.System_Data_DataTable)
                {
                    SerializedValue = BrileVikCommonTasks.ObjectToJsonString(VariableItem.ParameterValue);
                }
                else
                {
                    SerializedValue = VariableItem.ParameterValue.ToString();
                }
            }
            else
            {
                SerializedValue = "";
            }

            return SerializedValue;
        }

        /// <summary>
        /// Each call adds one entry to LogItem.LogDetails, and then raises PrintExecuteLog and
        /// SaveExecuteLogDetail for handlers that are attached.
        /// </summary>
        private void PrintRoutineExecInfo(EVDARIARoutineExecutionLog LogItem, string Command, string Message, EventLogEntryType EntryType)
        {
            EVDARIARoutineExecutionLogDetail RoutExecDetailItem = new EVDARIARoutineExecutionLogDetail();
            // The Ticks of DateTime.Now is used as the detail id, raised past the log's last id
            // when two entries come within one clock step.
            RoutExecDetailItem.IdLogDetail = Math.Max(DateTime.Now.Ticks, LogItem.LogDetails.Count > 0 ? LogItem.LogDetails.Last().IdLogDetail + 1 : 0);
            RoutExecDetailItem.Command = Command;
            RoutExecDetailItem.LogMessage = Message;
            RoutExecDetailItem.LogEntryType = EntryType;
            RoutExecDetailItem.LogEntryDate = AzureHelper.GetLocalDatetime();
            LogItem.LogDetails.Add(RoutExecDetailItem);

            if (PrintExecuteLog is object)
            {
                // The time shown here comes from a separate clock read from LogEntryDate, so the
                // two can differ slightly.
                PrintExecuteLog(Message + " at " + AzureHelper.GetLocalDatetime());
            }

            if (SaveExecuteLogDetail is object)
            {
                SaveExecuteLogDetail(LogItem, RoutExecDetailItem);
            }

        }

        /// <summary>
        /// LogInfo is passed through unchanged. Run uses "ADD" at the start and "UPDATE" at the
        /// end.
        /// </summary>
        private void SaveRoutineLog(EVDARIARoutineExecutionLog LogItem, string LogInfo)
        {
            if (SaveExecuteLog is object)
            {
                this.SaveExecuteLog(LogItem, LogInfo);
            }
        }

        /// <summary>
        /// Makes one text line per connection, SAP connections first and then DB connections, in
        /// dictionary order. Any exception gives an empty summary instead of stopping the run.
        /// </summary>
        private string SerializeConnectionsDetail()
        {
            try
            {
                string ConnectionInformation = String.Empty;
                foreach (var sapcon in this.CurrentSapConnectionConfigs)
                {
                    // For example, key K1 with name N gives "SAP Connection Key:[K1],
                    // ConnectionName: [N]" followed by a newline.
                    ConnectionInformation = ConnectionInformation + string.Format("SAP Connection Key:[{0}], ConnectionName: [{1}]" + Environment.NewLine, sapcon.Key, sapcon.Value.Name);
                }

                foreach (var dbcon in this.CurrentDbConnectionConfigs)
                {
                    ConnectionInformation = ConnectionInformation + string.Format("DB Connection Key:[{0}], ConnectionName: [{1}]" + Environment.NewLine, dbcon.Key, dbcon.Value.Name);
                }

                return ConnectionInformation;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Public and exposed to scripts as readAndReplaceAll. It returns the file text only when
        /// the resolved path lies inside the scripts folder.
        /// </summary>
        public string ReadScriptFile(string ScriptName)
        {
            string ScriptsPath = EVDARIAServerDataConfig.GetEVDARIAPath(EVDARIAServerDataConfig.EVDARIAPathEnum.Scripts);
            // The name is joined to ScriptsPath as plain text, so only a ScriptsPath ending in a
            // separator puts the file inside that folder. GetFullPath also resolves any ".."
            // segments in the name.
            string ScriptFilePath = Path.GetFullPath(string.Format(@"{0}{1}", ScriptsPath, ScriptName));
            // An empty scripts path falls back to the current directory for the containment check.
            string ScriptsFullPath = Path.GetFullPath(string.IsNullOrEmpty(ScriptsPath) ? "." : ScriptsPath);
            // The trailing separator stops a sibling folder that shares the prefix from passing.
            // For example, "Scripts" would otherwise also accept files in "ScriptsOld".
            if (!ScriptsFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !ScriptsFullPath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                ScriptsFullPath += Path.DirectorySeparatorChar;
            }

            // The comparison ignores case. A path that resolves outside the folder throws, which a
            // script run reports as an error.
            if (!ScriptFilePath.StartsWith(ScriptsFullPath, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException(string.Format("Script file {0} is outside the scripts folder", ScriptName));
            }

            return File.ReadAllText(ScriptFilePath);
        }
    }
}
