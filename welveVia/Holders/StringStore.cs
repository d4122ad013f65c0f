namespace Holders {
    /// <summary>
    /// The string reader under another name: Get reads as StringTable.ReadInternedString does.
    /// </summary>
    internal static class StringStore {
        internal static string Get(int offset) {
            return StringTable.ReadInternedString(offset);
        }
    } // class StringStore
} // namespace Holders
