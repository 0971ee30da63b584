/*
 * Plain holder for a numeric TypeId and a Name. Nothing ties one to the other, and a new instance
 * has TypeId 0 and a null Name.
 */
namespace WeldaLio.Bo.Core
{
    public class LicenseType
    {
        public LicenseType()
        {

        }

        private int _TypeId;
        public int TypeId
        {
            get { return _TypeId; }
            set { _TypeId = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

    }
}
