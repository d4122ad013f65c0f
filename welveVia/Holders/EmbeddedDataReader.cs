namespace Holders {
    /// <summary>
    /// Reads the constants at byte offsets of the assembly's Data resource, as stored. The
    /// resource is not in the repository, so the first read throws the resource manager's exception.
    /// </summary>
    internal static class EmbeddedDataReader {
        private static byte[] data;

        /// <summary>
        /// The bytes of the Data resource, read once. StringTable reads its strings from them too.
        /// </summary>
        internal static byte[] GetData() {
            if (data == null) {
                string text = ResourceStrings.Data;
                byte[] bytes = new byte[text.Length * 2];
                System.Buffer.BlockCopy(text.ToCharArray(), 0, bytes, 0, bytes.Length);
                data = bytes;
            }
            return data;
        }

        internal static double ReadDouble(int offset) {
            return System.BitConverter.ToDouble(GetData(), offset);
        }

        internal static int ReadInt32(int offset) {
            return System.BitConverter.ToInt32(GetData(), offset);
        }

        internal static float ReadSingle(int offset) {
            return System.BitConverter.ToSingle(GetData(), offset);
        }
    } // class EmbeddedDataReader
} // namespace Holders
