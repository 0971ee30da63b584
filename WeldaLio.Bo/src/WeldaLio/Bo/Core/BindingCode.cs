/*
 * Pairs a string key, written as an XML attribute when serialized, with a byte array, and gives
 * the pair value equality so two instances with the same key and array contents compare and hash
 * alike.
 */
using System;
using System.Xml.Serialization;

namespace WeldaLio.Bo.Core {
    public class BindingCode : IEquatable<BindingCode> {
        private string _key;
        private byte[] _sha2Code;

        public BindingCode () {
        }

        [XmlAttribute]
        public string Key {
            get {
                return _key;
            }
            set {
                _key = value;
            }
        }

        public byte[] Sha2Code {
            get {
                return _sha2Code;
            }
            set {
                _sha2Code = value;
            }
        }

        public bool Equals (BindingCode other) {
            // A null argument gives false before other.Key is read; keys compare by ordinal string
            // equality and arrays through ArrayComparer.AreEqual, and both must match.
            bool returnValue = (!ReferenceEquals (null, other) && string.Equals (Key, other.Key) && ArrayComparer.AreEqual<byte> (Sha2Code, other.Sha2Code));
            return returnValue;
        }

        public override bool Equals (object obj) {
            bool returnValue;

            if (ReferenceEquals (null, obj)) {
                returnValue = false ;
            } else if (ReferenceEquals (this, obj)) {
                returnValue = true;
            } else if (obj.GetType() != GetType ()) {
                returnValue = false;
            } else {
                returnValue = Equals ((BindingCode) obj);
            }

            return returnValue;
        }

        public override int GetHashCode () {
            // Multiplication binds tighter than XOR, so this is (key hash * 397) ^ array hash; the
            // structural comparer hashes the array's elements rather than its reference, so arrays
            // with the same elements hash alike, and a null key with a null array gives 0.
            int returnValue = (Key != null ? Key.GetHashCode () : 0) * 397 ^ (Sha2Code != null ? System.Collections.StructuralComparisons.StructuralEqualityComparer.GetHashCode (Sha2Code) : 0);
            return returnValue;
        }

        public static bool operator == (BindingCode left, BindingCode right) {
            bool returnValue = object.Equals (left, right);
            return returnValue;
        }

        public static bool operator != (BindingCode left, BindingCode right) {
            bool returnValue = !object.Equals (left, right);
            return returnValue;
        }
    }
}
