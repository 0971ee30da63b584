namespace WeldaLio.Bo
{
    // The platform a protected program runs on; it names the bindings and the local data folder.
    public enum PlatformType { WindowsDesktop = 1, WindowsUser = 2, WindowsU3 = 3 }

    // How the program reaches the licence service: always, now and then, or never (files only).
    public enum ProtectionScheme { Online, SemiOnline, Offline }

    // Unit of a trial or renewal length.
    public enum Dimension { Minutes, Hours, Days, Months }

    // The popup a dialog shows.
    public enum PopupType { Registration, TrialActivationDirectly, TrialFinished, LicenseRenewalDirectly }

    // The kinds of request the client sends to the licence service.
    public enum RequestType { Activation, Registration, Renewal, LicenseValidation, SubscribeForNews, CheckUpdates, UnbindHardware, UnbindManyHardware, GetRemoteServices }

    // The message kinds written into an encoded request or response.
    public enum MessageType
    {
        ActivationRequest, ActivationResponse, RegistrationRequest, RegistrationResponse, RenewalRequest, RenewalResponse,
        LicenseValidationRequest, LicenseValidationResponse, SubscribeForNewsRequest, SubscribeForNewsResponse,
        CheckUpdatesRequest, CheckUpdatesResponse, UnbindHardwareRequest, UnbindHardwareResponse,
        GetRemoteServicesRequest, GetRemoteServicesResponse
    }
}
