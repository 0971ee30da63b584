using System;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Services.Encryption;
using SymmetricKey = WeldaLio.Bo.Core.SymmetricKey;

/// <summary>
/// Сервис, осужествляющий операцию подписки на рассылку
/// </summary>
internal sealed class NewsSubscriber
{
    /// <summary>
    /// Ссылка на объект, основные параметры операции + данные о текущем продукте
    /// </summary>
    private readonly ProjectOptionsManualProtection _options;

    /// <summary>
    /// Конструктор по-умолчанию
    /// </summary>
    /// <param name="options">Ссылка на объект, содержащий параметры текущей операции</param>
    public NewsSubscriber(ProjectOptionsManualProtection options)
    {
        this._options = options;
    }

    /// <summary>
    /// Осуществляет подписк на рассылку
    /// </summary>
    /// <param name="email">Адрес электронной почты</param>
    /// <returns>Ссылка на объект с данными, полученными от сервиса</returns>
    public LocalSubscribeForNews SubscribeEmail(string email)
    {
        // A null or empty email returns null without any network call.
        if (string.IsNullOrEmpty(email))
            return null;

        PlatformBindings bindings = new PlatformBindingsFactory().GetPlatformBindings(this._options.PlatformType);

        SubscribeForNewsRequest request = new SubscribeForNewsRequest
        {
            ClientRsaPublicKey = null,
            PlatformBindings = bindings,
            Email = email.ToLower()
        };

        RsaPublicKey rsaPublicKey;
        RsaService.ImportKey(this._options.RsaPublicKeyBlob, out rsaPublicKey);
        SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(this._options.AesEncryptionKey);

        var servicesRequestor = new OnlineClient(this._options.PlatformType);
        object responseObject;
        // Any request or decoding failure yields null.
        if (!servicesRequestor.SendPostRequesAndGetResponseObject(RequestType.SubscribeForNews, request, key, rsaPublicKey, this._options.Version, out responseObject))
            return null;

        var response = (SubscribeForNewsResponse)responseObject;
        LocalSubscribeForNews resultObject = CreateSubscribeObject(response);

        return resultObject;
    }

    /// <summary>
    /// Формирует объект типа LocalSubscribeForNews из данных, полученных от сервиса
    /// </summary>
    /// <returns>Объект с данными, полученными от сервиса</returns>
    private static LocalSubscribeForNews CreateSubscribeObject(SubscribeForNewsResponse response)
    {
        var currentSubscribeObject = new LocalSubscribeForNews
        {
            ClientResponseCode = response.ResponseCode.ConvertToClientSubscribeForNewsResponseCode(),
            Message = response.Message
        };

        return currentSubscribeObject;
    }
}
