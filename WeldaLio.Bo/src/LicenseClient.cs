/*
 * Validates license and renewal codes and drives registration and renewal for the configured
 * protection scheme, writing failures to a shared MessageLog. Register and Renew both strip
 * characters matched by SimplePattern, check the code format for the scheme, then hand the cleaned
 * code to RegistrationClient or LicenseRenewalProcessor. After a successful renewal, Renew merges
 * the returned license info and renewal id into the caller's activation. It then persists the
 * activation through LicenseCache, using a key converted from the project's AES key.
 */
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Services;
using System;
using System.Collections.Generic;

sealed class LicenseClient
{
    /// <summary>
    /// Receives failure messages; either supplied by the caller or created over a log file by the
    /// second constructor.
    /// </summary>
    private readonly MessageLog _debugLog;

    public LicenseClient(MessageLog debugLog)
    {
        _debugLog = debugLog;
    }

    public LicenseClient(string debugLogFile, PopupCloseBehavior popupCloseBehavior)
    {
        _debugLog = new MessageLog(debugLogFile, popupCloseBehavior);
    }

    /// <summary>
    /// Returns WrongLicenseCode or CannotRegister with activation left null when validation or the
    /// registration call fails; otherwise returns the activation's own response code with
    /// activation set.
    /// </summary>
    public ClientRegistrationResponseCode Register(ProjectOptionsManualProtection hardwareProtection, string code, out LocalRegistration activation)
    {
        activation = null;
        // Cleaning happens before validation, so format checks see only the stripped code; a null
        // code makes Regex.Replace throw ArgumentNullException.
        code = RegexPatterns.SimplePattern.Replace(code, string.Empty);

        if (!VerifyOrderCode(hardwareProtection.ProtectionScheme, code))
        {
            _debugLog.AddEntry(StringDecoder.ResolveString(152233602));
            return ClientRegistrationResponseCode.WrongLicenseCode;
        }

        var clientRegistration = new RegistrationClient(hardwareProtection);
        activation = clientRegistration.RegisterClient(code);

        if (activation == null)
        {
            _debugLog.AddEntry(StringDecoder.ResolveString(152233495));
            return ClientRegistrationResponseCode.CannotRegister;
        }

        // ComputersLimit is excluded from logging alongside Ok, though it is still returned to the
        // caller as the result.
        if (activation.ClientResponseCode != ClientRegistrationResponseCode.Ok && activation.ClientResponseCode != ClientRegistrationResponseCode.ComputersLimit)
        {
            _debugLog.AddEntry(string.IsNullOrEmpty(activation.Message)
                ? activation.ClientResponseCode.ToString()
                : activation.Message);
        }

        return activation.ClientResponseCode;
    }

    /// <summary>
    /// The renewal code is checked before the license code, so when both are malformed the result
    /// is WrongRenewalCode. activation is only touched on the success path and must then be
    /// non-null.
    /// </summary>
    public ClientRenewalResponseCode Renew(ProjectOptionsManualProtection hardwareProtection, string code, string renewalCode, LocalRegistration activation)
    {
        code = RegexPatterns.SimplePattern.Replace(code, string.Empty);
        renewalCode = RegexPatterns.SimplePattern.Replace(renewalCode, string.Empty);

        if (!VerifyRenewalCode(hardwareProtection.ProtectionScheme, renewalCode))
        {
            _debugLog.AddEntry(StringDecoder.ResolveString(152233707));
            return ClientRenewalResponseCode.WrongRenewalCode;
        }

        if (!VerifyOrderCode(hardwareProtection.ProtectionScheme, code))
        {
            _debugLog.AddEntry(StringDecoder.ResolveString(152233602));
            return ClientRenewalResponseCode.WrongLicenseCode;
        }

        var clientRenewal = new LicenseRenewalProcessor(hardwareProtection);
        var result = clientRenewal.RenewLicense(renewalCode, code);

        if (result == null)
        {
            _debugLog.AddEntry(StringDecoder.ResolveString(152233625));
            return ClientRenewalResponseCode.CannotRenew;
        }

        // Any non-Ok code returns here, leaving activation and the stored file unchanged.
        if (result.ClientResponseCode != ClientRenewalResponseCode.Ok)
        {
            _debugLog.AddEntry(string.IsNullOrEmpty(result.Message)
                ? result.ClientResponseCode.ToString()
                : result.Message);

            return result.ClientResponseCode;
        }

        // Actualiza el "LocalActivation"
        activation.LicenseInfo = result.LicenseInfo;
        // Merging by value means renewing again with the same public id does not add it twice.
        activation.RenewalPublicIds = AddRenewalPublicId(activation.RenewalPublicIds, result.PublicId);

        // WriteConfigurationFile is called as a statement, so Ok is returned unless it throws.
        var storage = new LicenseCache(hardwareProtection.PlatformType, hardwareProtection.Version);
        var key = PluginsXmlMapper.ConvertSymmetricKey(hardwareProtection.AesEncryptionKey);
        storage.WriteConfigurationFile(key, activation);

        return ClientRenewalResponseCode.Ok;
    }

    /// <summary>
    /// Returns a new sorted array; the input is copied into the list and not modified. Example: ids
    /// {b, a} with id c gives {a, b, c}; ids {a} with id a gives {a} unchanged.
    /// </summary>
    private static Guid[] AddRenewalPublicId(Guid[] ids, Guid id)
    {
        if (ids == null)
        {
            ids = new Guid[0];
        }

        var list = new List<Guid>(ids);
        // BinarySearch requires sorted order, hence the sort before the lookup; the second sort
        // puts the appended id in place. Duplicates already present in ids are kept.
        list.Sort();

        if (list.BinarySearch(id) < 0)
        {
            list.Add(id);
            list.Sort();
        }

        var arrayresult = list.ToArray();

        return arrayresult;
    }

    /// <summary>
    /// Realiza el vermir del código de licencia inicial.
    /// </summary>
    /// <returns><c>true</c> si el código es válido, <c>false</c> en caso contrario.</returns>
    private static bool VerifyOrderCode(ProtectionScheme protectionScheme, string code)
    {
        // Online and SemiOnline check both order and renewal codes with the same
        // OrderCodeValidation rule; every other scheme uses KeyValidator, the primary format here
        // and the secondary format for renewals.
        var result = protectionScheme == ProtectionScheme.Online || protectionScheme == ProtectionScheme.SemiOnline
            ? OrderCodeValidation.VerifyCode(code)
            : KeyValidator.IsValidPrimaryCode(code);

        return result;
    }

    /// <summary>
    /// Realiza el vermir del código de renovación.
    /// </summary>
    /// <param name="renewalCode">El código de renovación.</param>
    private static bool VerifyRenewalCode(ProtectionScheme protectionScheme, string renewalCode)
    {
        var result = protectionScheme == ProtectionScheme.Online || protectionScheme == ProtectionScheme.SemiOnline
            ? OrderCodeValidation.VerifyCode(renewalCode)
            : KeyValidator.IsValidSecondaryCode(renewalCode);

        return result;
    }
}
