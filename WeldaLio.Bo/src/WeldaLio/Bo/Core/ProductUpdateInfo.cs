/*
 * Serializable description of one published update: DatePublished, a display Version and a
 * separate VersionInternal string, a DownloadLink, change notes and a NewTrial flag. Both version
 * fields are strings, so comparing releases means parsing them elsewhere. NewTrial is false when
 * unset.
 */
using System;

namespace WeldaLio.Bo.Core
{

    [Serializable]
    public class ProductUpdateInfo
    {
        public ProductUpdateInfo()
        {

        }

        private DateTime _DatePublished;
        public DateTime DatePublished
        {
            get { return _DatePublished; }
            set { _DatePublished = value; }
        }

        private string _Version;
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>
        /// Kept separate from Version; PublicProductVersionShort holds the same pair of strings.
        /// </summary>
        private string _VersionInternal;
        public string VersionInternal
        {
            get { return _VersionInternal; }
            set { _VersionInternal = value; }
        }

        private string _DownloadLink;
        public string DownloadLink
        {
            get { return _DownloadLink; }
            set { _DownloadLink = value; }
        }
        private string _Changes;
        public string Changes
        {
            get { return _Changes; }
            set { _Changes = value; }
        }

        private bool _NewTrial;
        public bool NewTrial
        {
            get { return _NewTrial; }
            set { _NewTrial = value; }
        }
    }
}
