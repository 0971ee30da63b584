namespace WeldaLio.Bo.Core {
    // symmetric key and vector

    public class SymmetricKey {
        public SymmetricKey() {}

        /// <summary>
        /// Vector is the IV paired with Key.
        /// </summary>
        public byte[] Key { get; set; }
        public byte[] Vector { get; set; }
    }
}
