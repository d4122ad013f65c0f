/*
 * Sets up a calculation state on the passed-in variables and reports the outcome as a bool. It
 * reads named values from the shared parameter store, then picks at most one of six branches by
 * comparing SingletonHolder036.Invoke(Holder0622.Invoke(variables)) with embedded integers. Each
 * branch makes the same set of two-argument calls, which take variables and a value, but with
 * different constants and formulas. It then computes requiredTotal and, depending on
 * InstanceHolder0142, takes one of two paths that split SingletonHolder0484 into rounded parts.
 * The return value on both the normal and the exception path comes from embedded integers, and an
 * exception's message is copied into errorMessage.
 */
#pragma warning disable 1591
using System;

namespace Holders
{
    internal sealed partial class CoilCalculator
    {
        /// <summary>
        /// errorMessage is assigned only in the catch block, so on the normal path it keeps
        /// whatever the caller passed in.
        /// </summary>
        internal static bool TryCalculateState(ref welveVia.Variables variables, ref string errorMessage)
        {
            // The try covers everything, including the parameter-store and string-table lookups,
            // so a failure at any step ends in the catch with no partial rollback.
            try
            {
                ParameterStore parameterStore = ParameterStore.GetInstance();
                double parameter1 = parameterStore.GetParameterValue(StringTable.ReadInternedString(4171));
                double parameter2 = parameterStore.GetParameterValue(StringTable.ReadInternedString(4180));
                double parameter3 = parameterStore.GetParameterValue(StringTable.ReadInternedString(4189));
                double parameter4 = parameterStore.GetParameterValue(StringTable.ReadInternedString(4198));
                double parameter5 = parameterStore.GetParameterValue(StringTable.ReadInternedString(4207));
                double parameter6 = parameterStore.GetParameterValue(StringTable.ReadInternedString(4216));
                double parameter7 = parameterStore.GetParameterValue(StringTable.ReadInternedString(4225));
                double parameter8 = parameterStore.GetParameterValue(StringTable.ReadInternedString(4234));
                int optionId = welveVia.XML_T_OPTIONS.GetInstance().FindIdByNameAndCode(StringTable.ReadInternedString(2154), StringTable.ReadInternedString(2165));
                if (SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(60224))
                {
                    InstanceHolder0456.Invoke(variables, InstanceHolder0174.Invoke(variables)); // deltaphi
                    SingletonMarker119.Invoke(variables, EmbeddedDataReader.ReadDouble(60228));
                    InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(60236));
                    InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(60240));
                    GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(60244));
                    InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(60248));
                    InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(60252));
                    BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(60256));
                    Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(60260));
                    InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(60264));
                    JadeField.Invoke(variables, SingletonHolder0484.Invoke(variables));
                    InstanceHolder1362.Invoke(variables, EmbeddedDataReader.ReadDouble(60268));
                    ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(60276));
                    SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(60280));
                }
                else if (SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(60284))
                {
                    // This is double division, so a zero divisor yields infinity or NaN instead of
                    // throwing, and that value is passed on without any check.
                    InstanceHolder0456.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(60288));
                    SingletonMarker119.Invoke(variables, EmbeddedDataReader.ReadDouble(60296));
                    InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(60304));
                    InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(60308));
                    GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(60312));
                    InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(60316));
                    InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(60320));
                    BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(60324));
                    Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(60328));
                    InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(60332));
                    // Math.Ceiling rounds the quotient up, so for example 10 / 4 = 2.5 becomes 3.
                    JadeField.Invoke(variables, Math.Ceiling(SingletonHolder0484.Invoke(variables) / EmbeddedDataReader.ReadDouble(60336)));
                    InstanceHolder1362.Invoke(variables, EmbeddedDataReader.ReadDouble(60344));
                    ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(60352));
                    SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(60356));
                }
                else if (SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(60360))
                {
                    // The expression evaluates left to right as (constant × InstanceHolder0174) /
                    // constant, so the multiplication happens before the division.
                    InstanceHolder0456.Invoke(variables, EmbeddedDataReader.ReadDouble(60364) * InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(60372));
                    SingletonMarker119.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(60380));
                    InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(60388));
                    InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(60392));
                    GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(60396));
                    InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(60400));
                    InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(60404));
                    BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(60408));
                    Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(60412));
                    InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(60416));
                    // InstanceHolder1362 gets the rounded-up count, for example 23 / 5 = 4.6 → 5,
                    // while JadeField on the next line gets the difference SingletonHolder0484 −
                    // SingletonHolder0612.
                    InstanceHolder1362.Invoke(variables, Math.Ceiling(SingletonHolder0484.Invoke(variables) / EmbeddedDataReader.ReadDouble(60420)));
                    JadeField.Invoke(variables, SingletonHolder0484.Invoke(variables) - SingletonHolder0612.Invoke(variables));
                    ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(60428));
                    SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(60432));
                }
                else if (SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(60436))
                {
                    InstanceHolder0456.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(60440));
                    SingletonMarker119.Invoke(variables, EmbeddedDataReader.ReadDouble(60448));
                    InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(60456));
                    InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(60460));
                    GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(60464));
                    InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(60468));
                    InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(60472));
                    BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(60476));
                    Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(60480));
                    InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(60484));
                    JadeField.Invoke(variables, Math.Ceiling(SingletonHolder0484.Invoke(variables) / EmbeddedDataReader.ReadDouble(60488)));
                    InstanceHolder1362.Invoke(variables, EmbeddedDataReader.ReadDouble(60496));
                    ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(60504));
                    SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(60508));
                }
                else if (SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(60512))
                {
                    InstanceHolder0456.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(60516));
                    SingletonMarker119.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(60524));
                    InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(60532));
                    InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(60536));
                    GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(60540));
                    InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(60544));
                    InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(60548));
                    BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(60552));
                    Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(60556));
                    InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(60560));
                    InstanceHolder1362.Invoke(variables, Math.Ceiling(SingletonHolder0484.Invoke(variables) / EmbeddedDataReader.ReadDouble(60564)));
                    JadeField.Invoke(variables, SingletonHolder0484.Invoke(variables) - SingletonHolder0612.Invoke(variables));
                    ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(60572));
                    SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(60576));
                }
                else if (SingletonHolder036.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadInt32(60580))
                {
                    InstanceHolder0456.Invoke(variables, InstanceHolder0174.Invoke(variables) / EmbeddedDataReader.ReadDouble(60584));
                    SingletonMarker119.Invoke(variables, EmbeddedDataReader.ReadDouble(60592));
                    InstanceHolder0946.Invoke(variables, EmbeddedDataReader.ReadInt32(60600));
                    InstanceHolder0735.Invoke(variables, EmbeddedDataReader.ReadInt32(60604));
                    GraniteKnoll.Invoke(variables, EmbeddedDataReader.ReadInt32(60608));
                    InstanceHolder1228.Invoke(variables, EmbeddedDataReader.ReadInt32(60612));
                    InstanceHolder1025.Invoke(variables, EmbeddedDataReader.ReadInt32(60616));
                    BasaltGrove.Invoke(variables, EmbeddedDataReader.ReadInt32(60620));
                    Sentinel096.Invoke(variables, EmbeddedDataReader.ReadInt32(60624));
                    InstanceHolder0407.Invoke(variables, EmbeddedDataReader.ReadInt32(60628));
                    JadeField.Invoke(variables, Math.Ceiling(SingletonHolder0484.Invoke(variables) / EmbeddedDataReader.ReadDouble(60632)));
                    InstanceHolder1362.Invoke(variables, EmbeddedDataReader.ReadDouble(60640));
                    ValueWriterM.Invoke(variables, EmbeddedDataReader.ReadInt32(60648));
                    SingletonMarker109.Invoke(variables, EmbeddedDataReader.ReadInt32(60652));
                }
                // These two writes happen after the branch block in every case, including when no
                // branch matched.
                SharedInstanceHolder016.Invoke(variables, EmbeddedDataReader.ReadDouble(60656));
                CobaltHolder.Invoke(variables, EmbeddedDataReader.ReadDouble(60664));
                // requiredTotal is computed after the branch writes, so any value its factors read
                // reflects the state left by the chosen branch.
                double requiredTotal = SingletonHolder0072.Invoke(variables) * SingletonMarker124.Invoke(variables);
                // If InstanceHolder0142 equals the first embedded double, the result is whether an
                // embedded integer is nonzero; otherwise it is whether InstanceHolder0142 equals a
                // second double. Both are exact floating-point comparisons.
                if (InstanceHolder0142.Invoke(variables) == EmbeddedDataReader.ReadDouble(60672) ? EmbeddedDataReader.ReadInt32(60688) != 0 : InstanceHolder0142.Invoke(variables) == EmbeddedDataReader.ReadDouble(60680))
                {
                    double stepLength = SpringHolder.Invoke(variables);
                    // With requiredTotal = 50 and stepLength = 8, the quotient is 6.25 before
                    // Math.Truncate is applied; the int cast then truncates toward zero.
                    SelfHolder071.Invoke(variables, (int)Math.Truncate(requiredTotal / stepLength));
                    SingletonHolder0573.Invoke(variables, stepLength * SingletonHolder0484.Invoke(variables));
                    // This shortfall goes negative when SharedInstanceHolder040 exceeds
                    // requiredTotal; nothing clamps it.
                    InstanceHolder0823.Invoke(variables, requiredTotal - SharedInstanceHolder040.Invoke(variables));
                    if (InstanceHolder1187.Invoke(variables) != EmbeddedDataReader.ReadInt32(60692) ? EmbeddedDataReader.ReadInt32(60696) != 0 : ServiceHolder133.Invoke(variables) < SingletonMarker124.Invoke(variables)) InstanceHolder43.Invoke(variables, EmbeddedDataReader.ReadInt32(60700));
                    // Math.Round(double, int) rounds to the given number of decimals with
                    // midpoint-to-even, and the int cast then drops any remaining fraction. For
                    // example, with 1 decimal 12.36 → 12.4 → 12.
                    SelfHolder17.Invoke(variables, (int)Math.Round(SingletonHolder0484.Invoke(variables) * InstanceHolder0067.Invoke(Holder0622.Invoke(variables)), EmbeddedDataReader.ReadInt32(60704)));
                    // The per-unit amount here is the sum of two values taken from Holder0622's
                    // result, and ServiceHolder113 is subtracted before rounding.
                    SelfHolder111.Invoke(variables, (int)Math.Round(SingletonHolder0484.Invoke(variables) * (InstanceHolder0067.Invoke(Holder0622.Invoke(variables)) + SingletonMarker036.Invoke(Holder0622.Invoke(variables))) - ServiceHolder113.Invoke(variables), EmbeddedDataReader.ReadInt32(60708)));
                    ServiceHolder102.Invoke(variables, (int)Math.Round(SingletonHolder0484.Invoke(variables) * Holder0172.Invoke(Holder0622.Invoke(variables)), EmbeddedDataReader.ReadInt32(60712)));
                    Holder0372.Invoke(variables, SingletonHolder0484.Invoke(variables) - ServiceHolder113.Invoke(variables) - InstanceHolder0552.Invoke(variables) - InstanceHolder9.Invoke(variables));
                }
                else if (InstanceHolder0142.Invoke(variables) == EmbeddedDataReader.ReadDouble(60716))
                {
                    // reservedStart is parameter1 only when InstanceHolder1187 equals the embedded
                    // integer; otherwise it is an embedded double.
                    double reservedStart = InstanceHolder1187.Invoke(variables) == EmbeddedDataReader.ReadInt32(60724) ? parameter1 : EmbeddedDataReader.ReadDouble(60728);
                    // This compares the difference with truncate(difference / a) × b. When a and b
                    // are equal, it is a divisibility test: with 4 and a difference of 12, 3 × 4 =
                    // 12 matches, while 13 gives 12 and does not match. The result picks between
                    // two embedded integers, and the comparison is exact floating-point equality.
                    double adjustment = requiredTotal - reservedStart == Math.Truncate((requiredTotal - reservedStart) / (double)EmbeddedDataReader.ReadDouble(60736)) * EmbeddedDataReader.ReadDouble(60744) ? EmbeddedDataReader.ReadInt32(60756) : EmbeddedDataReader.ReadInt32(60752);
                    double reservedTotal = reservedStart + adjustment;
                    SingletonHolder0573.Invoke(variables, requiredTotal - reservedTotal);
                    double trayRatio = SharedInstanceHolder040.Invoke(variables) / SingletonHolder0484.Invoke(variables);
                    double verticalLevel = EmbeddedDataReader.ReadDouble(60760);
                    double horizontalLevel = EmbeddedDataReader.ReadDouble(60768);
                    if (trayRatio < parameter2)
                    {
                        trayRatio = RoundingHelper.Round(trayRatio, EmbeddedDataReader.ReadDouble(60776), (Level)EmbeddedDataReader.ReadInt32(60784));
                        verticalLevel = trayRatio;
                        horizontalLevel = trayRatio;
                        SelfHolder071.Invoke(variables, Convert.ToInt32(Math.Truncate(SharedInstanceHolder040.Invoke(variables) / trayRatio)));
                        SingletonHolder0573.Invoke(variables, trayRatio * SingletonHolder0484.Invoke(variables));
                        InstanceHolder0823.Invoke(variables, requiredTotal - SharedInstanceHolder040.Invoke(variables));
                    }
                    else
                    {
                        // The ratio is truncated to a step. When both constants are 0.5, a
                        // trayRatio of 1.7 gives truncate(3.4) = 3, and 3 × 0.5 = 1.5.
                        verticalLevel = Math.Truncate(trayRatio / (double)EmbeddedDataReader.ReadDouble(60788)) * (double)EmbeddedDataReader.ReadDouble(60796);
                        horizontalLevel = verticalLevel + EmbeddedDataReader.ReadDouble(60804);
                    }
                    // Both fractions depend on how far trayRatio lies above verticalLevel, so the
                    // remainder and middle shares move in opposite directions as that excess
                    // grows.
                    double remainderFraction = (trayRatio - verticalLevel) / (double)EmbeddedDataReader.ReadDouble(60812);
                    double middleFraction = EmbeddedDataReader.ReadDouble(60820) - ((trayRatio - verticalLevel)) / (double)EmbeddedDataReader.ReadDouble(60828);
                    double remainderScale = SingletonHolder0484.Invoke(variables) * remainderFraction;
                    double middleScale = SingletonHolder0484.Invoke(variables) * middleFraction;
                    double firstPart = RoundingHelper.Round(remainderScale * InstanceHolder0067.Invoke(Holder0622.Invoke(variables)), EmbeddedDataReader.ReadDouble(60836), (Level)EmbeddedDataReader.ReadInt32(60844));
                    double firstRest = RoundingHelper.Round(SingletonHolder0484.Invoke(variables) * InstanceHolder0067.Invoke(Holder0622.Invoke(variables)) - firstPart, EmbeddedDataReader.ReadDouble(60848), (Level)EmbeddedDataReader.ReadInt32(60856));
                    SelfHolder17.Invoke(variables, (int)(firstPart + firstRest));
                    double secondPart = RoundingHelper.Round(middleScale * (InstanceHolder0067.Invoke(Holder0622.Invoke(variables)) + SingletonMarker036.Invoke(Holder0622.Invoke(variables))) - firstRest, EmbeddedDataReader.ReadDouble(60860), (Level)EmbeddedDataReader.ReadInt32(60868));
                    double secondRest = RoundingHelper.Round(SingletonHolder0484.Invoke(variables) * (InstanceHolder0067.Invoke(Holder0622.Invoke(variables)) + SingletonMarker036.Invoke(Holder0622.Invoke(variables))) - (firstRest + firstPart + secondPart), EmbeddedDataReader.ReadDouble(60872), (Level)EmbeddedDataReader.ReadInt32(60880));
                    SelfHolder111.Invoke(variables, (int)(secondRest + secondPart));
                    double thirdPart = RoundingHelper.Round(remainderScale * Holder0172.Invoke(Holder0622.Invoke(variables)), EmbeddedDataReader.ReadDouble(60884), (Level)EmbeddedDataReader.ReadInt32(60892));
                    double thirdRest = RoundingHelper.Round(SingletonHolder0484.Invoke(variables) * Holder0172.Invoke(Holder0622.Invoke(variables)) - thirdPart, EmbeddedDataReader.ReadDouble(60896), (Level)EmbeddedDataReader.ReadInt32(60904));
                    ServiceHolder102.Invoke(variables, (int)(thirdPart + thirdRest));
                    double combinedLength = remainderScale - firstPart - secondRest - thirdPart;
                    double remainingLength = SingletonHolder0484.Invoke(variables) - ServiceHolder113.Invoke(variables) - InstanceHolder0552.Invoke(variables) - InstanceHolder9.Invoke(variables) - combinedLength;
                    Holder0372.Invoke(variables, (int)(combinedLength + remainingLength));
                }
                // The normal-path result is whether an embedded integer is nonzero, not a literal
                // true.
                return EmbeddedDataReader.ReadInt32(60908) != 0;
            }
            catch (Exception exception)
            {
                // Only the message text is kept; the exception type and stack trace are discarded.
                // Any effects of calls made before the failure remain.
                errorMessage = exception.Message;
                // The failure-path result also comes from an embedded integer, so callers should
                // compare it with the normal-path value rather than assume which one means
                // success.
                return EmbeddedDataReader.ReadInt32(60912) != 0;
            }
        }
    }
}
#pragma warning restore 1591
