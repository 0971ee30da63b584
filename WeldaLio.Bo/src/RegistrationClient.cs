using System;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Services.Encryption;

/// <summary>
/// Registers a license code for this machine: online through the licence service, offline by
/// decoding the code, or through a request file and the service's response file, in the same way
/// as ActivationHandler does for the trial. An Ok registration is kept in the license cache.
/// </summary>
internal sealed class RegistrationClient
{
    private readonly ProjectOptionsManualProtection _options;

    public RegistrationClient(ProjectOptionsManualProtection options)
    {
        this._options = options;
    }

    /// <summary>
    /// Null when the service cannot be reached or its answer cannot be read.
    /// </summary>
    public LocalRegistration RegisterClient(string licenseCode)
    {
        PlatformBindings bindings = new PlatformBindingsFactory().GetPlatformBindings(this._options.PlatformType);
        SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(this._options.AesEncryptionKey);
        LocalRegistration result;
        if (this._options.ProtectionScheme == ProtectionScheme.Online || this._options.ProtectionScheme == ProtectionScheme.SemiOnline)
        {
            RsaPublicKey rsaPublicKey;
            RsaService.ImportKey(this._options.RsaPublicKeyBlob, out rsaPublicKey);
            var request = new RegistrationRequest { ClientRsaPublicKey = null, LicenseCode = licenseCode, PlatformBindings = bindings };
            object response;
            if (!new OnlineClient(this._options.PlatformType).SendPostRequesAndGetResponseObject(RequestType.Registration, request, key, rsaPublicKey, this._options.Version, out response))
                return null;
            result = CreateRegistration((RegistrationResponse)response, bindings);
        }
        else
        {
            result = new LocalRegistration { ClientResponseCode = ClientRegistrationResponseCode.WrongLicenseCode, Date = DateTime.UtcNow, CurrentBindings = bindings };
            LicenseData license;
            if (OfflineLicenseCodec2.TryDecodeLicense(licenseCode, PluginsXmlMapper.ConvertSymmetricKey(this._options.OfflineEncryptionKey), out license) && this._options.ProjectId.Equals(license.ProjectId()))
            {
                result.ClientResponseCode = ClientRegistrationResponseCode.Ok;
                result.LicenseInfo = LicenseRenewalProcessor.ConvertFrom(license);
            }
        }
        if (result.ClientResponseCode == ClientRegistrationResponseCode.Ok)
            new LicenseCache(this._options.PlatformType, this._options.Version).lt(key, result);
        return result;
    }

    /// <summary>
    /// The request file's bytes. The client key pair is kept first, so that adn can read the
    /// response on this machine.
    /// </summary>
    public byte[] adm(string licenseCode)
    {
        RsaKey rsaKey = RsaService.CreateRsaKey();
        PlatformBindings bindings = new PlatformBindingsFactory().GetPlatformBindings(this._options.PlatformType);
        var request = new RegistrationRequest { ClientRsaPublicKey = rsaKey.ToPublicKey(), LicenseCode = licenseCode, PlatformBindings = bindings };

        RsaPublicKey rsaPublicKey;
        RsaService.ImportKey(this._options.RsaPublicKeyBlob, out rsaPublicKey);
        SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(this._options.AesEncryptionKey);
        new LocalKeySession(this._options.PlatformType, this._options.Version, ClientInfo.GetCurrentTime()).SaveClientCryptoKeys(key, new LocalRsaKey(rsaKey, bindings));

        SymmetricKey sessionKey = new SymmetricCipher().GetSymmetricKey();
        byte[] body = MessageSerializer.SerializeRequest(RequestType.Registration, request, sessionKey);
        return LicenseMessageCodec.WrapMessageWithGuid(RequestType.Registration, KeyWrapper.WrapKey(sessionKey, rsaPublicKey), body, this._options.Version);
    }

    /// <summary>
    /// Null when the file is not a registration response made for the key pair of adm.
    /// </summary>
    public LocalRegistration adn(byte[] responseData)
    {
        byte[] keyBytes, body;
        if (responseData == null || !LicenseMessageCodec.TryUnwrapMessage(RequestType.Registration, responseData, out keyBytes, out body))
            return null;

        PlatformBindings bindings = new PlatformBindingsFactory().GetPlatformBindings(this._options.PlatformType);
        SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(this._options.AesEncryptionKey);
        var keySession = new LocalKeySession(this._options.PlatformType, this._options.Version, ClientInfo.GetCurrentTime());
        LocalRsaKey localRsaKey;
        object sessionKey, response;
        if (!keySession.GetClientPrivateKeyLocation(key, bindings, out localRsaKey)
            || !KeyWrapper.TryUnwrapKey(keyBytes, localRsaKey.RsaKey, out sessionKey)
            || !MessageSerializer.TryDeserializeResponse(RequestType.Registration, body, (SymmetricKey)sessionKey, out response))
            return null;

        LocalRegistration result = CreateRegistration((RegistrationResponse)response, bindings);
        if (result.ClientResponseCode == ClientRegistrationResponseCode.Ok)
            new LicenseCache(this._options.PlatformType, this._options.Version).lt(key, result);
        keySession.mq();
        return result;
    }

    private static LocalRegistration CreateRegistration(RegistrationResponse response, PlatformBindings bindings)
    {
        return new LocalRegistration
        {
            ClientResponseCode = ResponseCodeMapper.PrepareRegistrationResponseCode(response.ResponseCode),
            Message = response.Message,
            Date = DateTime.UtcNow,
            LicenseInfo = response.LicenseInfo,
            OrderInfo = response.OrderInfo,
            CurrentBindings = bindings,
            AesEncryptedKey = response.AesEncryptedKey,
            PlatformBindingKeys = response.PlatformBindingKeys,
            AssignedPlatformsBindings = response.AssignedPlatformsBindings
        };
    }
}
