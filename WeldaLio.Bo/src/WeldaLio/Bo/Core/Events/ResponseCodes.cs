namespace WeldaLio.Bo.Core.Events
{
    // Result codes the licence service writes into its responses; the client maps them to its own
    // codes by name.
    public enum ActivationResponseCode { Ok, CannotActivate, TrialIsExpired, WrongRequest }

    public enum RegistrationResponseCode { Ok, WrongLicenseCode, LicenseIsBlocked, LicenseIsExpired, SupportIsExpired, ComputersLimit, CannotRegister, WrongRequest }

    public enum RenewalResponseCode { Ok, WrongLicenseCode, WrongRenewalCode, RenewalWasUsed, CannotRenew, WrongRequest }

    public enum LicenseValidationResponseCode { Ok, LicenseIsNotAvailable, FeatureIsDisabled, CannotValidate, WrongRequest }

    public enum SubscribeForNewsResponseCode { Ok, WrongEmail, CannotSubscribe }

    public enum CheckUpdatesResponseCode { Ok, NotAvailableInSubscription, CannotCheck, WrongRequest }

    public enum UnbindHardwareResponseCode { Ok, LicenseNotFound, CannotDeregister, WrongRequest }
}
