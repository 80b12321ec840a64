/*
 * Runs a Windows service that, every five seconds, checks whether the local time string has moved
 * on to a new minute, and does the minute's work only once per minute. On the first tick after
 * startup, and on the reload minutes picked by UpdateTasks, it reads the task list and data values
 * from ConsulBFC into static fields and logs the task names. In every new minute it then starts an
 * ExecutionReader for that minute's time. Ticks are serialized by a lock, and any exception is
 * written to the Windows log instead of ending the timer.
 */
using System;
using System.Net.Http;
using System.Web.Http.SelfHost;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using GalreRel;
using System.ServiceProcess;
using EVDARIA.Business;
using EVDARIA.Core;
using SylaRix.CoreControllers;
using EVDARIA.ServerCore;
using SylaRix.TaskExecutorControllers;
using System.Timers;

namespace SylaRix
{
    public partial class EVDARIATaskExecutorService : ServiceBase
    {
        /// <summary>
        /// Holds the short-time string of the current tick, compared with _lastTime to detect a new
        /// minute.
        /// </summary>
        static string _curTime = String.Empty;
        static string _lastTime = String.Empty;

        /// <summary>
        /// Ticks run one at a time, so a reload longer than the interval does not let a second
        /// tick handle the same minute.
        /// </summary>
        static readonly object _tickLock = new object();

        /// <summary>
        /// True until the first tick has loaded the tasks, whatever its minute.
        /// </summary>
        public static bool FirstTimeLoad = true;

        /// <summary>
        /// Loaded on the first tick, then reloaded on the reload minutes.
        /// </summary>
        public static List<BrileVikTask> Tasks = new List<BrileVikTask>();
        public static GeneralDataValueContainer DataValuesContainer = new GeneralDataValueContainer();

        Timer tmrTimers;

        public EVDARIATaskExecutorService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // Without the license feature, OnStart throws before any timer exists, so the service
            // does not start.
            if (!EVDARIAServerDataConfig.LicenseHasFeature(EVDARIAServerDataConfig.EVDARIAFeatureEnum.EVDARIAExecutorService))
                throw new Exception(@"License does not have task executor features.");
            // The timer is kept so that OnStop can stop it; a new start makes a new one.
            tmrTimers = new Timer();
            // At 5000 ms a minute gets about twelve ticks, and only the first one whose time
            // string differs from _lastTime does work.
            tmrTimers.Interval = 5 * 1000;
            tmrTimers.Elapsed += tmrTimers_Elapsed;
            tmrTimers.Start();
        }//OnStart

        protected override void OnStop()
        {
            tmrTimers.Dispose();
        }//OnStop

        public void tmrTimers_Elapsed(Object sender, ElapsedEventArgs e)
        {
            lock (_tickLock)
            {
                try
                {
                    // The "t" pattern has no seconds, so every tick within one minute produces the
                    // same string.
                    _curTime = DateTime.Now.ToString("t");   // hh:mm

                    if (_curTime != _lastTime)
                    {
                        DateTime dtCurTime = DateTime.Now;
                        // FirstTimeLoad forces a load on startup even at a minute such as 10:07,
                        // so tasks exist before the next reload minute.
                        if (UpdateTasks(dtCurTime) || FirstTimeLoad)
                        {
                            Tasks = ConsulBFC.ReadCollection<BrileVikTask>(@"TaskExecutor/Tasks", null, Program.Context);
                            DataValuesContainer = ConsulBFC.ReadSingle<GeneralDataValueContainer>(@"TaskExecutor/DataValues", null, Program.Context);

                            // Each task is shown as name, " (", period, " (", detail, with entries
                            // joined by " <BR/> ".
                            string strLogEntry = Tasks.Count > 0 ? String.Join(" <BR/> ", Tasks.Select(task => String.Concat(task.TaskName, " (", task.ExecutionPeriod, " (", task.ExecuteTimeDetail)).ToArray()) : "There are no tasks in the bus";
                            LogOperationsBFC.WindowsLog(string.Format("EVDARIATaskExecutorService is now reloading the following tasks: <BR /> {0}", strLogEntry), System.Diagnostics.EventLogEntryType.Information, @"SylaRix");
                            FirstTimeLoad = false;
                        }

                        // The reader gets the same DateTime that decided the reload, so both refer
                        // to one minute.
                        ExecutionReader execObject = new ExecutionReader(dtCurTime);
                        execObject.Start();
                        // This is set only after the reader starts, so if anything above throws,
                        // the next tick in the same minute tries again.
                        _lastTime = _curTime;
                    }//if
                }
                catch (Exception ex)
                {
                    string strError = string.Format("EVDARIATaskExecutorService Running (Exception ): {0} \n Stack Trace: {1}", ex.Message, ex.StackTrace);
                    LogOperationsBFC.WindowsLog(strError, System.Diagnostics.EventLogEntryType.Error, @"SylaRix");
                }
            }
        }//tmrTimers_Elapsed

        /// <summary>
        /// Returns true only when the minute is 0, 15, 30, 45, 50 or 55. For example, 10:50 gives
        /// true and 10:52 gives false.
        /// </summary>
        public bool UpdateTasks(DateTime nCurrentTime)
        {
            bool blLoadTasks = false;
            switch (nCurrentTime.Minute)
            {
                case 0:
                    blLoadTasks = true;
                    break;
                case 15:
                    blLoadTasks = true;
                    break;
                case 30:
                    blLoadTasks = true;
                    break;
                case 45:
                    blLoadTasks = true;
                    break;
                case 50:
                    blLoadTasks = true;
                    break;
                case 55:
                    blLoadTasks = true;
                    break;
            }
            return blLoadTasks;
        }//UpdateTasks
    }//EVDARIATaskExecutorService
}//SylaRix
