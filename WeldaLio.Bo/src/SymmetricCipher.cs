using System.Security.Cryptography;

internal sealed class SymmetricCipher : CryptoBase
{
    private RijndaelManaged _rijndael;

    public SymmetricCipher(WeldaLio.Bo.Core.SymmetricKey key) : base(key.Key, key.Vector)
    {
        Initialize();
        _rijndael.KeySize = key.Key.Length * 8;
    }

    public SymmetricCipher(byte[] key, byte[] vector) : base(key, vector)
    {
        Initialize();
        _rijndael.KeySize = key.Length * 8;
    }

    public SymmetricCipher()
    {
        Initialize();
        _rijndael.GenerateKey();
        _rijndael.GenerateIV();

        WeldaLio.Bo.Core.SymmetricKey key = new WeldaLio.Bo.Core.SymmetricKey
        {
            Key = _rijndael.Key,
            Vector = _rijndael.IV
        };

        SetSymmetricKey(key);
    }

    private void Initialize()
    {
        _rijndael = new RijndaelManaged
        {
            KeySize = 192, // Key size in bits (aka 24 * 8)
            BlockSize = 128, // Block size in bits
            Padding = PaddingMode.PKCS7, // To treat incomplete blocks (unlikely to happen)
            Mode = CipherMode.CBC
        };
    }

    public byte[] Encrypt(byte[] data)
    {
        byte[] result = TransformBytes(data, _rijndael.CreateEncryptor(GetSymmetricKey().Key, GetSymmetricKey().Vector));
        return result;
    }

    public byte[] Decrypt(byte[] data)
    {
        byte[] result = TransformBytes(data, _rijndael.CreateDecryptor(GetSymmetricKey().Key, GetSymmetricKey().Vector));
        return result;
    }

    public string EncryptText(string text)
    {
        byte[] uk = System.Text.Encoding.Default.GetBytes(text);
        byte[] cipher = TransformBytes(uk, _rijndael.CreateEncryptor(GetSymmetricKey().Key, GetSymmetricKey().Vector));
        string output = System.Convert.ToBase64String(cipher);

        return output;
    }

    public string DecryptText(string text)
    {
        byte[] cipher = System.Convert.FromBase64String(text);
        byte[] clear = TransformBytes(cipher, _rijndael.CreateDecryptor(GetSymmetricKey().Key, GetSymmetricKey().Vector));
        string output = System.Text.Encoding.Default.GetString(clear);

        return output;
    }
}
