/*
 * Public half of an RSA key: the exponent and modulus as byte arrays.
 */
namespace WeldaLio.Bo.Core
{
    // public rsa key

    public class RsaPublicKey
    {
        public RsaPublicKey() {}

        public byte[] Exponent { get; set; }
        public byte[] Modulus { get; set; }
    }
}
