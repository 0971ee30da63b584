/*
 * Popup settings with nullable members that stay null until OnDeserialize fills them in. The
 * defaults it applies are: the activation popup shows on launch, the registration popup uses
 * ShowOnEachLaunchX with value 1, and auto-close is off with 5 minutes. Code reading these members
 * before that call must handle null.
 */
namespace WeldaLio.Bo.PluginsXml
{
    public class PopupsSettingsV2
    {
        public PopupsSettingsV2() {}

        public PopupSupportSources Support {get; set; }
        public PurchaseLinks Purchases { get; set; }
        public string DefaultLanguage { get; set; }
        public string PopupsPackage { get; set; }
        public ShowActivationPopupType? ShowActivationType { get; set; }
        public ShowRegistrationPopupType? ShowRegistrationType { get; set; }
        public int? ShowRegistrationTypeValue { get; set; }
        public bool UseTopMostFlag { get; set; }
        public bool? UseAutoClose { get; set; }
        public int? AutoCloseMins { get; set; }

        public PopupCloseBehavior HowToClose { get; set; }
        /// <summary>
        /// Replaces only null members, so any value already set survives. For example, a null
        /// AutoCloseMins becomes 5, while an explicit 0 stays 0. UseTopMostFlag and HowToClose get
        /// no default here.
        /// </summary>
        public void OnDeserialize()
        {
            if (ShowActivationType == null)
                ShowActivationType = ShowActivationPopupType.ShowOnLaunch;
            if (ShowRegistrationType == null)
                ShowRegistrationType = ShowRegistrationPopupType.ShowOnEachLaunchX;
            if (ShowRegistrationTypeValue == null)
                ShowRegistrationTypeValue = 1;
            if (UseAutoClose == null)
                UseAutoClose = false;
            if (AutoCloseMins == null)
                AutoCloseMins = 5;
        }
    }
}
