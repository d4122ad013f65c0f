/*
 * Reads a fixed set of named numbers from the shared ParameterStore and combines them with values
 * taken from the passed Variables, then hands derived values back through two-argument Invoke
 * calls. The blocks run in a set order, and several targets are passed values more than once, so
 * the last block that reaches a target decides what it ends up with. Message text can be recorded
 * without stopping the run, and one check returns early. Both methods return a flag read from
 * embedded data, and on any exception they put the exception's message into message instead.
 */
using System;
namespace Holders {
    internal sealed partial class CoilSolver3
    {
        /// <summary>
        /// Returns early only when the narrowed limit check fails. The other message assignments
        /// leave execution running, so a normal return can still come with a message set.
        /// </summary>
        internal static bool TryApplyRecord(ref welveVia.Variables variables, ref string message) {
            try {
                // All nine lookups happen before any branch. A lookup that throws therefore lands
                // in the catch block before any value has been passed to variables.
                ParameterStore store = ParameterStore.GetInstance();
                double firstParam = store.GetParameterValue(StringTable.ReadInternedString(4243));
                double secondParam = store.GetParameterValue(StringTable.ReadInternedString(4252));
                double thirdParam = store.GetParameterValue(StringTable.ReadInternedString(3851));
                double fourthParam = store.GetParameterValue(StringTable.ReadInternedString(4261));
                double fifthParam = store.GetParameterValue(StringTable.ReadInternedString(4151));
                double sixthParam = store.GetParameterValue(StringTable.ReadInternedString(4270));
                double seventhParam = store.GetParameterValue(StringTable.ReadInternedString(4279));
                double eighthParam = store.GetParameterValue(StringTable.ReadInternedString(4288));
                double ninthParam = store.GetParameterValue(StringTable.ReadInternedString(4297));
                // This is an exact double equality test. If it fails, the greater-than test below
                // decides whether the second block runs. If neither holds, InletHolder,
                // SelfHolder1093 and InstanceHolder1247 get nothing here.
                if (SingletonHolder1113.Invoke(variables) == EmbeddedDataReader.ReadDouble(67456)) {
                    // InstanceHolder0856 is matched against two embedded codes. A value matching
                    // neither sends nothing to InletHolder or SelfHolder1093 here, but
                    // InstanceHolder1247 is still set after the chain. In the second code's arm,
                    // Math.Truncate rounds toward zero, so a product of 1.8 adds 1 and -1.8 adds
                    // -1.
                    if (InstanceHolder0856.Invoke(variables) == EmbeddedDataReader.ReadInt32(67464)) {
                        InletHolder.Invoke(variables, fourthParam);
                        SelfHolder1093.Invoke(variables, fourthParam);
                    }
                    else
                        if (InstanceHolder0856.Invoke(variables) == EmbeddedDataReader.ReadInt32(67468)) {
                            // The comparison is turned into 0 or 1 before it is matched against an
                            // embedded value, so that value decides which arm adds the
                            // Math.Truncate term.
                            if ((!(InstanceHolder0676.Invoke(variables) <= Math.Abs(DunesHolder.Invoke(variables))) ? 1 : 0) == EmbeddedDataReader.ReadInt32(67472))
                                InletHolder.Invoke(variables, Math.Abs(DunesHolder.Invoke(variables)));
                            else
                                InletHolder.Invoke(variables, Math.Abs(DunesHolder.Invoke(variables)) +
                                    Math.Truncate((Holder045.Invoke(variables) - EmbeddedDataReader.ReadDouble(67476)) *
                                        (ServiceHolder051.Invoke(InstanceHolder0752.Invoke(variables)) + fifthParam)));
                        }
                    // This branch takes InstanceHolder1247 from three values combined through
                    // Math.Max. The other branch uses SingletonHolder1113 directly.
                    InstanceHolder1247.Invoke(variables, Math.Max(InstanceHolder0764.Invoke(variables), Math.Max(SharedInstanceHolder065.Invoke(variables), InstanceHolder0676.Invoke(variables))));
                }
                else
                    if (SingletonHolder1113.Invoke(variables) > EmbeddedDataReader.ReadDouble(67484)) {
                        // Reached only when SingletonHolder1113 is above the threshold. A larger
                        // InstanceHolder0676 records an interned message, and the block still goes
                        // on to set the values below.
                        if (InstanceHolder0676.Invoke(variables) > SingletonHolder1113.Invoke(variables)) {
                            message = StringTable.ReadInternedString(4306);
                        }
                        // Same code pattern as the equality arm, except that the second code
                        // passes SingletonHolder1113 itself to InletHolder rather than the
                        // Dunes-based value.
                        if (InstanceHolder0856.Invoke(variables) == EmbeddedDataReader.ReadInt32(67492)) {
                            InletHolder.Invoke(variables, fourthParam);
                            SelfHolder1093.Invoke(variables, fourthParam);
                        }
                        else
                            if (InstanceHolder0856.Invoke(variables) == EmbeddedDataReader.ReadInt32(67496))
                                InletHolder.Invoke(variables, SingletonHolder1113.Invoke(variables));
                        // In this arm InstanceHolder1247 takes SingletonHolder1113 whatever
                        // InstanceHolder0856 holds.
                        InstanceHolder1247.Invoke(variables, SingletonHolder1113.Invoke(variables));
                    }

                // This chain can replace the SelfHolder1093 value from the block above. It tests
                // InstanceHolder54 first, then Holder0853 twice, and secondParam is used only when
                // none of the three tests match.
                if (InstanceHolder0856.Invoke(variables) == EmbeddedDataReader.ReadInt32(67500)) {
                    if (InstanceHolder54.Invoke(variables) == EmbeddedDataReader.ReadInt32(67504)) SelfHolder1093.Invoke(variables, InstanceHolder0764.Invoke(variables));
                    else
                        if (Holder0853.Invoke(variables) == EmbeddedDataReader.ReadInt32(67508)) SelfHolder1093.Invoke(variables, InstanceHolder0764.Invoke(variables));
                    else
                        if (Holder0853.Invoke(variables) > EmbeddedDataReader.ReadInt32(67512)) SelfHolder1093.Invoke(variables, InstanceHolder0764.Invoke(variables));
                    else SelfHolder1093.Invoke(variables, secondParam);
                }

                // The inner conditional falls back to InstanceHolder0263 when SingletonHolder0484
                // equals an embedded double, and otherwise uses SingletonHolder0484. The same
                // selection appears in four tests in this method, so changing it means changing
                // all four. In the else arm, sixthParam is divided by a double, so a zero divisor
                // yields infinity or NaN rather than an exception.
                if ((SingletonHolder0484.Invoke(variables) == EmbeddedDataReader.ReadDouble(67516) ? InstanceHolder0263.Invoke(variables) : SingletonHolder0484.Invoke(variables)) == TundraHolder.Invoke(Holder0622.Invoke(variables)))
                    InstanceHolder1054.Invoke(variables, Math.Abs(DunesHolder.Invoke(variables)));
                else InstanceHolder1054.Invoke(variables, ServiceHolder037.Invoke(variables) + SingletonHolder1392.Invoke(InstanceHolder0752.Invoke(variables)) + SingletonMarker061
                    .Invoke(InstanceHolder0752.Invoke(variables)) + sixthParam / EmbeddedDataReader.ReadDouble(67524));
                // Equality with the embedded value leads to a ratio test, and a greater value
                // leads to the next arm. Anything else skips both, leaving InstanceHolder1054 and
                // ServiceHolder117 as they are.
                if (InstanceHolder1194.Invoke(variables) == EmbeddedDataReader.ReadDouble(67532)) {
                    // Here the selected value is divided by TundraHolder's result. If that result
                    // is zero, the quotient is infinity or NaN, and NaN makes both the equality
                    // and the greater-than test false, so neither inner block runs.
                    if ((SingletonHolder0484.Invoke(variables) == EmbeddedDataReader.ReadDouble(67540) ? InstanceHolder0263.Invoke(variables) : SingletonHolder0484.Invoke(variables)) /
                        TundraHolder.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadDouble(67548)) {
                        // This replaces the InstanceHolder1054 value set just above. It keeps the
                        // absolute Dunes value when SharedInstanceHolder128 is true or
                        // SharedInstanceHolder135 matches, and otherwise adds eighthParam.
                        if (SharedInstanceHolder128.Invoke(variables)) InstanceHolder1054.Invoke(variables, Math.Abs(DunesHolder.Invoke(variables)));
                        else if (SharedInstanceHolder135.Invoke(variables) == EmbeddedDataReader.ReadDouble(67556)) InstanceHolder1054.Invoke(variables, Math.Abs(DunesHolder.Invoke(variables)));
                        else InstanceHolder1054.Invoke(variables, Math.Abs(DunesHolder.Invoke(variables)) + eighthParam);
                        // A Holder1213 value below the code passes nothing to ServiceHolder117 on
                        // this path.
                        if (Holder1213.Invoke(variables) == EmbeddedDataReader.ReadInt32(67564)) ServiceHolder117.Invoke(variables, SharedInstanceHolder093.Invoke(variables));
                        else if (Holder1213.Invoke(variables) > EmbeddedDataReader.ReadInt32(67568)) ServiceHolder117.Invoke(variables, SharedInstanceHolder093.Invoke(variables) + sixthParam / EmbeddedDataReader.ReadDouble(67572));
                    }
                    else if ((SingletonHolder0484.Invoke(variables) == EmbeddedDataReader.ReadDouble(67580) ? InstanceHolder0263.Invoke(variables) : SingletonHolder0484.Invoke(variables)) /
                        TundraHolder.Invoke(Holder0622.Invoke(variables)) > EmbeddedDataReader.ReadDouble(67588)) {
                        // The greater-ratio arm updates only ServiceHolder117, adding firstParam
                        // as a further offset in its greater case. InstanceHolder1054 keeps its
                        // earlier value.
                        if (Holder1213.Invoke(variables) == EmbeddedDataReader.ReadInt32(67596)) ServiceHolder117.Invoke(variables, SharedInstanceHolder093.Invoke(variables));
                        else if (Holder1213.Invoke(variables) > EmbeddedDataReader.ReadInt32(67600)) ServiceHolder117.Invoke(variables, SharedInstanceHolder093.Invoke(variables) + sixthParam /
                        EmbeddedDataReader.ReadDouble(67604) + firstParam);
                    }
                }
                else if (InstanceHolder1194.Invoke(variables) > EmbeddedDataReader.ReadDouble(67612)) {
                    // ServiceHolder117 is given InstanceHolder1194 itself before the ratio test,
                    // so the limit checks below run with that value in place.
                    ServiceHolder117.Invoke(variables, InstanceHolder1194.Invoke(variables));

                    if ((SingletonHolder0484.Invoke(variables) == EmbeddedDataReader.ReadDouble(67620) ? InstanceHolder0263.Invoke(variables) : SingletonHolder0484.Invoke(variables)) /
                        TundraHolder.Invoke(Holder0622.Invoke(variables)) == EmbeddedDataReader.ReadDouble(67628)) {
                        if (SharedInstanceHolder128.Invoke(variables)) InstanceHolder1054.Invoke(variables, Math.Abs(DunesHolder.Invoke(variables)));
                        else if (SharedInstanceHolder135.Invoke(variables) == EmbeddedDataReader.ReadDouble(67636)) InstanceHolder1054.Invoke(variables, Math.Abs(DunesHolder.Invoke(variables)));
                        else InstanceHolder1054.Invoke(variables, Math.Abs(DunesHolder.Invoke(variables)) + eighthParam);
                    }
                    // Both checks compare SharedInstanceHolder093 with the LimitReader value. When
                    // Holder1213 equals the code, an excess only records a message.
                    if (Holder1213.Invoke(variables) == EmbeddedDataReader.ReadInt32(67644)) {
                        if (SharedInstanceHolder093.Invoke(variables) > LimitReader.Invoke(variables)) {
                            message = StringTable.ReadInternedString(4317);
                        }
                    }
                    else if (Holder1213.Invoke(variables) > EmbeddedDataReader.ReadInt32(67648)) {
                        // The limit is narrowed first. For example, a limit of 10, a quotient of 2
                        // and a firstParam of 1 leave 7. Exceeding it stores a message and returns
                        // at once, so none of the later blocks run.
                        if (SharedInstanceHolder093.Invoke(variables) > LimitReader.Invoke(variables) - sixthParam / EmbeddedDataReader.ReadDouble(67652) - firstParam) {
                            message = StringTable.ReadInternedString(4328);
                            // The early result is read from embedded data, just as at the normal
                            // end of the method.
                            return
                                EmbeddedDataReader.ReadInt32(67660) != 0
                                ;
                        }
                    }
                }
                // Whatever reaches InstanceHolder0883 here is passed a new value in the Holder1213
                // block further down, because both arms of that block set it.
                if (InstanceHolder0856.Invoke(variables) == EmbeddedDataReader.ReadInt32(67664)) {
                    InstanceHolder46.Invoke(variables, fourthParam);
                    InstanceHolder0883.Invoke(variables, fourthParam);
                }
                else if (InstanceHolder0856.Invoke(variables) == EmbeddedDataReader.ReadInt32(67668)) {
                    if (Holder1213.Invoke(variables) == EmbeddedDataReader.ReadInt32(67672)) {
                        InstanceHolder46.Invoke(variables, secondParam);
                        InstanceHolder0883.Invoke(variables, secondParam);
                    }
                    else if (Holder1213.Invoke(variables) > EmbeddedDataReader.ReadInt32(67676)) {
                        // With Holder1213 above the code, InstanceHolder0883 takes secondParam
                        // only while InstanceHolder54 is below an embedded integer, and takes
                        // InstanceHolder1262 otherwise.
                        InstanceHolder46.Invoke(variables, LimitReader.Invoke(variables));

                        if (InstanceHolder54.Invoke(variables) <
                            EmbeddedDataReader.ReadInt32(67680)) InstanceHolder0883.Invoke(variables, secondParam);
                        else
                            InstanceHolder0883.Invoke(variables, InstanceHolder1262.Invoke(variables));
                    }
                }
                // Every path that gets this far passes the LimitReader value to
                // InstanceHolder0153.
                InstanceHolder0153.Invoke(variables, LimitReader.Invoke(variables));
                // When SelfHolder052 matches an embedded double, an embedded integer decides the
                // test. Otherwise the test is whether SharedInstanceHolder135 matches. The else
                // branch mirrors this with the two values' roles swapped, subtracting the extras
                // instead of adding them.
                if ((byte)(SelfHolder052.Invoke(variables) == EmbeddedDataReader.ReadDouble(67684) ? EmbeddedDataReader.ReadInt32(67700) :
                    SharedInstanceHolder135.Invoke(variables) == EmbeddedDataReader.ReadDouble(67692) ? 1 : 0)
                    != 0) InstanceHolder0447.Invoke(variables, SelfHolder052.Invoke(variables) + ExtraOneReader.Invoke(variables) +
                        ExtraTwoReader.Invoke(variables));
                else if ((byte)(SharedInstanceHolder135.Invoke(variables) == EmbeddedDataReader.ReadDouble(67704) ? EmbeddedDataReader.ReadInt32(67720) :
                    SelfHolder052.Invoke(variables) == EmbeddedDataReader.ReadDouble(67712) ? 1 : 0)
                    != 0) InstanceHolder09.Invoke(variables, SharedInstanceHolder135.Invoke(variables) - ExtraOneReader.Invoke(variables) -
                        ExtraTwoReader.Invoke(variables));
                // Both arms pass thirdParam to InstanceHolder0883. Only the matching code also
                // overwrites InstanceHolder46 and gives SingletonHolder005 the InstanceHolder39
                // value; the other arm gives SingletonHolder005 an embedded double.
                if (Holder1213.Invoke(variables) == EmbeddedDataReader.ReadInt32(67724)) {
                    InstanceHolder46.Invoke(variables, thirdParam);
                    InstanceHolder0883.Invoke(variables, thirdParam);
                    SingletonHolder141.Invoke(variables, InstanceHolder39.Invoke(variables));
                    SingletonHolder005.Invoke(variables, InstanceHolder39.Invoke(variables));
                }
                else {
                    InstanceHolder0883.Invoke(variables, thirdParam);
                    SingletonHolder141.Invoke(variables, InstanceHolder39.Invoke(variables));
                    SingletonHolder005.Invoke(variables, EmbeddedDataReader.ReadDouble(67728));
                }
                // Every arm of this final chain sets SelfHolder1093, InstanceHolder0912 and
                // Holder115. The last values they are passed therefore come from Holder0853 here,
                // whatever the earlier blocks sent.
                if (Holder0853.Invoke(variables) == EmbeddedDataReader.ReadInt32(67736)) {
                    SelfHolder1093.Invoke(variables, InstanceHolder0764.Invoke(variables));
                    InstanceHolder0912.Invoke(variables, EmbeddedDataReader.ReadDouble(67740));
                    Holder115.Invoke(variables, EmbeddedDataReader.ReadDouble(67748));
                }
                else if (Holder0853.Invoke(variables) < EmbeddedDataReader.ReadInt32(67756)) {
                    // Below the code, thirdParam takes the place of InstanceHolder0764, and
                    // InstanceHolder39 goes to InstanceHolder0912.
                    SelfHolder1093.Invoke(variables, thirdParam);
                    InstanceHolder0912.Invoke(variables, InstanceHolder39.Invoke(variables));
                    Holder115.Invoke(variables, EmbeddedDataReader.ReadDouble(67760));
                }
                else {
                    SelfHolder1093.Invoke(variables, InstanceHolder0764.Invoke(variables));
                    InstanceHolder0912.Invoke(variables, InstanceHolder39.Invoke(variables));
                    Holder115.Invoke(variables, InstanceHolder39.Invoke(variables));
                }
                // The normal result is a nonzero test of an embedded integer, not a value computed
                // from the branches above.
                return
                    EmbeddedDataReader.ReadInt32(67768) != 0
                    ;
            }
            catch (System.Exception exception) {
                // Any exception from a lookup or an Invoke call ends the run here. Values already
                // passed to variables before the throw are not undone by this method.
                message = exception.Message;
                return
                    EmbeddedDataReader.ReadInt32(67772) != 0
                    ;
            }
        }

        /// <summary>
        /// Looks up six of the parameters TryApplyRecord uses, with the same interned keys, so a
        /// lookup that throws is reported through message in the same way.
        /// </summary>
        internal static bool TryValidateRecord(string record, ref welveVia.Variables variables, ref string message) {
            try {
                ParameterStore store = ParameterStore.GetInstance();
                double firstParam = store.GetParameterValue(StringTable.ReadInternedString(4243));
                double secondParam = store.GetParameterValue(StringTable.ReadInternedString(4252));
                double fourthParam = store.GetParameterValue(StringTable.ReadInternedString(4261));
                double fifthParam = store.GetParameterValue(StringTable.ReadInternedString(4151));
                double sixthParam = store.GetParameterValue(StringTable.ReadInternedString(4270));
                double seventhParam = store.GetParameterValue(StringTable.ReadInternedString(4279));
                // Once all lookups succeed, the result depends only on embedded data.
                return
                    EmbeddedDataReader.ReadInt32(67776) != 0
                    ;
            }
            catch (System.Exception exception) {
                // Same failure path as TryApplyRecord: the exception's message replaces message
                // and an embedded flag is returned.
                message = exception.Message;
                return
                    EmbeddedDataReader.ReadInt32(67780) != 0
                    ;
            }
        }

    }

}
