/*
 * Runs the task executor service and its helpers against the temporary store that TestStore
 * prepares, after the constructor has pointed the event log and Program's private static context
 * at that store. Tests that start tasks give each task a GUID marker and poll the event log for
 * entries carrying it, rather than reading the log once. Private members are reached by
 * reflection, and the static Tasks list, _lastTime field and FirstTimeLoad flag are shared between
 * tests, which depends on the assembly-wide ban on parallel tests in TestStore.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using EVDARIA.Business;
using EVDARIA.Core;
using GalreRel;
using SylaRix.TaskExecutorControllers;
using Xunit;

namespace SylaRix.Tests
{
    public class TaskExecutorTests
    {
        public TaskExecutorTests()
        {
            // Touching TestStore runs its static constructor first, so the settings file, event
            // log folder and directories exist before the log write and the context assignment
            // below.
            TestStore.Use();
            LogOperationsBFC.WindowsLog("task executor tests", EventLogEntryType.Information, "TaskExecutorTests");
            // Replaces Program's private static _Context so that code reading it sees the local
            // test store.
            typeof(Program).GetField("_Context", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, TestStore.Local);
        }

        /// <summary>
        /// Today's entries that contain the marker, once there are at least that many. Mono's local
        /// event log can fail a read that meets an entry still being written: such a read is retried.
        /// </summary>
        private static List<EventLogEntry> Events(string marker, int atLeast)
        {
            List<EventLogEntry> found = new List<EventLogEntry>();
            // Up to 100 reads about 100 ms apart, roughly ten seconds; the sleep sits in the
            // increment, so even a first read that succeeds is followed by one 100 ms pause before
            // the loop exits.
            for (int i = 0; i < 100 && found.Count < atLeast; i++, Thread.Sleep(100))
            {
                try
                {
                    // Each read fetches all of today's entries and filters by substring; a
                    // SystemException on attempts 0 to 98 is swallowed and retried, while one on
                    // the last attempt propagates.
                    found = ConsulBFC.ReadCollection<EventLogEntry>(SPs.ControlPanel.GetAllEvents, new object[] { DateTime.Today }, TestStore.Local).Where(e => e.Message.Contains(marker)).ToList();
                }
                catch (SystemException) when (i < 99)
                {
                }
            }
            // May hold fewer than atLeast entries after the last attempt, so a shortfall surfaces
            // in the caller's assertions.
            return found;
        }

        /// <summary>
        /// The tests expect a started task's log message to contain the marker, carried in
        /// Solution, and "/&lt;name&gt;.routine", taken from Routine.
        /// </summary>
        private static BrileVikTask Task(string name, ExecutionPeriodEnum period, string detail, string marker)
        {
            return new BrileVikTask { TaskName = name, ExecutionPeriod = period, ExecuteTimeDetail = detail, Enabled = true, TaskConfig = "{\"Solution\":\"" + marker + "\",\"Routine\":\"" + name + "\"}" };
        }

        [Fact]
        public void ServiceRefusesToStartWithoutTheLicenceFeature()
        {
            var start = typeof(EVDARIATaskExecutorService).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance);
            // Reflection wraps the exception thrown by OnStart in TargetInvocationException, so
            // the message is checked on InnerException; the "no-licence" settings are what make it
            // refuse.
            var refused = Assert.Throws<TargetInvocationException>(() => start.Invoke(new EVDARIATaskExecutorService(), new object[] { new string[0] }));
            Assert.Equal("License does not have task executor features.", refused.InnerException.Message);
        }

        [Fact]
        public void TasksReloadOnTheirMinutes()
        {
            var service = new EVDARIATaskExecutorService();
            // Asks UpdateTasks about each minute 0 to 59 of one hour and keeps the minutes where
            // it answers true.
            var reloads = Enumerable.Range(0, 60).Where(minute => service.UpdateTasks(new DateTime(2026, 1, 1, 10, minute, 0)));
            Assert.Equal(new[] { 0, 15, 30, 45, 50, 55 }, reloads);
        }

        [Fact]
        public void ReaderStartsExactlyTheDueTasks()
        {
            string marker = "due" + Guid.NewGuid().ToString("N");
            // Sets the task list directly; at 08:05:00 only the "0:5:30", "08:05" and matching
            // scheduled details are expected to start, while the "05", "8:5" and 08:06 forms are
            // not.
            EVDARIATaskExecutorService.Tasks = new List<BrileVikTask>
            {
                Task("hourly", ExecutionPeriodEnum.Continually, "0:5:30", marker),
                Task("hourlyPadded", ExecutionPeriodEnum.Continually, "05", marker),
                Task("daily", ExecutionPeriodEnum.Dayly, "08:05", marker),
                Task("dailyUnpadded", ExecutionPeriodEnum.Dayly, "8:5", marker),
                Task("once", ExecutionPeriodEnum.Scheduled, "2026/03/01 08:05:00", marker),
                Task("onceLater", ExecutionPeriodEnum.Scheduled, "2026/03/01 08:06:00", marker)
            };
            new ExecutionReader(new DateTime(2026, 3, 1, 8, 5, 0)).Execute();
            Events(marker, 3);
            // The wait and second read catch any task that starts late, which would make the count
            // exceed three and fail the equality.
            Thread.Sleep(500);
            var started = Events(marker, 3);
            // Extracts the word before ".routine" and sorts ordinally so the comparison does not
            // depend on start order.
            Assert.Equal(new[] { "daily", "hourly", "once" }, started.Select(e => Regex.Match(e.Message, @"/(\w+)\.routine").Groups[1].Value).OrderBy(n => n, StringComparer.Ordinal));
            Assert.All(started, e => Assert.StartsWith("data/EVDARIA_TaskExecutor: ", e.Message));
        }

        [Fact]
        public void MalformedDetailIsLoggedAndSkipped()
        {
            string marker = "bad" + Guid.NewGuid().ToString("N");
            // "0805" has no colon; the test expects it to raise a logged Error without stopping
            // the following due task.
            EVDARIATaskExecutorService.Tasks = new List<BrileVikTask> { Task("broken", ExecutionPeriodEnum.Dayly, "0805", marker), Task("due", ExecutionPeriodEnum.Continually, "5", marker) };
            new ExecutionReader(new DateTime(2026, 3, 1, 8, 5, 0)).Execute();
            Assert.Contains(Events("EVDARIATaskExecutorService Execute is Exception", 1), e => e.EntryType == EventLogEntryType.Error && e.Message.StartsWith("EVDARIA_TaskExecutor: "));
            Assert.Contains("/due.routine", Assert.Single(Events(marker, 1)).Message);
        }

        [Fact]
        public void FirstTickLoadsEnabledTasksAndDataValues()
        {
            AdmonOperationsBFC.GuardarObjeto(new BrileVikTask { TaskName = "enabledTask", Enabled = true, ExecutionPeriod = ExecutionPeriodEnum.Scheduled, ExecuteTimeDetail = "2000/01/01 00:00:00" }, TestStore.Local);
            AdmonOperationsBFC.GuardarObjeto(new BrileVikTask { TaskName = "disabledTask", Enabled = false }, TestStore.Local);
            File.WriteAllText(Path.Combine(TestStore.Root, "Datos", "smtp.bgdv"), new GeneralDataValue { DataMember = "SmtpHost", DataValue = "127.0.0.1" }.ToXElement<GeneralDataValue>().ToString());
            // Resets _lastTime so the next tick is treated as a fresh start.
            typeof(EVDARIATaskExecutorService).GetField("_lastTime", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "");
            // Two ticks run at once; the single log entry checked below shows the enabled task is
            // announced only once despite the race.
            var ticks = Enumerable.Range(0, 2).Select(_ => new Thread(() => new EVDARIATaskExecutorService().tmrTimers_Elapsed(null, null))).ToList();
            ticks.ForEach(t => t.Start());
            ticks.ForEach(t => t.Join());
            Assert.False(EVDARIATaskExecutorService.FirstTimeLoad);
            Assert.Contains(EVDARIATaskExecutorService.Tasks, t => t.TaskName == "enabledTask");
            Assert.DoesNotContain(EVDARIATaskExecutorService.Tasks, t => !t.Enabled);
            Assert.Contains(EVDARIATaskExecutorService.DataValuesContainer.GDValues, v => v.DataMember == "SmtpHost" && v.DataValue == "127.0.0.1");
            Assert.Single(Events("enabledTask (Scheduled (2000/01/01 00:00:00", 1));
        }

        [Fact]
        public void RoutineTaskReportsThroughSendLogTask()
        {
            var messages = new List<string>();
            // Messages reach the list through SendLogTask instead of being thrown: the first comes
            // from the JSON parser rejecting "not json", the second from the licence check after a
            // valid config.
            IR3DevTask task = new RoutineTask { Config = "not json", SendLogTask = messages.Add };
            task.ExecuteTask();
            RoutineTests.StoreRoutine();
            task.Config = "{\"Solution\":\"Ventas\",\"Routine\":\"R\"}";
            task.ExecuteTask();
            Assert.StartsWith("Unexpected character encountered while parsing value: n.", messages[0]);
            Assert.Equal("Failed to execute Routine. Please validate your EVDARIA License", messages[1]);
        }

        [Fact]
        public void RoutineLogIsSavedWithTheOneMrlEnvironment()
        {
            var environments = new EVDARIAEnvironmentsContainer();
            environments.Environments.Add(new EVDARIAEnvironment { Name = "mrl", Url = "local" });
            EVDARIA.ServerCore.EVDARIAServerDataConfig.SaveEnvironmentsContainer(environments);
            // Keyed by Settings[5]; the connection points at port 1 with a one-second timeout, so
            // the save is expected to fail with a SqlException.
            var logDb = new DBConnectionConfig { Key = TestStore.Settings[5] };
            logDb.ConfigData.ConnectionString = "Server=127.0.0.1,1;Database=mrl;User Id=u;Password=p;Connect Timeout=1";
            AdmonOperationsBFC.GuardarObjeto(logDb, TestStore.Local);
            try
            {
                var save = typeof(RoutineTask).GetMethod("ManageEventOnSaveExecuteLog", BindingFlags.NonPublic | BindingFlags.Instance);
                var refused = Assert.Throws<TargetInvocationException>(() => save.Invoke(new RoutineTask(), new object[] { new EVDARIARoutineExecutionLog(), "ADD" }));
                Assert.IsType<System.Data.SqlClient.SqlException>(refused.InnerException);
            }
            finally
            {
                // Restores an empty environment list so the "mrl" environment does not leak into
                // other tests.
                EVDARIA.ServerCore.EVDARIAServerDataConfig.SaveEnvironmentsContainer(new EVDARIAEnvironmentsContainer());
            }
        }
    }
}
