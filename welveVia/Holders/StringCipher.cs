/*
 * Runs Triple DES over a stored text and key. A caller sets the key and text first, calls Decrypt
 * or Encrypt, and then reads GetResult. Both methods compute a key hash with the MD5 provider from
 * the key string and use it as the Triple DES key. Both read the cipher mode, padding mode and
 * start offset from embedded data. Decrypt decodes its input through InputDecoder before the
 * transform, while Encrypt turns its output bytes into a string through InstanceHolder1056.
 */
namespace Holders {
    internal sealed class StringCipher {
        private string text;
        private string result;
        private string key;

        public /*instance*/ StringCipher() {
        }

        #region Traitements

        internal /*instance*/ string GetText() {
            return text;
        }

        internal /*instance*/ void SetText(string value) {
            text = value;
        }

        internal /*instance*/ string GetResult() {
            return result;
        }

        internal /*instance*/ void SetResult(string value) {
            result = value;
        }

        internal /*instance*/ string GetKey() {
            return key;
        }

        internal /*instance*/ void SetKey(string value) {
            key = value;
        }

        internal void Decrypt() {
            byte[] keyHash;
            byte[] inputBytes = InputDecoder.Call(GetText());
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = SingletonHolder1384.Call();
            // The key string becomes bytes through the same Cipher call that Encrypt uses for its
            // plain text, and the md5 provider is then applied to those bytes.
            keyHash = Sentinel008.CallVirt(md5, Cipher.CallVirt(InstanceHolder0805.Call(), GetKey()));
            SingletonHolder120.CallVirt(md5);
            System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDes = SingletonHolder0262.Call();
            KeyAssigner.CallVirt(tripleDes, keyHash);
            // The mode and padding come from embedded offsets that differ from Encrypt's, so a
            // round trip works only if both pairs hold matching values.
            SingletonHolder1282.CallVirt(tripleDes, (System.Security.Cryptography.CipherMode) EmbeddedDataReader.ReadInt32(87000));
            InstanceHolder1036.CallVirt(tripleDes, (System.Security.Cryptography.PaddingMode) EmbeddedDataReader.ReadInt32(87004));
            System.Security.Cryptography.ICryptoTransform transform = OrchardHolder.CallVirt(tripleDes);
            // The input is transformed from an embedded start offset to the full buffer length.
            byte[] resultBytes = SelfHolder010.CallVirt(transform, inputBytes, EmbeddedDataReader.ReadInt32(87008), inputBytes.Length);
            GraniteAnchor.CallVirt(tripleDes);
            // The plain bytes are turned into the result string through InstanceHolder062, using
            // the same InstanceHolder0805 object that encoded the key.
            SetResult(InstanceHolder062.CallVirt(InstanceHolder0805.Call(), resultBytes));
        }

        internal void Encrypt() {
            byte[] keyHash;
            // Unlike Decrypt, the plain text is turned into bytes directly, with no InputDecoder
            // step.
            byte[] inputBytes = Cipher.CallVirt(InstanceHolder0805.Call(), GetText());
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = SingletonHolder1384.Call();
            keyHash = Sentinel008.CallVirt(md5, Cipher.CallVirt(InstanceHolder0805.Call(), GetKey()));
            SingletonHolder120.CallVirt(md5);
            System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDes = SingletonHolder0262.Call();
            KeyAssigner.CallVirt(tripleDes, keyHash);
            SingletonHolder1282.CallVirt(tripleDes, (System.Security.Cryptography.CipherMode) EmbeddedDataReader.ReadInt32(87012));
            InstanceHolder1036.CallVirt(tripleDes, (System.Security.Cryptography.PaddingMode) EmbeddedDataReader.ReadInt32(87016));
            System.Security.Cryptography.ICryptoTransform transform = InstanceHolder0184.CallVirt(tripleDes);
            byte[] resultBytes = SelfHolder010.CallVirt(transform, inputBytes, EmbeddedDataReader.ReadInt32(87020), inputBytes.Length);
            GraniteAnchor.CallVirt(tripleDes);
            // The cipher bytes are turned into the result string over their full length, and
            // Decrypt must undo that step with InputDecoder.
            SetResult(InstanceHolder1056.Call(resultBytes, EmbeddedDataReader.ReadInt32(87024), resultBytes.Length));
        }

        #endregion
    } // class StringCipher
} // namespace Holders
