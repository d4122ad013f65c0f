/*
 * Works out coil and mandrel settings from one set of variables and writes the results back into
 * it. The inputs are read through holder calls and the constants come from the embedded data
 * table. Two spans and two shares are split across four sections that pair the inner value or the
 * truncated quotient with the first or second count. Each section gets a step, an upper bound and
 * three coefficients, which are summed and blended into three outputs. A mandrel lookup then runs
 * on the updated variables, and its single hit, or an error text, ends the call.
 */
using System;

namespace Holders
{
    internal sealed partial class CoilCalculator
    {
        /// <summary>
        /// The holder reads and writes all go through the same variables instance. message is
        /// assigned only on the lookup-failure and exception paths, so a successful call leaves the
        /// caller's text as it was.
        /// </summary>
        internal static bool TryCalculateCoil(ref welveVia.Variables variables, ref string message)
        {
            // Any exception thrown by a holder, a table read or the search is caught below and
            // turned into a message plus a returned flag.
            try
            {
                var store = ParameterStore.GetInstance();
                var outer = SpringHolder.Invoke(variables);
                var product = SingletonHolder0072.Invoke(variables) * SingletonMarker124.Invoke(variables);
                var inner = InstanceHolder1308.Invoke(variables);
                // Math.Truncate cuts toward zero rather than rounding, so a quotient of 10 / 3 =
                // 3.33 becomes 3 and -3.33 becomes -3.
                var rounded = Math.Truncate(product / InstanceHolder1308.Invoke(variables));
                var firstSpan = (outer - inner) / EmbeddedDataReader.ReadDouble(59580);
                // Before rounding, firstSpan + secondSpan always equals the embedded constant read
                // here.
                var secondSpan = EmbeddedDataReader.ReadDouble(59588) - firstSpan;
                // Both factors scale their span by the same multiplier. They are rounded to a
                // digit count taken from the table, and Math.Round defaults to banker's rounding
                // at midpoints.
                var firstFactor = Math.Round(SingletonHolder0484.Invoke(variables) * firstSpan, EmbeddedDataReader.ReadInt32(59596));
                var secondFactor = Math.Round(SingletonHolder0484.Invoke(variables) * secondSpan, EmbeddedDataReader.ReadInt32(59600));
                var firstShare = firstFactor * rounded / SharedInstanceHolder040.Invoke(variables);
                // The two shares share a divisor. The first uses the truncated quotient and the
                // second uses the inner value.
                var secondShare = secondFactor * inner / SharedInstanceHolder040.Invoke(variables);
                // The stored ratio is clamped from below by an embedded floor through Math.Max.
                SharedInstanceHolder053.Invoke(variables, Math.Max(SingletonHolder0484.Invoke(variables) / SingletonHolder0072.Invoke(variables), EmbeddedDataReader.ReadDouble(59604)));

                var wholePart = Math.Truncate(InstanceHolder0165.Invoke(variables));
                // fraction is whatever Math.Truncate leaves behind, so wholePart + fraction
                // gives back the original value.
                var fraction = InstanceHolder0165.Invoke(variables) - wholePart;
                // Truncate keeps the sign, so a difference of -2.5 splits into a whole part of -2
                // and a fraction of -0.5.
                var difference = SingletonMarker124.Invoke(variables) - InstanceHolder0165.Invoke(variables);
                var differenceFraction = difference - Math.Truncate(difference);
                var differenceWhole = Math.Truncate(difference);
                // The adjusted whole adds one of two table integers, chosen by whether the
                // difference has the embedded fractional value.
                var adjustedWhole = differenceWhole + (differenceFraction == EmbeddedDataReader.ReadDouble(59612) ? EmbeddedDataReader.ReadInt32(59624) : EmbeddedDataReader.ReadInt32(59620));

                var firstCount = Math.Truncate(SingletonHolder0072.Invoke(variables) * fraction * EmbeddedDataReader.ReadDouble(59628));
                // secondCount is whatever of the multiplier total firstCount leaves, so the two
                // counts always add back to that total.
                var secondCount = SingletonHolder0484.Invoke(variables) - firstCount;
                var offset1 = inner - EmbeddedDataReader.ReadDouble(59636);
                var offset2 = rounded - EmbeddedDataReader.ReadDouble(59644);
                var offset3 = inner - EmbeddedDataReader.ReadDouble(59652);
                var offset4 = rounded - EmbeddedDataReader.ReadDouble(59660);
                // Sections 1 and 3 use secondShare with the inner offsets, and sections 2 and 4
                // use firstShare with the truncated-quotient offsets.
                var share1 = secondShare;
                var share2 = firstShare;
                var share3 = secondShare;
                var share4 = firstShare;
                // Because the counts sum to the divisor, weighted1 + weighted3 equals secondShare
                // and weighted2 + weighted4 equals firstShare whenever the divisor is nonzero.
                var weighted1 = share1 * firstCount / SingletonHolder0484.Invoke(variables);
                var weighted2 = share2 * firstCount / SingletonHolder0484.Invoke(variables);
                var weighted3 = share3 * secondCount / SingletonHolder0484.Invoke(variables);
                var weighted4 = share4 * secondCount / SingletonHolder0484.Invoke(variables);
                // Sections 1 and 2 divide differenceWhole, and sections 3 and 4 divide
                // adjustedWhole, by their offsets. Each result is raised to at least an embedded
                // floor.
                var ratio1 = Math.Max(differenceWhole / offset1, EmbeddedDataReader.ReadDouble(59668));
                var ratio2 = Math.Max(differenceWhole / offset2, EmbeddedDataReader.ReadDouble(59676));
                var ratio3 = Math.Max(adjustedWhole / offset3, EmbeddedDataReader.ReadDouble(59684));
                var ratio4 = Math.Max(adjustedWhole / offset4, EmbeddedDataReader.ReadDouble(59692));
                // Each step is the truncated ratio capped by an embedded maximum. For example, a
                // ratio of 2.7 gives 2 unless the cap is lower.
                var step1 = Math.Min(Math.Truncate(ratio1), EmbeddedDataReader.ReadDouble(59700));
                var step2 = Math.Min(Math.Truncate(ratio2), EmbeddedDataReader.ReadDouble(59708));
                var step3 = Math.Min(Math.Truncate(ratio3), EmbeddedDataReader.ReadDouble(59716));
                var step4 = Math.Min(Math.Truncate(ratio4), EmbeddedDataReader.ReadDouble(59724));
                // Each upper value is its step shifted by an embedded constant.
                var upper1 = step1 + EmbeddedDataReader.ReadDouble(59732);
                var upper2 = step2 + EmbeddedDataReader.ReadDouble(59740);
                var upper3 = step3 + EmbeddedDataReader.ReadDouble(59748);
                var upper4 = step4 + EmbeddedDataReader.ReadDouble(59756);
                // The four sections are folded pairwise through Math.Max into one value per
                // field.
                Holder1133.Invoke(variables, Math.Max(step1, Math.Max(step2, Math.Max(step3, step4))));
                InstanceHolder0757.Invoke(variables, Math.Max(upper1, Math.Max(upper2, Math.Max(upper3, upper4))));

                // upper - ratio measures how far the shifted step sits from the untruncated ratio.
                // It is used only when the step equals the tested constant, and a table default is
                // used otherwise.
                var first1 = (step1 == EmbeddedDataReader.ReadDouble(59764)) ? upper1 - ratio1 : EmbeddedDataReader.ReadDouble(59772);
                var first2 = (step2 == EmbeddedDataReader.ReadDouble(59780)) ? upper2 - ratio2 : EmbeddedDataReader.ReadDouble(59788);
                var first3 = (step3 == EmbeddedDataReader.ReadDouble(59796)) ? upper3 - ratio3 : EmbeddedDataReader.ReadDouble(59804);
                var first4 = (step4 == EmbeddedDataReader.ReadDouble(59812)) ? upper4 - ratio4 : EmbeddedDataReader.ReadDouble(59820);
                // When the first coefficient exceeds the threshold, the second is its complement
                // against an embedded constant. Otherwise the second repeats the step test with
                // its own constants.
                var second1 = (first1 > EmbeddedDataReader.ReadDouble(59828)) ? (EmbeddedDataReader.ReadDouble(59852) - first1) : (step1 == EmbeddedDataReader.ReadDouble(59836) ? upper1 - ratio1 : EmbeddedDataReader.ReadDouble(59844));
                var second2 = (first2 > EmbeddedDataReader.ReadDouble(59860)) ? (EmbeddedDataReader.ReadDouble(59884) - first2) : (step2 == EmbeddedDataReader.ReadDouble(59868) ? upper2 - ratio2 : EmbeddedDataReader.ReadDouble(59876));
                var second3 = (first3 > EmbeddedDataReader.ReadDouble(59892)) ? (EmbeddedDataReader.ReadDouble(59916) - first3) : (step3 == EmbeddedDataReader.ReadDouble(59900) ? upper3 - ratio3 : EmbeddedDataReader.ReadDouble(59908));
                var second4 = (first4 > EmbeddedDataReader.ReadDouble(59924)) ? (EmbeddedDataReader.ReadDouble(59948) - first4) : (step4 == EmbeddedDataReader.ReadDouble(59932) ? upper4 - ratio4 : EmbeddedDataReader.ReadDouble(59940));
                // The third coefficient is a fixed value for one step, the complement of the
                // second coefficient for another step, and a default for any other step.
                var third1 = (step1 == EmbeddedDataReader.ReadDouble(59956)) ? EmbeddedDataReader.ReadDouble(59988) : (step1 == EmbeddedDataReader.ReadDouble(59964) ? EmbeddedDataReader.ReadDouble(59980) - second1 : EmbeddedDataReader.ReadDouble(59972));
                var third2 = (step2 == EmbeddedDataReader.ReadDouble(59996)) ? EmbeddedDataReader.ReadDouble(60028) : (step2 == EmbeddedDataReader.ReadDouble(60004) ? EmbeddedDataReader.ReadDouble(60020) - second2 : EmbeddedDataReader.ReadDouble(60012));
                var third3 = (step3 == EmbeddedDataReader.ReadDouble(60036)) ? EmbeddedDataReader.ReadDouble(60068) : (step3 == EmbeddedDataReader.ReadDouble(60044) ? EmbeddedDataReader.ReadDouble(60060) - second3 : EmbeddedDataReader.ReadDouble(60052));
                var third4 = (step4 == EmbeddedDataReader.ReadDouble(60076)) ? EmbeddedDataReader.ReadDouble(60108) : (step4 == EmbeddedDataReader.ReadDouble(60084) ? EmbeddedDataReader.ReadDouble(60100) - second4 : EmbeddedDataReader.ReadDouble(60092));
                var firstPart1 = weighted1 * first1;
                var firstPart2 = weighted2 * first2;
                var firstPart3 = weighted3 * first3;
                var firstPart4 = weighted4 * first4;
                var secondPart1 = weighted1 * second1;
                var secondPart2 = weighted2 * second2;
                var secondPart3 = weighted3 * second3;
                var secondPart4 = weighted4 * second4;
                var thirdPart1 = weighted1 * third1;
                var thirdPart2 = weighted2 * third2;
                var thirdPart3 = weighted3 * third3;
                var thirdPart4 = weighted4 * third4;
                // Each total adds the four section weights times that section's coefficient of the
                // same kind.
                var firstTotal = firstPart1 + firstPart2 + firstPart3 + firstPart4;
                var secondTotal = secondPart1 + secondPart2 + secondPart3 + secondPart4;
                var thirdTotal = thirdPart1 + thirdPart2 + thirdPart3 + thirdPart4;
                // blend and remainder sum to the embedded constant on the next line. Each output
                // below is therefore a linear mix of two totals in those proportions.
                var blend = SingletonMarker124.Invoke(variables) / EmbeddedDataReader.ReadDouble(60116) / SingletonHolder0072.Invoke(variables);
                var remainder = EmbeddedDataReader.ReadDouble(60124) - blend;
                // The lower and higher totals take first + second only on their side of the
                // threshold, and fall back to a table value otherwise.
                var lowerTotal = (SingletonMarker124.Invoke(variables) < EmbeddedDataReader.ReadDouble(60132)) ? firstTotal + secondTotal : EmbeddedDataReader.ReadDouble(60140);
                var higherTotal = (SingletonMarker124.Invoke(variables) > EmbeddedDataReader.ReadDouble(60148)) ? firstTotal + secondTotal : EmbeddedDataReader.ReadDouble(60156);
                // The third output mixes thirdTotal with itself, so it equals thirdTotal ×
                // (remainder + blend).
                var sameTotal = thirdTotal;
                SingletonMarker062.Invoke(variables, firstTotal * remainder + lowerTotal * blend);
                SingletonHolder123.Invoke(variables, secondTotal * remainder + higherTotal * blend);
                SingletonMarker120.Invoke(variables, thirdTotal * remainder + sameTotal * blend);
                // Picks one of two stored values, depending on whether the sum of two inputs
                // equals the embedded constant.
                StoreTorsion.Invoke(variables, (ServiceHolder023.Invoke(variables) + Holder084.Invoke(variables)) == EmbeddedDataReader.ReadDouble(60164) ? InstanceHolder0575.Invoke(variables) : InstanceHolder0195.Invoke(variables));
                // In the second branch, a value from the same source is added to a truncated
                // product. That product uses a parameter looked up by name in the parameter store.
                SelfHolder048.Invoke(variables, (InstanceHolder1235.Invoke(variables) + SingletonHolder1102.Invoke(variables)) == EmbeddedDataReader.ReadDouble(60172) ? (Holder0353.Invoke(InstanceHolder0752.Invoke(variables))) : (SelfHolder0692.Invoke(InstanceHolder0752.Invoke(variables)) + Math.Truncate(((Holder045.Invoke(variables) - EmbeddedDataReader.ReadDouble(60180)) * (ServiceHolder051.Invoke(InstanceHolder0752.Invoke(variables)) + (ParameterStore.GetInstance().GetParameterValue(StringTable.ReadInternedString(4151))))))));

                double winding;
                // The winding value is used directly when it is above the threshold. Otherwise a
                // stored parameter is subtracted from another input.
                if (SelfHolder052.Invoke(variables) > EmbeddedDataReader.ReadDouble(60196))
                {
                    winding = SelfHolder052.Invoke(variables);
                }
                else
                {
                    winding = SharedInstanceHolder135.Invoke(variables) - (ParameterStore.GetInstance().GetParameterValue(StringTable.ReadInternedString(1261)));
                }

                // The search takes nine criteria, including the winding chosen above and values
                // written earlier in this method.
                var mandrels = welveVia.XML_T_MANDRINATURE.GetInstance().Search(RidgeHolder.Invoke(variables), SharedHolder024.Invoke(variables), SingletonMarker124.Invoke(variables), winding, SingletonHolder0072.Invoke(variables), SingletonHolder0294.Invoke(variables), SingletonMarker025.Invoke(variables), SingletonHolder0133.Invoke(InstanceHolder121.Invoke(variables)), Holder0422.Invoke(CoilNameReader.Invoke(variables)));

                // Only a result count equal to the embedded value is accepted. The mandrel at the
                // embedded index is then cast to the single-mandrel type and stored into the
                // variables.
                if (mandrels.Count == EmbeddedDataReader.ReadInt32(60204))
                {
                    var mandrel = (welveVia.XML_T_MANDRINATURA)mandrels[EmbeddedDataReader.ReadInt32(60208)];

                    ServiceHolder081.Invoke(variables, mandrel);
                }
                else
                {
                    // On any other count, the error text comes from the string table and no
                    // mandrel is stored.
                    message = StringTable.ReadInternedString(4160);
                    return EmbeddedDataReader.ReadInt32(60212) != 0;
                }
                return EmbeddedDataReader.ReadInt32(60216) != 0;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                // The exception's own message replaces the caller's text before the flag is
                // returned.
                return EmbeddedDataReader.ReadInt32(60220) != 0;
            }
        }
    }
}
