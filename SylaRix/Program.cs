/*
 * Builds one shared EVDARIAContext and then runs both services in a single process through
 * ServiceBase.Run.
 */
using System.Diagnostics.CodeAnalysis;
using GalreRel;
using System;
using System.ServiceProcess;
using EVDARIA.Business;
using EVDARIA.Core;
using SylaRix.CoreControllers;
using EVDARIA.ServerCore;
using SylaRix.TaskExecutorControllers;
using System.Timers;
using System.Net.Http;
using System.Web.Http.SelfHost;
using System.Configuration.Install;
using System.ComponentModel;
using System.Web.Http;

namespace SylaRix
{
    public static class Program
    {
        /// <summary>
        /// These match the ServiceName values set in the two services' InitializeComponent.
        /// </summary>
        public const string EVDARIACoreServiceString = @"EVDARIACore";
        public const string EVDARIATaskExecutorServiceString = @"EVDARIATaskExecutor";
        static EVDARIAContext _Context = null;
        public static EVDARIAContext Context { get => Program._Context;}

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        public static void Main()
        {
            // The context is created before the services run because the task executor's ticks
            // pass Program.Context to ConsulBFC.
            Program._Context = new EVDARIAContext(new EVDARIAEnvironment { Name = "Console Tester", Url = @"local", Description = "Console tester" });
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new EVDARIACoreService(),
                new EVDARIATaskExecutorService()
            };
            ServiceBase.Run(ServicesToRun);
        }//Main
    }//Program
}//SylaRix
