namespace Holders {
    /// <summary>
    /// Reads the length-prefixed string at a byte offset of the Data resource and returns the
    /// interned instance, so repeated reads of one offset give the same string.
    /// </summary>
    internal static class StringTable {
        internal static string ReadInternedString(int offset) {
            byte[] data = EmbeddedDataReader.GetData();
            using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.MemoryStream(data, offset, data.Length - offset, false), System.Text.Encoding.Unicode)) {
                return string.Intern(reader.ReadString());
            }
        }
    } // class StringTable
} // namespace Holders
