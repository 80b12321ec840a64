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
