using System;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Services.Encryption;

internal sealed class LicenseRenewalProcessor
{
    private readonly ProjectOptionsManualProtection _options;

    public LicenseRenewalProcessor(ProjectOptionsManualProtection options)
    {
        _options = options;
    }

    /// <summary>
    /// Offline handling is chosen for any scheme other than Online or SemiOnline. The offline path
    /// then throws unless the scheme is exactly Offline, so any further scheme value ends in an
    /// exception there.
    /// </summary>
    public LocalRenewal RenewLicense(string renewalCode, string licenseCode)
    {
        LocalRenewal res;

        // Online and SemiOnline both go through the server, and every other scheme is treated as
        // needing no connection.
        var noNeedConnect = _options.ProtectionScheme != ProtectionScheme.Online && _options.ProtectionScheme != ProtectionScheme.SemiOnline;

        if (noNeedConnect)
        {
            res = CreateOfflineRenewal(renewalCode, licenseCode);
        }
        else
        {
            res = CreateOnlineRenewal(renewalCode, licenseCode);
        }

        return res;
    }

    /// <summary>
    /// Returns null for an empty code or a failed call. Callers cannot tell these apart from each
    /// other, or from a server reply that carries an error code.
    /// </summary>
    private LocalRenewal CreateOnlineRenewal(string renewalCode, string licenseCode){

        if(string.IsNullOrEmpty(licenseCode))
          return null;

        if(string.IsNullOrEmpty(renewalCode))
          return null;

        // This repeats the dispatcher's scheme test, so the method also holds its rule when it is
        // reached from another caller.
        if (_options.ProtectionScheme != ProtectionScheme.Online && _options.ProtectionScheme != ProtectionScheme.SemiOnline)
            throw new ApplicationException(StringDecoder.ResolveString(152230205));

        // No client RSA key is sent, because the reply comes back over the same call. The
        // file-based request in CreateRenewalRequest does send one.
        var request = new RenewalRequest { ClientRsaPublicKey = null, LicenseCode = licenseCode, RenewalCode = renewalCode };

        RsaPublicKey rsa;
        RsaService.ImportKey(_options.RsaPublicKeyBlob, out rsa);

        var symKey = PluginsXmlMapper.ConvertSymmetricKey(_options.AesEncryptionKey);

        var sender = new OnlineClient(_options.PlatformType);
        object tag;

        var execRes = sender.SendPostRequesAndGetResponseObject(RequestType.Renewal, request, symKey, rsa, _options.Version, out tag);

        if(!execRes)
          return null;

        // On success the tag from Execute is cast straight to RenewalResponse. A different type
        // there throws InvalidCastException.
        var response = (RenewalResponse) tag;

        var localRenewal = CreateRenewal(response);

        return localRenewal;
    }

    /// <summary>
    /// The checks run in a fixed order: decode the renewal, match the project, decode the license,
    /// match the project, then match the license type. The first failure decides the response code
    /// that is returned.
    /// </summary>
    private LocalRenewal CreateOfflineRenewal(string renewalCode, string licenseCode)
    {
        // Built before the input checks so that each rejection below can return it with only the
        // code changed. Empty inputs still return null rather than this object.
        var local = new LocalRenewal { Date = DateTime.UtcNow, ClientResponseCode = ClientRenewalResponseCode.Ok };

        if(string.IsNullOrEmpty(licenseCode))
          return null;

        if(string.IsNullOrEmpty(renewalCode))
          return null;

        if (_options.ProtectionScheme != ProtectionScheme.Offline)
            throw new ApplicationException(StringDecoder.ResolveString(152230205));

        RenewalData externalRenewal;
        var renewalDecryptResult = OfflineLicenseCodec.TryDecodeOfflineCode(renewalCode, PluginsXmlMapper.ConvertSymmetricKey(_options.OfflineEncryptionKey), out externalRenewal);

        if (!renewalDecryptResult)
        {
            local.ClientResponseCode = ClientRenewalResponseCode.WrongRenewalCode;
            return local;
        }

        // A renewal that decodes with the shared offline key is still rejected if it was issued
        // for another project.
        var projectIdsEq = _options.ProjectId.Equals(externalRenewal.ProjectId());
        if (!projectIdsEq)
        {
            local.ClientResponseCode = ClientRenewalResponseCode.WrongRenewalCode;
            return local;
        }

        LicenseData license;
        var licenseDecryptResult = OfflineLicenseCodec2.TryDecodeLicense(licenseCode, PluginsXmlMapper.ConvertSymmetricKey(_options.OfflineEncryptionKey), out license);
        if (!licenseDecryptResult)
        {
            local.ClientResponseCode = ClientRenewalResponseCode.WrongLicenseCode;
            return local;
        }

        var projectIdsEq2 = _options.ProjectId.Equals(license.ProjectId());
        if (!projectIdsEq2)
        {
            local.ClientResponseCode = ClientRenewalResponseCode.WrongLicenseCode;
            return local;
        }

        // The renewal must name the same license type the license currently has. Upgrading to a
        // different type is handled later in CreateRenewal.
        var licenseTypesNotEq = license.LicenseType.TypeId != externalRenewal.CustomerLicenseType().TypeId;
        if (licenseTypesNotEq)
        {
            local.ClientResponseCode = ClientRenewalResponseCode.WrongRenewalCode;
            return local;
        }

        var client = new LicenseCache(_options.PlatformType, _options.Version);
        var symKey = PluginsXmlMapper.ConvertSymmetricKey(_options.AesEncryptionKey);
        var bindings = new PlatformBindingsFactory();
        var platformBindings = bindings.GetPlatformBindings(_options.PlatformType);

        // Starts from values decoded from the license code alone. These are replaced by the stored
        // registration only when a local registration exists and has the same public id.
        var emptyLicenseInfo = ConvertFrom(license);
        LocalRegistration registration;
        // Register can fail. If it does, registration may be unset, and _UsedRenewal below
        // dereferences it without a null check.
        var res = client.Register(symKey, platformBindings, out registration);
        if (res)
            if (license.PublicId().Equals(registration.LicenseInfo.PublicId))
                emptyLicenseInfo = registration.LicenseInfo;

        // Stops the same offline renewal code from being applied twice, by comparing it with the
        // renewal ids stored on the local registration.
        var renewalUsedYet = _UsedRenewal(registration, externalRenewal.RenewalPublicId());
        if (renewalUsedYet)
        {
            local.Message = StringDecoder.ResolveString(152230068);
            local.ClientResponseCode = ClientRenewalResponseCode.RenewalWasUsed;
            return local;
        }

        local = CreateRenewal(externalRenewal, emptyLicenseInfo);

        return local;
    }

    /// <summary>
    /// Returns false when no id list exists, so a registration without renewals accepts any
    /// renewal.
    /// </summary>
    private bool _UsedRenewal(LocalRegistration localRegistration, Guid renewalId){

        var any = localRegistration.RenewalPublicIds != null;
        if(!any)
          return false;

        foreach(var current in localRegistration.RenewalPublicIds){
          var eq = current.Equals(renewalId);
          if(eq)
            return true;
        }

       return false; 

    }

    /// <summary>
    /// LicenseCode is left empty, and FirstRegistrationDate is set to the creation date because the
    /// code holds no registration date. WorkIfValidationBlocked is always true here.
    /// </summary>
    internal static LicenseInfo ConvertFrom(LicenseData license)
    {
        var licenseInfo = new LicenseInfo
        {
            PublicId = license.PublicId(),
            DateCreated = license.LicenseDateCreationUtc(),
            FirstRegistrationDate = license.LicenseDateCreationUtc(),
            IsTest = license.IsTest(),
            LicenseCode = string.Empty,
            LicenseExpiresOnDate = license.LicenseExpirationOnDateUtc(),
            LicenseType = license.LicenseType,
            LicenseValidationDays = license.LicenseValidationDays(),
            SupportExpiresByProductVersionExpiresOn = license.SupportExpirationByProductVersionExpiresOnDateUtc(),
            SupportExpiresByProductVersionValidSince = license.SupportExpirationByProductVersionValidSinceDateUtc(),
            SupportExpiresOnDate = license.SupportExpirationOnDateUtc(),
            UseLicenseValidation = license.UseLicenseValidation(),
            WorkIfValidationBlocked = true
        };

        return licenseInfo;
    }



    /// <summary>
    /// This changes the LicenseInfo object it is given in place, and the same object becomes the
    /// result's LicenseInfo.
    /// </summary>
    private LocalRenewal CreateRenewal(RenewalData externalRenewal, LicenseInfo licenseInfo)
    {
        var local = new LocalRenewal { Date = externalRenewal.CreationDateUtc(), PublicId = externalRenewal.RenewalPublicId(), LicenseInfo = licenseInfo, ClientResponseCode = ClientRenewalResponseCode.Ok};

        //UPGRADE type renewal

        local.LicenseInfo.LicenseType = externalRenewal.UpgradeLicenseType();

        // An expiration type that matches none of the cases leaves the current expiry date
        // unchanged.
        switch (externalRenewal.LicenseExpirationType())
        {
            case LicenseExpirationType.NotExpires:
                local.LicenseInfo.LicenseExpiresOnDate = null;
                break;
            case LicenseExpirationType.ExpiresAfterDaysRegistration:
                // Extends from the existing expiry day when there is one, dropping its time of
                // day. With no expiry it counts from creation. For example, an expiry of 10 March
                // plus 30 days gives 9 April.
                local.LicenseInfo.LicenseExpiresOnDate = (local.LicenseInfo.LicenseExpiresOnDate == null)
                                                             ? local.LicenseInfo.DateCreated.AddDays(externalRenewal.LicensePeriodDays())
                                                             : local.LicenseInfo.LicenseExpiresOnDate.Value.Date.AddDays(externalRenewal.LicensePeriodDays());
                break;
            case LicenseExpirationType.ExpiresAfterDaysCreation:
                // Counted from the creation date, not from the current expiry. A repeated renewal
                // of this type therefore does not add up.
                local.LicenseInfo.LicenseExpiresOnDate = local.LicenseInfo.DateCreated.AddDays(externalRenewal.ExpiresAfterDaysCreation());
                break;
            case LicenseExpirationType.ExpiresOnDate:
                local.LicenseInfo.LicenseExpiresOnDate = externalRenewal.ExpiresOnDate();
                break;
        }

        switch (externalRenewal.SupportExpirationType())
        {
            case LicenseCategory.NotExpires:
                local.LicenseInfo.SupportExpiresOnDate = null;
                break;
            case LicenseCategory.ExpiresAfterDaysRegistration:
                // Same rule as the license expiry above: extend from the current support date, or
                // count from creation when there is none.
                local.LicenseInfo.SupportExpiresOnDate = (local.LicenseInfo.SupportExpiresOnDate == null)
                                                             ? local.LicenseInfo.DateCreated.AddDays(externalRenewal.SupportPeriodDays())
                                                             : local.LicenseInfo.SupportExpiresOnDate.Value.Date.AddDays(externalRenewal.SupportPeriodDays());
                break;
            case LicenseCategory.ExpiresAfterDaysCreation:
                local.LicenseInfo.SupportExpiresOnDate = local.LicenseInfo.DateCreated.AddDays(externalRenewal.SupportExpiresAfterDaysCreation());
                break;
            case LicenseCategory.ExpiresOnDate:
                local.LicenseInfo.SupportExpiresOnDate = externalRenewal.SupportExpiresOnDate();
                break;
            // Only the version-based expiry date is set. SupportExpiresOnDate stays as it was.
            case LicenseCategory.ExpiresByProductVersion:
                local.LicenseInfo.SupportExpiresByProductVersionExpiresOn = externalRenewal.SupportExpiresByVersionDateUtc();
                break;
        }

        return local;
    }

    /// <summary>
    /// Builds an encrypted request for offline transfer, for example a file the user carries to
    /// another machine. A fresh RSA key pair is created for each request, and the reply can only be
    /// decrypted with its private half.
    /// </summary>
    public byte[] CreateRenewalRequest(string licenseCode, string renewalCode)
    {
        // Only the renewal code is checked here. An empty license code is still sent.
        if(string.IsNullOrEmpty(renewalCode))
          return null;

        var pair = RsaService.CreateRsaKey();
        var publicKey = pair.ToPublicKey();
        var bindings = new PlatformBindingsFactory();
        var platformBindings = bindings.GetPlatformBindings(_options.PlatformType);

        var request = new RenewalRequest { ClientRsaPublicKey = publicKey, LicenseCode = licenseCode, RenewalCode = renewalCode };

        RsaPublicKey rsa;
        RsaService.ImportKey(_options.RsaPublicKeyBlob, out rsa);

        var symKey = PluginsXmlMapper.ConvertSymmetricKey(_options.AesEncryptionKey);
        var client = new LocalKeySession(_options.PlatformType, _options.Version, ClientInfo.GetInstance());
        // Stores the new key pair locally so that ParseRenewalResponse can read it back later.
        // Calling this again replaces the key, and a reply to an earlier request will then fail to
        // decrypt.
        client.Register(symKey, new LocalRsaKey(pair, platformBindings));

        var cipher = new SymmetricCipher();
        // A random session key encrypts the body, and only that key is wrapped with the server's
        // RSA public key.
        var sessionKey = cipher.GetSymmetricKey();
        var encRequest = MessageSerializer.SerializeRequest(RequestType.Renewal, request, sessionKey); 
        var encSymKey = KeyWrapper.WrapKey(sessionKey, rsa);
        var result = LicenseMessageCodec.WrapMessageWithGuid(RequestType.Renewal, encSymKey, encRequest, _options.Version);

        return result;
    }

    /// <summary>
    /// Every failure, including a bad wrapper, no stored key, a key that fails to decrypt, or a bad
    /// body, returns null with no reason given.
    /// </summary>
    public LocalRenewal ParseRenewalResponse(byte[] renewal)
    {
        if (renewal == null)
            return null;

        byte[] encBody, encSymKey;
        var unwrap = LicenseMessageCodec.TryUnwrapMessage(RequestType.Renewal, renewal, out encSymKey, out encBody);
        if (!unwrap)
            return null;

        var bindings = new PlatformBindingsFactory();
        var platformBindings = bindings.GetPlatformBindings(_options.PlatformType);

        var symKey = PluginsXmlMapper.ConvertSymmetricKey(_options.AesEncryptionKey);
        // Needs the session registered by CreateRenewalRequest on this machine and platform.
        // Without it the reply cannot be read.
        var client = new LocalKeySession(_options.PlatformType, _options.Version, ClientInfo.GetInstance());
        var isRegistered = client.IsRegistered();

        if (!isRegistered)
            return null;

        LocalRsaKey localRsaKey;
        var gotKey = client.GetRsaKey(symKey, platformBindings, out localRsaKey);

        if (!gotKey)
            return null;

        object tag;
        var unwrapSecret = KeyWrapper.TryUnwrapKey(encSymKey, localRsaKey.RsaKey, out tag);
        if (!unwrapSecret)
            return null;

        var decSymKey = (SymmetricKey)tag;

        object body;
        var unwrapBody = MessageSerializer.TryDeserializeResponse(RequestType.Renewal, encBody, decSymKey, out body);
        if (!unwrapBody)
            return null;

        var response = (RenewalResponse)body;

        var renew = CreateRenewal(response);

        // Called only after a successful parse. Any earlier failure keeps the stored key, so the
        // same reply can be tried again.
        client.UnregisterNotCommit();

        return renew;
    }

    private LocalRenewal CreateRenewal(RenewalResponse response)
    {
        return new LocalRenewal { ClientResponseCode = ResponseCodeMapper.Convert(response.ResponseCode), Message = response.Message, Date = DateTime.UtcNow, LicenseInfo = response.LicenseInfo };
    }
}
