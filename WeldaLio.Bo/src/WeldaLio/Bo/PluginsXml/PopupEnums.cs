namespace WeldaLio.Bo.PluginsXml
{
    // What closing a popup does to the program.
    public enum PopupCloseBehavior { CloseWindow, CloseSoftware }

    public enum ShowActivationPopupType { DoNotShow, ShowOnLaunch }

    public enum ShowRegistrationPopupType { DoNotShow, ShowOnEachLaunchX, ShowOnEachDayX }

    public enum PopupSupportType { Email, Url }

    // Where the popups send the buyer.
    public class PurchaseLinks
    {
        public string Licenses { get; set; }
        public string Renewals { get; set; }
        public string OfflineLicenses { get; set; }
        public string OfflineRenewals { get; set; }
    }
}
