using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Win32;

// Creates the client's data folders and stamps written files.
internal static class DirectoryAccess
{
    public static void CreateMarkedDirectory(string path)
    {
        CreateMarkedDirectory(new DirectoryInfo(path));
    }

    public static void CreateMarkedDirectory(DirectoryInfo directory)
    {
        if (!directory.Exists)
            directory.Create();
    }

    public static void SetTime(string path)
    {
        File.SetLastWriteTimeUtc(path, DateTime.UtcNow);
    }
}

// XML (de)serialization to and from bytes.
internal static class SettingsFileIo
{
    public static byte[] Serialize(XmlSerializer serializer, object obj)
    {
        using (var stream = new MemoryStream())
        {
            serializer.Serialize(stream, obj);
            return stream.ToArray();
        }
    }

    public static object Deserialize(byte[] data, XmlSerializer serializer)
    {
        using (var stream = new MemoryStream(data))
            return serializer.Deserialize(stream);
    }

    public static byte[] XmlSerialize(XmlSerializer serializer, object obj) { return Serialize(serializer, obj); }
    public static object XmlDeserialize(byte[] data, XmlSerializer serializer) { return Deserialize(data, serializer); }
    public static byte[] ln(XmlSerializer serializer, object obj) { return Serialize(serializer, obj); }
}

namespace WeldaLio.Constants
{
    // Serializers shared by the client.
    internal static class XmlSerializers
    {
        public static readonly XmlSerializer LocalProductUpdateInfos = new XmlSerializer(typeof(WeldaLio.Bo.Core.Local.LocalProductUpdateInfo[]));
    }
}

// Unpacks compressed bodies (gzip) of codes and responses.
internal static class BlockDecryptor
{
    public static void Decompress(byte[] src, out byte[] data)
    {
        using (var input = new GZipStream(new MemoryStream(src), CompressionMode.Decompress))
        using (var output = new MemoryStream())
        {
            input.CopyTo(output);
            data = output.ToArray();
        }
    }

    public static void Decrypt(byte[] src, out byte[] data)
    {
        Decompress(src, out data);
    }
}

internal static class bd
{
    // Unpacking stops once more than maxSize bytes are out, so an oversized body is not built
    // whole in memory; the caller's limit check then refuses it.
    public static void nf(byte[] src, int maxSize, out byte[] data)
    {
        using (var input = new GZipStream(new MemoryStream(src), CompressionMode.Decompress))
        using (var output = new MemoryStream())
        {
            byte[] buffer = new byte[8096];
            int read;
            while (output.Length <= maxSize && (read = input.Read(buffer, 0, buffer.Length)) > 0)
                output.Write(buffer, 0, read);
            data = output.ToArray();
        }
    }
}

// One string value under a key of the registry.
internal static class RegistryStorage
{
    public static bool StoreValue(RegistryKey root, string keyPath, string name, string value)
    {
        try
        {
            using (RegistryKey key = root.CreateSubKey(keyPath))
            {
                key.SetValue(name, value);
                return true;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static bool RetrieveValue(RegistryKey root, string keyPath, string name, out string value)
    {
        value = null;
        try
        {
            using (RegistryKey key = root.OpenSubKey(keyPath))
            {
                value = key == null ? null : key.GetValue(name) as string;
                return value != null;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }
}

// Request and response files of the file-based activation, registration and renewal.
internal static class CertificateFile
{
    public static bool jc(string filePath, byte[] data)
    {
        try
        {
            File.WriteAllBytes(filePath, data);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static bool jd(string filePath, out byte[] data)
    {
        data = null;
        try
        {
            data = File.ReadAllBytes(filePath);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}

// The licence code last used for a project (kept in the user's registry).
internal static class OrderCodeStore
{
    private const string KeyPath = @"Software\WeldaLio\OrderCodes";

    public static bool zh(Guid projectId, string licenseCode)
    {
        return RegistryStorage.StoreValue(Registry.CurrentUser, KeyPath, projectId.ToString("N"), licenseCode);
    }

    public static bool zi(Guid projectId, out string licenseCode)
    {
        return RegistryStorage.RetrieveValue(Registry.CurrentUser, KeyPath, projectId.ToString("N"), out licenseCode);
    }
}

// Counts the program's launches per version, for popups shown on every Xth launch.
internal static class LaunchPopupTracker
{
    private const string KeyPath = @"Software\WeldaLio\Launches";

    private static int Count(Guid version)
    {
        string text;
        int count;
        return RegistryStorage.RetrieveValue(Registry.CurrentUser, KeyPath, version.ToString("N"), out text) && int.TryParse(text, out count) ? count : 0;
    }

    // Whether this launch is one on which the popup shows (every eachX-th launch).
    public static bool lh(Guid version, int eachX)
    {
        return eachX <= 1 || Count(version) % eachX == 0;
    }

    public static void lg(Guid version)
    {
        RegistryStorage.StoreValue(Registry.CurrentUser, KeyPath, version.ToString("N"), (Count(version) + 1).ToString());
    }
}

// Format check of an order (licence or renewal) code sent to the online service: the code, with
// the ignored separators stripped, is letters and digits only.
internal static class OrderCodeValidation
{
    public static bool VerifyCode(string code)
    {
        if (string.IsNullOrEmpty(code))
            return false;
        string clean = RegexPatterns.SimplePattern.Replace(code, string.Empty);
        if (clean.Length == 0)
            return false;
        foreach (char c in clean)
        {
            if (!char.IsLetterOrDigit(c))
                return false;
        }
        return true;
    }
}
