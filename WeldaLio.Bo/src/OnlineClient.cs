using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;

/// <summary>
/// Sends one request to the licence service and reads its answer. The message is built as in
/// ParseUpdateManager: a fresh session key encrypts the body, the service's public key wraps the
/// session key, and the package goes as a form field named after the request type to each stored
/// connection link in turn until one answers.
/// </summary>
internal sealed class OnlineClient
{
    private readonly PlatformType _platformType;

    public OnlineClient(PlatformType platformType)
    {
        this._platformType = platformType;
    }

    /// <summary>
    /// False when no link answers or the answer cannot be read. The online requests carry no
    /// client key, so the answer's body is read with the session key of the request.
    /// </summary>
    public bool SendPostRequesAndGetResponseObject(RequestType type, object request, SymmetricKey key, RsaPublicKey serverKey, Guid version, out object response)
    {
        response = null;
        LocalRemoteConnections connections;
        if (!new ApplicationNetTypePersistent(this._platformType, version).LoadRemoteConnections(key, out connections))
            return false;

        SymmetricKey sessionKey = new SymmetricCipher().GetSymmetricKey();
        byte[] body = MessageSerializer.SerializeRequest(type, request, sessionKey);
        byte[] message = LicenseMessageCodec.WrapMessageWithGuid(type, KeyWrapper.WrapKey(sessionKey, serverKey), body, version);

        foreach (string link in connections.ConnectionLinks)
        {
            WebRequestClient client = new WebRequestClient();
            client.ConfigureRequest(link);
            var form = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(type.ToString(), Convert.ToBase64String(message)) };
            byte[] answer;
            Encoding encoding;
            if (!client.WriteForm(form, "none") || !client.ReadResponse(65536, out answer, out encoding))
                continue;

            byte[] keyBytes, responseBody;
            if (!LicenseMessageCodec.TryUnwrapMessage(type, answer, out keyBytes, out responseBody))
                return false;
            return MessageSerializer.TryDeserializeResponse(type, responseBody, sessionKey, out response);
        }
        return false;
    }
}

/// <summary>
/// Wraps a message's symmetric key with an RSA public key (OAEP) and opens it again with the
/// matching private key. The wrapped form is the key's length, the key and the vector.
/// </summary>
internal static class KeyWrapper
{
    public static byte[] WrapKey(SymmetricKey key, RsaPublicKey publicKey)
    {
        byte[] plain = new byte[1 + key.Key.Length + key.Vector.Length];
        plain[0] = (byte)key.Key.Length;
        Buffer.BlockCopy(key.Key, 0, plain, 1, key.Key.Length);
        Buffer.BlockCopy(key.Vector, 0, plain, 1 + key.Key.Length, key.Vector.Length);
        using (var rsa = new RSACryptoServiceProvider())
        {
            rsa.PersistKeyInCsp = false;
            rsa.ImportParameters(new RSAParameters { Exponent = publicKey.Exponent, Modulus = publicKey.Modulus });
            return rsa.Encrypt(plain, true);
        }
    }

    public static bool TryUnwrapKey(byte[] data, RsaKey privateKey, out object key)
    {
        key = null;
        try
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.PersistKeyInCsp = false;
                rsa.ImportParameters(new RSAParameters { D = privateKey.D, DP = privateKey.Dp, DQ = privateKey.Dq, Exponent = privateKey.Exponent, InverseQ = privateKey.InverseQ, Modulus = privateKey.Modulus, P = privateKey.P, Q = privateKey.Q });
                byte[] plain = rsa.Decrypt(data, true);
                int length = plain[0];
                var result = new SymmetricKey { Key = new byte[length], Vector = new byte[plain.Length - 1 - length] };
                Buffer.BlockCopy(plain, 1, result.Key, 0, length);
                Buffer.BlockCopy(plain, 1 + length, result.Vector, 0, result.Vector.Length);
                key = result;
                return true;
            }
        }
        catch (Exception e) when (e is CryptographicException || e is ArgumentException || e is IndexOutOfRangeException)
        {
            return false;
        }
    }
}
