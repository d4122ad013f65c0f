/*
 * Computes a result from four inputs by first filling the shared coefficient fields of
 * DesignParameters, then deriving a ratio and choosing between or blending two correlations of it.
 * Evaluate is the entry point: it picks a coefficient routine by DesignParameters.CalculationMode,
 * may compare a distance with Threshold to set a status message, and writes flag entries through
 * SingletonHolder069 under LogKey. ComputeTerms and ComputeCoefficients are sums of weighted
 * powers whose weights and exponents are read from EmbeddedDataReader at fixed offsets.
 * ComputeRatio stands apart, turning diameters, length and conductivity into a value through
 * BesselSolver.
 */
using System;
namespace Holders
{
    internal sealed partial class CoefficientSolver
    {
        internal CoefficientSolver()
        {
        }
        /// <summary>
        /// Each output is a constant-weighted sum of powers of argument plus a linear term and a
        /// constant, with every weight and exponent read from embedded data; it uses no shared
        /// state, so equal arguments give equal results.
        /// </summary>
        internal void ComputeTerms(double argument, out double first, out double second, out double third, out double fourth)
        {
            first = EmbeddedDataReader.ReadDouble(49896);
            third = EmbeddedDataReader.ReadDouble(49904);
            second = EmbeddedDataReader.ReadDouble(49912);
            fourth = EmbeddedDataReader.ReadDouble(49920);
            first = EmbeddedDataReader.ReadDouble(49928) * Math.Pow(argument, EmbeddedDataReader.ReadDouble(49936)) - EmbeddedDataReader.ReadDouble(49944) * Math.Pow(argument, EmbeddedDataReader.ReadDouble(49952)) + EmbeddedDataReader.ReadDouble(49960) * Math.Pow(argument, EmbeddedDataReader.ReadDouble(49968)) - EmbeddedDataReader.ReadDouble(49976) * argument + EmbeddedDataReader.ReadDouble(49984);
            third = EmbeddedDataReader.ReadDouble(49992) * Math.Pow(argument, EmbeddedDataReader.ReadDouble(50000)) - EmbeddedDataReader.ReadDouble(50008) * Math.Pow(argument, EmbeddedDataReader.ReadDouble(50016)) + EmbeddedDataReader.ReadDouble(50024) * argument + EmbeddedDataReader.ReadDouble(50032);
            second = EmbeddedDataReader.ReadDouble(50040) * Math.Pow(argument, EmbeddedDataReader.ReadDouble(50048)) - EmbeddedDataReader.ReadDouble(50056) * Math.Pow(argument, EmbeddedDataReader.ReadDouble(50064)) + EmbeddedDataReader.ReadDouble(50072) * Math.Pow(argument, EmbeddedDataReader.ReadDouble(50080)) - EmbeddedDataReader.ReadDouble(50088) * argument + EmbeddedDataReader.ReadDouble(50096);
            fourth = EmbeddedDataReader.ReadDouble(50104) * Math.Pow(argument, EmbeddedDataReader.ReadDouble(50112)) - EmbeddedDataReader.ReadDouble(50120) * Math.Pow(argument, EmbeddedDataReader.ReadDouble(50128)) + EmbeddedDataReader.ReadDouble(50136) * argument + EmbeddedDataReader.ReadDouble(50144);
        }
        /// <summary>
        /// Callers must set CalculationMode, TubeCount, Scale and the distance fields beforehand,
        /// because the ratio and both correlations below read the coefficients that this switch has
        /// just stored.
        /// </summary>
        internal void Evaluate(double first, double second, double third, double fourth, out double ratio, ref string status)
        {
            // Modes 1 to 3 also overwrite Threshold, while modes 0 and 4 keep whatever Threshold
            // held. Any other mode leaves all four coefficients as an earlier call stored them.
            switch (DesignParameters.CalculationMode)
            {
                case 0:
                    {
                        // Mode 0 passes only second, so the value of first has no effect in this
                        // mode.
                        ComputeTerms(second, out DesignParameters.FirstCoefficient, out DesignParameters.SecondCoefficient, out DesignParameters.ThirdCoefficient, out DesignParameters.FourthCoefficient);
                        break;
                    }
                case 1:
                    {
                        ComputePropertiesA(first, second, out DesignParameters.FirstCoefficient, out DesignParameters.SecondCoefficient, out DesignParameters.ThirdCoefficient, out DesignParameters.FourthCoefficient, out DesignParameters.Threshold);
                        break;
                    }
                case 2:
                    {
                        ComputePropertiesB(first, second, out DesignParameters.FirstCoefficient, out DesignParameters.SecondCoefficient, out DesignParameters.ThirdCoefficient, out DesignParameters.FourthCoefficient, out DesignParameters.Threshold);
                        break;
                    }
                case 3:
                    {
                        ComputePropertiesC(first, second, out DesignParameters.FirstCoefficient, out DesignParameters.SecondCoefficient, out DesignParameters.ThirdCoefficient, out DesignParameters.FourthCoefficient, out DesignParameters.Threshold);
                        break;
                    }
                case 4:
                    {
                        ComputeCoefficients(first, second, out DesignParameters.FirstCoefficient, out DesignParameters.SecondCoefficient, out DesignParameters.ThirdCoefficient, out DesignParameters.FourthCoefficient);
                        break;
                    }
            }
            // The distance check runs only when the mode comparison matches the stored flag, so
            // the block can be enabled for a single calculation mode.
            if ((DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(50152) ? 1 : 0) == EmbeddedDataReader.ReadInt32(50156))
            {
                // The flag entry is written empty first and is set again below only in the
                // near-threshold case, so it reflects this call alone.
                SingletonHolder069.Write(DesignParameters.LogKey, StringTable.ReadInternedString(1239), "");
                // PrimaryDistance is tested when its comparison matches the stored flag; otherwise
                // SecondaryDistance is tested against the same Threshold and margin.
                if ((DesignParameters.PrimaryDistance == EmbeddedDataReader.ReadDouble(50160) ? 1 : 0) == EmbeddedDataReader.ReadInt32(50168))
                {
                    // Depending on which side of Threshold the distance lies, status receives a
                    // message, or, when the distance is below Threshold plus a stored margin, the
                    // flag entry is set.
                    if ((!(DesignParameters.PrimaryDistance <= DesignParameters.Threshold) ? 1 : 0) == EmbeddedDataReader.ReadInt32(50172))
                        status = StringTable.ReadInternedString(1250);
                    else if (DesignParameters.PrimaryDistance < DesignParameters.Threshold + EmbeddedDataReader.ReadDouble(50176))
                        SingletonHolder069.Write(DesignParameters.LogKey, StringTable.ReadInternedString(1239), StringTable.ReadInternedString(1239));
                }
                else
                {
                    if ((!(DesignParameters.SecondaryDistance <= DesignParameters.Threshold) ? 1 : 0) == EmbeddedDataReader.ReadInt32(50184))
                        status = StringTable.ReadInternedString(1250);
                    else if (DesignParameters.SecondaryDistance < DesignParameters.Threshold + EmbeddedDataReader.ReadDouble(50188))
                        SingletonHolder069.Write(DesignParameters.LogKey, StringTable.ReadInternedString(1239), StringTable.ReadInternedString(1239));
                }
            }
            // The ratio is built from third and the freshly set SecondCoefficient. A zero
            // TubeCount or SecondCoefficient gives an infinite or NaN ratio rather than an
            // exception, because double division does not throw.
            ratio = EmbeddedDataReader.ReadDouble(50196) * third / (EmbeddedDataReader.ReadDouble(50204) * DesignParameters.TubeCount * DesignParameters.SecondCoefficient);
            // The grouped product FirstCoefficient times SecondCoefficient over ThirdCoefficient
            // feeds only the high-range correlation.
            double combined = DesignParameters.FirstCoefficient * DesignParameters.SecondCoefficient / DesignParameters.ThirdCoefficient;
            double scaledSecond = DesignParameters.SecondCoefficient * EmbeddedDataReader.ReadDouble(50212);
            double scaledThird = DesignParameters.ThirdCoefficient * EmbeddedDataReader.ReadDouble(50220);
            double scaledFirst = DesignParameters.FirstCoefficient * EmbeddedDataReader.ReadDouble(50228);
            double scaledTubes = DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(50236);
            double scale = DesignParameters.Scale;
            // baseValue raises a product of ratio, scaled coefficients, scaled tube count and the
            // reciprocal of Scale to a stored exponent. Scale therefore must not be zero.
            double baseValue = EmbeddedDataReader.ReadDouble(50244) * (scaledThird / scaledTubes) * Math.Pow(ratio * scaledSecond * scaledFirst / scaledThird * scaledTubes / scale, EmbeddedDataReader.ReadDouble(50252));
            double lowValue = baseValue * EmbeddedDataReader.ReadDouble(50260);
            double highValue = EmbeddedDataReader.ReadDouble(50268) * Math.Pow(ratio, EmbeddedDataReader.ReadDouble(50276)) * Math.Pow(combined, EmbeddedDataReader.ReadDouble(50284)) * DesignParameters.ThirdCoefficient / DesignParameters.TubeCount;
            // Both flag entries are cleared before branching: one is set for the low range, the
            // other for the blended middle range, and the high range sets neither.
            SingletonHolder069.Write(DesignParameters.LogKey, StringTable.ReadInternedString(2657), "");
            SingletonHolder069.Write(DesignParameters.LogKey, StringTable.ReadInternedString(2668), "");
            // Three ranges of ratio decide Result: below the lower bound it takes lowValue, above
            // the upper bound it takes highValue, and in between it interpolates.
            if (ratio < EmbeddedDataReader.ReadDouble(50292))
            {
                SingletonHolder069.Write(DesignParameters.LogKey, StringTable.ReadInternedString(2657), StringTable.ReadInternedString(2657));
                DesignParameters.Result = lowValue;
            }
            else if (ratio > EmbeddedDataReader.ReadDouble(50300))
                DesignParameters.Result = highValue;
            else
            {
                // This is linear interpolation on ratio. For example, with lowValue 10, highValue
                // 20 and (ratio minus offset) over span equal to 0.25, Result is 10 + 10 × 0.25 =
                // 12.5.
                DesignParameters.Result = lowValue + (highValue - lowValue) * (ratio - EmbeddedDataReader.ReadDouble(50308)) / EmbeddedDataReader.ReadDouble(50316);
                SingletonHolder069.Write(DesignParameters.LogKey, StringTable.ReadInternedString(2668), StringTable.ReadInternedString(2668));
            }
        }
        /// <summary>
        /// Reads the outer and inner diameters, Length and Conductivity from DesignParameters, each
        /// dimension divided by a stored scale. It evaluates BesselSolver at two arguments with
        /// orders read from embedded data and returns a scaled quotient of those values.
        /// </summary>
        internal void ComputeRatio(double value, out double result)
        {
            double outer = DesignParameters.OuterDiameter / EmbeddedDataReader.ReadDouble(50324);
            double inner = DesignParameters.InnerDiameter / EmbeddedDataReader.ReadDouble(50332);
            double difference = outer - inner;
            double length = DesignParameters.Length / EmbeddedDataReader.ReadDouble(50340);
            double proportion = outer / inner;
            // Math.Sqrt returns NaN when value over (Conductivity × length) is negative, and the
            // NaN carries through to result. Equal diameters make difference zero and the argument
            // zero.
            double innerArgument = difference * Math.Sqrt(value / (DesignParameters.Conductivity * length)) / (proportion - EmbeddedDataReader.ReadDouble(50348));
            // The outer argument is the inner one times the diameter ratio: scaled diameters of 2
            // and 1 make outerArgument twice innerArgument.
            double outerArgument = innerArgument * proportion;
            double outerValue, outerDerivative;
            BesselSolver bessel = new BesselSolver();
            bessel.Evaluate(outerArgument, EmbeddedDataReader.ReadInt32(50356), out outerValue, out outerDerivative);
            double sequenceValue, sequenceDerivative;
            bessel.EvaluateSequence(outerArgument, EmbeddedDataReader.ReadInt32(50360), out sequenceValue, out sequenceDerivative);
            double outerSequence = sequenceValue;
            // outerRatio is the outer value divided by the outer sequence value, and it weights
            // the inner sequence terms in the quotient below.
            double outerRatio = outerValue / outerSequence;
            double innerValueA, innerValueB, innerDerivativeA;
            bessel.Evaluate(innerArgument, EmbeddedDataReader.ReadInt32(50364), out innerValueA, out innerDerivativeA);
            double innerDerivativeB;
            bessel.Evaluate(innerArgument, EmbeddedDataReader.ReadInt32(50368), out innerValueB, out innerDerivativeB);
            bessel.EvaluateSequence(innerArgument, EmbeddedDataReader.ReadInt32(50372), out sequenceValue, out sequenceDerivative);
            double innerSequenceA = sequenceValue;
            bessel.EvaluateSequence(innerArgument, EmbeddedDataReader.ReadInt32(50376), out sequenceValue, out sequenceDerivative);
            double innerSequenceB = sequenceValue;
            // The quotient uses both inner values and both inner sequence values, subtracting the
            // weighted term in the numerator and adding it in the denominator.
            double quotient = (innerValueB - outerRatio * innerSequenceB) / (innerValueA + outerRatio * innerSequenceA);
            // The denominator is innerArgument times a stored constant minus a power of the
            // diameter ratio, since outerArgument / innerArgument equals proportion.
            double denominator = innerArgument * (EmbeddedDataReader.ReadDouble(50380) - Math.Pow(outerArgument / innerArgument, EmbeddedDataReader.ReadDouble(50388)));
            result = EmbeddedDataReader.ReadDouble(50396) * quotient / denominator;
        }

        /// <summary>
        /// Fills four coefficients from first and second. Each one is a constant plus linear terms
        /// and stored powers of second, and coefficientC also has a power of first and a first ×
        /// second cross term.
        /// </summary>
        internal void ComputeCoefficients(double first, double second, out double coefficientA, out double coefficientB, out double coefficientC, out double coefficientD)
        {
            coefficientA = EmbeddedDataReader.ReadDouble(50404);
            coefficientC = EmbeddedDataReader.ReadDouble(50412);
            coefficientB = EmbeddedDataReader.ReadDouble(50420);
            coefficientD = EmbeddedDataReader.ReadDouble(50428);
            coefficientA = EmbeddedDataReader.ReadDouble(50436) - EmbeddedDataReader.ReadDouble(50444) * first - EmbeddedDataReader.ReadDouble(50452) * second + EmbeddedDataReader.ReadDouble(50460) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50468)) - EmbeddedDataReader.ReadDouble(50476) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50484)) + EmbeddedDataReader.ReadDouble(50492) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50500)) - EmbeddedDataReader.ReadDouble(50508) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50516));
            coefficientD = EmbeddedDataReader.ReadDouble(50524) + EmbeddedDataReader.ReadDouble(50532) * first + EmbeddedDataReader.ReadDouble(50540) * second - EmbeddedDataReader.ReadDouble(50548) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50556)) + EmbeddedDataReader.ReadDouble(50564) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50572)) - EmbeddedDataReader.ReadDouble(50580) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50588)) + EmbeddedDataReader.ReadDouble(50596) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50604));
            // Only coefficientB divides by first, so a first of zero makes it infinite or NaN
            // under double arithmetic.
            coefficientB = EmbeddedDataReader.ReadDouble(50612) - EmbeddedDataReader.ReadDouble(50620) / first - EmbeddedDataReader.ReadDouble(50628) * second + EmbeddedDataReader.ReadDouble(50636) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50644)) - EmbeddedDataReader.ReadDouble(50652) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50660)) + EmbeddedDataReader.ReadDouble(50668) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50676)) - EmbeddedDataReader.ReadDouble(50684) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50692));
            // The final term couples first and second, so coefficientC cannot be split into
            // separate functions of each input.
            coefficientC = EmbeddedDataReader.ReadDouble(50700) - EmbeddedDataReader.ReadDouble(50708) * first + EmbeddedDataReader.ReadDouble(50716) * second + EmbeddedDataReader.ReadDouble(50724) * Math.Pow(first, EmbeddedDataReader.ReadDouble(50732)) - EmbeddedDataReader.ReadDouble(50740) * Math.Pow(second, EmbeddedDataReader.ReadDouble(50748)) + EmbeddedDataReader.ReadDouble(50756) * first * second;
        }
    }
}
