/*
 * Records when a trial first ran as a Base64-encoded UTC timestamp in a current-user registry
 * value named per product version and host id, then measures elapsed days against it.
 * IsTrialExpired treats a missing, undecodable or unparsable value as expired.
 */
using Microsoft.Win32;
using System;
using System.Globalization;
using System.Text;

static class TrialRegistry
{
    private static string GetFirstTimeRunKeyName(Guid version)
    {
        var keyName = string.Format(StringDecoder.ResolveString(152231726), version.ToString(StringDecoder.ResolveString(152231711)), PathHelper.GetHostId());
        return keyName;
    }

    private static string GetFirstTimeRunKeyValue()
    {
        // UTC with invariant culture, so the round trip through TryParseExact with the same format
        // string does not depend on locale or time zone.
        var currentDateTimeString = DateTime.UtcNow.ToString(StringDecoder.ResolveString(152231557), CultureInfo.InvariantCulture);
        var bytes = Encoding.Default.GetBytes(currentDateTimeString);
        var base64 = Convert.ToBase64String(bytes);

        return base64;
    }

    public static bool MarkTrialStarted(Guid version)
    {
        var result = RegistryStorage.StoreValue(Registry.CurrentUser, StringDecoder.ResolveString(152231565), GetFirstTimeRunKeyName(version), GetFirstTimeRunKeyValue());
        return result;
    }

    public static bool IsTrialExpired(Guid version, int trialDays)
    {
        string base64Data;
        var result = RegistryStorage.RetrieveValue(Registry.CurrentUser, StringDecoder.ResolveString(152231565), GetFirstTimeRunKeyName(version), out base64Data);

        if (!result)
        {
            return true; // La trial no pudo ser encontrada.
        }

        try
        {
            var base64Bytes = Convert.FromBase64String(base64Data);
            var data = Encoding.Default.GetString(base64Bytes);
            DateTime previousDateTime;

            // The parsed value has Unspecified kind; the subtraction below compares it with UtcNow
            // as if it were UTC.
            result = DateTime.TryParseExact(data, StringDecoder.ResolveString(152231557), CultureInfo.InvariantCulture, DateTimeStyles.None, out previousDateTime);

            if (!result)
            {
                return true;
                // No pudo ser parseada la fecha guardada
            }

            // Fractional days count: with trialDays 30, a stamp 29.9 days old is still valid and
            // one 30.0 days old is expired. A stamp in the future gives negative elapsed time and
            // is not expired.
            result = (DateTime.UtcNow - previousDateTime).TotalDays >= trialDays;

            if (result)
            {
                return true; // Trial expirada.
            }
        }
        catch (Exception ex)
        {
            System.Diagnostics.Debug.WriteLine(ex.Message);
            return true; // La trial no pudo ser encontrada. Excepción.
        }

        return false; // Trial no expirada OK !
    }
}
