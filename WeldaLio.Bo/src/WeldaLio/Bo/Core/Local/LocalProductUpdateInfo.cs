/*
 * Serializable record of one product update: publish date, version text, download link and change
 * notes. Version is kept as a string, so ordering versions needs parsing outside this class, and
 * unset fields stay DateTime.MinValue or null.
 */
using System;

namespace WeldaLio.Bo.Core.Local
{
    [Serializable]
    public class LocalProductUpdateInfo
    {
        public LocalProductUpdateInfo()
        {

        }

        private DateTime _PublishDate;
        public DateTime PublishDate
        {
            get { return _PublishDate; }
            set { _PublishDate = value; }
        }

        private string _Version;
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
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
    }
}
