/*
 * Computes a chain of derived values and stores each one into the shared variables object through
 * static Access(variables, value) setters, reading current inputs through the matching
 * Access(variables) getters. Every threshold, coefficient, rounding precision and flag comes from
 * EmbeddedDataReader at a fixed offset, not from a literal. Later statements read results that
 * earlier ones wrote, so reordering them changes the outputs. Branches choose between formulas by
 * comparing a value with an embedded threshold, or by testing SpringHolder's remainder. Any
 * exception is caught, its message is written to error, and both exit paths take their boolean
 * result from embedded integers.
 */
using System;
namespace Holders {
    internal sealed partial class CoilCalculator {
        /// <summary>
        /// variables is passed by ref so the setters write into the caller's instance. error is
        /// assigned only on the exception path, so callers should read it only when that path was
        /// taken.
        /// </summary>
        internal static bool TryExecute(ref welveVia.Variables variables, ref string error) {
            try {
                // Applies a first round of assignments only when InstanceHolder0083 exceeds the
                // threshold at offset 62032; the comparison is strict, so equality skips the
                // block.
                if (InstanceHolder0083.Access(variables) > EmbeddedDataReader.ReadDouble(62032)) {
                    SelfHolder1413.Access(variables, GeometryNumbers.Access(InstanceHolder0752.Access(variables)) * SingletonHolder0072.Access(variables));
                    InstanceHolder1353.Access(variables, Holder0883.Access(InstanceHolder0752.Access(variables)));
                    SelfHolder54.Access(variables, SingletonHolder0132.Access(variables) + EmbeddedDataReader.ReadDouble(62040) * InstanceHolder0075.Access(variables));
                }
                // Both branches write SelfHolder1413 with the same product. The true branch
                // derives InstanceHolder1353 from Holder1083's excess over SingletonHolder0132.
                // The else branch takes it from Holder0883 and also updates SelfHolder54 with a
                // different embedded coefficient.
                if (Holder1083.Access(variables) > EmbeddedDataReader.ReadDouble(62048)) {
                    SelfHolder1413.Access(variables, GeometryNumbers.Access(InstanceHolder0752.Access(variables)) * SingletonHolder0072.Access(variables));
                    InstanceHolder1353.Access(variables, (Holder1083.Access(variables) - SingletonHolder0132.Access(variables)) / EmbeddedDataReader.ReadDouble(62056));
                } else {
                    SelfHolder1413.Access(variables, GeometryNumbers.Access(InstanceHolder0752.Access(variables)) * SingletonHolder0072.Access(variables));
                    InstanceHolder1353.Access(variables, Holder0883.Access(InstanceHolder0752.Access(variables)));
                    SelfHolder54.Access(variables, SingletonHolder0132.Access(variables) + EmbeddedDataReader.ReadDouble(62064) * InstanceHolder0075.Access(variables));
                }
                // Chooses which lookup on InstanceHolder0752's result feeds Holder0253, depending
                // on whether SingletonMarker124 exceeds the embedded threshold.
                if (SingletonMarker124.Access(variables) > EmbeddedDataReader.ReadDouble(62072)) Holder0253.Access(variables, Holder0972.Access(InstanceHolder0752.Access(variables))); else Holder0253.Access(variables, InstanceHolder0776.Access(InstanceHolder0752.Access(variables)));
                // Math.Round with a digit count uses midpoint-to-even rounding, so 2.125 rounded
                // to two places gives 2.12 rather than 2.13.
                Holder0253.Access(variables, Math.Round(SelfHolder100.Access(variables), EmbeddedDataReader.ReadInt32(62080)));
                // Math.Ceiling rounds toward positive infinity: 3.2 becomes 4, but -3.2 becomes
                // -3.
                Holder006.Access(variables, Math.Ceiling(ServiceHolder112.Access(InstanceHolder0752.Access(variables))));
                SingletonHolder1012.Access(variables, ServiceHolder112.Access(InstanceHolder0752.Access(variables)) + ServiceHolder037.Access(variables) + EmbeddedDataReader.ReadDouble(62084));
                SingletonHolder1012.Access(variables, ValueHelpers.SnapToStep(SelfHolder124.Access(variables), EmbeddedDataReader.ReadDouble(62092), EmbeddedDataReader.ReadDouble(62100)));
                // The double % operator keeps the sign of the dividend, so -3 % 2 is -1, not 1.
                // The exact equality test only matches when the remainder equals the embedded
                // value bit for bit.
                if (SpringHolder.Access(variables) % EmbeddedDataReader.ReadDouble(62108) == EmbeddedDataReader.ReadDouble(62116)) InstanceHolder0447.Access(variables, SelfHolder052.Access(variables) + SelfHolder124.Access(variables) + SelfHolder100.Access(variables)); else InstanceHolder0447.Access(variables, SelfHolder052.Access(variables) + SelfHolder124.Access(variables) * EmbeddedDataReader.ReadDouble(62124));
                InstanceHolder1332.Access(variables, Holder0753.Access(DesignParameters.ScaleValue) - EmbeddedDataReader.ReadDouble(62132));
                ThicketHolder.Access(variables, SingletonHolder1303.Access(InstanceHolder0752.Access(variables)) * SingletonMarker124.Access(variables));
                SharedMarker.Access(variables, Math.Round(ServiceHolder037.Access(variables) / EmbeddedDataReader.ReadDouble(62140) + EmbeddedDataReader.ReadDouble(62148), EmbeddedDataReader.ReadInt32(62156)));
                // Without a digit count, Math.Round returns the nearest whole number with ties to
                // even: 2.5 gives 2 and 3.5 gives 4.
                Holder0513.Access(variables, Math.Round(ServiceHolder037.Access(variables) + EmbeddedDataReader.ReadDouble(62160)));
                InstanceHolder106.Access(variables, Math.Round(ServiceHolder037.Access(variables) + EmbeddedDataReader.ReadDouble(62168), EmbeddedDataReader.ReadInt32(62176)));
                if (SpringHolder.Access(variables) % EmbeddedDataReader.ReadDouble(62180) == EmbeddedDataReader.ReadDouble(62188)) {
                    // The ternary groups as cond ? a : (b == c ? 1 : 0). When CopseHolder is at or
                    // below the embedded limit, the embedded integer at 62204 alone decides the
                    // branch. Otherwise the branch depends on whether SelfHolder52 equals the
                    // embedded value.
                    if ((CopseHolder.Access(variables) <= EmbeddedDataReader.ReadInt32(62196) ? EmbeddedDataReader.ReadInt32(62204) : SelfHolder52.Access(variables) == EmbeddedDataReader.ReadInt32(62200) ? 1 : 0) != 0) SharedHolder121.Access(variables, EmbeddedDataReader.ReadDouble(62208) * SharedInstanceHolder044.Access(variables) + (CopseHolder.Access(variables) - EmbeddedDataReader.ReadInt32(62216)) * EmbeddedDataReader.ReadInt32(62220) * InstanceHolder0467.Access(variables) + Holder0923.Access(variables)); else SharedHolder121.Access(variables, EmbeddedDataReader.ReadDouble(62224) * SharedInstanceHolder044.Access(variables) + InstanceHolder0467.Access(variables));
                } else {
                    // Same selection rule as above, but the formulas here omit the Holder0923 term
                    // and the extra integer multiplier.
                    if ((CopseHolder.Access(variables) <= EmbeddedDataReader.ReadInt32(62232) ? EmbeddedDataReader.ReadInt32(62240) : SelfHolder52.Access(variables) == EmbeddedDataReader.ReadInt32(62236) ? 1 : 0) != 0) SharedHolder121.Access(variables, EmbeddedDataReader.ReadDouble(62244) * SharedInstanceHolder044.Access(variables) + (CopseHolder.Access(variables) - EmbeddedDataReader.ReadInt32(62252)) * InstanceHolder0467.Access(variables)); else SharedHolder121.Access(variables, EmbeddedDataReader.ReadDouble(62256) * SharedInstanceHolder044.Access(variables));
                }
                // !(x >= y) is also true when either operand is NaN, so a NaN input sets the flag
                // to 1 before it is compared with the embedded integer.
                if ((!(InstanceHolder1164.Access(variables) + EmbeddedDataReader.ReadDouble(62264) >= SelfHolder075.Access(variables)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(62272)) SharedHolder121.Access(variables, InstanceHolder1164.Access(variables) + EmbeddedDataReader.ReadDouble(62276));
                SharedHolder121.Access(variables, ValueHelpers.SnapToStep(SelfHolder075.Access(variables), EmbeddedDataReader.ReadDouble(62284), EmbeddedDataReader.ReadDouble(62292)));
                // Rounds the gap between SelfHolder075 and InstanceHolder1164, scaled by an
                // embedded divisor, to an embedded digit count.
                ServiceHolder131.Access(variables, Math.Round((SelfHolder075.Access(variables) - InstanceHolder1164.Access(variables)) / EmbeddedDataReader.ReadDouble(62300), EmbeddedDataReader.ReadInt32(62308)));
                Sentinel002.Access(variables, Math.Round(Holder0893.Access(variables), EmbeddedDataReader.ReadInt32(62312)));
                if (SpringHolder.Access(variables) % EmbeddedDataReader.ReadDouble(62316) == EmbeddedDataReader.ReadDouble(62324)) {
                    // The two branches write different targets: SharedMarker when SelfHolder52
                    // matches, InstanceHolder106 otherwise.
                    if (SelfHolder52.Access(variables) == EmbeddedDataReader.ReadInt32(62332)) SharedMarker.Access(variables, SelfHolder075.Access(variables) - EmbeddedDataReader.ReadDouble(62336) * InstanceHolder0467.Access(variables)); else InstanceHolder106.Access(variables, SelfHolder075.Access(variables) - EmbeddedDataReader.ReadDouble(62344) * SharedInstanceHolder044.Access(variables) - (CopseHolder.Access(variables) - EmbeddedDataReader.ReadInt32(62352)) * EmbeddedDataReader.ReadInt32(62356) * InstanceHolder0467.Access(variables));
                } else {
                    // Both branches write Sentinel016. The else branch also subtracts a term
                    // proportional to CopseHolder's excess over an embedded base.
                    if (SelfHolder52.Access(variables) == EmbeddedDataReader.ReadInt32(62360)) Sentinel016.Access(variables, SelfHolder075.Access(variables) - SharedInstanceHolder044.Access(variables)); else Sentinel016.Access(variables, SelfHolder075.Access(variables) - SharedInstanceHolder044.Access(variables) - (CopseHolder.Access(variables) - EmbeddedDataReader.ReadInt32(62364)) * InstanceHolder0467.Access(variables));
                }
                SharedInstanceHolder075.Access(variables, InstanceHolder0075.Access(variables) + ServiceHolder037.Access(variables) / EmbeddedDataReader.ReadDouble(62368));
                // The division by CopseHolder runs only when it exceeds the embedded limit;
                // otherwise an embedded fallback value is stored.
                if (CopseHolder.Access(variables) > EmbeddedDataReader.ReadInt32(62376)) SingletonMarker006.Access(variables, Math.Round(SingletonHolder0132.Access(variables) / CopseHolder.Access(variables), EmbeddedDataReader.ReadInt32(62380))); else SingletonMarker006.Access(variables, EmbeddedDataReader.ReadDouble(62384));
                if (SelfHolder52.Access(variables) == EmbeddedDataReader.ReadInt32(62392)) InstanceHolder0786.Access(variables, (SingletonHolder0072.Access(variables) / CopseHolder.Access(variables) - EmbeddedDataReader.ReadDouble(62396)) * DesignParameters.UnitFactor); else InstanceHolder0786.Access(variables, (SingletonHolder0072.Access(variables) - EmbeddedDataReader.ReadDouble(62404)) * DesignParameters.UnitFactor);
                // The success result is read from embedded data. Any exception raised above skips
                // this line and ends in the catch, which reads its own result from offset 62416.
                return EmbeddedDataReader.ReadInt32(62412) != 0;
            } catch (System.Exception ex) { error = ex.Message; return EmbeddedDataReader.ReadInt32(62416) != 0; } } } }
