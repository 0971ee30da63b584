/*
 * Minimal pair of a Version string and a VersionInternal string. The two-argument constructor
 * assigns them through the property setters, while the empty constructor leaves both null.
 */
using System;

namespace WeldaLio.Bo.Core
{
    public class PublicProductVersionShort
    {
        public PublicProductVersionShort()
        {

        }

        public PublicProductVersionShort(string version, string versionInternal)
        {
            Version = version;
            VersionInternal = versionInternal;
        }

        private string _Version;
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private string _VersionInternal;
        public string VersionInternal
        {
            get { return _VersionInternal; }
            set { _VersionInternal = value; }
        }

    }
}
