/*
 * Full RSA key pair stored as raw parameter byte arrays. ToPublicKey puts only the exponent and
 * modulus into an RsaPublicKey. The returned key shares the same array instances, so changing
 * bytes in one changes the other.
 */
namespace WeldaLio.Bo.Core {
    // public+private rsa keypair   
    public class RsaKey {
        public RsaKey() {}

        public byte[] D { get; set; }
        public byte[] Dp { get; set; }
        public byte[] Dq { get; set; }
        public byte[] Exponent { get; set; }
        public byte[] InverseQ { get; set; }
        public byte[] Modulus { get; set; }
        public byte[] P { get; set; }
        public byte[] Q { get; set; }

        public RsaPublicKey ToPublicKey() {
            return new RsaPublicKey {Exponent = Exponent, Modulus = Modulus};
        }
    }
}
