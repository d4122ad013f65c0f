using System;
namespace Holders
{
    internal sealed partial class CoilCalculator
    {
        /// <summary>
        /// Picks a row index and a column index from DesignParameters, then looks up a stored
        /// option value with the larger of the two. The bool result and all thresholds come from
        /// embedded data. Exceptions are caught, and their text is returned through errorMessage
        /// instead of being thrown.
        /// </summary>
        internal static bool TryCalculate(int mode, ref string errorMessage)
        {
            try
            {
                // Subtracts a stored coefficient times the evaluated ScaleValue from BaseValue,
                // then rounds to a stored number of decimal places. The row tests compare this
                // rounded figure, so a change in rounding can move a value across a threshold.
                double roundedValue = Math.Round(DesignParameters.BaseValue - RealAt(63608) * TubeWallReader.Evaluate(DesignParameters.ScaleValue), IntAt(63616));
                int row;
                int column;
                // This default index is used as is when mode matches neither branch below.
                int tableValue = IntAt(63628);
                if (mode == IntAt(63632))
                {
                    // The first test that holds sets the row, so the thresholds must keep their
                    // order. Each test negates a comparison and then matches it against a stored
                    // flag, so the embedded data decides whether a branch fires above or below its
                    // threshold.
                    if (FlagEquals(!(DesignParameters.Limit <= RealAt(63636)), 63644))
                        row = IntAt(63648);
                    else if (FlagEquals(!(roundedValue <= RealAt(63652)), 63660))
                        row = IntAt(63664);
                    else if (FlagOrStored(!(roundedValue <= RealAt(63668)), 63688, !(DesignParameters.Limit * roundedValue <= RealAt(63676)), 63684))
                        row = IntAt(63692);
                    else if (FlagEquals(!(roundedValue <= RealAt(63696)), 63704))
                        row = IntAt(63708);
                    else if (FlagOrStored(!(roundedValue <= RealAt(63712)), 63732, !(DesignParameters.Limit * roundedValue <= RealAt(63720)), 63728))
                        row = IntAt(63736);
                    else if (FlagEquals(!(roundedValue <= RealAt(63740)), 63748))
                        row = IntAt(63752);
                    else if (FlagOrStored(!(roundedValue <= RealAt(63756)), 63776, !(DesignParameters.Limit * roundedValue <= RealAt(63764)), 63772))
                        row = IntAt(63780);
                    else
                        row = IntAt(63784);

                    // Column tests use Limit, MaxLimit or their product. The fourth test inlines
                    // FlagOrStored, but there the inner comparison is used directly and not
                    // matched against a stored flag.
                    if (FlagEquals(!(DesignParameters.Limit <= RealAt(63788)), 63796))
                        column = IntAt(63800);
                    else if (FlagOrStored(!(DesignParameters.MaxLimit <= RealAt(63804)), 63824, !(DesignParameters.Limit <= RealAt(63812)), 63820))
                        column = IntAt(63828);
                    else if (FlagOrStored(!(DesignParameters.MaxLimit <= RealAt(63832)), 63852, !(DesignParameters.Limit <= RealAt(63840)), 63848))
                        column = IntAt(63856);
                    else if (!(DesignParameters.MaxLimit <= RealAt(63860)) ? StoredFlag(63876) : DesignParameters.Limit > RealAt(63868))
                        column = IntAt(63880);
                    else if (FlagOrStored(!(DesignParameters.MaxLimit <= RealAt(63884)), 63904, !(DesignParameters.Limit * DesignParameters.MaxLimit <= RealAt(63892)), 63900))
                        column = IntAt(63908);
                    else if (FlagOrStored(!(DesignParameters.MaxLimit <= RealAt(63912)), 63932, !(DesignParameters.Limit * DesignParameters.MaxLimit <= RealAt(63920)), 63928))
                        column = IntAt(63936);
                    else if (FlagOrStored(!(DesignParameters.MaxLimit <= RealAt(63940)), 63960, !(DesignParameters.Limit * DesignParameters.MaxLimit <= RealAt(63948)), 63956))
                        column = IntAt(63964);
                    else if (FlagOrStored(!(DesignParameters.MaxLimit <= RealAt(63968)), 63988, !(DesignParameters.Limit * DesignParameters.MaxLimit <= RealAt(63976)), 63984))
                        column = IntAt(63992);
                    else if (FlagOrStored(!(DesignParameters.MaxLimit > RealAt(63996)), 64016, !(DesignParameters.Limit <= RealAt(64004)), 64012))
                        column = IntAt(64020);
                    else
                        column = IntAt(64024);

                    // The larger index wins. For example, row 3 and column 5 give 5, so the more
                    // demanding of the two parameters drives the lookup.
                    tableValue = Math.Max(row, column);
                }
                else if (mode == IntAt(64028))
                {
                    // This mode has the same shape with fewer row tiers. Its later column tiers
                    // test only the Limit times MaxLimit product, with no MaxLimit gate in front.
                    if (FlagEquals(!(DesignParameters.Limit <= RealAt(64032)), 64040))
                        row = IntAt(64044);
                    else if (FlagEquals(!(roundedValue <= RealAt(64048)), 64056))
                        row = IntAt(64060);
                    else if (FlagOrStored(!(roundedValue <= RealAt(64064)), 64084, !(DesignParameters.Limit * roundedValue <= RealAt(64072)), 64080))
                        row = IntAt(64088);
                    else if (FlagEquals(!(roundedValue <= RealAt(64092)), 64100))
                        row = IntAt(64104);
                    else if (FlagOrStored(!(roundedValue <= RealAt(64108)), 64128, !(DesignParameters.Limit * roundedValue <= RealAt(64116)), 64124))
                        row = IntAt(64132);
                    else
                        row = IntAt(64136);

                    if (FlagEquals(!(DesignParameters.Limit <= RealAt(64140)), 64148))
                        column = IntAt(64152);
                    else if (FlagOrStored(!(DesignParameters.MaxLimit <= RealAt(64156)), 64176, !(DesignParameters.Limit <= RealAt(64164)), 64172))
                        column = IntAt(64180);
                    else if (FlagOrStored(!(DesignParameters.MaxLimit <= RealAt(64184)), 64204, !(DesignParameters.Limit <= RealAt(64192)), 64200))
                        column = IntAt(64208);
                    else if (!(DesignParameters.MaxLimit <= RealAt(64212)) ? StoredFlag(64228) : DesignParameters.Limit > RealAt(64220))
                        column = IntAt(64232);
                    else if (FlagEquals(!(DesignParameters.Limit * DesignParameters.MaxLimit <= RealAt(64236)), 64244))
                        column = IntAt(64248);
                    else if (FlagEquals(!(DesignParameters.Limit * DesignParameters.MaxLimit <= RealAt(64252)), 64260))
                        column = IntAt(64264);
                    else if (FlagEquals(!(DesignParameters.Limit * DesignParameters.MaxLimit <= RealAt(64268)), 64276))
                        column = IntAt(64280);
                    else if (FlagEquals(!(DesignParameters.Limit * DesignParameters.MaxLimit <= RealAt(64284)), 64292))
                        column = IntAt(64296);
                    else
                        column = IntAt(64300);

                    tableValue = Math.Max(row, column);
                }
                // Looks up by a name from the string table plus the chosen index. StoredResult is
                // overwritten even when the default index is used.
                DesignParameters.StoredResult = welveVia.XML_T_OPTIONS.GetInstance().FindValueByNameAndId(StringTable.ReadInternedString(5382), tableValue);
                // An index above the stored limit is only logged. The looked-up result stays in
                // StoredResult, and the method returns normally.
                if (tableValue > IntAt(64304))
                {
                    SingletonHolder069.Log(DesignParameters.LogKey, StringTable.ReadInternedString(2789), StringTable.ReadInternedString(2789));
                }
                // Success is not a literal; it is whether the stored integer is nonzero.
                return IntAt(64308) != 0;
            }
            catch (System.Exception ex)
            {
                // Keeps only the message. Failures in data reads, evaluation, lookup or logging
                // all end up here.
                errorMessage = ex.Message;
                return IntAt(64312) != 0;
            }
        }

        /// <summary>
        /// Reads a 32-bit integer at the given offset of the embedded data. Offsets step by 4 after
        /// each integer read and by 8 after each double read, which matches their sizes.
        /// </summary>
        private static int IntAt(int offset)
        {
            return EmbeddedDataReader.ReadInt32(offset);
        }

        private static double RealAt(int offset)
        {
            return EmbeddedDataReader.ReadDouble(offset);
        }

        private static bool StoredFlag(int offset)
        {
            // Only the low byte is tested, so a stored 256 reads as false.
            return (byte)EmbeddedDataReader.ReadInt32(offset) != 0;
        }

        private static bool FlagEquals(bool condition, int offset)
        {
            // True when the condition's 0 or 1 equals the stored integer. A stored value other
            // than 0 or 1 makes this false for both outcomes.
            return (condition ? 1 : 0) == EmbeddedDataReader.ReadInt32(offset);
        }

        /// <summary>
        /// If outer holds, the stored flag alone decides and inner is ignored. Both bools are still
        /// computed by the caller before the call.
        /// </summary>
        private static bool FlagOrStored(bool outer, int storedOffset, bool inner, int innerOffset)
        {
            if (outer)
            {
                return StoredFlag(storedOffset);
            }
            return FlagEquals(inner, innerOffset);
        }
    }
}
