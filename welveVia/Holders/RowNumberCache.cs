/*
 * Builds one shared list of RowNumber entries on demand, each pairing a number with its ToString
 * text. GetInstance creates the instance on the first call and returns that same object
 * afterwards. The constructor fills the list by stepping a counter whose start, limit, step and
 * loop condition are all read from embedded data.
 */
namespace Holders {
    internal sealed class RowNumberCache {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.ArrayList rowsNumberList;

        private RowNumberCache() {
            SelfHolder140.Call(this, new System.Collections.ArrayList());
            var number = EmbeddedDataReader.ReadInt32(87732);
            // The loop continues while the 1-or-0 result of testing number against the limit
            // equals an embedded value, so the data alone decides whether the count goes up or
            // down and where it stops.
            for (; (number > EmbeddedDataReader.ReadInt32(87740) ? 1 : 0) == EmbeddedDataReader.ReadInt32(87744); number += EmbeddedDataReader.ReadInt32(87736))
                InstanceHolder075.Call(this).Add(new RowNumber(number, number.ToString()));
        }

        static RowNumberCache instance = null;

        #region Données membres

        internal /*instance*/ System.Collections.ArrayList RowsNumberList {
            get => rowsNumberList;

            // The setter lets a caller replace the whole list that the shared instance holds.
            set => rowsNumberList = value;
        }

        internal static RowNumberCache GetInstance() {
            if (instance == null) {
                instance = new RowNumberCache();
            }

            return instance;
        }
        #endregion

    } // class RowNumberCache
} // namespace Holders
