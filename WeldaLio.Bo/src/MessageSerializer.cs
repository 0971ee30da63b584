using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using SymmetricKey = WeldaLio.Bo.Core.SymmetricKey;

/// <summary>
/// Класс, содержащий методы сериализации запросов и ответов
/// </summary>
internal sealed class MessageSerializer
{
    /// <summary>
    /// Десериализует запрос клиента посредством потокового объекта переменной длины
    /// </summary>
    /// <param name="type">Тип операции идентификации</param>
    /// <param name="bytes">Байтовый массив запроса</param>
    /// <param name="key">Симметичный ключ</param>
    /// <param name="result">Ссылка на результирующий объект.</param>
    /// <returns>true, в случае успешной десериализации, в противном случае - false</returns>
    public static bool TryDeserializeRequest(RequestType type, byte[] bytes, SymmetricKey key, out object result)
    {
        // The request serializer is chosen by type, so bytes must be decoded with the same type
        // they were encoded with.
        XmlSerializer serializer = GetRequestSerializer(type);
        bool deserializedSuccess = DeserializeObject(serializer, bytes, key, out result);

        return deserializedSuccess;
    }

    /// <summary>
    /// Десериализует ответ сервера посредством потокового объекта переменной длины
    /// </summary>
    /// <param name="type">Тип операции идентификации</param>
    /// <param name="bytes">Байтовый массив ответа</param>
    /// <param name="key">Симметичный ключ</param>
    /// <param name="result">Ссылка на результирующий объект.</param>
    /// <returns>true, в случае успешной десериализации, в противном случае - false</returns>
    public static bool TryDeserializeResponse(RequestType type, byte[] bytes, SymmetricKey key, out object result)
    {
        XmlSerializer serializer = GetResponseSerializer(type);
        bool deserializedSuccess = DeserializeObject(serializer, bytes, key, out result);

        return deserializedSuccess;
    }

    /// <summary>
    /// Десериализует объект с шифрованием
    /// </summary>
    /// <param name="serializer">Сериализатор объектов</param>
    /// <param name="bytes">Байтовый массив, полученный из файла ответа сервера</param>
    /// <param name="key">Симметричный ключ</param>
    /// <param name="result">Ссылка на результирующий объект функции</param>
    /// <returns>true, в случае успешной десериализации, в противном случае - false</returns>
    private static bool DeserializeObject(XmlSerializer serializer, byte[] bytes, SymmetricKey key, out object result)
    {
        result = null;
        // Null bytes or a null key fail at once with a null result.
        if (bytes == null)
            return false;
        if (key == null)
            return false;

        // Any exception from decryption or XML parsing is turned into false. On a decryption
        // failure, result stays null.
        try
        {
            var encryptionService = new SymmetricCipher(key);
            byte[] decryptedBytes = encryptionService.Decrypt(bytes);

            result = SettingsFileIo.Deserialize(decryptedBytes, serializer);
        }
        catch
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Сериализует запрос клиента посредством потокового объекта переменной длины
    /// </summary>
    /// <param name="type">Тип операции идентификации</param>
    /// <param name="enqueryObject">Ссылка на объект</param>
    /// <param name="key">Симметричный ключ</param>
    /// <returns>Зашифрованный байтовый массив, полученный из объекта</returns>
    public static byte[] SerializeRequest(RequestType type, object enqueryObject, SymmetricKey key)
    {
        // Null input returns null instead of throwing, so callers must check the result.
        if (enqueryObject == null)
            return null;
        if (key == null)
            return null;

        XmlSerializer serializer = GetRequestSerializer(type);

        // The object is serialized first and then encrypted. DeserializeObject reverses this,
        // decrypting first.
        byte[] serializedBytes = SettingsFileIo.Serialize(serializer, enqueryObject);
        var encryptionService = new SymmetricCipher(key);
        byte[] encryptedBytes = encryptionService.Encrypt(serializedBytes);

        return encryptedBytes;
    }

    /// <summary>
    /// Сериализует объект посредством потокового объекта переменной длины
    /// </summary>
    /// <param name="type">Тип операции идентификации</param>
    /// <param name="enqueryObject">Ссылка на объект</param>
    /// <param name="key">Симметричный ключ</param>
    /// <returns>Зашифрованный байтовый массив, полученный из объекта</returns>
    public static byte[] SerializeResponse(RequestType type, object enqueryObject, SymmetricKey key)
    {
        if (enqueryObject == null)
            return null;
        if (key == null)
            return null;

        XmlSerializer serializer = GetResponseSerializer(type);

        byte[] serializedBytes = SettingsFileIo.Serialize(serializer, enqueryObject);
        var encryptionService = new SymmetricCipher(key);
        byte[] encryptedBytes = encryptionService.Encrypt(serializedBytes);

        return encryptedBytes;
    }

    private static XmlSerializer GetRequestSerializer(RequestType type)
    {
        switch (type)
        {
            case RequestType.Activation :
                return SerializerCache.ActivationRequestSerializer;
            case RequestType.Registration:
                return SerializerCache.RegistrationRequestSerializer;
            case RequestType.Renewal:
                return SerializerCache.RenewalRequestSerializer;
            case RequestType.LicenseValidation:
                return SerializerCache.LicenseValidationRequestSerializer;
            case RequestType.UnbindHardware:
                return SerializerCache.UnbindHardwareRequestSerializer;
            case RequestType.GetRemoteServices:
                // GetRemoteServices has no request type of its own and is sent as a bare
                // RequestBase.
                return SerializerCache.RequestBaseSerializer;
            case RequestType.CheckUpdates:
                return SerializerCache.CheckUpdatesRequestSerializer;
            case RequestType.SubscribeForNews:
                return SerializerCache.SubscribeForNewsRequestSerializer;
            case RequestType.UnbindManyHardware:
                return SerializerCache.UnbindManyHardwareRequestSerializer;
            // An unlisted type silently falls back to the Activation serializer.
            default:
                return SerializerCache.ActivationRequestSerializer;
        }
    }

    private static XmlSerializer GetResponseSerializer(RequestType type)
    {
        switch (type)
        {
            case RequestType.Activation:
                return SerializerCache.ActivationResponseSerializer;
            case RequestType.Registration:
                return SerializerCache.RegistrationResponseSerializer;
            case RequestType.Renewal:
                return SerializerCache.RenewalResponseSerializer;
            case RequestType.LicenseValidation:
                return SerializerCache.LicenseValidationResponseSerializer;
            case RequestType.UnbindHardware:
                return SerializerCache.UnbindHardwareResponseSerializer;
            case RequestType.GetRemoteServices:
                return SerializerCache.RemoteServicesResponseSerializer;
            case RequestType.CheckUpdates:
                return SerializerCache.CheckUpdatesResponseSerializer;
            case RequestType.SubscribeForNews:
                return SerializerCache.SubscribeForNewsResponseSerializer;
            case RequestType.UnbindManyHardware:
                return SerializerCache.UnbindManyHardwareResponseSerializer;
            // An unlisted type silently falls back to the Activation response serializer.
            default:
                return SerializerCache.ActivationResponseSerializer;
        }
    }

    /// <summary>
    /// Возвращает сериализаторы для запросов и ответов
    /// </summary>
    private static class SerializerCache
    {
        /// <summary>
        /// Сериализатор объектов типа ActivationRequest
        /// </summary>
        internal static readonly XmlSerializer ActivationRequestSerializer;

        /// <summary>
        /// Сериализатор объектов типа ActivationResponse
        /// </summary>
        internal static readonly XmlSerializer ActivationResponseSerializer;

        /// <summary>
        /// Сериализатор объектов типа RegistrationRequest
        /// </summary>
        internal static readonly XmlSerializer RegistrationRequestSerializer;

        /// <summary>
        /// Сериализатор объектов типа RegistrationResponse
        /// </summary>
        internal static readonly XmlSerializer RegistrationResponseSerializer;

        /// <summary>
        /// Сериализатор объектов типа RenewalRequest
        /// </summary>
        internal static readonly XmlSerializer RenewalRequestSerializer;

        /// <summary>
        /// Сериализатор объектов типа RenewalResponse
        /// </summary>
        internal static readonly XmlSerializer RenewalResponseSerializer;

        /// <summary>
        /// Сериализатор объектов типа LicenseValidationRequest
        /// </summary>
        internal static readonly XmlSerializer LicenseValidationRequestSerializer;

        /// <summary>
        /// Сериализатор объектов типа LicenseValidationResponse
        /// </summary>
        internal static readonly XmlSerializer LicenseValidationResponseSerializer;

        /// <summary>
        /// Сериализатор объектов типа UnbindHardwareRequest
        /// </summary>
        internal static readonly XmlSerializer UnbindHardwareRequestSerializer;

        /// <summary>
        /// Сериализатор объектов типа UnbindHardwareResponse
        /// </summary>
        internal static readonly XmlSerializer UnbindHardwareResponseSerializer;

        /// <summary>
        /// Сериализатор объектов типа RequestBase
        /// </summary>
        internal static readonly XmlSerializer RequestBaseSerializer;

        /// <summary>
        /// Сериализатор объектов типа RemoteServicesResponse
        /// </summary>
        internal static readonly XmlSerializer RemoteServicesResponseSerializer;

        /// <summary>
        /// Сериализатор объектов типа CheckUpdatesRequest
        /// </summary>
        internal static readonly XmlSerializer CheckUpdatesRequestSerializer;

        /// <summary>
        /// Сериализатор объектов типа CheckUpdatesResponse
        /// </summary>
        internal static readonly XmlSerializer CheckUpdatesResponseSerializer;

        /// <summary>
        /// Сериализатор объектов типа SubscribeForNewsRequest
        /// </summary>
        internal static readonly XmlSerializer SubscribeForNewsRequestSerializer;

        /// <summary>
        /// Сериализатор объектов типа SubscribeForNewsResponse
        /// </summary>
        internal static readonly XmlSerializer SubscribeForNewsResponseSerializer;

        /// <summary>
        /// Сериализатор объектов типа UnbindManyHardwareRequest
        /// </summary>
        internal static readonly XmlSerializer UnbindManyHardwareRequestSerializer;

        /// <summary>
        /// Сериализатор объектов типа UnbindManyHardwareResponse
        /// </summary>
        internal static readonly XmlSerializer UnbindManyHardwareResponseSerializer;

        /// <summary>
        /// Each serializer is built once, on first use of the cache, and then shared. A single
        /// static constructor runs at most once per application domain.
        /// </summary>
        static SerializerCache()
        {
            XmlSerializer[] serializers = XmlSerializer.FromTypes(new[] { typeof(ActivationRequest) });
            ActivationRequestSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(ActivationResponse) });
            ActivationResponseSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(RegistrationRequest) });
            RegistrationRequestSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(RegistrationResponse) });
            RegistrationResponseSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(RenewalRequest) });
            RenewalRequestSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(RenewalResponse) });
            RenewalResponseSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(LicenseValidationRequest) });
            LicenseValidationRequestSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(LicenseValidationResponse) });
            LicenseValidationResponseSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(UnbindHardwareRequest) });
            UnbindHardwareRequestSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(UnbindHardwareResponse) });
            UnbindHardwareResponseSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(RequestBase) });
            RequestBaseSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(RemoteServicesResponse) });
            RemoteServicesResponseSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(CheckUpdatesRequest) });
            CheckUpdatesRequestSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(CheckUpdatesResponse) });
            CheckUpdatesResponseSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(SubscribeForNewsRequest) });
            SubscribeForNewsRequestSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(SubscribeForNewsResponse) });
            SubscribeForNewsResponseSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(UnbindManyHardwareRequest) });
            UnbindManyHardwareRequestSerializer = serializers[0];

            serializers = XmlSerializer.FromTypes(new[] { typeof(UnbindManyHardwareResponse) });
            UnbindManyHardwareResponseSerializer = serializers[0];
        }
    }
}
