/*
 * Checks the core model types. Routines, RFCs and tasks must survive a JSON and an XML round trip,
 * and parameter values must convert by their declared type. An execution log must render an HTML
 * summary, generated system passwords must keep to a fixed alphabet, and the Dropbox helper must
 * upload, download and move files under the test store. Most round trips write the object out as
 * text and parse it again, so each check covers both writing and reading.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EVDARIA.Core;
using GalreRel;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SylaRix.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// Builds a routine with one log command, one Int32 variable X holding "7" and one SQL
        /// connection "maria". DalTests reuses it and changes only the solution.
        /// </summary>
        internal static EVDARIARoutine SampleRoutine()
        {
            var routine = new EVDARIARoutine { Solution = "Sol", Routine = "R1", ExecMode = EVDARIARoutineExecModeEnum.ContinueOnConflict };
            routine.Commands.RoutineCommands.Add(new EVDARIARoutineCommand { CommandKey = "C1", Index = 1, CommandType = EVDARIACommandTypeEnum.Log, CommandLog = new EVDARIACommand_Log { LogText = "x is X" } });
            routine.Variables.RoutineVariables.Add(new EVDARIAParameter { ParameterName = "X", ParameterType = EVDARIAParameterTypeEnum.System_Int32, ParameterValue = "7" });
            routine.Connections.Connections.Add(new EVDARIARoutineConnection { ConnectionKey = "DB", ConnectionName = "maria", ConnectionType = EVDARIARoutineConnectionTypeEnum.SQL });
            return routine;
        }

        [Fact]
        public void StoredItemsRoundTripThroughJsonAndXml()
        {
            var routine = SampleRoutine();
            // Each object is written out as text and parsed back, so the checks cover the text
            // form and not just the in-memory JObject or XElement.
            var fromJson = JObject.Parse(routine.ToJObject<EVDARIARoutine>().ToString()).FromJObject<EVDARIARoutine>();
            var fromXml = XElement.Parse(routine.ToXElement<EVDARIARoutine>().ToString()).FromXElement<EVDARIARoutine>();
            foreach (var r in new[] { fromJson, fromXml })
            {
                Assert.Equal(EVDARIARoutineExecModeEnum.ContinueOnConflict, r.ExecMode);
                Assert.Equal("x is X", r.Commands.RoutineCommands.Single().CommandLog.LogText);
                // ParameterValue is compared as text through ToString, so the check holds whatever
                // object type the round trip yields.
                Assert.Equal("7", r.Variables.GetEVDARIAParameterByName("X").ParameterValue.ToString());
                Assert.Equal("maria", r.Connections.Connections.Single().ConnectionName);
            }

            var rfc = new SapRfc { Solution = "Sol", Rfc = "Z_F", IsQuery = true };
            rfc.RfcConfig.Parameters.Add(new EVDARIAParameter { ParameterName = "P", ParameterDirection = EVDARIAParameterDirectionEnum.InputOutput, ParameterValue = "v" });
            var rfcBack = XElement.Parse(rfc.ToXElement<SapRfc>().ToString()).FromXElement<SapRfc>();
            Assert.True(rfcBack.IsQuery);
            Assert.Equal(EVDARIAParameterDirectionEnum.InputOutput, rfcBack.RfcConfig.GetEVDARIAParameterByName("P").ParameterDirection);
            Assert.Equal("v", rfcBack.RfcConfig.GetEVDARIAParameterByName("P").ParameterValue);

            var task = new BrileVikTask { TaskName = "T", ExecutionPeriod = ExecutionPeriodEnum.Scheduled, ExecuteTimeDetail = "2026/01/01 10:00:00", Enabled = true };
            // The task goes through a JObject only, not through text.
            var taskBack = task.ToJObject<BrileVikTask>().FromJObject<BrileVikTask>();
            Assert.Equal(ExecutionPeriodEnum.Scheduled, taskBack.ExecutionPeriod);
            Assert.True(taskBack.Enabled);
        }

        [Fact]
        public void ParameterToolsConvertByType()
        {
            Assert.Equal(42L, EVDARIAParameterTools.GetValueFromParameter(new EVDARIAParameter { ParameterType = EVDARIAParameterTypeEnum.System_Int64, ParameterValue = "42" }));
            // The decimal text is made with the current culture, for example "2,5" where the comma
            // is the decimal separator. Parsing is therefore expected to use the current culture
            // too.
            Assert.Equal(2.5m, EVDARIAParameterTools.GetValueFromType((2.5m).ToString(CultureInfo.CurrentCulture), EVDARIAParameterTypeEnum.System_Decimal));
            // An empty ParameterValue gives null from GetValueFromParameter. The same empty text
            // passed straight to GetValueFromType throws FormatException, as does a non-numeric
            // value such as "4x".
            Assert.Null(EVDARIAParameterTools.GetValueFromParameter(new EVDARIAParameter { ParameterType = EVDARIAParameterTypeEnum.System_Int32, ParameterValue = "" }));
            Assert.Throws<FormatException>(() => EVDARIAParameterTools.GetValueFromType("", EVDARIAParameterTypeEnum.System_Int32));
            Assert.Throws<FormatException>(() => EVDARIAParameterTools.GetValueFromParameter(new EVDARIAParameter { ParameterType = EVDARIAParameterTypeEnum.System_Int32, ParameterValue = "4x" }));
        }

        [Fact]
        public void LogResumeListsEveryDetail()
        {
            var log = new EVDARIARoutineExecutionLog { Routine = "R1", ExecutionUser = "ana", RoutineResult = EVDARIARoutineExecResultEnum.WithErrors, ConnectionsDetail = "<b>c</b>" };
            log.LogDetails.Add(new EVDARIARoutineExecutionLogDetail { Command = "C1", LogMessage = "first", LogEntryType = EventLogEntryType.Information });
            log.LogDetails.Add(new EVDARIARoutineExecutionLogDetail { Command = "C2", LogMessage = "second", LogEntryType = EventLogEntryType.Error });
            string resume = log.GetLogResume();
            // The summary opens with the result in words, "With Errors", and an HTML line break.
            // ConnectionsDetail "<b>c</b>" appears unescaped, and each detail line has the form
            // "[command] 0:\t<entry type> <message>".
            Assert.StartsWith("With Errors<br />", resume);
            Assert.Contains("User:&nbsp;ana)", resume);
            Assert.Contains("<b>c</b>", resume);
            Assert.Contains("[C1] 0:\tInformation first", resume);
            Assert.Contains("[C2] 0:\tError second", resume);
        }

        [Fact]
        public void SystemPasswordUsesAllowedCharacters()
        {
            // Asks for 64 characters, then checks the length and that each character is an
            // upper-case letter other than I, or a digit.
            string password = BrileVikUser.GetSystemPassword(64);
            Assert.Equal(64, password.Length);
            Assert.All(password, c => Assert.Contains(c, "ABCDEFGHJKLMNOPQRSTUVWXYZ0123456789"));
        }

        [Fact]
        public async System.Threading.Tasks.Task DropBoxUploadDownloadAndMove()
        {
            // TestStore.Use returns the store root. Files put through BrileVikDropBox are expected
            // under its "dropbox" folder, which is where the File.Exists checks look.
            string root = Path.Combine(TestStore.Use(), "dropbox");
            // A fresh folder name per run keeps files from earlier runs from affecting the result.
            string folder = "/t" + Guid.NewGuid().ToString("N");
            await BrileVikDropBox.Upload("token", folder, "a.txt", new byte[] { 1, 2, 3 });
            Assert.Equal(new byte[] { 1, 2, 3 }, await BrileVikDropBox.Download("token", folder, "a.txt"));
            // Move must leave b.txt in place and remove a.txt.
            await BrileVikDropBox.Move("token", folder + "/a.txt", folder + "/b.txt");
            Assert.True(File.Exists(Path.Combine(root, folder.TrimStart('/'), "b.txt")));
            Assert.False(File.Exists(Path.Combine(root, folder.TrimStart('/'), "a.txt")));
        }
    }
}
