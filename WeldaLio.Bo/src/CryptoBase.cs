using System.IO;
using System.Security.Cryptography;
using WeldaLio.Bo.Core;

/// <summary>
/// Базовый класс для симметричного шифрования
/// </summary>
internal class CryptoBase
{
    /// <summary>
    /// Текущий симметричный ключ
    /// </summary>
    private SymmetricKey _symmetricKey;

    /// <summary>
    /// Конструктор для наследников
    /// </summary>
    protected CryptoBase()
    {
    }

    /// <summary>
    /// Конструктор, принимающий ключ и вектор инициализации
    /// </summary>
    /// <param name="key">Ключ</param>
    /// <param name="vector">Вектор инициализации</param>
    public CryptoBase(byte[] key, byte[] vector)
    {
        // The key and vector arrays are stored as given, without validation.
        SymmetricKey symmetricKey = new SymmetricKey { Key = key, Vector = vector };
        this.SetSymmetricKey(symmetricKey);
    }

    /// <summary>
    /// Возвращает текущий симметричный ключ
    /// </summary>
    /// <returns>Симметричный ключ</returns>
    public SymmetricKey GetSymmetricKey()
    {
        // This is null when the protected constructor was used and SetSymmetricKey was never
        // called.
        SymmetricKey key = this._symmetricKey;
        return key;
    }

    /// <summary>
    /// Устанавливает текущий симметричный ключ
    /// </summary>
    /// <param name="key">Симметричный ключ</param>
    protected void SetSymmetricKey(SymmetricKey key)
    {
        this._symmetricKey = key;
    }

    /// <summary>
    /// Преобразует байтовый массив заданным криптографическим преобразованием
    /// </summary>
    /// <param name="data">Исходные данные</param>
    /// <param name="transform">Криптографическое преобразование</param>
    /// <returns>Преобразованный байтовый массив</returns>
    protected byte[] TransformBytes(byte[] data, ICryptoTransform transform)
    {
        using (MemoryStream memoryStream = new MemoryStream())
        {
            CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
            cryptoStream.Write(data, 0, data.Length);
            // FlushFinalBlock writes the last padded block. Without it, the output would be
            // missing its final block and decryption would fail.
            cryptoStream.FlushFinalBlock();
            memoryStream.Position = 0;
            // ToArray copies the whole buffer whatever Position is, so the result is taken before
            // the streams are closed.
            byte[] result = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return result;
        }
    }
}
