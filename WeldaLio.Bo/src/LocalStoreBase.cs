using System;
using System.IO;
using System.Xml.Serialization;
using WeldaLio.Bo.Core;

/// <summary>
/// A local store: one file holding one object, XML-serialized and encrypted with the caller's
/// symmetric key. A missing, unreadable or foreign file loads as nothing.
/// </summary>
internal abstract class LocalStoreBase
{
    private string _filePath;

    // Whether the store's file is there.
    public bool mr() { return File.Exists(_filePath); }

    // Removes the store's file; true when none is left.
    public bool mq()
    {
        try
        {
            if (File.Exists(_filePath))
                File.Delete(_filePath);
            return true;
        }
        catch (IOException)
        {
            return false;
        }
    }

    protected void SetXmlFilePath(string path) { _filePath = path; }
    protected void SetStorePath(string path) { _filePath = path; }
    protected void SetRelativeFolderPath(string path) { _filePath = path; }

    protected bool StoreDataInXmlFile(XmlSerializer serializer, SymmetricKey key, object obj)
    {
        try
        {
            byte[] plain;
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, obj);
                plain = stream.ToArray();
            }
            string directory = Path.GetDirectoryName(_filePath);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            File.WriteAllBytes(_filePath, new SymmetricCipher(key).Encrypt(plain));
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    protected bool RetrieveDataFromXmlFile(XmlSerializer serializer, SymmetricKey key, out object obj)
    {
        obj = null;
        try
        {
            if (!File.Exists(_filePath))
                return false;
            byte[] plain = new SymmetricCipher(key).Decrypt(File.ReadAllBytes(_filePath));
            using (var stream = new MemoryStream(plain))
                obj = serializer.Deserialize(stream);
            return obj != null;
        }
        catch (Exception)
        {
            obj = null;
            return false;
        }
    }

    // The stored object as T; null when none could be read.
    protected bool TryLoad<T>(XmlSerializer serializer, SymmetricKey key, out T value) where T : class
    {
        object data;
        bool result = RetrieveDataFromXmlFile(serializer, key, out data);
        value = data as T;
        return result;
    }

    protected bool SaveObject(XmlSerializer serializer, SymmetricKey key, object obj) { return StoreDataInXmlFile(serializer, key, obj); }
    protected bool Save(XmlSerializer serializer, SymmetricKey key, object obj) { return StoreDataInXmlFile(serializer, key, obj); }
    protected bool TryLoadObject(XmlSerializer serializer, SymmetricKey key, out object obj) { return RetrieveDataFromXmlFile(serializer, key, out obj); }
    protected bool Load(XmlSerializer serializer, SymmetricKey key, out object obj) { return RetrieveDataFromXmlFile(serializer, key, out obj); }
}

/// <summary>
/// What a popup dialog is given: the license manager that opened it, and its popup settings.
/// </summary>
internal sealed class InputData
{
    private readonly LicenseManager _manager;

    public InputData(LicenseManager manager)
    {
        _manager = manager;
    }

    public LicenseManager GetManager()
    {
        return _manager;
    }

    public WeldaLio.Bo.PluginsXml.PopupsSettingsV2 GetPluginsXml()
    {
        return _manager.GetPopupsSettings();
    }
}
