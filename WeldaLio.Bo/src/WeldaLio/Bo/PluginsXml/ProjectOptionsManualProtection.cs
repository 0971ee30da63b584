using System;
using WeldaLio.Bo.Core;

namespace WeldaLio.Bo.PluginsXml
{
    /// <summary>
    /// The protected project's settings as the project file holds them (loaded by ProjectLoader).
    /// Keys are base64 text: AesEncryptionKey and OfflineEncryptionKey are "key;vector",
    /// RsaPublicKeyBlob is the service's public key as RSA key XML.
    /// </summary>
    public class ProjectOptionsManualProtection
    {
        public string ProductName { get; set; }
        public string ProjectName { get; set; }
        public Guid ProjectId { get; set; }
        public Guid Version { get; set; }
        public DateTime Date { get; set; }
        public string Watermark { get; set; }
        public PlatformType PlatformType { get; set; }
        public ProtectionScheme ProtectionScheme { get; set; }
        public PublicProductVersionShort PublicProductVersion { get; set; }
        public string AesEncryptionKey { get; set; }
        public string OfflineEncryptionKey { get; set; }
        public string RsaPublicKeyBlob { get; set; }
        public RemoteServices RemoteServices { get; set; }
        public TrialPeriod TrialPeriod { get; set; }
        public ProtectionBlockings ProtectionBlockings { get; set; }
        public PopupsSettingsV2 PopupsSettingsV2 { get; set; }
    }

    // The trial a project grants before activation.
    public class TrialPeriod
    {
        public bool Enabled { get; set; }
        public int TrialMinutes { get; set; }
        public bool LimitOfLaunches { get; set; }
        public int LaunchesQuantity { get; set; }
    }

    // The conditions under which the program refuses to run.
    public class ProtectionBlockings
    {
        public bool ChecksumChanged { get; set; }
        public bool InsideVirtualMachineDetected { get; set; }
    }

    // The licence servers and the services on them, as the settings list them.
    public class RemoteServices
    {
        public LicenseServer[] LicenseServers { get; set; }
        public LicenseService[] LicenseServices { get; set; }
    }
}
