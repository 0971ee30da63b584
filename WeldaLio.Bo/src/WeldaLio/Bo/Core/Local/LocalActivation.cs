/*
 * Result of an activation call, laid out for XmlSerializer under the XmlType name LocalActivation,
 * with each attributed property written as an element of the same name. It holds a response code
 * and message, an allowed date window, launch-counting fields, the current platform bindings and
 * key material. All of these are plain get/set pairs that enforce no relation between the values.
 */
using System.Xml.Serialization;
using System;
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    [XmlType("LocalActivation")]
    public class LocalActivation
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to build the object when
        /// reading XML.
        /// </summary>
        public LocalActivation()
        {

        }

        private ClientActivationResponseCode _ClientResponseCode;
        [XmlElement("ClientResponseCode")]
        public ClientActivationResponseCode ClientResponseCode
        {
            get { return _ClientResponseCode; }
            set { _ClientResponseCode = value; }
        }

        private string _Message;
        [XmlElement("Message")]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        /// <summary>
        /// An unset DateTime stays DateTime.MinValue, so a missing element leaves that end of the
        /// window at the minimum.
        /// </summary>
        private DateTime _AllowedStartDate;
        [XmlElement("AllowedStartDate")]
        public DateTime AllowedStartDate
        {
            get { return _AllowedStartDate; }
            set { _AllowedStartDate = value; }
        }

        private DateTime _AllowedEndDate;
        [XmlElement("AllowedEndDate")]
        public DateTime AllowedEndDate
        {
            get { return _AllowedEndDate; }
            set { _AllowedEndDate = value; }
        }

        private bool _UseLaunchesLimit;
        [XmlElement("UseLaunchesLimit")]
        public bool UseLaunchesLimit
        {
            get { return _UseLaunchesLimit; }
            set { _UseLaunchesLimit = value; }
        }

        /// <summary>
        /// Launches and LaunchesMax default to 0 and UseLaunchesLimit to false, and nothing here
        /// checks Launches against LaunchesMax.
        /// </summary>
        private int _Launches;
        [XmlElement("Launches")]
        public int Launches
        {
            get { return _Launches; }
            set { _Launches = value; }
        }

        private int _LaunchesMax;
        [XmlElement("LaunchesMax")]
        public int LaunchesMax
        {
            get { return _LaunchesMax; }
            set { _LaunchesMax = value; }
        }


        /// <summary>
        /// Unlike its neighbours, this property has no XmlElement attribute. XmlSerializer still
        /// writes a public read/write property, using the property name as the element name.
        /// </summary>
        private PlatformBindings _CurrentBindings;
        public PlatformBindings CurrentBindings
        {
            get { return _CurrentBindings; }
            set { _CurrentBindings = value; }
        }

        private EncryptedSymmetricKey _AesEncryptedKey;
        [XmlElement("AesEncryptedKey")]
        public EncryptedSymmetricKey AesEncryptedKey
        {
            get { return _AesEncryptedKey; }
            set { _AesEncryptedKey = value; }
        }

        private PlatformBindingKeys _PlatformBindingKeys;
        [XmlElement("PlatformBindingKeys")]
        public PlatformBindingKeys PlatformBindingKeys
        {
            get { return _PlatformBindingKeys; }
            set { _PlatformBindingKeys = value; }
        }

    }
}
