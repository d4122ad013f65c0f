/*
 * Picks an integer result for a variables record by deriving two doubles, mapping each to a code
 * through ordered threshold chains, and passing one chosen code to InstanceHolder40. Inputs come
 * only from holder Invoke calls and DesignParameters, and every threshold, code, divisor and flag
 * is read from EmbeddedDataReader at a fixed offset. The steps depend on order: primary feeds
 * combined and the second chain, limit feeds the first chain, and comparing the two codes decides
 * which path picks the stored value. Afterwards an option value, looked up by a name and an id,
 * goes to InstanceHolder0063, and success or failure comes back as a bool with any exception text
 * in message.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using welveVia;
using Newtonsoft.Json;
using System.Runtime.Versioning;
using System.Security.Cryptography;

namespace Holders
{
    internal sealed partial class CoilSolver3
    {
        /// <summary>
        /// Both return values are built from embedded integers rather than literals, so what counts
        /// as true for success or failure depends on the data at those offsets. message is written
        /// only in the catch path, so on success it keeps whatever the caller passed in.
        /// </summary>
        internal static bool TryCalculate(ref Variables variables, ref string message)
        {
            // One try spans every step, so an exception from any holder call, reader call or the
            // option lookup jumps straight to the catch and skips all later steps.
            try
            {
                // [A] Primary value
                double primary = EmbeddedDataReader.ReadDouble(70296);
                // The branch depends on whether SelfHolder52's integer equals an embedded integer;
                // both branches assign primary, so the value read just above never survives.
                if (SelfHolder52.Invoke(variables) == EmbeddedDataReader.ReadInt32(70304))
                {
                    // The GeometryNumbers term is multiplied by SingletonHolder0072 and by
                    // FlintHaven of Holder0622, InstanceHolder0265 is added, and the sum is scaled
                    // by SharedHolder009 and divided by this branch's own embedded divisor.
                    primary = SharedHolder009.Invoke(variables) * (GeometryNumbers.Invoke(InstanceHolder0752.Invoke(variables)) * SingletonHolder0072.Invoke(variables) * FlintHaven.Invoke(Holder0622.Invoke(variables)) + InstanceHolder0265.Invoke(variables)) / EmbeddedDataReader.ReadDouble(70308);
                }
                else
                {
                    // This branch has the same shape without the FlintHaven factor and uses a
                    // divisor from a different offset, so the two branches can differ both in the
                    // product term and in overall scale.
                    primary = SharedHolder009.Invoke(variables) * (GeometryNumbers.Invoke(InstanceHolder0752.Invoke(variables)) * SingletonHolder0072.Invoke(variables) + InstanceHolder0265.Invoke(variables)) / EmbeddedDataReader.ReadDouble(70316);
                }
                // combined adds three holder values, multiplies the sum by the same FlintHaven
                // factor as the first primary branch and adds primary, so it must come after
                // primary is final.
                double combined = (InstanceHolder0186.Invoke(variables) + SingletonHolder097.Invoke(variables) + SelfHolder30.Invoke(variables)) * FlintHaven.Invoke(Holder0622.Invoke(variables)) + primary;

                // [B] Limit value
                double limit = EmbeddedDataReader.ReadDouble(70324);
                // Math.Abs is evaluated again when the branch is taken, so both calls
                // must return the same value for the stored limit to be the one tested.
                if (Math.Abs(DesignParameters.PrimaryValue) > EmbeddedDataReader.ReadDouble(70332))
                {
                    limit = Math.Abs(DesignParameters.PrimaryValue);
                }
                else
                {
                    // The test above uses the absolute value, so a large negative PrimaryValue
                    // also takes the first branch; otherwise limit is BaseValue minus an embedded
                    // factor times TubeWallReader of ScaleValue.
                    limit = DesignParameters.BaseValue - EmbeddedDataReader.ReadDouble(70340) * TubeWallReader.Invoke(DesignParameters.ScaleValue);
                }

                // [C] First code
                int firstCode = EmbeddedDataReader.ReadInt32(70348);
                // Tests run top to bottom and the first match sets firstCode, so reordering them
                // changes results. Each test is written as !(x <= a) instead of x > a, so a NaN
                // counts as exceeding the threshold, and comparing that 0 or 1 bit with an
                // embedded integer lets the data decide whether a branch fires above or below the
                // threshold.
                if ((!(SelfHolder081.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70352)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70360))
                {
                    firstCode = EmbeddedDataReader.ReadInt32(70364);
                }
                else if (limit < EmbeddedDataReader.ReadDouble(70368))
                {
                    firstCode = EmbeddedDataReader.ReadInt32(70376);
                }
                else if ((!(limit <= EmbeddedDataReader.ReadDouble(70380)) ? EmbeddedDataReader.ReadInt32(70400) : (!(SelfHolder081.Invoke(variables) * limit <= EmbeddedDataReader.ReadDouble(70388)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70396) ? 1 : 0) != 0)
                {
                    // In this compound test, when limit exceeds the first threshold, the embedded
                    // integer in the true arm decides alone, and any nonzero value fires the
                    // branch. Otherwise the exceed bit of SelfHolder081 times limit against a
                    // second threshold is matched with another embedded integer. Example: limit at
                    // or below the first threshold and the product above the second gives bit 1,
                    // so the branch fires only if that integer is 1.
                    firstCode = EmbeddedDataReader.ReadInt32(70404);
                }
                else if ((!(limit <= EmbeddedDataReader.ReadDouble(70408)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70416))
                {
                    // The remaining tests repeat these two patterns, a plain limit test and a
                    // compound test, each with its own thresholds and codes.
                    firstCode = EmbeddedDataReader.ReadInt32(70420);
                }
                else if ((!(limit <= EmbeddedDataReader.ReadDouble(70424)) ? EmbeddedDataReader.ReadInt32(70444) : (!(SelfHolder081.Invoke(variables) * limit <= EmbeddedDataReader.ReadDouble(70432)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70440) ? 1 : 0) != 0)
                {
                    firstCode = EmbeddedDataReader.ReadInt32(70448);
                }
                else if ((!(limit <= EmbeddedDataReader.ReadDouble(70452)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70460))
                {
                    firstCode = EmbeddedDataReader.ReadInt32(70464);
                }
                else if ((!(limit <= EmbeddedDataReader.ReadDouble(70468)) ? EmbeddedDataReader.ReadInt32(70488) : (!(SelfHolder081.Invoke(variables) * limit <= EmbeddedDataReader.ReadDouble(70476)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70484) ? 1 : 0) != 0)
                {
                    firstCode = EmbeddedDataReader.ReadInt32(70492);
                }
                else
                {
                    // This fallback code applies when no earlier test fired.
                    firstCode = EmbeddedDataReader.ReadInt32(70496);
                }

                // [D] Second code
                int secondCode = EmbeddedDataReader.ReadInt32(70500);
                // This chain uses the same first-match order as firstCode, but the compound tests
                // key on primary; this opening test on SelfHolder081 alone can set the code before
                // primary is looked at.
                if ((!(SelfHolder081.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70504)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70512))
                {
                    secondCode = EmbeddedDataReader.ReadInt32(70516);
                }
                else if ((!(primary <= EmbeddedDataReader.ReadDouble(70520)) ? EmbeddedDataReader.ReadInt32(70540) : (!(SelfHolder081.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70528)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70536) ? 1 : 0) != 0)
                {
                    // Here the inner test is on SelfHolder081 by itself, not on its product with
                    // primary.
                    secondCode = EmbeddedDataReader.ReadInt32(70544);
                }
                else if ((!(primary <= EmbeddedDataReader.ReadDouble(70548)) ? EmbeddedDataReader.ReadInt32(70568) : (!(SelfHolder081.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70556)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70564) ? 1 : 0) != 0)
                {
                    secondCode = EmbeddedDataReader.ReadInt32(70572);
                }
                else if ((!(primary <= EmbeddedDataReader.ReadDouble(70576)) ? EmbeddedDataReader.ReadInt32(70592) : SelfHolder081.Invoke(variables) > EmbeddedDataReader.ReadDouble(70584) ? 1 : 0) != 0)
                {
                    // This inner test uses > directly, so its bit is not matched against an
                    // embedded integer, and a NaN SelfHolder081 yields 0.
                    secondCode = EmbeddedDataReader.ReadInt32(70596);
                }
                else if ((!(primary <= EmbeddedDataReader.ReadDouble(70600)) ? EmbeddedDataReader.ReadInt32(70620) : (!(SelfHolder081.Invoke(variables) * primary <= EmbeddedDataReader.ReadDouble(70608)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70616) ? 1 : 0) != 0)
                {
                    // From here the inner tests use SelfHolder081 times primary, as the firstCode
                    // chain does with limit.
                    secondCode = EmbeddedDataReader.ReadInt32(70624);
                }
                else if ((!(primary <= EmbeddedDataReader.ReadDouble(70628)) ? EmbeddedDataReader.ReadInt32(70648) : (!(SelfHolder081.Invoke(variables) * primary <= EmbeddedDataReader.ReadDouble(70636)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70644) ? 1 : 0) != 0)
                {
                    secondCode = EmbeddedDataReader.ReadInt32(70652);
                }
                else if ((!(primary <= EmbeddedDataReader.ReadDouble(70656)) ? EmbeddedDataReader.ReadInt32(70676) : (!(SelfHolder081.Invoke(variables) * primary <= EmbeddedDataReader.ReadDouble(70664)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70672) ? 1 : 0) != 0)
                {
                    secondCode = EmbeddedDataReader.ReadInt32(70680);
                }
                else if ((!(primary <= EmbeddedDataReader.ReadDouble(70684)) ? EmbeddedDataReader.ReadInt32(70704) : (!(SelfHolder081.Invoke(variables) * primary <= EmbeddedDataReader.ReadDouble(70692)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70700) ? 1 : 0) != 0)
                {
                    secondCode = EmbeddedDataReader.ReadInt32(70708);
                }
                else if ((!(primary > EmbeddedDataReader.ReadDouble(70712)) ? EmbeddedDataReader.ReadInt32(70732) : (!(SelfHolder081.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70720)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70728) ? 1 : 0) != 0)
                {
                    // This test is written as !(primary > a), the reverse of the others, so the
                    // embedded integer decides when primary is at most the threshold or NaN, and
                    // the SelfHolder081 test applies only when primary exceeds it.
                    secondCode = EmbeddedDataReader.ReadInt32(70736);
                }
                else
                {
                    // This fallback code applies when no earlier test fired.
                    secondCode = EmbeddedDataReader.ReadInt32(70740);
                }

                // [E] Store result
                if ((firstCode < secondCode ? 1 : 0) == EmbeddedDataReader.ReadInt32(70744))
                {
                    // firstCode is passed on only when the bit for firstCode < secondCode equals
                    // an embedded integer; secondCode appears only in this comparison and is never
                    // passed on itself.
                    InstanceHolder40.Invoke(variables, firstCode);
                }
                else
                {
                    // Otherwise the value passed on comes from a new chain over InstanceHolder0236
                    // and SelfHolder081 with codes read from embedded data, mirroring the
                    // secondCode chain with InstanceHolder0236 in place of primary.
                    if ((!(SelfHolder081.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70748)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70756))
                    {
                        InstanceHolder40.Invoke(variables, EmbeddedDataReader.ReadInt32(70760));
                    }
                    else if ((!(InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70764)) ? EmbeddedDataReader.ReadInt32(70784) : (!(SelfHolder081.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70772)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70780) ? 1 : 0) != 0)
                    {
                        InstanceHolder40.Invoke(variables, EmbeddedDataReader.ReadInt32(70788));
                    }
                    else if ((!(InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70792)) ? EmbeddedDataReader.ReadInt32(70812) : (!(SelfHolder081.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70800)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70808) ? 1 : 0) != 0)
                    {
                        InstanceHolder40.Invoke(variables, EmbeddedDataReader.ReadInt32(70816));
                    }
                    else if ((!(InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70820)) ? EmbeddedDataReader.ReadInt32(70836) : SelfHolder081.Invoke(variables) > EmbeddedDataReader.ReadDouble(70828) ? 1 : 0) != 0)
                    {
                        // The inner test here uses > directly, so a NaN SelfHolder081 gives 0 and
                        // the branch is skipped unless InstanceHolder0236 exceeds its threshold
                        // and the embedded integer is nonzero.
                        InstanceHolder40.Invoke(variables, EmbeddedDataReader.ReadInt32(70840));
                    }
                    else if ((!(InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70844)) ? EmbeddedDataReader.ReadInt32(70864) : (!(SelfHolder081.Invoke(variables) * InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70852)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70860) ? 1 : 0) != 0)
                    {
                        InstanceHolder40.Invoke(variables, EmbeddedDataReader.ReadInt32(70868));
                    }
                    else if ((!(InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70872)) ? EmbeddedDataReader.ReadInt32(70892) : (!(SelfHolder081.Invoke(variables) * InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70880)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70888) ? 1 : 0) != 0)
                    {
                        InstanceHolder40.Invoke(variables, EmbeddedDataReader.ReadInt32(70896));
                    }
                    else if ((!(InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70900)) ? EmbeddedDataReader.ReadInt32(70920) : (!(SelfHolder081.Invoke(variables) * InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70908)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70916) ? 1 : 0) != 0)
                    {
                        InstanceHolder40.Invoke(variables, EmbeddedDataReader.ReadInt32(70924));
                    }
                    else if ((!(InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70928)) ? EmbeddedDataReader.ReadInt32(70948) : (!(SelfHolder081.Invoke(variables) * InstanceHolder0236.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70936)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70944) ? 1 : 0) != 0)
                    {
                        InstanceHolder40.Invoke(variables, EmbeddedDataReader.ReadInt32(70952));
                    }
                    else if ((!(InstanceHolder0236.Invoke(variables) > EmbeddedDataReader.ReadDouble(70956)) ? EmbeddedDataReader.ReadInt32(70976) : (!(SelfHolder081.Invoke(variables) <= EmbeddedDataReader.ReadDouble(70964)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70972) ? 1 : 0) != 0)
                    {
                        // This branch is reached through the reversed !(x > a) test, where the
                        // embedded integer decides whenever InstanceHolder0236 is at most the
                        // threshold or NaN.
                        InstanceHolder40.Invoke(variables, EmbeddedDataReader.ReadInt32(70980));
                    }
                    else
                    {
                        // This fallback value is passed on when no earlier test in this chain
                        // fired.
                        InstanceHolder40.Invoke(variables, EmbeddedDataReader.ReadInt32(70984));
                    }
                }

                // [F] Record option value
                InstanceHolder0063.Invoke(variables, XML_T_OPTIONS.GetInstance().FindValueByNameAndId(StringTable.ReadInternedString(5382), InstanceHolder0863.Invoke(variables)));

                // The result is whether the embedded integer at this offset is nonzero.
                return EmbeddedDataReader.ReadInt32(70988) != 0;
            }
            catch (Exception ex)
            {
                // Only the exception text is kept, and nothing here undoes calls that completed
                // before the throw.
                message = ex.Message;
                // The failure result also comes from embedded data, so it differs from the success
                // value only if the two offsets hold values that differ on being nonzero.
                return EmbeddedDataReader.ReadInt32(70992) != 0;
            }
        }
    }
}
