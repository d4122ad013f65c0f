/*
 * Two static entry points on this partial class take a welveVia.Variables by ref and report back
 * through a bool result and a ref message string. TryCalculate first fetches named parameters from
 * the ParameterStore singleton. It then runs a fixed sequence of condition blocks that read values
 * through one-argument holder Access calls, compare them with constants from EmbeddedDataReader,
 * and pass derived values to two-argument Access calls. Later blocks run after earlier ones and
 * some pass values to the same holders again, so the order of the blocks shapes the outcome. In
 * both methods any exception is caught, its message is copied into message, and a flag read from
 * embedded data is returned.
 */
using System;

namespace Holders
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Serialization;

    internal sealed partial class CoilCalculator
    {
        /// <summary>
        /// The result is always a flag read from embedded data rather than a thrown exception: the
        /// normal end, the early exit at the limit check and the catch each read their own flag.
        /// message is written only on the warning paths and in the catch, so text the caller
        /// already put there survives every other path.
        /// </summary>
        internal static bool TryCalculate(ref welveVia.Variables variables, ref string message)
        {
            // The try covers every lookup and computation, so a failure anywhere, including in the
            // parameter store, ends in the catch below instead of reaching the caller as an
            // exception.
            try
            {
                // All parameters are fetched before any branch, so every lookup happens on each
                // call whatever path is taken later. The keys come from the string table by index.
                var store = ParameterStore.GetInstance();
                var allowance = store.GetParameterValue(StringTable.ReadInternedString(4243));
                var fallbackValue = store.GetParameterValue(StringTable.ReadInternedString(4252));
                var standardValue = store.GetParameterValue(StringTable.ReadInternedString(3851));
                var presetValue = store.GetParameterValue(StringTable.ReadInternedString(4261));
                var factorAddition = store.GetParameterValue(StringTable.ReadInternedString(4151));
                var millimetres = store.GetParameterValue(StringTable.ReadInternedString(4270));
                var reserveValue = store.GetParameterValue(StringTable.ReadInternedString(4279));
                var extension = store.GetParameterValue(StringTable.ReadInternedString(4288));
                var secondReserveValue = store.GetParameterValue(StringTable.ReadInternedString(4297));
                // The first block chooses values by SingletonHolder1113. Exact equality with one
                // embedded constant selects one path, and being greater than another selects the
                // second. Any other value skips both, and no InstanceHolder1247 call is made here.
                if (SingletonHolder1113.Access(variables) == EmbeddedDataReader.ReadDouble(60916))
                {
                    // Within this path InstanceHolder0856 acts as a mode. One value passes
                    // presetValue to both InletHolder and SelfHolder1093, and another derives the
                    // inlet value. Other modes pass nothing to InletHolder here.
                    if (InstanceHolder0856.Access(variables) == EmbeddedDataReader.ReadInt32(60924))
                    {
                        InletHolder.Access(variables, presetValue);
                        SelfHolder1093.Access(variables, presetValue);
                    }
                    else if (InstanceHolder0856.Access(variables) == EmbeddedDataReader.ReadInt32(60928))
                    {
                        // The conditional yields 0 when InstanceHolder0676 is at most the absolute
                        // value of DunesHolder and 1 otherwise. That 0 or 1 is compared with an
                        // embedded int to choose between the plain magnitude and the magnitude
                        // plus a truncated increment.
                        if ((InstanceHolder0676.Access(variables) <= Math.Abs(DunesHolder.Access(variables)) ? 0 : 1) == EmbeddedDataReader.ReadInt32(60932))
                        {
                            InletHolder.Access(variables, Math.Abs(DunesHolder.Access(variables)));
                        }
                        else
                        {
                            // Math.Truncate drops the fraction toward zero, so the increment is
                            // whole: a product of 2.7 adds 2 and one of -2.7 adds -2. The product
                            // scales Holder045, less an embedded offset, by the InstanceHolder0752
                            // lookup plus factorAddition.
                            InletHolder.Access(variables, Math.Abs(DunesHolder.Access(variables)) + Math.Truncate((Holder045.Access(variables) - EmbeddedDataReader.ReadDouble(60936)) * (ServiceHolder051.Access(InstanceHolder0752.Access(variables)) + factorAddition)));
                        }
                    }
                    // Passes the largest of three values. For inputs 3, 5 and 4 the nested
                    // Math.Max calls yield 5.
                    InstanceHolder1247.Access(variables, Math.Max(InstanceHolder0764.Access(variables), Math.Max(SharedInstanceHolder065.Access(variables), InstanceHolder0676.Access(variables))));
                }
                else if (SingletonHolder1113.Access(variables) > EmbeddedDataReader.ReadDouble(60944))
                {
                    // When InstanceHolder0676 exceeds SingletonHolder1113 a message is set but
                    // execution continues, so the caller gets the text together with a normal
                    // result.
                    if (InstanceHolder0676.Access(variables) > SingletonHolder1113.Access(variables))
                    {
                        message = StringTable.ReadInternedString(4306);
                    }
                    if (InstanceHolder0856.Access(variables) == EmbeddedDataReader.ReadInt32(60952))
                    {
                        InletHolder.Access(variables, presetValue);
                        SelfHolder1093.Access(variables, presetValue);
                    }
                    else if (InstanceHolder0856.Access(variables) == EmbeddedDataReader.ReadInt32(60956))
                    {
                        InletHolder.Access(variables, SingletonHolder1113.Access(variables));
                    }
                    // Here SingletonHolder1113 itself is passed to InstanceHolder1247, unlike the
                    // three-way maximum used in the equality path.
                    InstanceHolder1247.Access(variables, SingletonHolder1113.Access(variables));
                }
                // SelfHolder1093 may already have received presetValue above, and this block runs
                // afterwards for its own mode. The tests are tried in order, InstanceHolder54
                // first and then two on Holder0853. fallbackValue is passed only when none of them
                // matches.
                if (InstanceHolder0856.Access(variables) == EmbeddedDataReader.ReadInt32(60960))
                {
                    if (InstanceHolder54.Access(variables) == EmbeddedDataReader.ReadInt32(60964))
                    {
                        SelfHolder1093.Access(variables, InstanceHolder0764.Access(variables));
                    }
                    else if (Holder0853.Access(variables) == EmbeddedDataReader.ReadInt32(60968))
                    {
                        SelfHolder1093.Access(variables, InstanceHolder0764.Access(variables));
                    }
                    else if (Holder0853.Access(variables) > EmbeddedDataReader.ReadInt32(60972))
                    {
                        SelfHolder1093.Access(variables, InstanceHolder0764.Access(variables));
                    }
                    else
                    {
                        SelfHolder1093.Access(variables, fallbackValue);
                    }
                }
                // InstanceHolder0263 is used when SingletonHolder0484 equals an embedded constant,
                // and SingletonHolder0484 otherwise. The chosen value is compared with
                // TundraHolder's result for Holder0622. The same selection recurs in later blocks,
                // where it is divided by that result instead.
                if ((SingletonHolder0484.Access(variables) == EmbeddedDataReader.ReadDouble(60976) ? InstanceHolder0263.Access(variables) : SingletonHolder0484.Access(variables)) == TundraHolder.Access(Holder0622.Access(variables)))
                {
                    InstanceHolder1054.Access(variables, Math.Abs(DunesHolder.Access(variables)));
                }
                else
                {
                    // Otherwise the value is the sum of three lookups plus millimetres divided by
                    // an embedded divisor.
                    InstanceHolder1054.Access(variables, ServiceHolder037.Access(variables) + SingletonHolder1392.Access(InstanceHolder0752.Access(variables)) + SingletonMarker061.Access(InstanceHolder0752.Access(variables)) + millimetres / EmbeddedDataReader.ReadDouble(60984));
                }
                // InstanceHolder1194 splits the next stage. Equality with an embedded constant
                // derives ServiceHolder117 from SharedInstanceHolder093. A greater value is passed
                // straight on and SharedInstanceHolder093 is checked against LimitReader. Any
                // other value skips the stage.
                if (InstanceHolder1194.Access(variables) == EmbeddedDataReader.ReadDouble(60992))
                {
                    if ((SingletonHolder0484.Access(variables) == EmbeddedDataReader.ReadDouble(61000) ? InstanceHolder0263.Access(variables) : SingletonHolder0484.Access(variables)) / TundraHolder.Access(Holder0622.Access(variables)) == EmbeddedDataReader.ReadDouble(61008))
                    {
                        // These nested tests pass InstanceHolder1054 a new value after the one
                        // passed above. It is the plain magnitude when SharedInstanceHolder128 is
                        // true or SharedInstanceHolder135 equals an embedded constant, and the
                        // magnitude plus extension otherwise.
                        if (SharedInstanceHolder128.Access(variables))
                        {
                            InstanceHolder1054.Access(variables, Math.Abs(DunesHolder.Access(variables)));
                        }
                        else
                        {
                            if (SharedInstanceHolder135.Access(variables) == EmbeddedDataReader.ReadDouble(61016))
                            {
                                InstanceHolder1054.Access(variables, Math.Abs(DunesHolder.Access(variables)));
                            }
                            else
                            {
                                InstanceHolder1054.Access(variables, Math.Abs(DunesHolder.Access(variables)) + extension);
                            }
                        }
                        // Holder1213 decides what is added. Equality passes
                        // SharedInstanceHolder093 alone and a greater value adds the scaled
                        // millimetres term. Smaller values pass nothing to ServiceHolder117.
                        if (Holder1213.Access(variables) == EmbeddedDataReader.ReadInt32(61024))
                        {
                            ServiceHolder117.Access(variables, SharedInstanceHolder093.Access(variables));
                        }
                        else if (Holder1213.Access(variables) > EmbeddedDataReader.ReadInt32(61028))
                        {
                            ServiceHolder117.Access(variables, SharedInstanceHolder093.Access(variables) + millimetres / EmbeddedDataReader.ReadDouble(61032));
                        }
                    }
                    else if ((SingletonHolder0484.Access(variables) == EmbeddedDataReader.ReadDouble(61040) ? InstanceHolder0263.Access(variables) : SingletonHolder0484.Access(variables)) / TundraHolder.Access(Holder0622.Access(variables)) > EmbeddedDataReader.ReadDouble(61048))
                    {
                        if (Holder1213.Access(variables) == EmbeddedDataReader.ReadInt32(61056))
                        {
                            ServiceHolder117.Access(variables, SharedInstanceHolder093.Access(variables));
                        }
                        else if (Holder1213.Access(variables) > EmbeddedDataReader.ReadInt32(61060))
                        {
                            // In the greater-ratio path the added term also includes allowance on
                            // top of the scaled millimetres.
                            ServiceHolder117.Access(variables, SharedInstanceHolder093.Access(variables) + millimetres / EmbeddedDataReader.ReadDouble(61064) + allowance);
                        }
                    }
                }
                else if (InstanceHolder1194.Access(variables) > EmbeddedDataReader.ReadDouble(61072))
                {
                    // InstanceHolder1194 itself is passed on here. SharedInstanceHolder093 is then
                    // only compared with LimitReader and is not used to derive a value.
                    ServiceHolder117.Access(variables, InstanceHolder1194.Access(variables));
                    if ((SingletonHolder0484.Access(variables) == EmbeddedDataReader.ReadDouble(61080) ? InstanceHolder0263.Access(variables) : SingletonHolder0484.Access(variables)) / TundraHolder.Access(Holder0622.Access(variables)) == EmbeddedDataReader.ReadDouble(61088))
                    {
                        if (SharedInstanceHolder128.Access(variables))
                        {
                            InstanceHolder1054.Access(variables, Math.Abs(DunesHolder.Access(variables)));
                        }
                        else
                        {
                            if (SharedInstanceHolder135.Access(variables) == EmbeddedDataReader.ReadDouble(61096))
                            {
                                InstanceHolder1054.Access(variables, Math.Abs(DunesHolder.Access(variables)));
                            }
                            else
                            {
                                InstanceHolder1054.Access(variables, Math.Abs(DunesHolder.Access(variables)) + extension);
                            }
                        }
                    }
                    if (Holder1213.Access(variables) == EmbeddedDataReader.ReadInt32(61104))
                    {
                        // In this mode, exceeding the limit only sets a message and execution goes
                        // on.
                        if (SharedInstanceHolder093.Access(variables) > LimitReader.Access(variables))
                        {
                            message = StringTable.ReadInternedString(4317);
                        }
                    }
                    else if (Holder1213.Access(variables) > EmbeddedDataReader.ReadInt32(61108))
                    {
                        // The limit is reduced by the scaled millimetres and by allowance before
                        // the comparison. Exceeding it is the one case that returns early,
                        // skipping every block below.
                        if (SharedInstanceHolder093.Access(variables) > LimitReader.Access(variables) - millimetres / EmbeddedDataReader.ReadDouble(61112) - allowance)
                        {
                            message = StringTable.ReadInternedString(4328);
                            return EmbeddedDataReader.ReadInt32(61120) != 0;
                        }
                    }
                }
                // In one mode InstanceHolder46 and InstanceHolder0883 both get presetValue. In the
                // other, Holder1213 chooses between fallbackValue for both and LimitReader's
                // value, and InstanceHolder54 then decides what InstanceHolder0883 receives.
                if (InstanceHolder0856.Access(variables) == EmbeddedDataReader.ReadInt32(61124))
                {
                    InstanceHolder46.Access(variables, presetValue);
                    InstanceHolder0883.Access(variables, presetValue);
                }
                else if (InstanceHolder0856.Access(variables) == EmbeddedDataReader.ReadInt32(61128))
                {
                    if (Holder1213.Access(variables) == EmbeddedDataReader.ReadInt32(61132))
                    {
                        InstanceHolder46.Access(variables, fallbackValue);
                        InstanceHolder0883.Access(variables, fallbackValue);
                    }
                    else if (Holder1213.Access(variables) > EmbeddedDataReader.ReadInt32(61136))
                    {
                        InstanceHolder46.Access(variables, LimitReader.Access(variables));
                        if (InstanceHolder54.Access(variables) < EmbeddedDataReader.ReadInt32(61140))
                        {
                            InstanceHolder0883.Access(variables, fallbackValue);
                        }
                        else
                        {
                            InstanceHolder0883.Access(variables, InstanceHolder1262.Access(variables));
                        }
                    }
                }
                // Passes LimitReader's value on every path that reaches this point.
                InstanceHolder0153.Access(variables, LimitReader.Access(variables));
                // The inner conditional yields the embedded int when SelfHolder052 equals an
                // embedded constant, and otherwise 1 or 0 from a test on SharedInstanceHolder135.
                // The cast to byte keeps only the low eight bits, so an int of 256 counts as 0.
                // The second test mirrors this with the roles swapped and runs only when the first
                // fails.
                if ((byte)(SelfHolder052.Access(variables) == EmbeddedDataReader.ReadDouble(61144) ? EmbeddedDataReader.ReadInt32(61160) : SharedInstanceHolder135.Access(variables) == EmbeddedDataReader.ReadDouble(61152) ? 1 : 0) != 0)
                {
                    // Adds the two extra readings to SelfHolder052. The mirrored branch below
                    // subtracts them from SharedInstanceHolder135 instead.
                    InstanceHolder0447.Access(variables, SelfHolder052.Access(variables) + ExtraOneReader.Access(variables) + ExtraTwoReader.Access(variables));
                }
                else if ((byte)(SharedInstanceHolder135.Access(variables) == EmbeddedDataReader.ReadDouble(61164) ? EmbeddedDataReader.ReadInt32(61180) : SelfHolder052.Access(variables) == EmbeddedDataReader.ReadDouble(61172) ? 1 : 0) != 0)
                {
                    InstanceHolder09.Access(variables, SharedInstanceHolder135.Access(variables) - ExtraOneReader.Access(variables) - ExtraTwoReader.Access(variables));
                }
                // This block runs after the InstanceHolder46 and InstanceHolder0883 calls above.
                // It passes standardValue to InstanceHolder0883 in both branches, but to
                // InstanceHolder46 only when Holder1213 matches.
                if (Holder1213.Access(variables) == EmbeddedDataReader.ReadInt32(61184))
                {
                    InstanceHolder46.Access(variables, standardValue);
                    InstanceHolder0883.Access(variables, standardValue);
                    SingletonHolder141.Access(variables, InstanceHolder39.Access(variables));
                    SingletonHolder005.Access(variables, InstanceHolder39.Access(variables));
                }
                else
                {
                    InstanceHolder0883.Access(variables, standardValue);
                    SingletonHolder141.Access(variables, InstanceHolder39.Access(variables));
                    // Outside the matching mode, SingletonHolder005 gets an embedded constant
                    // instead of the InstanceHolder39 reading.
                    SingletonHolder005.Access(variables, EmbeddedDataReader.ReadDouble(61188));
                }
                // A final split on Holder0853 (equal to one constant, smaller than another, or
                // neither) passes SelfHolder1093 a value after every earlier SelfHolder1093 call.
                // Each branch also sets InstanceHolder0912 and Holder115.
                if (Holder0853.Access(variables) == EmbeddedDataReader.ReadInt32(61196))
                {
                    SelfHolder1093.Access(variables, InstanceHolder0764.Access(variables));
                    InstanceHolder0912.Access(variables, EmbeddedDataReader.ReadDouble(61200));
                    Holder115.Access(variables, EmbeddedDataReader.ReadDouble(61208));
                }
                else if (Holder0853.Access(variables) < EmbeddedDataReader.ReadInt32(61216))
                {
                    SelfHolder1093.Access(variables, standardValue);
                    InstanceHolder0912.Access(variables, InstanceHolder39.Access(variables));
                    Holder115.Access(variables, EmbeddedDataReader.ReadDouble(61220));
                }
                else
                {
                    SelfHolder1093.Access(variables, InstanceHolder0764.Access(variables));
                    InstanceHolder0912.Access(variables, InstanceHolder39.Access(variables));
                    Holder115.Access(variables, InstanceHolder39.Access(variables));
                }
                // The success path returns a flag read from embedded data, not a literal.
                return EmbeddedDataReader.ReadInt32(61228) != 0;
            }
            catch (Exception exception)
            {
                // Only the exception's message is kept; its type and stack trace are dropped. The
                // catch then returns its own embedded flag.
                message = exception.Message;
                return EmbeddedDataReader.ReadInt32(61232) != 0;
            }
        }

        /// <summary>
        /// Follows TryCalculate's pattern. It looks up six of the same parameters under the same
        /// string-table keys and then returns an embedded flag. A lookup that throws copies its
        /// message into message and returns the catch's flag.
        /// </summary>
        internal static bool TryValidate(string input, ref welveVia.Variables variables, ref string message)
        {
            try
            {
                var store = ParameterStore.GetInstance();
                var allowance = store.GetParameterValue(StringTable.ReadInternedString(4243));
                var fallbackValue = store.GetParameterValue(StringTable.ReadInternedString(4252));
                var presetValue = store.GetParameterValue(StringTable.ReadInternedString(4261));
                var factorAddition = store.GetParameterValue(StringTable.ReadInternedString(4151));
                var millimetres = store.GetParameterValue(StringTable.ReadInternedString(4270));
                var reserveValue = store.GetParameterValue(StringTable.ReadInternedString(4279));
                return EmbeddedDataReader.ReadInt32(61236) != 0;
            }
            catch (Exception exception)
            {
                message = exception.Message;
                return EmbeddedDataReader.ReadInt32(61240) != 0;
            }
        }
    }

}
