namespace Holders {
    internal sealed class RoundingHelper {
        internal RoundingHelper() {
        }

        internal static double Round(double value, double multiple) {
            // The stored default is cast to Level unchecked; values outside the named members fall
            // through the switch.
            return Round(value, multiple, (Level)EmbeddedDataReader.ReadInt32(105436));
        }

        internal static double Round(double value, double multiple, Level level) {
            double ratio = value / multiple;
            // When the InstanceHolder0836 call leaves ratio unchanged, value is returned as given,
            // not recomputed as ratio * multiple.
            if (InstanceHolder0836.c91b57255e37507017d0396d5e32e1f93(ratio) == ratio) return value;
            else {
                // A level matching no case leaves ratio as is, giving value / multiple * multiple.
                switch (level) {
                    case Level.Third:
                        ratio = InstanceHolder0836.c91b57255e37507017d0396d5e32e1f93(ratio);
                        break;
                    case Level.Second:
                        ratio = SingletonHolder0472.c91b57255e37507017d0396d5e32e1f93(ratio);
                        break;
                    case Level.First:
                        ratio = ServiceHolder029.c91b57255e37507017d0396d5e32e1f93(ratio);
                        break;
                }
                return ratio * multiple;
            }
        }
    }

    internal sealed class StringHasher {
        internal static uint ComputeHash(string text) {
            uint hash = default(uint);
            // Null text hashes to zero; seed, start, step and multiplier come from embedded data.
            if ((object)text != null) {
                hash = (uint)EmbeddedDataReader.ReadInt32(105440);
                for (int index = EmbeddedDataReader.ReadInt32(105444); index < SingletonMarker114.c860832f07fae05e733200ccf87453529(text); index += EmbeddedDataReader.ReadInt32(105452))
                    hash = (SharedInstanceHolder101.c860832f07fae05e733200ccf87453529(text, index) ^ hash) * (uint)EmbeddedDataReader.ReadInt32(105448);
            }
            return hash;
        }
    }
}
