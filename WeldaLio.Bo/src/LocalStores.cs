using System;
using System.IO;
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

/// <summary>
/// The stored registration (licence) of this machine, in the platform's data folder.
/// Loading with bindings gives the registration only when it was made for these bindings.
/// </summary>
internal sealed class LicenseCache : LocalStoreBase
{
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalRegistration));

    public LicenseCache(PlatformType platformType, Guid version)
    {
        SetXmlFilePath(Path.Combine(PathHelper.GetPlatformDirectory(platformType, version), ClientInfo.GetLicenseFileName()));
    }

    public bool lt(SymmetricKey key, LocalRegistration registration)
    {
        return StoreDataInXmlFile(Serializer, key, registration);
    }

    public bool lu(SymmetricKey key, PlatformBindings platformBindings, out LocalRegistration registration)
    {
        if (!TryLoad(Serializer, key, out registration))
            return false;
        if (platformBindings == null || platformBindings.Equals(registration.CurrentBindings))
            return true;
        registration = null;
        return false;
    }

    public bool SetRegistration(SymmetricKey key, LocalRegistration registration) { return lt(key, registration); }
    public bool WriteConfigurationFile(SymmetricKey key, LocalRegistration registration) { return lt(key, registration); }
    public bool GetRegistration(SymmetricKey key, PlatformBindings platformBindings, out LocalRegistration registration) { return lu(key, platformBindings, out registration); }
    public bool Register(SymmetricKey key, PlatformBindings platformBindings, out LocalRegistration registration) { return lu(key, platformBindings, out registration); }
}

/// <summary>
/// The client's RSA key pair of a pending request (activation, registration or renewal);
/// the response is opened with it, after which it is removed.
/// </summary>
internal sealed class LocalKeySession : LocalStoreBase
{
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalRsaKey));

    public LocalKeySession(PlatformType platformType, Guid version, DateTime time)
    {
        SetXmlFilePath(Path.Combine(PathHelper.GetPlatformDirectory(platformType, version), ClientInfo.GetKeySessionFileName()));
    }

    public bool SaveClientCryptoKeys(SymmetricKey key, LocalRsaKey rsaKey) { return StoreDataInXmlFile(Serializer, key, rsaKey); }
    public bool Register(SymmetricKey key, LocalRsaKey rsaKey) { return SaveClientCryptoKeys(key, rsaKey); }
    public bool GetServerCryptoKeys() { return mr(); }
    public bool IsRegistered() { return mr(); }

    public bool GetClientPrivateKeyLocation(SymmetricKey key, PlatformBindings platformBindings, out LocalRsaKey rsaKey)
    {
        if (!TryLoad(Serializer, key, out rsaKey))
            return false;
        if (platformBindings == null || platformBindings.Equals(rsaKey.CurrentBindings))
            return true;
        rsaKey = null;
        return false;
    }

    public bool GetRsaKey(SymmetricKey key, PlatformBindings platformBindings, out LocalRsaKey rsaKey) { return GetClientPrivateKeyLocation(key, platformBindings, out rsaKey); }
    public bool RemoveExpiredConversations() { return mq(); }
    public bool UnregisterNotCommit() { return mq(); }
}

/// <summary>The last licence validation result.</summary>
internal sealed class LicenseValidationStore : LocalStoreBase
{
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalLicenseValidation));

    public LicenseValidationStore(PlatformType platformType, Guid version)
    {
        SetXmlFilePath(Path.Combine(PathHelper.GetPlatformDirectory(platformType, version), ClientInfo.GetValidation()));
    }

    public bool lc(SymmetricKey key, LocalLicenseValidation validation) { return StoreDataInXmlFile(Serializer, key, validation); }

    public bool ld(SymmetricKey key, out LocalLicenseValidation validation) { return TryLoad(Serializer, key, out validation); }
}

/// <summary>The cached answer of the last update check.</summary>
internal sealed class ProductUpdateCache : LocalStoreBase
{
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LocalProductUpdates));

    public ProductUpdateCache(PlatformType platformType, Guid version)
    {
        SetXmlFilePath(Path.Combine(PathHelper.GetPlatformDirectory(platformType, version), ClientInfo.GetUpdatesFileName()));
    }

    public bool SetProductUpdate(SymmetricKey key, LocalProductUpdates updates) { return StoreDataInXmlFile(Serializer, key, updates); }

    public bool GetProductUpdate(SymmetricKey key, out LocalProductUpdates updates) { return TryLoad(Serializer, key, out updates); }
}

internal sealed partial class ClientInfo
{
    // Names of the client's own store files and its clock.
    public static string GetActivationFileName() { return "activation.dat"; }
    public static string GetCodesFileName() { return "codes.dat"; }
    public static string GetKeySessionFileName() { return "session.dat"; }
    public static string GetUpdatesFileName() { return "updates.dat"; }
    public static DateTime GetCurrentTime() { return DateTime.UtcNow; }
    public static DateTime GetInstance() { return GetCurrentTime(); }
}
