using System;
using System.IO;
using System.Xml.Serialization;
using WeldaLio.Bo.Core.Local;

internal sealed class LocalCodeStore : LocalStoreBase
{
    private static readonly XmlSerializer s_serializer;

    public LocalCodeStore(
        WeldaLio.Bo.PlatformType platformType,
        Guid id)
    {
        // Get the platform data path
        string directory = PathHelper.GetPlatformDirectory(platformType, id);

        // Set the file to load and save the data
        SetStorePath(Path.Combine(directory, ClientInfo.GetCodesFileName()));
    }

    static LocalCodeStore()
    {
        XmlSerializer[] serializers = XmlSerializer.FromTypes(new[] { typeof(LocalInPlaceCodes) });
        s_serializer = serializers[0];
    }

    public bool SaveCodes(WeldaLio.Bo.Core.SymmetricKey key, LocalInPlaceCodes codes)
    {
        bool saved = SaveObject(s_serializer, key, codes);
        return saved;
    }

    public bool TryLoadCodes(WeldaLio.Bo.Core.SymmetricKey key, out LocalInPlaceCodes codes)
    {
        codes = null;

        object loaded;
        bool success = TryLoadObject(s_serializer, key, out loaded);
        if (!success)
        {
            return false;
        }

        codes = (LocalInPlaceCodes)loaded;
        return true;
    }
}
