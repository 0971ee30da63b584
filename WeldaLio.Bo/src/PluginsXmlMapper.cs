using System;
using System.Text.RegularExpressions;

/// <summary>
/// Turns the settings' forms (WeldaLio.Bo.PluginsXml) into the forms the messages and stores use
/// (WeldaLio.Bo.Core).
/// </summary>
internal static class PluginsXmlMapper
{
    // "key;vector", both base64.
    public static WeldaLio.Bo.Core.SymmetricKey ConvertSymmetricKey(string text)
    {
        string[] parts = (text ?? string.Empty).Split(';');
        return new WeldaLio.Bo.Core.SymmetricKey
        {
            Key = Convert.FromBase64String(parts[0]),
            Vector = parts.Length > 1 ? Convert.FromBase64String(parts[1]) : new byte[16]
        };
    }

    public static WeldaLio.Bo.Core.RemoteServices ConvertRemoteServices(WeldaLio.Bo.PluginsXml.RemoteServices src)
    {
        var result = new WeldaLio.Bo.Core.RemoteServices();
        if (src == null)
            return result;
        if (src.LicenseServers != null)
            result.LicenseServers = Array.ConvertAll(src.LicenseServers, s => new WeldaLio.Bo.Core.LicenseServer { Version = s.Version, Host = s.Host });
        if (src.LicenseServices != null)
            result.LicenseServices = Array.ConvertAll(src.LicenseServices, s => new WeldaLio.Bo.Core.LicenseService { Version = s.Version, RelativeUrl = s.RelativeUrl });
        return result;
    }
}

internal static class ArrayComparer
{
    // Two nulls are equal; otherwise same length and equal items in order.
    public static bool AreEqual<T>(T[] a, T[] b)
    {
        if (ReferenceEquals(a, b))
            return true;
        if (a == null || b == null || a.Length != b.Length)
            return false;
        for (int i = 0; i < a.Length; i++)
        {
            if (!Equals(a[i], b[i]))
                return false;
        }
        return true;
    }
}

internal static class DateFormat
{
    public static string GetDateString(DateTime date)
    {
        return date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    }
}

internal static class TextValidation
{
    private static readonly Regex EmailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

    public static bool IsEmailValid(string email)
    {
        return !string.IsNullOrEmpty(email) && EmailPattern.IsMatch(email);
    }
}

// Names of the client's data folder and data file.
internal static class AppPaths
{
    public const string FolderName = "WeldaLio";

    public static class Files
    {
        public const string DataFileName = "data.bin";
    }
}
