/*
 * The keys are compile-time constants because ConsulBFC uses them as case labels. Each value is
 * the nested class name, a slash and the member name, which keeps keys distinct across groups.
 */
namespace EVDARIA.Business
{
    /// <summary>
    /// Names of the reads and writes the controllers ask the facades for.
    /// </summary>
    public static class SPs
    {
        /// <summary>
        /// Two constants with the same value in one switch would not compile, so each new key needs
        /// its own string.
        /// </summary>
        public static class Editor
        {
            /// <summary>
            /// Both test keys are single reads that take one string argument, a[0], in ConsulBFC.
            /// </summary>
            public const string GetTestSQLServer = "Editor/GetTestSQLServer";
            public const string GetTestSapConn = "Editor/GetTestSapConn";
            public const string GetSolutions = "Editor/GetSolutions";
            public const string GetAllConnections = "Editor/GetAllConnections";
            /// <summary>
            /// These two keys serve both ReadSingle and ReadCollection, and each of those calls a
            /// different DAL method for them.
            /// </summary>
            public const string GetAllTasks = "Editor/GetAllTasks";
            public const string GetAllScripts = "Editor/GetAllScripts";
            public const string GetSapConnectionConfigByKey = "Editor/GetSapConnectionConfigByKey";
            public const string GetDBConnectionConfigByKey = "Editor/GetDBConnectionConfigByKey";
            /// <summary>
            /// GetSapRfcByKey, GetDBProceduresByKey and GetEVDARIARoutinesByKey are collection
            /// reads of one solution. The ByRfc and ByName keys take the solution first, then the
            /// item name.
            /// </summary>
            public const string GetSapRfcByKey = "Editor/GetSapRfcByKey";
            public const string GetSapRfcByRfc = "Editor/GetSapRfcByRfc";
            public const string GetDBProceduresByKey = "Editor/GetDBProceduresByKey";
            public const string GetDBProcedureByName = "Editor/GetDBProcedureByName";
            public const string GetEVDARIARoutinesByKey = "Editor/GetEVDARIARoutinesByKey";
            public const string GetEVDARIARoutineByName = "Editor/GetEVDARIARoutineByName";
            public const string GetTaskByTask = "Editor/GetTaskByTask";
            public const string GetScriptByScript = "Editor/GetScriptByScript";
            /// <summary>
            /// Save and delete keys come in pairs, one pair per stored type; the task delete is
            /// named DeleteEVDARIATask.
            /// </summary>
            public const string SaveEVDARIASolution = "Editor/SaveEVDARIASolution";
            public const string DeleteEVDARIASolution = "Editor/DeleteEVDARIASolution";
            public const string SaveSapConnectionConfig = "Editor/SaveSapConnectionConfig";
            public const string DeleteSapConnectionConfig = "Editor/DeleteSapConnectionConfig";
            public const string SaveDBConnectionConfig = "Editor/SaveDBConnectionConfig";
            public const string DeleteDBConnectionConfig = "Editor/DeleteDBConnectionConfig";
            public const string SaveSapRfc = "Editor/SaveSapRfc";
            public const string DeleteSapRfc = "Editor/DeleteSapRfc";
            public const string SaveDBProcedure = "Editor/SaveDBProcedure";
            public const string DeleteDBProcedure = "Editor/DeleteDBProcedure";
            public const string SaveEVDARIARoutine = "Editor/SaveEVDARIARoutine";
            public const string DeleteEVDARIARoutine = "Editor/DeleteEVDARIARoutine";
            public const string SaveBrileVikTask = "Editor/SaveBrileVikTask";
            public const string DeleteEVDARIATask = "Editor/DeleteEVDARIATask";
            public const string SaveEVDARIAScript = "Editor/SaveEVDARIAScript";
            public const string DeleteEVDARIAScript = "Editor/DeleteEVDARIAScript";
        }

        public static class ControlPanel
        {
            /// <summary>
            /// The events read expects its one argument, a[0], to be a boxed DateTime.
            /// </summary>
            public const string GetAllEvents = "ControlPanel/GetAllEvents";
        }
    }
}
