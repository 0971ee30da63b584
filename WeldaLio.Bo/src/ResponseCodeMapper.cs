using System;
using WeldaLio.Bo.Core.Events;
using WeldaLio.Constants;

/// <summary>
/// Maps the service's result codes to the client's: a code the client knows by the same name keeps
/// its name; any other becomes the client's general refusal for that request.
/// </summary>
internal static class ResponseCodeMapper
{
    private static TClient Map<TClient>(Enum code, TClient fallback) where TClient : struct
    {
        TClient result;
        return Enum.TryParse(code.ToString(), out result) && Enum.IsDefined(typeof(TClient), result) ? result : fallback;
    }

    public static ClientActivationResponseCode ConvertToClientActivationResponseCode(this ActivationResponseCode code)
    {
        return Map(code, ClientActivationResponseCode.CannotActivate);
    }

    public static ClientSubscribeForNewsResponseCode ConvertToClientSubscribeForNewsResponseCode(this SubscribeForNewsResponseCode code)
    {
        return Map(code, ClientSubscribeForNewsResponseCode.CannotSubscribe);
    }

    public static ClientRegistrationResponseCode PrepareRegistrationResponseCode(RegistrationResponseCode code)
    {
        return Map(code, ClientRegistrationResponseCode.CannotRegister);
    }

    // A validation result stored on the registration.
    public static ClientRegistrationResponseCode PrepareRegistrationResponseCode(LicenseValidationResponseCode code)
    {
        return Map(code, ClientRegistrationResponseCode.CannotRegister);
    }

    public static ClientRenewalResponseCode Convert(RenewalResponseCode code)
    {
        return Map(code, ClientRenewalResponseCode.CannotRenew);
    }

    public static ClientLicenseValidationResponseCode PrepareLicenseValidationResponseCode(LicenseValidationResponseCode code)
    {
        return Map(code, ClientLicenseValidationResponseCode.CannotValidate);
    }

    public static ClientCheckUpdatesResponseCode PrepareCheckUpdatesResponseCode(CheckUpdatesResponseCode code)
    {
        return Map(code, ClientCheckUpdatesResponseCode.CannotCheck);
    }

    public static ClientDeregisterSoftwareResponseCode ToLocalCode(UnbindHardwareResponseCode code)
    {
        return Map(code, ClientDeregisterSoftwareResponseCode.CannotDeregister);
    }
}
