using System;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.Core.Events;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Services.Encryption;
using SymmetricKey = WeldaLio.Bo.Core.SymmetricKey;

/// <summary>
/// Сервис, осужествляющий операцию активации
/// </summary>
internal sealed class ActivationHandler
{
    /// <summary>
    /// Ссылка на объект, основные параметры операции + данные о текущем продукте
    /// </summary>
    private readonly ProjectOptionsManualProtection _options;

    /// <summary>
    /// Конструктор по-умолчанию
    /// </summary>
    /// <param name="options">Ссылка на объект, содержащий параметры текущей операции</param>
    public ActivationHandler(ProjectOptionsManualProtection options)
    {
        this._options = options;
    }

    /// <summary>
    /// Аутентифицируется в режиме защиты "Офлайновый"
    /// </summary>
    /// <returns>Ссылка на объект с данными, полученными от сервиса</returns>
    private LocalActivation Authentificate_OfflineMode()
    {
        // Only the Offline scheme may enter here. The Online and SemiOnline schemes are handled by
        // Authentificate_OnlineOrSemiOnlineMode, so reaching this with any other scheme throws.
        if (this._options.ProtectionScheme != ProtectionScheme.Offline)
            throw new ApplicationException(StringDecoder.ResolveString(152230205));

        PlatformBindings bindings = new PlatformBindingsFactory().GetPlatformBindings(this._options.PlatformType);
        // Offline mode never contacts the server. The trial terms come only from the local
        // options, through the stub.
        LocalActivation activationData = this.CreateActivationStub(bindings);

        // Only Ok and TrialIsExpired results are persisted. Any other code is returned to the
        // caller unsaved.
        if ((activationData.ClientResponseCode != ClientActivationResponseCode.Ok) && (activationData.ClientResponseCode != ClientActivationResponseCode.TrialIsExpired))
            return activationData;

        LocalActivationStore activationStore = new LocalActivationStore(this._options.PlatformType, this._options.Version);
        SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(_options.AesEncryptionKey);
        // A failed save returns null. This is distinct from returning a non-Ok activation, which
        // still carries a response code and message.
        if (!activationStore.SaveActivation(key, activationData))
            return null;

        return activationData;
    }

    /// <summary>
    /// Аутентифицируется в код в режимах "Онлайновый" или "Полуонлайновый"
    /// </summary>
    /// <returns>Ссылка на объект с данными, полученными от сервиса</returns>
    private LocalActivation Authentificate_OnlineOrSemiOnlineMode()
    {
        if ((this._options.ProtectionScheme != ProtectionScheme.Online) && (this._options.ProtectionScheme != ProtectionScheme.SemiOnline))
            throw new ApplicationException(StringDecoder.ResolveString(152230205));

        ActivationRequest request = new ActivationRequest();
        // The online request carries no client public key, because the response comes back on the
        // same call and no locally kept key pair is needed to read it.
        request.ClientRsaPublicKey = null;
        request.PlatformBindings = new PlatformBindingsFactory().GetPlatformBindings(this._options.PlatformType);

        OnlineClient servicesRequestor = new OnlineClient(_options.PlatformType);
        RsaPublicKey rsaPublicKey;
        RsaService.ImportKey(this._options.RsaPublicKeyBlob, out rsaPublicKey);
        SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(_options.AesEncryptionKey);

        object responseObject;
        // A transport or decoding failure yields null rather than an activation object.
        if (!servicesRequestor.SendPostRequesAndGetResponseObject(RequestType.Activation, request, key, rsaPublicKey, this._options.Version, out responseObject))
            return null;

        ActivationResponse response = (ActivationResponse)responseObject;
        LocalActivation resultObject = CreateActivationObject(response, request.PlatformBindings);

        // Same rule as offline: only Ok and TrialIsExpired results are saved.
        if ((resultObject.ClientResponseCode != ClientActivationResponseCode.Ok) && (resultObject.ClientResponseCode != ClientActivationResponseCode.TrialIsExpired))
            return resultObject;

        LocalActivationStore activationStore = new LocalActivationStore(this._options.PlatformType, this._options.Version);
        if (!activationStore.SaveActivation(key, resultObject))
            return null;

        return resultObject;
    }

    /// <summary>
    /// Осуществляет активацию продукта
    /// </summary>
    /// <returns>Ссылка на объект с данными, полученными от сервиса</returns>
    public LocalActivation Activate()
    {
        // Every scheme other than Online and SemiOnline falls through to the offline path. That
        // path throws unless the scheme is exactly Offline.
        if ((this._options.ProtectionScheme == ProtectionScheme.Online) || (this._options.ProtectionScheme == ProtectionScheme.SemiOnline))
            return Authentificate_OnlineOrSemiOnlineMode();

        return Authentificate_OfflineMode();
    }

    /// <summary>
    /// Создает заготовку для активатора
    /// </summary>
    /// <returns>Байтовый массив зашифрованного запроса активации</returns>
    public byte[] CreateActivationRequestBytes()
    {
        // A fresh RSA key pair is made for every request. Its private half must survive until
        // ParseActivationResponse unwraps the answer.
        RsaKey rsaKey = RsaService.CreateRsaKey();
        RsaPublicKey clientPublicKey = rsaKey.ToPublicKey();
        PlatformBindingsFactory bindingsFactory = new PlatformBindingsFactory();
        PlatformBindings bindings = bindingsFactory.GetPlatformBindings(this._options.PlatformType);
        
        ActivationRequest request = new ActivationRequest { ClientRsaPublicKey = clientPublicKey, PlatformBindings = bindings };

        RsaPublicKey rsaPublicKey;
        RsaService.ImportKey(this._options.RsaPublicKeyBlob, out rsaPublicKey);
        SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(this._options.AesEncryptionKey);
        LocalKeySession keySession = new LocalKeySession(_options.PlatformType, this._options.Version, ClientInfo.GetCurrentTime());
        // The client key pair is stored before the request bytes are returned. If it were not, a
        // later response could not be decrypted on this machine.
        keySession.SaveClientCryptoKeys(key, new LocalRsaKey(rsaKey, bindings));

        SymmetricCipher symmetricCipher = new SymmetricCipher();
        // Each message gets its own symmetric key. Only the server public key can unwrap it,
        // through requestKeyArray.
        SymmetricKey newKey = symmetricCipher.GetSymmetricKey();
        byte[] requestArray = MessageSerializer.SerializeRequest(RequestType.Activation, request, newKey);
        byte[] requestKeyArray = KeyWrapper.WrapKey(newKey, rsaPublicKey);
        // The message is packed with its type and version so that TryUnwrapMessage on the other
        // side can check and split it.
        byte[] requestRaw = LicenseMessageCodec.WrapMessageWithGuid(RequestType.Activation, requestKeyArray, requestArray, this._options.Version);

        return requestRaw;
    }

    /// <summary>
    /// Формирует объект с данными, полученными от активатора
    /// </summary>
    /// <param name="activatorData">Данные, полученные от активатора</param>
    /// <returns>Ссылка на объект типа LocalActivation</returns>
    public LocalActivation ParseActivationResponse(byte[] activatorData)
    {
        // A missing response is treated as failure, not as an error.
        if (activatorData == null)
            return null;

        byte[] encryptedKeyBytes;
        byte[] requestBytes;
        if (!LicenseMessageCodec.TryUnwrapMessage(RequestType.Activation, activatorData, out encryptedKeyBytes, out requestBytes))
            return null;

        PlatformBindings bindings = new PlatformBindingsFactory().GetPlatformBindings(this._options.PlatformType);
        SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(_options.AesEncryptionKey);

        LocalKeySession keySession = new LocalKeySession(this._options.PlatformType, this._options.Version, ClientInfo.GetCurrentTime());
        // Without stored server-side key data for this session, parsing stops with null.
        if (!keySession.GetServerCryptoKeys())
            return null;

        LocalRsaKey localRsaKey;
        // The private key saved by CreateActivationRequestBytes is looked up under the current
        // bindings. If no request was made from this machine and configuration, the result is
        // null.
        if (!keySession.GetClientPrivateKeyLocation(key, bindings, out localRsaKey))
            return null;

        object requestKeyObject;
        if (!KeyWrapper.TryUnwrapKey(encryptedKeyBytes, localRsaKey.RsaKey, out requestKeyObject))
            return null;

        SymmetricKey requestKey = (SymmetricKey)requestKeyObject;
        object responseObject;
        if (!MessageSerializer.TryDeserializeResponse(RequestType.Activation, requestBytes, requestKey, out responseObject))
            return null;

        ActivationResponse response = (ActivationResponse)responseObject;
        LocalActivation resultObject = this.CreateActivationObject(response, bindings);

        // Unlike the online and offline paths, this saves the activation whatever the response
        // code is.
        LocalActivationStore activationStore = new LocalActivationStore(this._options.PlatformType, this._options.Version);
        if (!activationStore.SaveActivation(key, resultObject))
            return null;

        // Old conversations are cleared only after a successful save, so a failed parse keeps the
        // stored keys available for a retry.
        keySession.RemoveExpiredConversations();
        return resultObject;
    }

    /// <summary>
    /// Формирует объект типа LocalActivation из данных, полученных от сервиса
    /// </summary>
    /// <returns>Объект с данными, полученными от сервиса</returns>
    private LocalActivation CreateActivationObject(ActivationResponse response, PlatformBindings currentBindings)
    {
        // Unless the server answers Ok, the end date is one day in the past, so the activation is
        // already expired. For example, at 10:00 UTC on day N the end is 10:00 on day N-1.
        DateTime startDate = DateTime.UtcNow;
        DateTime endDate = DateTime.UtcNow.AddDays(-1);
        if (response.ResponseCode == ActivationResponseCode.Ok)
            endDate = DateTime.SpecifyKind(response.TrialInfoLeft.TrialEndDate, DateTimeKind.Utc).ToLocalTime();

        LocalActivation currentActivation = new LocalActivation
                                  {
                                      ClientResponseCode = response.ResponseCode.ConvertToClientActivationResponseCode(),
                                      Message = response.Message,
                                      AllowedStartDate = startDate,
                                      AllowedEndDate = endDate,
                                      UseLaunchesLimit = (response.TrialInfoLeft == null) || response.TrialInfoLeft.UseLaunchesLimit,
                                      Launches = response.TrialInfoLeft == null ? 0 : response.TrialInfoLeft.Launches,
                                      LaunchesMax = response.TrialInfoLeft == null ? 0 : response.TrialInfoLeft.LaunchesMax,
                                      CurrentBindings = currentBindings,
                                      AesEncryptedKey = response.AesEncryptedKey,
                                      PlatformBindingKeys = response.PlatformBindingKeys
                                  };

        return currentActivation;
    }

    /// <summary>
    /// Формирует объект типа LocalActivation-заглушку
    /// </summary>
    /// <returns>Объект, содержащий базовые параметры</returns>
    private LocalActivation CreateActivationStub(PlatformBindings currentBindings)
    {
        DateTime currentDate = DateTime.UtcNow;
        LocalActivation currentActivation = new LocalActivation
                                                {
                                                    AesEncryptedKey = new EncryptedSymmetricKey { EncryptedKey = new byte[0], Vector = new byte[0] },
                                                    ClientResponseCode = ClientActivationResponseCode.Ok,
                                                    AllowedStartDate = currentDate,
                                                    AllowedEndDate = currentDate.AddMinutes(this._options.TrialPeriod.TrialMinutes),
                                                    Message = string.Empty,
                                                    UseLaunchesLimit = this._options.TrialPeriod.LimitOfLaunches,
                                                    Launches = 0,
                                                    LaunchesMax = this._options.TrialPeriod.LaunchesQuantity,
                                                    CurrentBindings = currentBindings,
                                                    PlatformBindingKeys = PlatformKeyProvider.CreatePlatformBindingKeys(currentBindings.PlatformType)
                                                };

        return currentActivation;
    }
}
