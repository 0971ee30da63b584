/*
 * Order and customer record: an OrderDate plus nine strings for the buyer's name, email, company,
 * phone and postal address. Every property is a plain get/set over a private field, so no format,
 * length or presence rule is enforced here, and unset strings stay null.
 */
using System;

namespace WeldaLio.Bo.Core
{
    public class OrderInfo
    {
        public OrderInfo()
        {

        }

        /// <summary>
        /// Defaults to DateTime.MinValue when unset. Its DateTimeKind is whatever value the setter
        /// receives.
        /// </summary>
        private DateTime _OrderDate;
        public DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }

        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        /// <summary>
        /// Stored exactly as given; nothing here checks that the value is a well-formed email
        /// address.
        /// </summary>
        private string _CustomerEmail;
        public string CustomerEmail
        {
            get { return _CustomerEmail; }
            set { _CustomerEmail = value; }
        }

        private string _Company;
        public string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }

        private string _Phone;
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }

        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        private string _City;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        private string _State;
        public string State
        {
            get { return _State; }
            set { _State = value; }
        }

        private string _Zip;
        public string Zip
        {
            get { return _Zip; }
            set { _Zip = value; }
        }

        private string _Country;
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }
    }
}
