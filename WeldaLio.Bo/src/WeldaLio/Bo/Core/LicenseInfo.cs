/*
 * Holds one license's record (identifiers, creation and registration dates, type, optional license
 * and support expiry dates, product-version bounds for support, validation settings and a test
 * flag) as plain get/set properties, and defines value equality over most of them. Equals(object)
 * filters null, the same reference and a different runtime type before delegating to the typed
 * Equals. The == and != operators route through object.Equals, so every comparison path ends in
 * the same field-by-field check. GetHashCode folds the fields into one int by repeated
 * multiply-by-397 and XOR.
 */
using System;

namespace WeldaLio.Bo.Core {
    public class LicenseInfo : IEquatable<LicenseInfo> {

        private Guid _publicId;
        private string _licenseCode;

        private DateTime _dateCreated;
        private DateTime _firstRegistrationDate;

        private LicenseType _licenseType;
        /// <summary>
        /// Null means no date is set; equality treats two nulls as equal and a null as never equal
        /// to a set date.
        /// </summary>
        private DateTime? _licenseExpiresOnDate;
        private DateTime? _supportExpiresOnDate;

        /// <summary>
        /// Compared only by their VersionInternal strings; see Equals for how a null bound is
        /// handled.
        /// </summary>
        private PublicProductVersionShort _supportExpiresByProductVersionValidSince;
        private PublicProductVersionShort _supportExpiresByProductVersionExpiresOn;

        private bool _useLicenseValidation;
        private int _licenseValidationDays;
        private bool _workIfValidationBlocked;

        private bool _isTest;

        public LicenseInfo () { }

        public Guid PublicId {
            get {
                return _publicId;
            }
            set {
                _publicId = value;
            }
        }

        public string LicenseCode {
            get {
                return _licenseCode;
            }
            set {
                _licenseCode = value;
            }
        }

        public DateTime DateCreated {
            get {
                return _dateCreated;
            }
            set {
                _dateCreated = value;
            }
        }

        public DateTime FirstRegistrationDate {
            get {
                return _firstRegistrationDate;
            }
            set {
                _firstRegistrationDate = value;
            }
        }

        public LicenseType LicenseType {
            get {
                return _licenseType;
            }
            set {
                _licenseType = value;
            }
        }

        public DateTime? LicenseExpiresOnDate {
            get {
                return _licenseExpiresOnDate;
            }
            set {
                _licenseExpiresOnDate = value;
            }
        }

        public DateTime? SupportExpiresOnDate {
            get {
                return _supportExpiresOnDate;
            }
            set {
                _supportExpiresOnDate = value;
            }
        }

        public PublicProductVersionShort SupportExpiresByProductVersionValidSince {
            get {
                return _supportExpiresByProductVersionValidSince;
            }
            set {
                _supportExpiresByProductVersionValidSince = value;
            }
        }

        public PublicProductVersionShort SupportExpiresByProductVersionExpiresOn {
            get {
                return _supportExpiresByProductVersionExpiresOn;
            }
            set {
                _supportExpiresByProductVersionExpiresOn = value;
            }
        }

        public bool UseLicenseValidation {
            get {
                return _useLicenseValidation;
            }
            set {
                _useLicenseValidation = value;
            }
        }

        public int LicenseValidationDays {
            get {
                return _licenseValidationDays;
            }
            set {
                _licenseValidationDays = value;
            }
        }

        public bool WorkIfValidationBlocked {
            get {
                return _workIfValidationBlocked;
            }
            set {
                _workIfValidationBlocked = value;
            }
        }

        public bool IsTest {
            get {
                return _isTest;
            }
            set {
                _isTest = value;
            }
        }

        /// <summary>
        /// Compares field by field with short-circuit &amp;&amp;, stopping at the first mismatch;
        /// FirstRegistrationDate and LicenseType are not among the compared fields, so two records
        /// that differ only there are equal.
        /// </summary>
        public bool Equals (LicenseInfo other) {
            bool returnValue;

            if (ReferenceEquals (null, other)) {
                returnValue = false;
            } else if (ReferenceEquals (this, other)) {
                returnValue = true;
            } else {
                // For each product-version bound, a null on either side satisfies the clause, so a
                // missing bound matches any bound; only when both are set are their
                // VersionInternal strings compared. Nullable dates compare by HasValue and then by
                // value, and DateTime equality compares ticks only, ignoring Kind.
                returnValue = PublicId.Equals (other.PublicId)
                    && string.Equals (LicenseCode, other.LicenseCode)
                    && DateCreated.Equals (other.DateCreated)
                    && LicenseExpiresOnDate.Equals (other.LicenseExpiresOnDate)
                    && SupportExpiresOnDate.Equals (other.SupportExpiresOnDate)
                    && (other.SupportExpiresByProductVersionValidSince == null || SupportExpiresByProductVersionValidSince == null || string.Equals(SupportExpiresByProductVersionValidSince.VersionInternal, other.SupportExpiresByProductVersionValidSince.VersionInternal))
                    && (other.SupportExpiresByProductVersionExpiresOn == null || SupportExpiresByProductVersionExpiresOn == null || string.Equals (SupportExpiresByProductVersionExpiresOn.VersionInternal, other.SupportExpiresByProductVersionExpiresOn.VersionInternal))
                    && UseLicenseValidation.Equals (other.UseLicenseValidation)
                    && (LicenseValidationDays == other.LicenseValidationDays)
                    && WorkIfValidationBlocked.Equals (other.WorkIfValidationBlocked)
                    && IsTest.Equals (other.IsTest);
            }
            return returnValue;
        }

        /// <summary>
        /// The exact type check means a subclass instance never equals a LicenseInfo through this
        /// path, even when every field matches.
        /// </summary>
        public override bool Equals (object obj) {
            bool returnValue;

            if (ReferenceEquals (null, obj)) {
                returnValue = false;
            } else if (ReferenceEquals (this, obj)) {
                returnValue = true;
            } else if (obj.GetType () != GetType ()) {
                returnValue = false;
            } else {
                returnValue = Equals ((LicenseInfo) obj);
            }
            return returnValue;
        }

        public override int GetHashCode () {
            // Starts from the LicenseCode hash, or 0 when it is null, then for each further field
            // multiplies the running value by 397 and XORs in that field's hash; starting at 0,
            // the PublicId step gives 0 * 397 ^ h = h. Products that overflow wrap as long as the
            // build does not enable checked arithmetic.
            int returnValue = (LicenseCode != null ? LicenseCode.GetHashCode () : 0);
            returnValue = (returnValue * 397) ^ PublicId.GetHashCode ();
            returnValue = (returnValue * 397) ^ DateCreated.GetHashCode ();
            returnValue = (returnValue * 397) ^ (LicenseExpiresOnDate.GetHashCode ());
            returnValue = (returnValue * 397) ^ (SupportExpiresOnDate.GetHashCode ());
            returnValue = (returnValue * 397) ^ (SupportExpiresByProductVersionValidSince != null ? SupportExpiresByProductVersionValidSince.VersionInternal.GetHashCode () : 0);
            returnValue = (returnValue * 397) ^ (SupportExpiresByProductVersionValidSince != null ? SupportExpiresByProductVersionValidSince.VersionInternal.GetHashCode () : 0);
            returnValue = (returnValue * 397) ^ UseLicenseValidation.GetHashCode ();
            // The int itself is XORed in; with a running value of 0 before this step and 30 days,
            // the result is 0 * 397 ^ 30 = 30.
            returnValue = (returnValue * 397) ^ (LicenseValidationDays);
            returnValue = (returnValue * 397) ^ WorkIfValidationBlocked.GetHashCode ();
            returnValue = (returnValue * 397) ^ IsTest.GetHashCode ();
            return returnValue;
        }

        /// <summary>
        /// object.Equals returns true for two nulls and false when only one is null, and otherwise
        /// calls the overridden Equals(object), so == never throws on null operands.
        /// </summary>
        public static bool operator == (LicenseInfo left, LicenseInfo right) {
            bool returnValue = object.Equals (left, right);
            return returnValue;
        }

        public static bool operator != (LicenseInfo left, LicenseInfo right) {
            bool returnValue = !object.Equals (left, right);
            return returnValue;
        }
    }
}
