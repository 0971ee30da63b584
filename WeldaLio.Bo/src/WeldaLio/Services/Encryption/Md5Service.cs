using System;
using System.Security.Cryptography;

namespace WeldaLio.Services.Encryption
{
    /// <summary>
    /// The check sum of a message part: its MD5 hash as base64 text.
    /// </summary>
    public static class Md5Service
    {
        public static string GetHash(byte[] data)
        {
            using (var md5 = MD5.Create())
                return Convert.ToBase64String(md5.ComputeHash(data));
        }

        public static bool IsEqual(byte[] data, string hash)
        {
            return string.Equals(GetHash(data), hash, StringComparison.Ordinal);
        }
    }
}
