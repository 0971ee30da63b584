/*
 * Plain holder pairing an integer Version with a Host string. The setters store values as given,
 * so a new instance has Version 0 and a null Host.
 */
using System;

namespace WeldaLio.Bo.Core
{
    public class LicenseServer
    {
        public LicenseServer()
        {

        }

        private int _Version;
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private string _Host;
        public string Host
        {
            get { return _Host; }
            set { _Host = value; }
        }
    }
}
