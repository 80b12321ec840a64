/*
 * Drives routine commands one at a time through RoutineExecutor. Each test builds Ventas/R with
 * Routine, which seeds four variables: qty = 5, out, text, and tbl with three rows. The test
 * passes one command to Step, which configures the executor and calls its private command step by
 * reflection, and then reads the variables back to see what the command wrote. Stored routines,
 * scripts and procedures go to the local store that the constructor's TestStore.Use prepares;
 * xUnit reruns that for every test, since each test gets a new instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using EVDARIA.Business;
using EVDARIA.Core;
using RoutineExecution;
using Xunit;

namespace SylaRix.Tests
{
    public class RoutineTests
    {
        public RoutineTests()
        {
            TestStore.Use();
        }

        private static EVDARIAParameter V(string name, EVDARIAParameterTypeEnum type, object value = null)
        {
            return new EVDARIAParameter { ParameterName = name, ParameterType = type, ParameterValue = value };
        }

        private static EVDARIACommand_ParameterVariableAssignation A(string parameter, string variable)
        {
            return new EVDARIACommand_ParameterVariableAssignation { CommandParameter = parameter, RoutineVariable = variable };
        }

        /// <summary>
        /// Builds a table of string columns a, b and c where row i holds a{i}, b{i} and c{i};
        /// Table(3) gives rows 0 to 2.
        /// </summary>
        internal static DataTable Table(int rows)
        {
            var table = new DataTable();
            foreach (string column in new[] { "a", "b", "c" })
                table.Columns.Add(column);
            for (int i = 0; i < rows; i++)
                table.Rows.Add("a" + i, "b" + i, "c" + i);
            return table;
        }

        /// <summary>
        /// Runs one command through the executor's private command step, past Run's licence gate.
        /// </summary>
        private static EVDARIARoutineExecutionLog Step(RoutineExecutor executor, EVDARIARoutine routine, EVDARIARoutineCommand command)
        {
            // Configure comes first so the executor works on this routine's variables when the
            // command runs.
            executor.Configure(routine, "tester");
            var log = new EVDARIARoutineExecutionLog();
            try
            {
                typeof(RoutineExecutor).GetMethod("ExecuteRoutineCommand", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(executor, new object[] { command, log });
            }
            catch (TargetInvocationException ex)
            {
                // Reflection wraps any exception in TargetInvocationException; rethrowing the
                // inner one with its original stack lets Assert.Throws match the real exception
                // type.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            return log;
        }

        private static EVDARIARoutine Routine(params EVDARIARoutineCommand[] commands)
        {
            var routine = new EVDARIARoutine { Solution = "Ventas", Routine = "R" };
            routine.Commands.RoutineCommands.AddRange(commands);
            // qty holds 5 and tbl three rows; out and text start without a value.
            routine.Variables.RoutineVariables.AddRange(new[] { V("qty", EVDARIAParameterTypeEnum.System_Int32, 5), V("out", EVDARIAParameterTypeEnum.System_Int32), V("text", EVDARIAParameterTypeEnum.System_String), V("tbl", EVDARIAParameterTypeEnum.System_Data_DataTable, Table(3)) });
            return routine;
        }

        /// <summary>
        /// Stores Ventas/R, a routine with one log command.
        /// </summary>
        internal static EVDARIARoutine StoreRoutine()
        {
            TestStore.Use();
            var routine = Routine(new EVDARIARoutineCommand { CommandKey = "C1", Index = 1, CommandType = EVDARIACommandTypeEnum.Log, CommandLog = new EVDARIACommand_Log { LogText = "x" } });
            AdmonOperationsBFC.GuardarObjeto(new EVDARIASolution { SolutionName = "Ventas" }, TestStore.Local);
            AdmonOperationsBFC.GuardarObjeto(routine, TestStore.Local);
            return routine;
        }

        [Fact]
        public void StoredRoutineRefusesByLicence()
        {
            StoreRoutine();
            var control = new EVDARIARoutineControl("Ventas", "R");
            // The message must match exactly, and no execution log is attached when the licence
            // refuses.
            Assert.Equal("Failed to execute Routine. Please validate your EVDARIA License", Assert.Throws<Exception>(() => control.Invoke("tester")).Message);
            Assert.Null(control.Routine.RoutineLog);
        }

        [Fact]
        public void ScriptPassesVariablesCountsIncludesAndJumps()
        {
            AdmonOperationsBFC.GuardarObjeto(new EVDARIAScript { ScriptName = "helpers", ScriptContent = "function triple(x) { return x * 3; }" }, TestStore.Local);
            // helpers.js is read from the stored helpers script. q arrives as text (hence
            // parseInt), and tbl_N is the row count, so o = triple(5) + 3 = 18. never is
            // undeclared, so typeof yields undefined. tb parses the table JSON and drops its first
            // row.
            var script = new EVDARIARoutineCommand { CommandKey = "C1", Index = 1, CommandType = EVDARIACommandTypeEnum.Script, CommandScript = new EVDARIACommand_Script(),
                Script = "eval(readAndReplaceAll('helpers.js')); var o = triple(parseInt(q)) + tbl_N; var t = 'rows ' + tbl_N + ', none ' + typeof never; jumpTo = 'C3'; var tb = JSON.stringify(JSON.parse(tin).slice(1));" };
            // Input assignments map script names to routine variables: q reads qty and tin reads
            // tbl; the output list maps back the other way.
            script.CommandScript.ScriptInputVariables.AddRange(new[] { A("q", "qty"), A("tin", "tbl") });
            script.CommandScript.ScriptOutputVariables.AddRange(new[] { A("o", "out"), A("t", "text"), A("tb", "tbl") });
            var routine = Routine(script, new EVDARIARoutineCommand { CommandKey = "C2", Index = 2 }, new EVDARIARoutineCommand { CommandKey = "C3", Index = 3 });
            var executor = new RoutineExecutor();
            Step(executor, routine, script);
            Assert.Equal(18, routine.Variables.GetEVDARIAParameterByName("out").ParameterValue);
            Assert.Equal("rows 3, none undefined", routine.Variables.GetEVDARIAParameterByName("text").ParameterValue);
            // After slice(1) the old row 2 sits at index 1, so its column b holds b2.
            Assert.Equal("b2", ((DataTable)routine.Variables.GetEVDARIAParameterByName("tbl").ParameterValue).Rows[1]["b"]);
            // Setting jumpTo to C3 leaves the executor's private WhileCommandIndex at 1; this is
            // how the jump is observed.
            Assert.Equal(1, typeof(RoutineExecutor).GetField("WhileCommandIndex", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(executor));
        }

        [Fact]
        public void ScriptErrorCarriesLineAndColumn()
        {
            var script = new EVDARIARoutineCommand { CommandKey = "C1", Index = 1, CommandType = EVDARIACommandTypeEnum.Script, CommandScript = new EVDARIACommand_Script(), Script = "var a = 1;\n  missing();" };
            var error = Assert.Throws<Exception>(() => Step(new RoutineExecutor(), Routine(script), script));
            Assert.StartsWith("Script Error: ", error.Message);
            Assert.Contains("Error Start at Line: 2, Column 2", error.Message);
        }

        [Fact]
        public void TableViewDropsOrdersAndRenamesColumns()
        {
            var view = new EVDARIARoutineCommand { CommandKey = "V", Index = 1, CommandType = EVDARIACommandTypeEnum.FormatTable, CommandFormatTable = new EVDARIACommand_FormatTable() };
            var format = new EVDARIAFormatTable { TableName = "tbl" };
            // Only mapped columns survive, in mapping order and under new names: c becomes Third,
            // a becomes First, and b is dropped.
            format.Columns.Add(new EVDARIAFormatTableColumn { SrcColumn = "c", DstColumn = "Third" });
            format.Columns.Add(new EVDARIAFormatTableColumn { SrcColumn = "a", DstColumn = "First" });
            view.CommandFormatTable.Tables.Add(format);
            var routine = Routine(view);
            Step(new RoutineExecutor(), routine, view);
            var table = (DataTable)routine.Variables.GetEVDARIAParameterByName("tbl").ParameterValue;
            Assert.Equal(new[] { "Third", "First" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Row 2's original c value, c2, now sits under Third.
            Assert.Equal("c2", table.Rows[2]["Third"]);
        }

        [Fact]
        public void LogFillsValuesAndRowCounts()
        {
            // Words matching variable names are replaced: qty gives 5, and tbl_N gives the row
            // count of tbl, 3.
            var log = new EVDARIARoutineCommand { CommandKey = "L", Index = 1, CommandType = EVDARIACommandTypeEnum.Log, CommandLog = new EVDARIACommand_Log { LogText = "qty units in tbl_N rows" } };
            var detail = Step(new RoutineExecutor(), Routine(log), log).LogDetails.Single();
            Assert.Equal("5 units in 3 rows", detail.LogMessage);
            Assert.Equal("L", detail.Command);
        }

        [Fact]
        public void DbProcedureCommandRunsOnMariaDb()
        {
            DbProcedureTests.StoreProcedure();
            // ConDB is a routine-level connection key; SetConnections below resolves it to the
            // stored connection maria.
            var command = new EVDARIARoutineCommand { CommandKey = "P", Index = 1, CommandType = EVDARIACommandTypeEnum.DBProcedure, CommandDBProcedure = new EVDARIACommand_DBProcedure { ConDB = "DB", ProcKey = "sylarix_multiply" } };
            command.CommandDBProcedure.InAssigns.AddRange(new[] { A("factor", "qty"), A("label", "text") });
            command.CommandDBProcedure.OutAssigns.AddRange(new[] { A("total", "out"), A("rows", "tbl") });
            AdmonOperationsBFC.GuardarObjeto(Routine(command), TestStore.Local);
            var control = new EVDARIARoutineControl("Ventas", "R");
            // text is given hey, so the procedure's in-out label receives hey as input.
            control.SetParameters(new List<EVDARIAParameter> { V("text", EVDARIAParameterTypeEnum.System_String, "hey") });
            var routine = control.Routine;
            control.SetConnections(new List<EVDARIARoutineConnection> { new EVDARIARoutineConnection { ConnectionKey = "DB", ConnectionName = "maria", ConnectionType = EVDARIARoutineConnectionTypeEnum.SQL } });
            // The control's own executor is taken so that Step runs with the connections
            // SetConnections gave it.
            var executor = (RoutineExecutor)typeof(EVDARIARoutineControl).GetField("_Executor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            Step(executor, routine, command);
            // qty 5 times 6 gives 30 in out, and tbl is replaced by the three-row result set.
            Assert.Equal(30, Convert.ToInt32(routine.Variables.GetEVDARIAParameterByName("out").ParameterValue));
            Assert.Equal(3, ((DataTable)routine.Variables.GetEVDARIAParameterByName("tbl").ParameterValue).Rows.Count);
        }

        [Fact]
        public void RfcCommandReachesTheLicenceRefusal()
        {
            var command = new EVDARIARoutineCommand { CommandKey = "S", Index = 1, CommandType = EVDARIACommandTypeEnum.SAPRFC, CommandRFC = new EVDARIACommand_SAPRFC { ConSap = "SAP", RfcKey = "Z_ORDER_TOTAL" } };
            var executor = new RoutineExecutor();
            // The key SAP matches ConSap on the command, so the step finds a connection and gets
            // as far as the licence check.
            executor.SapConnections["SAP"] = SapTests.SapConfig("sapok");
            Assert.Throws<LicenseException>(() => Step(executor, Routine(command), command));
        }

        [Fact]
        public void ScriptFilesAreReadOnlyFromTheScriptsFolder()
        {
            AdmonOperationsBFC.GuardarObjeto(new EVDARIAScript { ScriptName = "inside", ScriptContent = "var inside = 1;" }, TestStore.Local);
            Assert.Equal("var inside = 1;", new RoutineExecutor().ReadScriptFile("inside.js"));
            // A name that climbs out of the scripts folder with .. is refused with
            // UnauthorizedAccessException instead of being read.
            Assert.Throws<UnauthorizedAccessException>(() => new RoutineExecutor().ReadScriptFile("../Usuarios/x.xml"));
        }
    }
}
