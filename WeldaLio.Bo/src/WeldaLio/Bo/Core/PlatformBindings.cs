/*
 * Gives platform bindings value equality: two instances match when their platform type and
 * binding-code arrays compare equal, and the hash code is built from those same two parts. Display
 * codes take part in neither the comparison nor the hash.
 */
using System;
using System.Collections.Generic;

namespace WeldaLio.Bo.Core
{
    public class PlatformBindings : IEquatable<PlatformBindings>
    {
        public PlatformBindings()
        {

        }

        public PlatformType PlatformType { get; set; }
        public BindingCode[] BindingCodes { get; set; }
        public DisplayCode[] DisplayCodes { get; set; }

        public bool Equals(PlatformBindings other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // DisplayCodes are left out here, so two instances that differ only in display codes
            // still compare equal.
            return PlatformType == other.PlatformType && ArrayComparer.AreEqual<BindingCode>(BindingCodes, other.BindingCodes);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // An exact type match is required, so a subclass instance never equals a base
            // instance, even with identical values.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PlatformBindings)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplication wrap on overflow instead of throwing when checked
            // arithmetic is enabled.
            unchecked
            {
                var hashCode = (int)PlatformType;
                // A null array leaves the hash as the platform type value alone.
                if (BindingCodes != null)
                {
                    foreach (var code in BindingCodes)
                    {
                        // Elements fold in sequence, so their order matters: with PlatformType 1
                        // and one code hashing to 5, the result is (1*397)^5 = 392.
                        hashCode = (hashCode * 397) ^ EqualityComparer<BindingCode>.Default.GetHashCode(code);
                    }
                }
                return hashCode;
            }
        }

        public static bool operator ==(PlatformBindings left, PlatformBindings right)
        {
            // Static object.Equals returns true for two nulls and false when only one is null, and
            // only then calls the override.
            return Equals(left, right);
        }

        public static bool operator !=(PlatformBindings left, PlatformBindings right)
        {
            return !Equals(left, right);
        }
    }
}
