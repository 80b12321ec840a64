/*
 * Decides which configured tasks are due at one fixed minute and starts each on its own background
 * thread. A reader is built with a single timestamp, and Start runs Execute off the caller's
 * thread. Execute scans the service's task collection and checks each task against that timestamp
 * according to its period kind. For each due task it builds a RoutineTask carrying the task's
 * name, config group and config, the shared data-values container, and LogTask as its log
 * callback. Errors go to the Windows event log rather than being thrown.
 */
using System;
using System.Collections.Generic;

using System.Threading;
using System.Diagnostics;
using GalreRel;
using EVDARIA.Business;
using System.Linq;
using System.Globalization;

namespace SylaRix.TaskExecutorControllers
{
    /// <summary>
    /// 讀取需執行之任務
    /// </summary>
    public class ExecutionReader
    {
        /// <summary>
        /// Set once at construction, so every task in a scan is compared against the same instant,
        /// even if the scan itself runs past a minute boundary.
        /// </summary>
        private DateTime _CurrentTime;

        public ExecutionReader(DateTime currentTime)
        {
            this._CurrentTime = currentTime;
        }

        /// <summary>
        /// 啟動讀取執行任務 內部流程啟用背景執行緒
        /// </summary>
        public void Start()
        {
            // Execute runs on a background thread, so Start returns at once and this thread will
            // not keep the process alive on exit.
            Thread th = new Thread(new ThreadStart(this.Execute));
            th.IsBackground = true;
            th.Start();
        }
        /// <summary>
        /// 讀取需執行之任務
        /// </summary>
        public void Execute()
        {
            try
            {
               // 讀取需執行之任務
                List<BrileVikTask> execTaskList = new List<BrileVikTask>();
                // All due jobs are collected before any thread starts.
                foreach (BrileVikTask rDevTask in EVDARIATaskExecutorService.Tasks)
                {
                    // A task whose detail can't be read is logged and skipped; the scan goes on.
                    try
                    {
                        switch (rDevTask.ExecutionPeriod)
                        {
                            case ExecutionPeriodEnum.Continually:
                                // The detail is a colon-separated list of minutes matched against
                                // the unpadded minute. For example, "0:15:30:45" fires at minutes
                                // 0, 15, 30 and 45, but "05" never matches minute 5.
                                var aTimeDetail = rDevTask.ExecuteTimeDetail.Split(':');
                                if (aTimeDetail.Contains(_CurrentTime.Minute.ToString()))
                                execTaskList.Add(rDevTask);
                                break;
                            case ExecutionPeriodEnum.Dayly:
                                // Only the first two colon-separated parts are read; any further
                                // part, such as seconds, is ignored.
                                var runHour = rDevTask.ExecuteTimeDetail.Split(':')[0];
                                var runMinute = rDevTask.ExecuteTimeDetail.Split(':')[1];
                                // Hour and minute are compared as two-digit strings, so the detail
                                // must be zero-padded: "08:05" matches 8:05, while "8:5" never does. A
                                // detail without a colon throws at the index and skips this task.
                                if(_CurrentTime.ToString("HH") == runHour)
                                {
                                    if(_CurrentTime.ToString("mm") == runMinute)
                                    {
                                        // 加入可執行的任務(每天定時)
                                        execTaskList.Add(rDevTask);
                                    }
                                }

                                break;
                            case ExecutionPeriodEnum.Scheduled:
                                // The detail must match the exact format, e.g. "2024/03/01 14:30:00";
                                // a parse failure skips this task.
                                DateTime aExecTime = DateTime.ParseExact(rDevTask.ExecuteTimeDetail, "yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                                // 是否達設定時間
                                if (_CurrentTime.Day == aExecTime.Day)
                                {
                                    if (_CurrentTime.Month == aExecTime.Month)
                                    {
                                        if (_CurrentTime.Year == aExecTime.Year)
                                        {
                                            // Seconds of the parsed time are never compared, so a
                                            // task set for 14:30:45 matches anywhere in minute
                                            // 14:30, and it fires only if a scan runs during that
                                            // minute.
                                            if (_CurrentTime.Hour == aExecTime.Hour)
                                            {
                                                if (_CurrentTime.Minute == aExecTime.Minute)
                                                {
                                                    // 加入可執行的任務(時間間距)
                                                    execTaskList.Add(rDevTask);
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogOperationsBFC.WindowsLog(string.Format("EVDARIATaskExecutorService Execute is Exception{0} StackTrace{1}", ex.Message, ex.StackTrace), EventLogEntryType.Error, "EVDARIA_TaskExecutor");
                    }
                }
                
                // 執行讀出之任務
                foreach (BrileVikTask rDevTask in execTaskList)
                {
                    // One RoutineTask is built per due task, copying its name, config group and
                    // config.
                    RoutineTask routineTask = new RoutineTask();
                    routineTask.TaskName = rDevTask.TaskName;
                    routineTask.TaskConfigGroup = rDevTask.ConfigGroup;
                    routineTask.Config = rDevTask.TaskConfig;
                    
                    // 設定回填log委派
                    routineTask.SendLogTask = LogTask;

                    // 設定資料字典
                    routineTask.DataValuesContainer = EVDARIATaskExecutorService.DataValuesContainer;

                    // Each due task gets its own background thread, and Execute does not wait for
                    // any of them. Tasks therefore run concurrently and share one data-values
                    // container instance.
                    Thread th = new Thread(new ThreadStart(routineTask.ExecuteTask));
                    th.IsBackground = true;
                    th.Start();
                }
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the per-task try, such as enumerating the task
                // collection or starting a thread; any launches still pending are then abandoned.
                string message = string.Format("EVDARIATaskExecutorService Execute is Exception{0} StackTrace{1}", ex.Message, ex.StackTrace);
                EVDARIA.Business.LogOperationsBFC.WindowsLog(message, EventLogEntryType.Error, "EVDARIA_TaskExecutor");
            }
        }
        /// <summary>
        /// 記錄任務執行訊息
        /// </summary>
        public void LogTask(string Message)
        {
            // Handed to every RoutineTask as SendLogTask, so it may be called from many task
            // threads at once. It writes Information entries under source
            // "data/EVDARIA_TaskExecutor", while the error entries above use
            // "EVDARIA_TaskExecutor".
            EVDARIA.Business.LogOperationsBFC.WindowsLog(Message, EventLogEntryType.Information, "data/EVDARIA_TaskExecutor");
        }
    }
}
