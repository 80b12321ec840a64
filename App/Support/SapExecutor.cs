/*
 * Runs either an RFC call or a structure field load against SAP, with every run serialised behind
 * one shared lock. Each run registers the given connection config with SapDestinationRegistry,
 * does its work, and then unregisters, so these methods never hold more than one registration at a
 * time. ExecuteInspect also requires the EVDARIA license check to pass before it takes the lock.
 */
using System;
using EVDARIA.ServerCore;
using EVDARIA.Core;


namespace App.Support
{
    internal static class SapExecutor
    {        
        /// <summary>
        /// Both methods share this lock, so an RFC run and a structure inspection never overlap
        /// between register and unregister.
        /// </summary>
        static readonly object _lock = new object();



        internal static void Execute(SapConnectionConfig nSapConnectionConfig, SapRfc nSapRfc)
        {

            lock (_lock)
            {
                SapDestinationRegistry.Register(nSapConnectionConfig);
                try
                {
                    SapFunctionInvoker invoker = new SapFunctionInvoker(nSapConnectionConfig, nSapRfc);
                    invoker.Execute();
                    SapDestinationRegistry.Unregister();
                }
                catch (Exception)
                {
                    // Unregister also runs on failure, so the next caller starts from a clean
                    // registry; throw; rethrows the original exception with its stack trace
                    // intact.
                    SapDestinationRegistry.Unregister();
                    throw;
                }

            }
        }


        internal static void ExecuteInspect(SapConnectionConfig nSapConnectionConfig, SapStructure nSapStructure)
        {
            // A failed check throws before the lock is taken, so nothing is registered.
            if (EVDARIAServerDataConfig.ValidateEVDARIALicense())
            {
                lock (_lock)
                {
                    SapDestinationRegistry.Register(nSapConnectionConfig);
                    try
                    {
                        SapStructureFieldLoader loader = new SapStructureFieldLoader(nSapConnectionConfig, nSapStructure);
                        loader.LoadFields();
                        SapDestinationRegistry.Unregister();
                    }
                    catch (Exception)
                    {
                        SapDestinationRegistry.Unregister();
                        throw;
                    }
                }
            }
            else
                throw new Exception("Fatal Error");
        }
    }
}
