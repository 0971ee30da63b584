namespace WeldaLio.Bo.Core
{
    // How a licence (or its support) runs out.
    public enum LicenseExpirationType { NotExpires, ExpiresAfterDaysRegistration, ExpiresAfterDaysCreation, ExpiresOnDate }

    // How a subscription or support period runs out; ExpiresByProductVersion ends it with a product version.
    public enum LicenseCategory { NotExpires, ExpiresAfterDaysRegistration, ExpiresAfterDaysCreation, ExpiresOnDate, ExpiresByProductVersion }

    // The edition a floating licence or renewal is issued for.
    public enum ProductEdition { Standard, Professional, Enterprise }

    /// <summary>
    /// A symmetric key as the service sends it: encrypted with the client's RSA key, with its vector.
    /// </summary>
    public class EncryptedSymmetricKey
    {
        public byte[] EncryptedKey { get; set; }
        public byte[] Vector { get; set; }
    }

    /// <summary>
    /// A hardware value shown to the user (for example in a request file), named by Key.
    /// </summary>
    public class DisplayCode
    {
        public string Key { get; set; }
        public string Code { get; set; }
    }
}
