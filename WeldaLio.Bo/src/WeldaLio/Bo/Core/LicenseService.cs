/*
 * Plain holder pairing an integer Version with a RelativeUrl string. The setters store values as
 * given, so Version starts at 0 and RelativeUrl at null.
 */
using System;

namespace WeldaLio.Bo.Core
{
    public class LicenseService
    {
        public LicenseService()
        {

        }

        private int _Version;
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private string _RelativeUrl;
        public string RelativeUrl
        {
            get { return _RelativeUrl; }
            set { _RelativeUrl = value; }
        }
    }
}
