using System;
using System.Security.Cryptography;
using WeldaLio.Bo.Core;

namespace WeldaLio.Services.Encryption
{
    /// <summary>
    /// RSA keys for the messages: a new key pair for the client, and the service's public key
    /// read from the settings' blob (RSA key XML).
    /// </summary>
    public static class RsaService
    {
        public static RsaKey CreateRsaKey()
        {
            using (var rsa = new RSACryptoServiceProvider(2048))
            {
                rsa.PersistKeyInCsp = false;
                RSAParameters p = rsa.ExportParameters(true);
                return new RsaKey { D = p.D, Dp = p.DP, Dq = p.DQ, Exponent = p.Exponent, InverseQ = p.InverseQ, Modulus = p.Modulus, P = p.P, Q = p.Q };
            }
        }

        public static bool ImportKey(string blob, out RsaPublicKey key)
        {
            key = null;
            if (string.IsNullOrEmpty(blob))
                return false;
            try
            {
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.PersistKeyInCsp = false;
                    rsa.FromXmlString(blob);
                    RSAParameters p = rsa.ExportParameters(false);
                    key = new RsaPublicKey { Exponent = p.Exponent, Modulus = p.Modulus };
                    return true;
                }
            }
            catch (CryptographicException)
            {
                return false;
            }
        }
    }
}
