using System;

namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// A licence as an offline licence code carries it. The fields are those the code holds; the
    /// getter methods give the licence's dates and flags to the renewal, which the code leaves at
    /// their defaults.
    /// </summary>
    public class LicenseData
    {
        private Guid _projectId;
        private Guid _publicId;
        private DateTime _dateCreationUtc;
        private DateTime? _expirationOnDateUtc;
        private DateTime? _supportExpirationOnDateUtc;
        private PublicProductVersionShort _supportByVersionExpiresOn;
        private PublicProductVersionShort _supportByVersionValidSince;
        private bool _isTest;
        private bool _useLicenseValidation;
        private int _licenseValidationDays;

        public Guid LicenseCode { get; set; }
        public Guid LicenseCheckCode { get; set; }
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string ProductInternal { get; set; }
        public string BuildName { get; set; }
        public string LicenseNumber { get; set; }
        public string OrderNumber { get; set; }
        public string CustomName { get; set; }
        public string CustomEmail { get; set; }
        public string CustomPhone { get; set; }
        public string CustomCompany { get; set; }
        public int FeatureBitmask { get; set; }
        public Guid PlatformType { get; set; }
        public DateTime ReleaseDate { get; set; }
        public LicenseType LicenseType { get; set; }
        public LicenseExpirationType ExpirationType { get; set; }
        public int MaxMajorProductVersion { get; set; }
        public int SubscriptionDays { get; set; }
        public DateTime? SubscriptionExpirationDate { get; set; }
        public LicenseCategory SubscriptionType { get; set; }
        public int VersionsToUpgrade { get; set; }
        public int UpgradeDays { get; set; }
        public DateTime? UpgradeExpirationDate { get; set; }
        public PublicProductVersionShort AppVersionRelease { get; set; }
        public PublicProductVersionShort AppVersionUpgradedTo { get; set; }
        public bool FloatLicense { get; set; }
        public int FloatConcurrentUsers { get; set; }
        public bool FloatClientCheckEnabled { get; set; }
        public DateTime? FloatLicenseLeaseExpirationDate { get; set; }
        public ProductEdition FloatLicenseType { get; set; }

        public Guid ProjectId() { return _projectId; }
        public Guid PublicId() { return _publicId; }
        public DateTime LicenseDateCreationUtc() { return _dateCreationUtc; }
        public DateTime? LicenseExpirationOnDateUtc() { return _expirationOnDateUtc; }
        public DateTime? SupportExpirationOnDateUtc() { return _supportExpirationOnDateUtc; }
        public PublicProductVersionShort SupportExpirationByProductVersionExpiresOnDateUtc() { return _supportByVersionExpiresOn; }
        public PublicProductVersionShort SupportExpirationByProductVersionValidSinceDateUtc() { return _supportByVersionValidSince; }
        public bool IsTest() { return _isTest; }
        public bool UseLicenseValidation() { return _useLicenseValidation; }
        public int LicenseValidationDays() { return _licenseValidationDays; }
    }

    /// <summary>
    /// A renewal as an offline renewal code carries it (Get/Set pairs in code order). The renewal
    /// reads it through the named getters: the request date is its creation date, the public id
    /// the renewal's, the product code the project, the future licence type the upgrade.
    /// </summary>
    public class RenewalData
    {
        private Guid _clientCode, _productCode, _publicId;
        private DateTime _renewalRequestDate;
        private LicenseType _licenseType, _futureLicenseType;
        private LicenseExpirationType _licenseExpirationType;
        private int _licenseExpirationCount, _creditsCount, _reactivationsCount, _reactivationsAutomaticCount;
        private DateTime? _licenseExpirationLastUpdate, _reactivationsAutomaticLastUpdate, _externalLicenseTypeLastUpdate;
        private LicenseCategory _licenseCategory;
        private PublicProductVersionShort _publicProductVersion;
        private bool _sslCertificateEnabled;
        private ProductEdition _productEdition;

        public Guid GetClientCode() { return _clientCode; }
        public void SetClientCode(Guid value) { _clientCode = value; }
        public Guid GetProductCode() { return _productCode; }
        public void SetProductCode(Guid value) { _productCode = value; }
        public Guid GetPublicId() { return _publicId; }
        public void SetPublicId(Guid value) { _publicId = value; }
        public DateTime GetRenewalRequestDate() { return _renewalRequestDate; }
        public void SetRenewalRequestDate(DateTime value) { _renewalRequestDate = value; }
        public LicenseType GetLicenseType() { return _licenseType; }
        public void SetLicenseType(LicenseType value) { _licenseType = value; }
        public LicenseType GetFutureLicenseType() { return _futureLicenseType; }
        public void SetFutureLicenseType(LicenseType value) { _futureLicenseType = value; }
        public LicenseExpirationType GetLicenseExpirationType() { return _licenseExpirationType; }
        public void SetLicenseExpirationType(LicenseExpirationType value) { _licenseExpirationType = value; }
        public int GetLicenseExpirationCount() { return _licenseExpirationCount; }
        public void SetLicenseExpirationCount(int value) { _licenseExpirationCount = value; }
        public int GetCreditsCount() { return _creditsCount; }
        public void SetCreditsCount(int value) { _creditsCount = value; }
        public DateTime? GetLicenseExpirationLastUpdate() { return _licenseExpirationLastUpdate; }
        public void SetLicenseExpirationLastUpdate(DateTime? value) { _licenseExpirationLastUpdate = value; }
        public LicenseCategory GetLicenseCategory() { return _licenseCategory; }
        public void SetLicenseCategory(LicenseCategory value) { _licenseCategory = value; }
        public int GetReactivationsCount() { return _reactivationsCount; }
        public void SetReactivationsCount(int value) { _reactivationsCount = value; }
        public int GetReactivationsAutomaticCount() { return _reactivationsAutomaticCount; }
        public void SetReactivationsAutomaticCount(int value) { _reactivationsAutomaticCount = value; }
        public DateTime? GetReactivationsAutomaticLastUpdate() { return _reactivationsAutomaticLastUpdate; }
        public void SetReactivationsAutomaticLastUpdate(DateTime? value) { _reactivationsAutomaticLastUpdate = value; }
        public PublicProductVersionShort GetPublicProductVersion() { return _publicProductVersion; }
        public void SetPublicProductVersion(PublicProductVersionShort value) { _publicProductVersion = value; }
        public bool GetSslCertificateEnabled() { return _sslCertificateEnabled; }
        public void SetSslCertificateEnabled(bool value) { _sslCertificateEnabled = value; }
        public DateTime? GetExternalLicenseTypeLastUpdate() { return _externalLicenseTypeLastUpdate; }
        public void SetExternalLicenseTypeLastUpdate(DateTime? value) { _externalLicenseTypeLastUpdate = value; }
        public ProductEdition GetProductEdition() { return _productEdition; }
        public void SetProductEdition(ProductEdition value) { _productEdition = value; }

        public Guid ProjectId() { return _productCode; }
        public Guid RenewalPublicId() { return _publicId; }
        public DateTime CreationDateUtc() { return _renewalRequestDate; }
        public LicenseType CustomerLicenseType() { return _licenseType; }
        public LicenseType UpgradeLicenseType() { return _futureLicenseType; }
        public LicenseExpirationType LicenseExpirationType() { return _licenseExpirationType; }
        public int LicensePeriodDays() { return _licenseExpirationCount; }
        public int ExpiresAfterDaysCreation() { return _licenseExpirationCount; }
        public DateTime? ExpiresOnDate() { return _licenseExpirationLastUpdate; }
        public LicenseCategory SupportExpirationType() { return _licenseCategory; }
        public int SupportPeriodDays() { return _licenseExpirationCount; }
        public int SupportExpiresAfterDaysCreation() { return _licenseExpirationCount; }
        public DateTime? SupportExpiresOnDate() { return _licenseExpirationLastUpdate; }
        public PublicProductVersionShort SupportExpiresByVersionDateUtc() { return _publicProductVersion; }
    }
}
