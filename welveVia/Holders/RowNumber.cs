/*
 * Holds a row number paired with its text. Both fields are written only through the private
 * SetValues, which both constructors call.
 */
namespace Holders {
    internal sealed class RowNumber {
        private int number;
        private string text;

        internal /*instance*/ RowNumber() {
            // The default number comes from embedded data, and the text starts empty.
            SetValues(EmbeddedDataReader.ReadInt32(87748), "");
        }

        internal /*instance*/ RowNumber(int rowNumber, string rowText) {
            SetValues(rowNumber, rowText);
        }

        #region Traitements

        internal /*instance*/ int GetNumber() {
            return number;
        }

        internal /*instance*/ string GetText() {
            return text;
        }

        private void SetValues(int rowNumber, string rowText) {
            number = rowNumber;
            text = rowText;
        }

        #endregion
    } // class RowNumber
} // namespace Holders
