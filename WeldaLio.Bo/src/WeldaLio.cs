/*
 * Supports a licensing client. It runs work on a separate worker thread while the UI stays
 * responsive, fetches product update lists online with a local cache, validates a license code
 * online and updates the cached registration, decodes an offline license string into LicenseData,
 * reads the system proxy through WinINet, and hashes data with SHA-256. Both online services
 * follow the same steps: build a request, import the RSA public key from the options, convert the
 * options' AES key, send both through OnlineClient, then map the typed response into a local
 * object. ProductUpdatesService reads ProductUpdateCache first and sends a request only when the
 * cached next-check date has been reached or no cache entry loads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Bo.Core.Events;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Services;
using WeldaLio.Services.Encryption;

#region ApartmentRunner
/// <summary>
/// Base for work that must run on its own thread: a subclass overrides OnRun, may choose the
/// apartment through SetApartment, then calls Run and optionally WaitForCompletion.
/// </summary>
internal class ApartmentRunner
{
    /// <summary>
    /// One worker thread per runner instance; Run and WaitForCompletion both test this same
    /// object's liveness.
    /// </summary>
    private readonly WorkerThread _workerThread = new WorkerThread();

    public ApartmentRunner()
    {
    }

    public void Run()
    {
        // While an earlier run is still alive, Run does nothing, so repeated calls never start a
        // second concurrent OnRun on the same runner.
        if ( _workerThread.IsAlive() )
            return;
        _workerThread.Start( new ThreadStart( OnRun ) );
    }

    #region wait

    /// <summary>
    /// Pumps pending Windows messages between waits of 100 ms on the worker, so a UI thread that
    /// calls this keeps repainting and handling input until the worker is no longer alive.
    /// </summary>
    public void WaitForCompletion()
    {
        while ( _workerThread.IsAlive() )
        {
            Application.DoEvents();
            WorkerThread.Wait( _workerThread, 100 );
        }
    }

    #endregion

    #region start method, override method

    /// <summary>
    /// Forwards the state to the shared worker thread; being protected, only subclasses choose the
    /// apartment their OnRun executes in.
    /// </summary>
    protected void SetApartment( ApartmentState state )
    {
        _workerThread.SetApartmentState( state );
    }

    /// <summary>
    /// The default does nothing; the worker thread runs whatever a subclass puts here.
    /// </summary>
    protected virtual void OnRun()
    {
    }

    #endregion
}

#endregion

#region ProductUpdatesService
internal sealed class ProductUpdatesService
{
    private readonly ProjectOptionsManualProtection _Options;

    public ProductUpdatesService( ProjectOptionsManualProtection options )
    {
        this._Options = options;
    }

    #region getResult

    /// <summary>
    /// A successful cache read whose next-allowed date is still in the future returns a filtered
    /// copy marked OkButCache with no network traffic. Otherwise it sends a CheckUpdates request
    /// and returns null if sending fails. Only Ok and NotAvailableInSubscription responses are
    /// written back to the cache. Every non-null result passes through CopyUpdates, so unpublished
    /// and older entries are dropped.
    /// </summary>
    public LocalProductUpdates GetProductUpdates()
    {
        var validatorLocal = new ProductUpdateCache( this._Options.PlatformType, this._Options.Version );
        SymmetricKey encryptionKey = PluginsXmlMapper.ConvertSymmetricKey( this._Options.AesEncryptionKey );

        LocalProductUpdates localProductUpdates;
        if ( validatorLocal.GetProductUpdate( encryptionKey, out localProductUpdates ) )
        {
            // Only the UTC date is compared, so a NextAllowedCheckUtc at midnight of day X serves
            // the cache through day X-1 and goes online from day X on, because on day X the date
            // equals it and the less-than test fails.
            DateTime date = DateTime.UtcNow.Date;
            if ( date < localProductUpdates.NextAllowedCheckUtc )
            {
                LocalProductUpdates productUpdates = this.CopyUpdates( localProductUpdates );
                productUpdates.ClientResponseCode = ClientCheckUpdatesResponseCode.OkButCache;
                // The message records why the cache was used, formatted with the date that must be
                // reached before the next online check.
                productUpdates.Message = string.Format( "NextAllowedCheckUtc={0}", (object) DateFormat.GetDateString( localProductUpdates.NextAllowedCheckUtc ) );
                return productUpdates;
            }
        }

        // When the cache yielded no object, the request reports DateTime.MinValue as the last
        // check. An expired cached entry instead reports its own NextAllowedCheckUtc.
        DateTime dateTime = localProductUpdates != null ? localProductUpdates.NextAllowedCheckUtc : DateTime.MinValue;
        var request = new CheckUpdatesRequest()
        {
            ClientRsaPublicKey = null,
            LastCheckUtc = dateTime
        };

        RsaPublicKey key;
        // The imported RSA key travels with the AES key into OnlineClient, which uses both for the
        // exchange.
        RsaService.ImportKey( this._Options.RsaPublicKeyBlob, out key );

        var requestExecutor = new OnlineClient( this._Options.PlatformType );
        object responseObj;
        // A failed send returns null and leaves the existing cache entry untouched.
        if ( !requestExecutor.SendPostRequesAndGetResponseObject( RequestType.CheckUpdates, request, encryptionKey, key, this._Options.Version, out responseObj ) )
            return null;

        var response = (CheckUpdatesResponse) responseObj;
        localProductUpdates = this.FromResponse( response );
        // Any other response code is still returned to the caller but not stored, so the earlier
        // cached entry, if any, stays as it was.
        if ( response.ResponseCode == CheckUpdatesResponseCode.Ok || response.ResponseCode == CheckUpdatesResponseCode.NotAvailableInSubscription )
            validatorLocal.SetProductUpdate( encryptionKey, localProductUpdates );

        LocalProductUpdates productUpdates1 = this.CopyUpdates( localProductUpdates );
        return productUpdates1;
    }

    /// <summary>
    /// Builds a new LocalProductUpdates carrying the source's code, message and date.
    /// FilterProductUpdates works on a list copy, so the source's array is not modified.
    /// </summary>
    public LocalProductUpdates CopyUpdates( LocalProductUpdates src )
    {
        ProductUpdateInfo[] productUpdateInfos = this.FilterProductUpdates( (IEnumerable<ProductUpdateInfo>) src.ProductUpdateInfos );
        var productUpdates = new LocalProductUpdates()
        {
            ClientResponseCode = src.ClientResponseCode,
            Message = src.Message,
            ProductUpdateInfos = productUpdateInfos,
            NextAllowedCheckUtc = src.NextAllowedCheckUtc
        };
        return productUpdates;
    }

    public LocalProductUpdates FromResponse( CheckUpdatesResponse src )
    {
        var productUpdates = new LocalProductUpdates()
        {
            ClientResponseCode = ResponseCodeMapper.PrepareCheckUpdatesResponseCode( src.ResponseCode ),
            Message = src.Message,
            ProductUpdateInfos = src.ProductUpdates,
            NextAllowedCheckUtc = src.NextAllowedCheckUtc
        };
        return productUpdates;
    }

    /// <summary>
    /// Drops every entry whose DatePublished is later than now. Then, if a public product version
    /// is configured, it removes all entries before the first one whose VersionInternal matches it
    /// ordinally, keeping that entry and everything after it. For example, [1.0, 1.1, 1.2] with
    /// public version 1.1 becomes [1.1, 1.2]. With no match the list keeps every entry that passed
    /// the date filter.
    /// </summary>
    private ProductUpdateInfo[] FilterProductUpdates( IEnumerable<ProductUpdateInfo> src )
    {
        if ( src == null )
            return (ProductUpdateInfo[]) null;
        DateTime now = DateTime.UtcNow;
        var list = new List<ProductUpdateInfo>( src );
        int index;
        // Each pass searches again from the start and removes one future-dated entry until none is
        // found, so the remaining entries keep their original order.
        do
        {
            index = list.FindIndex( ( Predicate<ProductUpdateInfo> ) ( add => add.DatePublished > now ) );
            if ( index >= 0 )
                list.RemoveAt( index );
        }
        while ( index >= 0 );

        // Without a configured public version, only the publication-date filter applies.
        if ( this._Options.PublicProductVersion == null )
            return list.ToArray();

        int i = list.FindIndex( ( Predicate<ProductUpdateInfo> ) ( upd => string.CompareOrdinal( upd.VersionInternal, this._Options.PublicProductVersion.VersionInternal ) == 0 ) );
        if ( i >= 0 )
            list.RemoveRange( 0, i );
        return list.ToArray();
    }

    /// <summary>
    /// Returns a sorted copy and leaves the source untouched. Sorting is ordinal on
    /// VersionInternal, so it compares characters, not numbers: "1.10" sorts before "1.9" because
    /// '1' is less than '9'.
    /// </summary>
    private ProductUpdateInfo[] PrepareUpdateInfos( IEnumerable<ProductUpdateInfo> src )
    {
        if ( src == null )
            return (ProductUpdateInfo[]) null;
        var list = new List<ProductUpdateInfo>( src );
        list.Sort( new Comparison<ProductUpdateInfo>( sortComparison ) );
        return list.ToArray();
    }

    private static int sortComparison( ProductUpdateInfo a, ProductUpdateInfo b )
    {
        int num = string.CompareOrdinal( a.VersionInternal, b.VersionInternal );
        return num;
    }

    #endregion
}

#endregion

#region OfflineLicenseCodec2
/// <summary>
/// Encodes LicenseData as a separator-joined field string and decodes such a string back.
/// TryDecodeLicense unwraps the protected code and hands the plain text to CodeStr2License.
/// </summary>
internal sealed class OfflineLicenseCodec2 : OfflineCodeGeneratorBase
{
    public OfflineLicenseCodec2()
    {
    }

    /// <summary>
    /// Writes every field followed by partSep, including the last one. The field order here must
    /// match the index sequence in CodeStr2License exactly, or decoded fields shift. Text fields go
    /// through NormalizeBodyValue with a per-field length argument. A null LicenseType is written
    /// as 0 with an empty name, null version objects as empty strings, and booleans as 0 or 1.
    /// </summary>
    private static string License2CodeStr( LicenseData license )
    {
        var stringBuilder = new StringBuilder();
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) license.LicenseCode.ToString( "D2" ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) license.LicenseCheckCode.ToString( "D2" ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.NormalizeBodyValue( license.ProductName, 80 ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.NormalizeBodyValue( license.ProductVersion, 50 ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.NormalizeBodyValue( license.ProductInternal, 50 ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.NormalizeBodyValue( license.BuildName, 128 ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.NormalizeBodyValue( license.LicenseNumber, 50 ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.NormalizeBodyValue( license.OrderNumber, 50 ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.NormalizeBodyValue( license.CustomName, 50 ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.NormalizeBodyValue( license.CustomEmail, 25 ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.NormalizeBodyValue( license.CustomPhone, 50 ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.NormalizeBodyValue( license.CustomCompany, 25 ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) license.FeatureBitmask );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) license.PlatformType.ToString( "D2" ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.ToDateString( license.ReleaseDate ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) ( license.LicenseType == null ? 0 : license.LicenseType.TypeId ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, license.LicenseType == null ? ( object ) string.Empty : ( object ) OfflineLicenseCodec2.NormalizeBodyValue(license.LicenseType.Name, 25) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) ( int ) license.ExpirationType );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) license.MaxMajorProductVersion );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) license.SubscriptionDays );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.ToDateString( license.SubscriptionExpirationDate ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) ( int ) license.SubscriptionType );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) license.VersionsToUpgrade );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) license.UpgradeDays );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.ToDateString( license.UpgradeExpirationDate ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) ( license.AppVersionRelease == null ? string.Empty : license.AppVersionRelease.Version ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) ( license.AppVersionRelease == null ? string.Empty : license.AppVersionRelease.VersionInternal ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) ( license.AppVersionUpgradedTo == null ? string.Empty : license.AppVersionUpgradedTo.Version ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) ( license.AppVersionUpgradedTo == null ? string.Empty : license.AppVersionUpgradedTo.VersionInternal ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) Convert.ToInt32( license.FloatLicense ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) license.FloatConcurrentUsers );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) Convert.ToInt32( license.FloatClientCheckEnabled ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) OfflineLicenseCodec2.ToDateString( license.FloatLicenseLeaseExpirationDate ) );
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) ( int ) license.FloatLicenseType );
        // CodeStr2License reads this trailing field back as the ParseStatus.
        stringBuilder.AppendFormat( "{0}" + OfflineLicenseCodec2.partSep, ( object ) 0 );
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Reads fields in the fixed order written by License2CodeStr. A missing field or a malformed
    /// Guid, number or date throws, and TryDecodeLicense's catch turns that into false. LicenseType
    /// and both version objects are always created, so a decoded license never has null there even
    /// when the encoder wrote empty values.
    /// </summary>
    private static bool CodeStr2License( string codeStr, out LicenseData license )
    {
        license = new LicenseData();
        // StringSplitOptions.None keeps empty entries, so an empty text field still occupies its
        // position and later indexes stay aligned.
        string[] strArray = codeStr.Split( new[] { ';' }, StringSplitOptions.None );
        int index = 0;
        license.LicenseCode = new Guid( strArray[ index++ ] );
        license.LicenseCheckCode = new Guid( strArray[ index++ ] );
        license.ProductName = strArray[ index++ ];
        license.ProductVersion = strArray[ index++ ];
        license.ProductInternal = strArray[ index++ ];
        license.BuildName = strArray[ index++ ];
        license.LicenseNumber = strArray[ index++ ];
        license.OrderNumber = strArray[ index++ ];
        license.CustomName = strArray[ index++ ];
        license.CustomEmail = strArray[ index++ ];
        license.CustomPhone = strArray[ index++ ];
        license.CustomCompany = strArray[ index++ ];
        license.FeatureBitmask = Convert.ToInt32( strArray[ index++ ] );
        license.PlatformType = new Guid( strArray[ index++ ] );
        license.ReleaseDate = OfflineLicenseCodec2.GetDate( strArray[ index++ ] );
        license.LicenseType = new LicenseType();
        license.LicenseType.TypeId = Convert.ToInt32( strArray[ index++ ] );
        license.LicenseType.Name = strArray[ index++ ];
        license.ExpirationType = ( LicenseExpirationType ) Convert.ToInt32( strArray[ index++ ] );
        license.MaxMajorProductVersion = Convert.ToInt32( strArray[ index++ ] );
        license.SubscriptionDays = Convert.ToInt32( strArray[ index++ ] );
        license.SubscriptionExpirationDate = OfflineLicenseCodec2.GetDateNullable( strArray[ index++ ] );
        license.SubscriptionType = ( LicenseCategory ) Convert.ToInt32( strArray[ index++ ] );
        license.VersionsToUpgrade = Convert.ToInt32( strArray[ index++ ] );
        license.UpgradeDays = Convert.ToInt32( strArray[ index++ ] );
        license.UpgradeExpirationDate = OfflineLicenseCodec2.GetDateNullable( strArray[ index++ ] );
        license.AppVersionRelease = new PublicProductVersionShort();
        license.AppVersionRelease.Version = strArray[ index++ ];
        license.AppVersionRelease.VersionInternal = strArray[ index++ ];
        license.AppVersionUpgradedTo = new PublicProductVersionShort();
        license.AppVersionUpgradedTo.Version = strArray[ index++ ];
        license.AppVersionUpgradedTo.VersionInternal = strArray[ index++ ];
        license.FloatLicense = Convert.ToBoolean( Convert.ToInt32( strArray[ index++ ] ) );
        license.FloatConcurrentUsers = Convert.ToInt32( strArray[ index++ ] );
        license.FloatClientCheckEnabled = Convert.ToBoolean( Convert.ToInt32( strArray[ index++ ] ) );
        license.FloatLicenseLeaseExpirationDate = OfflineLicenseCodec2.GetDateNullable( strArray[ index++ ] );
        license.FloatLicenseType = ( ProductEdition ) Convert.ToInt32( strArray[ index++ ] );
        // Index is not advanced here: the status is the last field read, and only ParseStatus.Ok
        // makes decoding succeed.
        ParseStatus status = ( ParseStatus ) Convert.ToInt32( strArray[ index ] );

        return status == ParseStatus.Ok;
    }

    /// <summary>
    /// Pipeline: check the code with KeyValidator, strip whatever SimplePattern matches, match
    /// LicenseCodePattern, take group 1 as a header and group 2 as Base64 text, then Base64-decode,
    /// decrypt with aesKey, apply BlockDecryptor, turn the bytes into text and parse. Callers
    /// should rely on the return value: on a parse failure, license may already hold a partly
    /// filled object, because CodeStr2License assigns it before parsing.
    /// </summary>
    public static bool TryDecodeLicense( string licenseCodeStr, SymmetricKey aesKey, out LicenseData license )
    {
        license = null;
        if (!KeyValidator.IsValidPrimaryCode(licenseCodeStr))
            return false;
        string input = RegexPatterns.SimplePattern.Replace(licenseCodeStr, string.Empty);
        Match match = RegexPatterns.LicenseCodePattern.Match(input);
        if (!match.Success)
            return false;
        // Groups.Count includes group 0, so 4 means the pattern has three capturing groups; group
        // 3 is not used here.
        if (match.Groups.Count != 4)
            return false;

        // Groups that did not take part in the match become empty strings.
        string empty2 = match.Groups[1].Success ? match.Groups[1].Value : string.Empty;
        string empty3 = match.Groups[2].Success ? match.Groups[2].Value : string.Empty;
        try
        {
            byte[] src = Convert.FromBase64String(empty3);
            var encryptionService = new SymmetricCipher(aesKey);

            byte[] dst1 = encryptionService.Decrypt(src);
            byte[] dst2;
            BlockDecryptor.Decrypt( dst1, out dst2 );

            // The decrypted bytes are read with Encoding.Default, the system code page on .NET
            // Framework, so the text must have been encoded the same way.
            string fromBase64String = Encoding.Default.GetString( dst2 );
            string str = empty2;
            // Only this header selects the field layout CodeStr2License expects; any other header
            // returns false after the decryption work is done.
            if (str != null && str == "4A28E5CA")
            {
                bool flag = OfflineLicenseCodec2.CodeStr2License(fromBase64String, out license);
                return flag;
            }
            return false;
        }
        catch (Exception ex)
        {
            Debug.WriteLine(ex.Message);
            return false;
        }
    }
}
#endregion

#region LicenseValidationService
/// <summary>
/// Validates a license code through the online service and keeps the locally cached registration in
/// step with the license info the server returns.
/// </summary>
internal sealed class LicenseValidationService
{
    private readonly ProjectOptionsManualProtection _Options;

    public LicenseValidationService( ProjectOptionsManualProtection options )
    {
        this._Options = options;
    }

    /// <summary>
    /// A null or empty code returns null without any network call, and a failed send also returns
    /// null. The cached registration is rewritten only when one loads and its LicenseInfo differs
    /// from the response's. A validation object is returned for every received response, whatever
    /// its response code.
    /// </summary>
    public LocalLicenseValidation ValidateLicense( string licenseCode )
    {
        if ( string.IsNullOrEmpty( licenseCode ) )
            return (LocalLicenseValidation) null;

        var request = new LicenseValidationRequest()
        {
            ClientRsaPublicKey = null,
            LicenseCode = licenseCode
        };

        RsaPublicKey key;
        RsaService.ImportKey( this._Options.RsaPublicKeyBlob, out key );
        SymmetricKey encryptionKey = PluginsXmlMapper.ConvertSymmetricKey( this._Options.AesEncryptionKey );

        var requestExecutor = new OnlineClient( this._Options.PlatformType );
        object responseObj;

        if ( !requestExecutor.SendPostRequesAndGetResponseObject( RequestType.LicenseValidation, request, encryptionKey, key, this._Options.Version, out responseObj ) )
            return null;

        var response = (LicenseValidationResponse) responseObj;
        var localFactory = new PlatformBindingsFactory();
        PlatformBindings platformBindings = localFactory.GetPlatformBindings( this._Options.PlatformType );
        var localDataValidator = new LicenseCache( this._Options.PlatformType, this._Options.Version );
        LocalRegistration registration;
        // Because of &&, Equals runs only when a registration loaded, and identical license info
        // skips the cache write.
        if ( localDataValidator.GetRegistration( encryptionKey, platformBindings, out registration ) && !registration.LicenseInfo.Equals( (object) response.LicenseInfo ) )
        {
            registration.LicenseInfo = response.LicenseInfo;
            registration.ClientResponseCode = ResponseCodeMapper.PrepareRegistrationResponseCode( response.ResponseCode );
            localDataValidator.SetRegistration( encryptionKey, registration );
        }

        LocalLicenseValidation licenseValidation = this.PrepareLocalLicenseValidation( response );
        return licenseValidation;
    }

    /// <summary>
    /// Date is stamped with the client's UtcNow when the response is mapped, not a time supplied by
    /// the server.
    /// </summary>
    private LocalLicenseValidation PrepareLocalLicenseValidation( LicenseValidationResponse src )
    {
        LocalLicenseValidation licenseValidation1 = new LocalLicenseValidation();
        licenseValidation1.ClientResponseCode = ResponseCodeMapper.PrepareLicenseValidationResponseCode( src.ResponseCode );
        licenseValidation1.Message = src.Message;
        licenseValidation1.Date = DateTime.UtcNow;
        licenseValidation1.LicenseInfo = src.LicenseInfo;
        LocalLicenseValidation licenseValidation2 = licenseValidation1;
        return licenseValidation2;
    }
}
#endregion

#region ProxyDetector
internal static class ProxyDetector
{
    /// <summary>
    /// Uses the two-call pattern: a first query with no buffer and size 0 reports the size needed,
    /// and the code continues only if the last Win32 error is 122. It then allocates that many
    /// bytes and queries again. Early failures return false. Otherwise it returns true even when no
    /// usable proxy string was found or an exception was caught, so callers must also check
    /// settings for null.
    /// </summary>
    public static bool TryGetProxySettings( out ValueHolder settings )
    {
        settings = (ValueHolder) null;
        IntPtr buffer = IntPtr.Zero;
        try
        {
            try
            {
                int size = 0;
                NativeInterop.InternetQueryOption( IntPtr.Zero, 38, IntPtr.Zero, ref size );
                if ( Marshal.GetLastWin32Error() != 122 )
                    return false;
                buffer = Marshal.AllocCoTaskMem( size );
                if ( buffer == IntPtr.Zero )
                    return false;
                if ( NativeInterop.InternetQueryOption( IntPtr.Zero, 38, buffer, ref size ) )
                {
                    var proxyInfo = (NativeInterop.ProxyInfoStruct) Marshal.PtrToStructure( buffer, typeof( NativeInterop.ProxyInfoStruct ) );
                    if ( proxyInfo.Proxy != IntPtr.Zero )
                    {
                        string indexStr = Marshal.PtrToStringAnsi( proxyInfo.Proxy );
                        if ( string.IsNullOrEmpty( indexStr ) )
                            return false;
                        // Requires at least one character before the first colon; a string without
                        // a colon leaves settings null. For example, "proxy:8080" gives the label
                        // "proxy" and the count 8080. A non-numeric port makes Convert.ToInt32
                        // throw, which the catch below handles.
                        int num = indexStr.IndexOf( ':' );
                        if ( num > 0 )
                        {
                            var holder = new ValueHolder();
                            holder.SetLabel( indexStr.Substring( 0, num ) );
                            holder.SetCount( Convert.ToInt32( indexStr.Substring( num + 1, indexStr.Length - ( num + 1 ) ) ) );
                            settings = holder;
                        }
                    }
                }
            }
            catch ( Exception ex )
            {
                Console.WriteLine( ex.Message );
            }
        }
        finally
        {
            // Runs on every exit path after allocation, including the early returns inside the
            // try, so the CoTaskMem buffer is always released.
            if ( buffer != IntPtr.Zero )
            {
                Marshal.FreeCoTaskMem( buffer );
            }
        }

        return true;
    }
}
#endregion

#region HashHelper
internal static class HashHelper
{
    /// <summary>
    /// A single SHA-256 instance, created once and used by every ComputeHash call.
    /// </summary>
    private static readonly SHA256Managed Sha256Managed = new SHA256Managed();

    public static byte[] ComputeHash(byte[] src)
    {
        byte[] hash = Sha256Managed.ComputeHash(src);
        return hash;
    }

    /// <summary>
    /// Text becomes bytes through Encoding.Default, so the hash of non-ASCII text depends on the
    /// system code page.
    /// </summary>
    public static byte[] ComputeHash(string src)
    {
        var bytes = Encoding.Default.GetBytes(src);
        var num = Sha256Managed.ComputeHash(bytes);
        return num;
    }

    /// <summary>
    /// Opens the file read-only with FileShare.Read, so other readers may open it but writers
    /// cannot. It reads the file's length into one in-memory array and hashes that array after the
    /// stream is disposed.
    /// </summary>
    public static byte[] ComputeFileHash(string path)
    {
        FileStream fileStream = File.Open( path, FileMode.Open, FileAccess.Read, FileShare.Read );
        byte[] bytes;
        try {
            int length = (int)fileStream.Length;
            bytes = new byte[length];
            fileStream.Read( bytes, 0, length );
            fileStream.Seek( 0L, SeekOrigin.Begin );
        }
        finally
        {
            if ( fileStream != null )
                fileStream.Dispose();
        }
        byte[] hashSha256 = HashHelper.ComputeHash( bytes );
        return hashSha256;
    }
}
#endregion
