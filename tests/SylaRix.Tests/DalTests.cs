/*
 * Exercises the data layer against the local test store: AdmonOperationsBFC saves and deletes, and
 * ConsulBFC reads through SPs.Editor and SPs.ControlPanel entries. Each store test saves its own
 * items, reads them back as listings and as single items, deletes them and checks that the
 * listings no longer show them. Other tests cover the SQL connection test, password-protected
 * export, refusal of names that lead out of the store, and reading Windows events by day. xUnit
 * builds a new instance for each test, so the constructor's TestStore.Use call runs before each
 * one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;
using EVDARIA.Business;
using EVDARIA.Core;
using EVDARIA.DAL;
using EVDARIA.DAL.DALOperations;
using GalreRel;
using Xunit;

namespace SylaRix.Tests
{
    public class DalTests
    {
        private readonly EVDARIAContext ctx = TestStore.Local;

        public DalTests()
        {
            TestStore.Use();
        }

        [Fact]
        public void SolutionItemsAreSavedListedReadAndDeleted()
        {
            // The solution is saved first, then the RFC, procedure and routine that name it as
            // their Solution.
            AdmonOperationsBFC.GuardarObjeto(new EVDARIASolution { SolutionName = "Compras" }, ctx);
            var rfc = new SapRfc { Solution = "Compras", Rfc = "Z_ORDER_TOTAL" };
            var procedure = new DBProcedure { Solution = "Compras", Procedure = "sylarix_multiply" };
            // Reuses the sample routine from CoreTests, moved into this solution. Its single log
            // command is checked below through the routine listing.
            var routine = CoreTests.SampleRoutine();
            routine.Solution = "Compras";
            AdmonOperationsBFC.GuardarObjeto(rfc, ctx);
            AdmonOperationsBFC.GuardarObjeto(procedure, ctx);
            AdmonOperationsBFC.GuardarObjeto(routine, ctx);

            // GetSolutions takes no arguments (null) and returns one container per solution. The
            // container valued "Compras" lists its items by name.
            var solution = ConsulBFC.ReadSingle<KeyValueContainerCollection>(SPs.Editor.GetSolutions, null, ctx).Containers.Single(c => c.KeyValueContainerData.Value == "Compras");
            // Names are sorted ordinally, so upper case comes before lower case. "R1" and
            // "Z_ORDER_TOTAL" precede "sylarix_multiply" because 'Z' is 0x5A and 's' is 0x73.
            Assert.Equal(new[] { "R1", "Z_ORDER_TOTAL", "sylarix_multiply" }, solution.KeyValueItems.Select(i => i.Value).OrderBy(v => v, StringComparer.Ordinal));
            // The ...ByKey entries take the solution name and list its items. The ...ByRfc and
            // ...ByName entries take the solution and the item name and return one item.
            Assert.Equal("Z_ORDER_TOTAL", ConsulBFC.ReadCollection<SapRfc>(SPs.Editor.GetSapRfcByKey, new object[] { "Compras" }, ctx).Single().Rfc);
            Assert.Equal("Z_ORDER_TOTAL", ConsulBFC.ReadSingle<SapRfc>(SPs.Editor.GetSapRfcByRfc, new object[] { "Compras", "Z_ORDER_TOTAL" }, ctx).Rfc);
            Assert.Equal("sylarix_multiply", ConsulBFC.ReadCollection<DBProcedure>(SPs.Editor.GetDBProceduresByKey, new object[] { "Compras" }, ctx).Single().Procedure);
            Assert.Equal("sylarix_multiply", ConsulBFC.ReadSingle<DBProcedure>(SPs.Editor.GetDBProcedureByName, new object[] { "Compras", "sylarix_multiply" }, ctx).Procedure);
            Assert.Equal("x is X", ConsulBFC.ReadCollection<EVDARIARoutine>(SPs.Editor.GetEVDARIARoutinesByKey, new object[] { "Compras" }, ctx).Single().Commands.RoutineCommands[0].CommandLog.LogText);
            Assert.Equal("R1", ConsulBFC.ReadSingle<EVDARIARoutine>(SPs.Editor.GetEVDARIARoutineByName, new object[] { "Compras", "R1" }, ctx).Routine);

            // Once each item is deleted on its own, the solution's item listings are empty.
            AdmonOperationsBFC.EliminarSapRfc(rfc, ctx);
            AdmonOperationsBFC.EliminarDBProcedure(procedure, ctx);
            AdmonOperationsBFC.EliminarEVDARIARoutine(routine, ctx);
            Assert.Empty(ConsulBFC.ReadCollection<SapRfc>(SPs.Editor.GetSapRfcByKey, new object[] { "Compras" }, ctx));
            Assert.Empty(ConsulBFC.ReadCollection<DBProcedure>(SPs.Editor.GetDBProceduresByKey, new object[] { "Compras" }, ctx));
            Assert.Empty(ConsulBFC.ReadCollection<EVDARIARoutine>(SPs.Editor.GetEVDARIARoutinesByKey, new object[] { "Compras" }, ctx));
            // The RFC is saved again so the solution is deleted while it still holds an item. The
            // solution must then vanish from the listing.
            AdmonOperationsBFC.GuardarObjeto(rfc, ctx);
            AdmonOperationsBFC.EliminarEVDARIASolucion(new EVDARIASolution { SolutionName = "Compras" }, ctx);
            Assert.DoesNotContain(ConsulBFC.ReadSingle<KeyValueContainerCollection>(SPs.Editor.GetSolutions, null, ctx).Containers, c => c.KeyValueContainerData.Value == "Compras");
        }

        [Fact]
        public void ConnectionsTasksAndScriptsAreSavedListedReadAndDeleted()
        {
            var sap = new SapConnectionConfig { Key = "sapdev", Name = "SAP dev" };
            var db = new DBConnectionConfig { Key = "maria", Name = "MariaDB" };
            db.ConfigData.Provider = DSProviderEnum.MYSQL;
            var task = new BrileVikTask { TaskName = "nightly", Enabled = true };
            var script = new EVDARIAScript { ScriptName = "helpers", ScriptContent = "var a = 1;" };
            // GuardarObjeto takes the item as object, so one call serves all four kinds.
            foreach (object item in new object[] { sap, db, task, script })
                AdmonOperationsBFC.GuardarObjeto(item, ctx);

            // GetAllConnections lists SAP and DB connections together. Each item's Key is the full
            // type name of its config class, and its Value is the connection key.
            var connections = ConsulBFC.ReadSingle<KeyValueContainer>(SPs.Editor.GetAllConnections, null, ctx).KeyValueItems;
            Assert.Contains(connections, i => i.Key == typeof(SapConnectionConfig).ToString() && i.Value == "sapdev");
            Assert.Contains(connections, i => i.Key == typeof(DBConnectionConfig).ToString() && i.Value == "maria");
            Assert.Equal("SAP dev", ConsulBFC.ReadSingle<SapConnectionConfig>(SPs.Editor.GetSapConnectionConfigByKey, new object[] { "sapdev" }, ctx).Name);
            Assert.Equal(DSProviderEnum.MYSQL, ConsulBFC.ReadSingle<DBConnectionConfig>(SPs.Editor.GetDBConnectionConfigByKey, new object[] { "maria" }, ctx).ConfigData.Provider);
            Assert.Contains("nightly", ConsulBFC.ReadSingle<KeyValueContainer>(SPs.Editor.GetAllTasks, null, ctx).KeyValueItems.Select(i => i.Value));
            Assert.True(ConsulBFC.ReadSingle<BrileVikTask>(SPs.Editor.GetTaskByTask, new object[] { "nightly" }, ctx).Enabled);
            // GetAllTasks serves two shapes. Read as a KeyValueContainer it lists task names, and
            // read as a collection of BrileVikTask it returns the tasks themselves.
            Assert.Contains("nightly", ConsulBFC.ReadCollection<BrileVikTask>(SPs.Editor.GetAllTasks, null, ctx).Select(t => t.TaskName));
            Assert.Contains("helpers", ConsulBFC.ReadSingle<KeyValueContainer>(SPs.Editor.GetAllScripts, null, ctx).KeyValueItems.Select(i => i.Value));
            Assert.Equal("var a = 1;", ConsulBFC.ReadSingle<EVDARIAScript>(SPs.Editor.GetScriptByScript, new object[] { "helpers" }, ctx).ScriptContent);
            Assert.Contains(ConsulBFC.ReadCollection<EVDARIAScript>(SPs.Editor.GetAllScripts, null, ctx), s => s.ScriptName == "helpers");

            AdmonOperationsBFC.EliminarSapConnectionConfig(sap, ctx);
            AdmonOperationsBFC.EliminarDBConnectionConfig(db, ctx);
            AdmonOperationsBFC.EliminarEVDARIATask(task, ctx);
            AdmonOperationsBFC.EliminarEVDARIAScript(script, ctx);
            // After deletion, a single read of the removed key throws FileNotFoundException rather
            // than returning null. The script listing simply leaves the name out.
            Assert.Throws<FileNotFoundException>(() => ConsulBFC.ReadSingle<SapConnectionConfig>(SPs.Editor.GetSapConnectionConfigByKey, new object[] { "sapdev" }, ctx));
            Assert.Throws<FileNotFoundException>(() => ConsulBFC.ReadSingle<BrileVikTask>(SPs.Editor.GetTaskByTask, new object[] { "nightly" }, ctx));
            Assert.DoesNotContain("helpers", ConsulBFC.ReadSingle<KeyValueContainer>(SPs.Editor.GetAllScripts, null, ctx).KeyValueItems.Select(i => i.Value));
        }

        [Fact]
        public void SqlConnectionTestReportsTheFailure()
        {
            var db = new DBConnectionConfig { Key = "nosql" };
            // Port 1 on the loopback address with a two-second timeout makes the connection
            // attempt fail quickly.
            db.ConfigData.ConnectionString = "Server=127.0.0.1,1;Database=x;User Id=u;Password=p;Connect Timeout=2";
            AdmonOperationsBFC.GuardarObjeto(db, ctx);
            Assert.StartsWith("No se pudo establecer la conexión. DETALLE:", ConsulBFC.ReadSingle<System.Text.StringBuilder>(SPs.Editor.GetTestSQLServer, new object[] { "nosql" }, ctx).ToString());
            // A key that was never stored, "missing", gives the same failure text instead of an
            // exception.
            Assert.StartsWith("No se pudo establecer la conexión. DETALLE:", ConsulBFC.ReadSingle<System.Text.StringBuilder>(SPs.Editor.GetTestSQLServer, new object[] { "missing" }, ctx).ToString());
        }

        [Fact]
        public void ExportReadsBackOnlyWithItsPassword()
        {
            // The folder keeps a trailing slash to match how the file is read back as folder +
            // "exp.sapcon", the config key with the .sapcon extension.
            string folder = Path.Combine(TestStore.Root, "export") + "/";
            Directory.CreateDirectory(folder);
            DALProcedures.ExportSapConnectionConfig(new SapConnectionConfig { Key = "exp", Name = "Exported" }, folder, "s3cret");
            string content = File.ReadAllText(folder + "exp.sapcon");
            var security = new SecurityModel();
            // The file decrypts only with the export password "s3cret". Another password, or
            // Decrypt without one, throws CryptographicException.
            Assert.Equal("Exported", XElement.Parse(security.Decrypt(content, "s3cret")).FromXElement<SapConnectionConfig>().Name);
            Assert.Throws<CryptographicException>(() => security.Decrypt(content, "other"));
            Assert.Throws<CryptographicException>(() => security.Decrypt(content));
        }

        [Fact]
        public void PathsLeavingTheStoreAreRefused()
        {
            // Names containing ".." that would lead out of the store are refused with
            // UnauthorizedAccessException, whether saving, reading one item or reading a
            // collection.
            Assert.Throws<UnauthorizedAccessException>(() => AdmonOperationsBFC.GuardarObjeto(new EVDARIAScript { ScriptName = "../../escape", ScriptContent = "x" }, ctx));
            Assert.Throws<UnauthorizedAccessException>(() => ConsulBFC.ReadSingle<EVDARIAScript>(SPs.Editor.GetScriptByScript, new object[] { "../Usuarios/x" }, ctx));
            Assert.Throws<UnauthorizedAccessException>(() => ConsulBFC.ReadCollection<SapRfc>(SPs.Editor.GetSapRfcByKey, new object[] { "../../" }, ctx));
        }

        [Fact]
        public void EventsAreReadByDay()
        {
            // A fresh marker per run makes the event unique, since the Windows log keeps entries
            // from earlier runs.
            string marker = "event " + Guid.NewGuid().ToString("N");
            LogOperationsBFC.WindowsLog(marker, EventLogEntryType.Warning, "DalTests");
            // GetAllEvents takes a DateTime day and returns that day's entries. Each message comes
            // back prefixed with the source given to WindowsLog.
            var today = ConsulBFC.ReadCollection<EventLogEntry>(SPs.ControlPanel.GetAllEvents, new object[] { DateTime.Today }, ctx);
            Assert.Contains(today, e => e.Message == "DalTests: " + marker && e.EntryType == EventLogEntryType.Warning);
            // Tomorrow's query must not contain the new entry, which shows the results are
            // filtered by day.
            var tomorrow = ConsulBFC.ReadCollection<EventLogEntry>(SPs.ControlPanel.GetAllEvents, new object[] { DateTime.Today.AddDays(1) }, ctx);
            Assert.DoesNotContain(tomorrow, e => e.Message.EndsWith(marker));
        }
    }
}
