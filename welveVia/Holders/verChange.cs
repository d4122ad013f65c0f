/*
 * Rounds a value to a multiple of a step, choosing the direction from a level that can be read
 * from embedded data, and hashes a string using parameters read the same way.
 */
using System;
namespace Holders {
    internal sealed class RoundingHelper {
        internal RoundingHelper() {
        }

        internal static double Round(double value, double multiple) {
            // The level is read from embedded data on every call, so callers of this overload
            // cannot choose the direction.
            return Round(value, multiple, (Level)EmbeddedDataReader.ReadInt32(105436));
        }

        internal static double Round(double value, double multiple, Level level) {
            double ratio = value / multiple;
            // When the Math.Floor call leaves ratio unchanged, value is returned as given,
            // not recomputed as ratio * multiple.
            if (Math.Floor(ratio) == ratio) return value;
            else {
                // For value 7 and multiple 5 the ratio is 1.4, so Third gives 5, Second gives 10
                // and First gives 5. Any other level leaves the ratio unchanged, giving roughly
                // value back.
                switch (level) {
                    case Level.Third:
                        ratio = Math.Floor(ratio);
                        break;
                    case Level.Second:
                        ratio = Math.Ceiling(ratio);
                        break;
                    case Level.First:
                        ratio = Math.Round(ratio);
                        break;
                }
                return ratio * multiple;
            }
        }
    }

    internal sealed class StringHasher {
        internal static uint ComputeHash(string text) {
            uint hash = default(uint);
            // A null string returns 0 without reading any embedded data.
            if ((object)text != null) {
                hash = (uint)EmbeddedDataReader.ReadInt32(105440);
                // The start index and the step both come from embedded data, so the loop may skip
                // characters. Each visited character is XORed into the hash, which is then
                // multiplied.
                for (int index = EmbeddedDataReader.ReadInt32(105444); index < text.Length; index += EmbeddedDataReader.ReadInt32(105452))
                    hash = (text[index] ^ hash) * (uint)EmbeddedDataReader.ReadInt32(105448);
            }
            return hash;
        }
    }
}
