using System;
using System.IO;
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Services.Encryption;

/// <summary>
/// Loads the project's protection options: ProjectOptions.xml in the program's folder.
/// </summary>
internal static class ProjectLoader
{
    public const string FileName = "ProjectOptions.xml";

    public static ProjectOptionsManualProtection adr()
    {
        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
        using (var stream = File.OpenRead(path))
            return (ProjectOptionsManualProtection)new XmlSerializer(typeof(ProjectOptionsManualProtection)).Deserialize(stream);
    }
}

/// <summary>
/// The host the client runs in: the version of the running .NET runtime.
/// </summary>
internal static class HostInfo
{
    public static Version za()
    {
        return Environment.Version;
    }
}

/// <summary>
/// The client is built for .NET Framework 4: an older runtime is refused.
/// </summary>
internal static class EnvironmentVerifier
{
    public static bool aio(Version runtime)
    {
        return runtime.Major >= 4;
    }
}

/// <summary>
/// The names of the binding codes that a platform's bindings hold.
/// </summary>
internal static class PlatformKeyProvider
{
    public static PlatformBindingKeys CreatePlatformBindingKeys(PlatformType platformType)
    {
        PlatformBindings bindings = new PlatformBindingsFactory().GetPlatformBindings(platformType);
        return new PlatformBindingKeys { PlatformType = platformType, BindingNames = Array.ConvertAll(bindings.BindingCodes, code => code.Key) };
    }
}

/// <summary>
/// The start-up work on the stored state: vd refreshes the licence service's connection links,
/// vg reads the registration kept for this machine, vh registers the stored license code again
/// with the service, so that a change made there reaches this machine.
/// </summary>
internal sealed class ActivationProcessor
{
    private readonly ProjectOptionsManualProtection _options;

    public ActivationProcessor(ProjectOptionsManualProtection options)
    {
        this._options = options;
    }

    private SymmetricKey Key
    {
        get { return PluginsXmlMapper.ConvertSymmetricKey(this._options.AesEncryptionKey); }
    }

    private bool IsOnline
    {
        get { return this._options.ProtectionScheme == ProtectionScheme.Online || this._options.ProtectionScheme == ProtectionScheme.SemiOnline; }
    }

    public void vd()
    {
        LocalRemoteConnections connections;
        RsaPublicKey serverKey;
        if (!this.IsOnline || !new ApplicationNetTypePersistent(this._options.PlatformType, this._options.Version).LoadRemoteConnections(this.Key, out connections)
            || !RsaService.ImportKey(this._options.RsaPublicKeyBlob, out serverKey))
            return;
        new ParseUpdateManager(this._options.PlatformType).ParseUpdates(connections.ConnectionLinks, serverKey, this.Key, this._options.Version);
    }

    public bool vg(out LocalRegistration registration)
    {
        registration = null;
        PlatformBindings bindings = new PlatformBindingsFactory().GetPlatformBindings(this._options.PlatformType);
        var cache = new LicenseCache(this._options.PlatformType, this._options.Version);
        return cache.mr() && cache.lu(this.Key, bindings, out registration) && registration.ClientResponseCode == ClientRegistrationResponseCode.Ok;
    }

    public bool vh(out LocalRegistration registration)
    {
        registration = null;
        string licenseCode;
        if (!this.IsOnline || !OrderCodeStore.zi(this._options.ProjectId, out licenseCode))
            return false;
        registration = new RegistrationClient(this._options).RegisterClient(licenseCode);
        return registration != null && registration.ClientResponseCode == ClientRegistrationResponseCode.Ok;
    }
}
