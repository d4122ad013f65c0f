/*
 * IsNumeric returns whatever double.TryParse reports under the current culture, so a null or empty
 * string gives false.
 */
using Holders;

namespace welveVia {
    public static class StringExt {
        public static bool IsNumeric(this string text) {
            double fAux = 0;

            return double.TryParse(text, out fAux);
        }
    } // class StringExt
} // namespace welveVia
