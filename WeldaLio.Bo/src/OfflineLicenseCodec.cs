/*
 * Encodes renewal request data as a flat field list and decodes offline renewal codes back into
 * RenewalData. TryDecodeOfflineCode is the entry point: it checks the code format, strips
 * characters matched by SimplePattern and splits header and body with RenewalCodePattern. It then
 * Base64-decodes the body, decrypts it with the supplied key and decompresses it into text. Only
 * when the header matches an expected constant is that text parsed by VerifyFromBase64Data, which
 * reads fields by position in the order GetBodySaveWithoutCrc writes them; any exception on this
 * path yields false.
 */
using WeldaLio.Bo.Core;
using WeldaLio.Services;
using System;
using System.Text;
using System.Diagnostics;

sealed class OfflineLicenseCodec : OfflineCodeGeneratorBase
{
    public OfflineLicenseCodec()
    { }

    /// <summary>
    /// Writes 21 data fields in a fixed order, each through the same resolved format string, then a
    /// final slot that the decoder reads as ParseStatus; reordering any field breaks positional
    /// decoding.
    /// </summary>
    private static string GetBodySaveWithoutCrc(RenewalData renewalRequestInfo)
    {
        var sb = new StringBuilder();
        // Guids use a resolved format specifier and must come back in a form the Guid(string)
        // constructor in the decoder accepts.
        sb.AppendFormat(StringDecoder.ResolveString(152228319), renewalRequestInfo.GetClientCode().ToString(StringDecoder.ResolveString(152231711)));
        sb.AppendFormat(StringDecoder.ResolveString(152228319), renewalRequestInfo.GetProductCode().ToString(StringDecoder.ResolveString(152231711)));
        sb.AppendFormat(StringDecoder.ResolveString(152228319), renewalRequestInfo.GetPublicId().ToString(StringDecoder.ResolveString(152231711)));

        // RenewalRequestDate: Date
        sb.AppendFormat(StringDecoder.ResolveString(152228319), ToDateString(renewalRequestInfo.GetRenewalRequestDate()));

        // LicenseTypeId: Int
        sb.AppendFormat(StringDecoder.ResolveString(152228319), renewalRequestInfo.GetLicenseType() == null ? 0 : renewalRequestInfo.GetLicenseType().TypeId);
        // LicenseTypeName: string, vacio
        sb.AppendFormat(StringDecoder.ResolveString(152228319),
            renewalRequestInfo.GetLicenseType() == null
                ? string.Empty
                : NormalizeBodyValue(renewalRequestInfo.GetLicenseType().Name, 25));

        // FutureLicenseTypeId: Int
        sb.AppendFormat(StringDecoder.ResolveString(152228319), renewalRequestInfo.GetFutureLicenseType() == null ? 0 : renewalRequestInfo.GetFutureLicenseType().TypeId);
        // FutureLicenseTypeName: string, vacio
        sb.AppendFormat(StringDecoder.ResolveString(152228319),
            renewalRequestInfo.GetFutureLicenseType() == null
                ? string.Empty
                : NormalizeBodyValue(renewalRequestInfo.GetFutureLicenseType().Name, 25));

        // LicenseExpirationType: Int
        sb.AppendFormat(StringDecoder.ResolveString(152228319), (int)renewalRequestInfo.GetLicenseExpirationType());

        // LicenseExpirationCount: Int
        sb.AppendFormat(StringDecoder.ResolveString(152228319), renewalRequestInfo.GetLicenseExpirationCount());

        // credits
        sb.AppendFormat(StringDecoder.ResolveString(152228319), renewalRequestInfo.GetCreditsCount());

        // LicenseExpirationLastUpdate: DateTime?
        sb.AppendFormat(StringDecoder.ResolveString(152228319), ToDateString(renewalRequestInfo.GetLicenseExpirationLastUpdate()));

        // LicenseCategory: Int
        sb.AppendFormat(StringDecoder.ResolveString(152228319), (int)renewalRequestInfo.GetLicenseCategory());

        // ReactivationsCount: Int
        sb.AppendFormat(StringDecoder.ResolveString(152228319), renewalRequestInfo.GetReactivationsCount());

        // ReactivationsAutomaticCount: Int
        sb.AppendFormat(StringDecoder.ResolveString(152228319), renewalRequestInfo.GetReactivationsAutomaticCount());

        // ReactivationsAutomaticLastUpdate: DateTime?
        sb.AppendFormat(StringDecoder.ResolveString(152228319), ToDateString(renewalRequestInfo.GetReactivationsAutomaticLastUpdate()));

        // PublicProductVersion: PublicProductVersion
        sb.AppendFormat(StringDecoder.ResolveString(152228319),
            renewalRequestInfo.GetPublicProductVersion() == null
                ? string.Empty
                : renewalRequestInfo.GetPublicProductVersion().Version);
        // VersionInternal follows Version. A null PublicProductVersion writes empty strings for
        // both, so the decoder builds a PublicProductVersionShort with empty values rather than
        // null; the same holds for the two license types, written as id 0 and empty name.
        sb.AppendFormat(StringDecoder.ResolveString(152228319),
            renewalRequestInfo.GetPublicProductVersion() == null
                ? string.Empty
                : renewalRequestInfo.GetPublicProductVersion().VersionInternal);

        // Activar el certificado SSL (bool)
        sb.AppendFormat(StringDecoder.ResolveString(152228319), Convert.ToInt32(renewalRequestInfo.GetSslCertificateEnabled()));

        // Fecha de externo último cambio (DateTime)
        sb.AppendFormat(StringDecoder.ResolveString(152228319), ToDateString(renewalRequestInfo.GetExternalLicenseTypeLastUpdate()));

        // ProductEdition: Int
        sb.AppendFormat(StringDecoder.ResolveString(152228319), (int)renewalRequestInfo.GetProductEdition());

        // Constant 0 in the trailing status slot; the decoder returns true only when that slot
        // equals ParseStatus.Ok.
        sb.AppendFormat(StringDecoder.ResolveString(152228319), 0);

        var result = sb.ToString();

        return result;
    }

    /// <summary>
    /// Parses by position: 21 fields at indices 0 to 20, then the status at index 21. Fewer than 22
    /// parts throws IndexOutOfRangeException and malformed numbers or Guids throw FormatException,
    /// both caught by TryDecodeOfflineCode; extra parts are ignored.
    /// </summary>
    private static bool VerifyFromBase64Data(string akCode, out RenewalData renewalRequestInfo)
    {
        // renewalRequestInfo is an out parameter, so from here the caller's variable holds this
        // object even if a later field throws or the status is not Ok.
        renewalRequestInfo = new RenewalData();

        // extraer la información del código
        var parts = akCode.Split(';');
        var index = 0;

        // ClientCode: Guid,
        renewalRequestInfo.SetClientCode(new Guid(parts[index++]));

        // ProductCode: Guid,
        renewalRequestInfo.SetProductCode(new Guid(parts[index++]));

        // PublicId: Guid
        renewalRequestInfo.SetPublicId(new Guid(parts[index++]));

        // RenewalRequestDate: Date
        renewalRequestInfo.SetRenewalRequestDate(GetDate(parts[index++]));

        // LicenseType: LicenseType
        renewalRequestInfo.SetLicenseType(new LicenseType());
        // LicenseTypeId: Int
        renewalRequestInfo.GetLicenseType().TypeId = Convert.ToInt32(parts[index++]);
        // LicenseTypeName: string, vacio
        renewalRequestInfo.GetLicenseType().Name = parts[index++];

        // FutureLicenseType: LicenseType
        renewalRequestInfo.SetFutureLicenseType(new LicenseType());
        // FutureLicenseTypeId: Int
        renewalRequestInfo.GetFutureLicenseType().TypeId = Convert.ToInt32(parts[index++]);
        // FutureLicenseTypeName: string, vacio
        renewalRequestInfo.GetFutureLicenseType().Name = parts[index++];

        // LicenseExpirationType: Int
        renewalRequestInfo.SetLicenseExpirationType((LicenseExpirationType)Convert.ToInt32(parts[index++]));

        // LicenseExpirationCount: Int
        renewalRequestInfo.SetLicenseExpirationCount(Convert.ToInt32(parts[index++]));

        // credits
        renewalRequestInfo.SetCreditsCount(Convert.ToInt32(parts[index++]));

        // Nullable dates go through GetDateNullable, while the request date above uses GetDate.
        renewalRequestInfo.SetLicenseExpirationLastUpdate(GetDateNullable(parts[index++]));
        renewalRequestInfo.SetLicenseCategory((LicenseCategory)Convert.ToInt32(parts[index++]));

        // ReactivationsCount: Int
        renewalRequestInfo.SetReactivationsCount(Convert.ToInt32(parts[index++]));

        // ReactivationsAutomaticCount: Int
        renewalRequestInfo.SetReactivationsAutomaticCount(Convert.ToInt32(parts[index++]));

        // ReactivationsAutomaticLastUpdate: DateTime?
        renewalRequestInfo.SetReactivationsAutomaticLastUpdate(GetDateNullable(parts[index++]));

        // PublicProductVersion: PublicProductVersion
        renewalRequestInfo.SetPublicProductVersion(new PublicProductVersionShort());
        renewalRequestInfo.GetPublicProductVersion().Version = parts[index++];
        renewalRequestInfo.GetPublicProductVersion().VersionInternal = parts[index++];

        // Activar el certificado SSL (bool)
        renewalRequestInfo.SetSslCertificateEnabled(Convert.ToBoolean(Convert.ToInt32(parts[index++])));

        // Fecha de externo último cambio (DateTime)
        renewalRequestInfo.SetExternalLicenseTypeLastUpdate(GetDateNullable(parts[index++]));

        // ProductEdition: Int
        renewalRequestInfo.SetProductEdition((ProductEdition)Convert.ToInt32(parts[index++]));

        // The enum cast accepts any integer, so only the equality test decides success.
        var parseStatus = (ParseStatus)Convert.ToInt32(parts[index]);
        var result = parseStatus == ParseStatus.Ok;

        return result;
    }

    /// <summary>
    /// Returns false with renewalRequestInfo null when format checks fail; once parsing starts the
    /// out value may be set even when false is returned.
    /// </summary>
    public static bool TryDecodeOfflineCode(string akCode, SymmetricKey key, out RenewalData renewalRequestInfo)
    {
        renewalRequestInfo = null;

        // Validation runs on the raw code, before SimplePattern characters are removed.
        var result1 = KeyValidator.IsValidSecondaryCode(akCode);

        if (!result1)
        {
            return false;
        }

        var akCode2 = RegexPatterns.SimplePattern.Replace(akCode, string.Empty);
        var match = RegexPatterns.RenewalCodePattern.Match(akCode2);

        var result2 = match.Success;
        if (!result2)
        {
            return false;
        }

        // Groups.Count depends on the pattern, not the input, so this passes whenever
        // RenewalCodePattern defines three capturing groups; the third group is not read here.
        var result3 = match.Groups.Count == 4;
        if (!result3)
        {
            return false;
        }

        // A group that did not take part in the match becomes an empty string instead of throwing.
        var header = match.Groups[1].Success
            ? match.Groups[1].Value
            : string.Empty;

        var body = match.Groups[2].Success
            ? match.Groups[2].Value
            : string.Empty;

        try
        {
            // Invalid Base64 throws FormatException here; any exception from decryption or
            // decompression is caught the same way.
            var bytes2 = Convert.FromBase64String(body);

            var protector = new SymmetricCipher(key);
            var bytes1 = protector.Decrypt(bytes2);

            string text;
            byte[] data;
            BlockDecryptor.Decompress(bytes1, out data);
            // Encoding.Default is the system code page on .NET Framework and UTF-8 on .NET Core,
            // so non-ASCII field text depends on the runtime and machine.
            text = Encoding.Default.GetString(data);

            bool result;

            // Any other header is rejected without parsing, leaving renewalRequestInfo null.
            if (header == StringDecoder.ResolveString(152228288))
            {
                result = VerifyFromBase64Data(text, out renewalRequestInfo);
            }
            else
            {
                result = false;
            }

            return result;
        }
        catch (Exception e)
        {
            // Debug.WriteLine is compiled only into DEBUG builds, so release builds drop the
            // message silently.
            Debug.WriteLine(e.Message);
            return false;
        }
    }
}
