/*
 * Persists a LocalActivation as an XML file in the platform- and version-specific directory, read
 * and written through the base store with a caller-supplied key. Loading succeeds only when the
 * stored bindings equal the caller's current PlatformBindings.
 */
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using System;
using System.IO;
using System.Xml.Serialization;

sealed class LocalActivationStore : LocalStoreBase
{
    static readonly XmlSerializer Serializer;

    public LocalActivationStore(PlatformType platformType, Guid version)
    {
        string path = PathHelper.GetPlatformDirectory(platformType, version);
        SetXmlFilePath(Path.Combine(path, ClientInfo.GetActivationFileName()));
    }

    static LocalActivationStore()
    {
        // Built once for the type and shared by every instance.
        Serializer = XmlSerializer.FromTypes(new[] { typeof(LocalActivation) })[0];
    }

    public bool SaveActivation(SymmetricKey key, LocalActivation obj)
    {
        var result = StoreDataInXmlFile(Serializer, key, obj);

        return result;
    }

    public bool TryLoadActivation(SymmetricKey key, PlatformBindings platformBindings, out LocalActivation output)
    {
        output = null;

        object data;
        var result = RetrieveDataFromXmlFile(Serializer, key, out data);

        if (!result)
        {
            return false;
        }

        // Loaded data is returned only after the bindings check below; on a mismatch output stays
        // null and false is returned, and a null platformBindings throws there.
        var data2 = (LocalActivation)data;

        // check platform data bindings code
        result = platformBindings.Equals(data2.CurrentBindings);

        if (!result)
        {
            return false;
        }

        output = data2;

        return true;
    }
}
