/*
 * Builds one temporary store per test run, under a GUID-named folder, and points the program at
 * it. On first use the static constructor moves Mono's file-based event log and the dropbox root
 * into that folder, writes the settings file beside the assemblies, and creates the program's
 * principal directories. Parallel tests are turned off for the whole assembly because every test
 * shares this store and the service's static state.
 */
using System;
using System.IO;
using EVDARIA.ServerCore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SylaRix.Tests
{
    /// <summary>
    /// Points the program's settings file (beside the assemblies) at a fresh store folder.
    /// </summary>
    internal static class TestStore
    {
        internal static readonly string Root = Path.Combine(Path.GetTempPath(), "sylarix-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Written one entry per line to the settings file; entry 5 is also used by the tests as a
        /// connection config key.
        /// </summary>
        internal static readonly string[] Settings = { Root, "no-licence", "http://127.0.0.1:18085/", "es", Root + "/service", "mariadb" };

        internal static readonly EVDARIA.Core.EVDARIAContext Local = new EVDARIA.Core.EVDARIAContext(new EVDARIA.Core.EVDARIAEnvironment { Name = "local", Url = "local" });
        /// <summary>
        /// The SYLARIX_MYSQL environment variable overrides this default connection string.
        /// </summary>
        internal static readonly string MySql = Environment.GetEnvironmentVariable("SYLARIX_MYSQL") ?? "Server=127.0.0.1;Port=3306;Database=sylarix;User ID=sylarix;Password=sylarix";

        static TestStore()
        {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Root, "eventlog"));
            Environment.SetEnvironmentVariable("SYLARIX_DROPBOX_ROOT", Path.Combine(Root, "dropbox"));
            // Overwrites any settings file already in the base directory.
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EVDARIALocalConfig.cfg"), Settings);
            EVDARIAServerDataConfig.CreatePrincipalDirectories();
        }

        /// <summary>
        /// Has no work of its own; calling it only makes sure the static constructor has run.
        /// </summary>
        internal static string Use()
        {
            return Root;
        }
    }
}
