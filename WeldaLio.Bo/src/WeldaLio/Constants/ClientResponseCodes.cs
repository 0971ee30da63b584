namespace WeldaLio.Constants
{
    // Result codes the client reports to the protected program; the first member of each is Ok.
    public enum ClientActivationResponseCode { Ok, NotRequired, AlreadyActivated, CannotActivate, TrialIsExpired, WrongRequest }

    public enum ClientActivationRequestResponseCode { Ok, NotRequired, AlreadyActivated, CannotCreateCertificate }

    public enum ClientRegistrationResponseCode { Ok, WrongLicenseCode, LicenseIsBlocked, LicenseIsExpired, SupportIsExpired, ComputersLimit, CannotRegister, WrongRequest }

    public enum ClientRegistrationRequestResponseCode { Ok, WrongLicenseCode, CannotCreateCertificate }

    public enum ClientRenewalResponseCode { Ok, WrongLicenseCode, WrongRenewalCode, RenewalWasUsed, CannotRenew, WrongRequest }

    public enum ClientRenewalRequestResponseCode { Ok, WrongLicenseCode, WrongRenewalCode, CannotCreateCertificate }

    public enum ClientDeactivateSoftwareResponseCode { Ok, NotActivated, CannotDeactivate }

    public enum ClientDeregisterSoftwareResponseCode { Ok, LicenseNotFound, CannotDeregister, WrongRequest }

    public enum ClientSubscribeForNewsResponseCode { Ok, WrongEmail, CannotSubscribe }

    public enum ClientLicenseValidationResponseCode { Ok, AlreadyValidated, LicenseIsNotAvailable, FeatureIsDisabled, CannotValidate, WrongRequest }

    public enum ClientCheckUpdatesResponseCode { Ok, OkButCache, NotAvailableInSubscription, CannotCheck, WrongRequest }
}
