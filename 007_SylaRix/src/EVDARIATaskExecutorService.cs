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
        /// Last minute handled, as a short-time string; comparing it against _curTime lets the
        /// 5-second timer act once per minute.
        /// </summary>
        static string _curTime = String.Empty;
        static string _lastTime = String.Empty;

        /// <summary>
        /// Never set true in the shown code, so reloads depend only on UpdateTasks.
        /// </summary>
        public static bool FirstTimeLoad = false;

        /// <summary>
        /// Tasks stays empty until the first reload minute, since OnStart does not load it.
        /// </summary>
        public static List<BrileVikTask> Tasks = new List<BrileVikTask>();
        public static GeneralDataValueContainer DataValuesContainer = new GeneralDataValueContainer();

        public EVDARIATaskExecutorService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // Throwing here makes the SCM report the start as failed.
            if (!EVDARIAServerDataConfig.LicenseHasFeature(EVDARIAServerDataConfig.EVDARIAFeatureEnum.EVDARIAExecutorService))
                throw new Exception(@"License does not have task executor features.");
            // The timer is a local and is not kept or stopped in OnStop, so ticks can continue
            // after a Stop request.
            Timer tmrTimers = new Timer();
            // Ticks every 5 s, so each minute is seen about 12 times; the minute check keeps only
            // the first.
            tmrTimers.Interval = 5 * 1000;
            tmrTimers.Elapsed += tmrTimersTimer_Elapsed;
            tmrTimers.Start();
        }//OnStart

        protected override void OnStop()
        {
        }//OnStop

        public void tmrTimersTimer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            try
            {
                // The "t" format depends on the current culture.
                _curTime = DateTime.Now.ToString("t");   // hh:mm

                if (_curTime != _lastTime)
                {
                    DateTime dtCurTIme = DateTime.Now;
                    // The reload runs before the execution step, so on a reload minute the due
                    // tasks come from the fresh list.
                    if (UpdateTasks(dtCurTIme) || FirstTimeLoad)
                    {
                        Tasks = ConsulBFC.ReadCollection<BrileVikTask>(@"TaskExecutor/Tasks", null, Program.Context);
                        DataValuesContainer = ConsulBFC.ReadSingle<GeneralDataValueContainer>(@"TaskExecutor/DataValues", null, Program.Context);

                        string strLogEntry = Tasks.Count > 0 ? String.Join(" <BR/> ", Tasks.Select(task => String.Concat(task.TaskName, " (", task.ExecutionPeriod, " (", task.ExecuteTimeDetail)).ToArray()) : "There are no tasks in the bus";
                        LogOperationsBFC.WindowsLog(string.Format("EVDARIATaskExecutorService is now reloading the following tasks: <BR /> {0}", strLogEntry), System.Diagnostics.EventLogEntryType.Information, @"SylaRix");
                        FirstTimeLoad = false;
                    }//

                    ExecutionReader execObject = new ExecutionReader(dtCurTIme);
                    execObject.Start();
                    // Set only after the execution step; if anything above throws, the next tick
                    // retries the same minute.
                    _lastTime = _curTime;
                }//if
            }
            catch (Exception dubped)
            {
                string strError = string.Format("EVDARIATaskExecutorService Running (Exception ): {0} /n Stack Trace: {1}", dubped.Message, dubped.StackTrace);
                LogOperationsBFC.WindowsLog(strError, System.Diagnostics.EventLogEntryType.Error, @"SylaRix");
            }
        }//tmrtimersTimer_Elapsed

        /// <summary>
        /// True on minutes 0, 15, 30, 45, 50 and 55; e.g. 10:50 reloads, 10:51 does not.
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
