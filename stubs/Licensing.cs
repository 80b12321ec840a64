// Stand-in for the licence library (ComCell and its licence-lock provider), which is not served.
// It always refuses: no status is Valid, no feature is enabled, no key is accepted and
// deactivation fails. Nothing in it can be made to accept.
using System;
using System.Security.Cryptography;
using System.Text;

namespace EVDARIA
{
    public enum LicenseSource
    {
        EVDARIAClusterV2
    }

    public enum LicenseStatus
    {
        Valid,
        Invalid,
        NotFound
    }

    /// <summary>
    /// One bit a feature, as EVDARIAServerDataConfig.EVDARIAFeatureEnum.
    /// </summary>
    [Flags]
    public enum LicenseFeature
    {
        ViewLocalComponents = 1 << 0,
        ViewRemoteComponents = 1 << 1,
        EditLocalComponents = 1 << 2,
        EditRemoteComponents = 1 << 3,
        CoreService = 1 << 4,
        EVDARIAExecutorService = 1 << 5,
        TasksConfig = 1 << 6,
        NetLibrary = 1 << 7,
        ImportComponents = 1 << 8,
        ExportComponents = 1 << 9,
        Transports = 1 << 10,
        GUIProcessComponents = 1 << 11
    }

    public class ComCell
    {
        public ComCell()
        {
        }

        public ComCell(LicenseSource source, string publicKey, string licenseLocation)
        {
        }

        public ComCell(string licenseText, string publicKey)
        {
        }

        public LicenseStatus Status => LicenseStatus.Invalid;
        public bool IsExpired => true;
        public DateTime ExpirationDate => DateTime.MinValue;
        public int Nodes => 0;
        public int Components => 0;
        public string Metadata => string.Empty;

        public bool Validate() => false;
        public bool IsEvaluationLicense() => false;
        public bool IsFeatureEnabled(LicenseFeature feature, bool allowEvaluation) => false;

        public string DeactivateCurrentProductKey()
        {
            throw new InvalidOperationException("There is no valid licence to deactivate.");
        }

        /// <summary>
        /// A code for this machine: a hash of its name, processor count and operating system.
        /// </summary>
        public string GetMachineCode()
        {
            string identity = string.Join("|", Environment.MachineName, Environment.ProcessorCount, Environment.OSVersion.VersionString);
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(identity));
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }
    }
}

namespace EVDARIA
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public enum LicenseLockUsage
    {
        Runtime,
        Designtime
    }

    public class LicenseLockContext
    {
        public string licenseCode;

        public LicenseLockContext(LicenseLockUsage usage, string licenseCode, string productCode)
        {
            this.licenseCode = licenseCode;
        }

        /// <summary>
        /// Nonzero: the lock has expired. No lock is ever granted here.
        /// </summary>
        public int ExpiredLock => 1;
    }

    public class LockedLicense : License
    {
        public LockedLicense(LicenseLockContext compiled)
        {
            Compiled = compiled;
        }

        public LicenseLockContext Compiled { get; }
        public override string LicenseKey => Compiled.licenseCode;

        public override void Dispose()
        {
        }
    }

    /// <summary>
    /// Grants no licence, so LicenseManager.Validate throws LicenseException for every type that
    /// names this provider.
    /// </summary>
    public class LicenseProviderLock : LicenseProvider
    {
        private static readonly Dictionary<Type, LicenseLockContext> contexts = new Dictionary<Type, LicenseLockContext>();

        public static void RegisterContext(Type type, LicenseLockContext context)
        {
            lock (contexts)
                contexts[type] = context;
        }

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance, "No licence lock is granted.");
            return null;
        }
    }
}
