/*
 * Result of a news-subscription call, holding only a response code and a Message. Both are plain
 * field wrappers that store what they are given.
 */
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalSubscribeForNews
    {


        public LocalSubscribeForNews()
        {

        }

        private ClientSubscribeForNewsResponseCode _ClientResponseCode;
        public ClientSubscribeForNewsResponseCode ClientResponseCode
        {
            get { return _ClientResponseCode; }
            set { _ClientResponseCode = value; }
        }

        private string _Message;
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }



    }
}
