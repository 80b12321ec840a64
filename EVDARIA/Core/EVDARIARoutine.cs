/*
 * Holds the data of a stored routine: its commands, its variables as named EVDARIAParameter
 * values, its connections and the log of its last run, plus the delegate types for execution-log
 * handlers. EVDARIARoutineWebData carries what a caller sends. EVDARIARoutineControl copies its
 * parameters into Variables by name and loads each connection's config under the routine's own
 * key. The containers are plain lists behind settable properties, so a replacement list, or null,
 * can be assigned over the empty ones the constructors create.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDARIA.Core
{
    public delegate void EVDARIARoutinePrintExecuteLogDelegate(string message);

    /// <summary>
    /// Handlers of this type are added to the executor's SaveExecuteLog event through
    /// EVDARIARoutineControl.AddEventOnSaveExecuteLog.
    /// </summary>
    public delegate void EVDARIARoutineSaveExecuteLogDelegate(EVDARIARoutineExecutionLog log, string action);

    /// <summary>
    /// Receives both the run's whole log and the single detail entry being saved. Handlers are
    /// added through AddEventOnSaveExecuteLogDetail.
    /// </summary>
    public delegate void EVDARIARoutineSaveExecuteLogDetailDelegate(EVDARIARoutineExecutionLog log, EVDARIARoutineExecutionLogDetail logDetail);

    /// <summary>
    /// A stored routine of a solution: its commands, its variables, the connections its commands
    /// name, and the log of its last run.
    /// </summary>
    public class EVDARIARoutine
    {
        private string _Solution;
        public string Solution
        {
            get { return _Solution; }
            set { _Solution = value; }
        }

        private string _Routine;
        public string Routine
        {
            get { return _Routine; }
            set { _Routine = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private EVDARIARoutineExecModeEnum _ExecMode;
        public EVDARIARoutineExecModeEnum ExecMode
        {
            get { return _ExecMode; }
            set { _ExecMode = value; }
        }

        private EVDARIARoutineCommands _Commands;
        public EVDARIARoutineCommands Commands
        {
            get { return _Commands; }
            set { _Commands = value; }
        }

        private EVDARIARoutineVariables _Variables;
        public EVDARIARoutineVariables Variables
        {
            get { return _Variables; }
            set { _Variables = value; }
        }

        private EVDARIARoutineConnections _Connections;
        public EVDARIARoutineConnections Connections
        {
            get { return _Connections; }
            set { _Connections = value; }
        }

        /// <summary>
        /// Null until EVDARIARoutineControl.Invoke stores the log that the executor's Run returns;
        /// each later Invoke replaces it.
        /// </summary>
        private EVDARIARoutineExecutionLog _RoutineLog;
        public EVDARIARoutineExecutionLog RoutineLog
        {
            get { return _RoutineLog; }
            set { _RoutineLog = value; }
        }

        /// <summary>
        /// Commands, Variables and Connections start empty, but RoutineLog is left null.
        /// </summary>
        public EVDARIARoutine()
        {
            _Commands = new EVDARIARoutineCommands();
            _Variables = new EVDARIARoutineVariables();
            _Connections = new EVDARIARoutineConnections();
        }
    }

    public class EVDARIARoutineCommands
    {
        private List<EVDARIARoutineCommand> _RoutineCommands;
        public List<EVDARIARoutineCommand> RoutineCommands
        {
            get { return _RoutineCommands; }
            set { _RoutineCommands = value; }
        }

        public EVDARIARoutineCommands()
        {
            _RoutineCommands = new List<EVDARIARoutineCommand>();
        }
    }

    /// <summary>
    /// The routine's variables, looked up by name as the parameters of an RFC are.
    /// </summary>
    public class EVDARIARoutineVariables
    {
        private List<EVDARIAParameter> _RoutineVariables;
        public List<EVDARIAParameter> RoutineVariables
        {
            get { return _RoutineVariables; }
            set { _RoutineVariables = value; }
        }

        public EVDARIARoutineVariables()
        {
            _RoutineVariables = new List<EVDARIAParameter>();
        }

        /// <summary>
        /// The first variable with that name, or null.
        /// </summary>
        public EVDARIAParameter GetEVDARIAParameterByName(string nParameterName)
        {
            // The == comparison is ordinal and case-sensitive, and list order decides duplicates.
            // With variables "A", "a" and a second "a", looking up "a" returns the first "a",
            // never "A".
            return RoutineVariables.FirstOrDefault(variable => variable.ParameterName == nParameterName);
        }

        /// <summary>
        /// Sets every variable with that name; an unknown name is ignored.
        /// </summary>
        public void SetEVDARIAParameterValueByName(string nParameterName, object Value)
        {
            // Unlike the lookup above, this writes to every duplicate, so after a set each
            // same-named variable holds the value. A null name matches variables whose
            // ParameterName is null.
            foreach (EVDARIAParameter variable in RoutineVariables.Where(v => v.ParameterName == nParameterName))
                variable.ParameterValue = Value;
        }
    }

    public class EVDARIARoutineConnections
    {
        private List<EVDARIARoutineConnection> _Connections;
        public List<EVDARIARoutineConnection> Connections
        {
            get { return _Connections; }
            set { _Connections = value; }
        }

        public EVDARIARoutineConnections()
        {
            _Connections = new List<EVDARIARoutineConnection>();
        }
    }

    /// <summary>
    /// A connection a routine uses: the routine's own key for it (the ConSap or ConDB of its
    /// commands) and the key of the stored connection config.
    /// </summary>
    public class EVDARIARoutineConnection
    {
        /// <summary>
        /// SetConnections uses this as the key of the executor's SapConnections or DbConnections
        /// dictionary. Because that is an indexer assignment, a repeated key in one list keeps the
        /// later entry's config.
        /// </summary>
        private string _ConnectionKey;
        public string ConnectionKey
        {
            get { return _ConnectionKey; }
            set { _ConnectionKey = value; }
        }

        /// <summary>
        /// Passed to ObtenerSapConnectionConfigPorKey or ObtenerDBConnectionConfigPorKey, depending
        /// on ConnectionType.
        /// </summary>
        private string _ConnectionName;
        public string ConnectionName
        {
            get { return _ConnectionName; }
            set { _ConnectionName = value; }
        }

        /// <summary>
        /// SetConnections loads only SAP and SQL entries; a connection with any other type is
        /// skipped without error.
        /// </summary>
        private EVDARIARoutineConnectionTypeEnum _ConnectionType;
        public EVDARIARoutineConnectionTypeEnum ConnectionType
        {
            get { return _ConnectionType; }
            set { _ConnectionType = value; }
        }

        public EVDARIARoutineConnection()
        {
        }
    }

    /// <summary>
    /// What a caller sends to run a routine: variable values and the connections to use.
    /// </summary>
    public class EVDARIARoutineWebData
    {
        private List<EVDARIAParameter> _Parameters;
        public List<EVDARIAParameter> Parameters
        {
            get { return _Parameters; }
            set { _Parameters = value; }
        }

        private List<EVDARIARoutineConnection> _Connections;
        public List<EVDARIARoutineConnection> Connections
        {
            get { return _Connections; }
            set { _Connections = value; }
        }

        /// <summary>
        /// Both lists start empty, so a freshly built object passed to SetParameters and
        /// SetConnections changes nothing and loads nothing.
        /// </summary>
        public EVDARIARoutineWebData()
        {
            _Parameters = new List<EVDARIAParameter>();
            _Connections = new List<EVDARIARoutineConnection>();
        }
    }
}
