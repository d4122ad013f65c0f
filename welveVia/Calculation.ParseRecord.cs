/*
 * Pulls one bracketed record out of a text block and applies its named entries to a Variables
 * value and to the class's validationContext member. The text is cut between two located markers
 * and cleaned of marker strings. It is then split into pieces, and the chosen piece is split again
 * into entries; each entry is split into parts read at stored positions for the name, the unit
 * text and the value text. For each visited entry, a fixed chain of name tests selects one branch:
 * that branch hands validationContext and the enum value matching the unit text to a per-entry
 * holder, then may parse the value text and write it into v through another holder.
 * validationContext is replaced with a new MeasurementSet once slicing and splitting succeed, so
 * afterwards it reflects only that call's record. Failures come back as the returned exception
 * message instead of being thrown.
 */
using System;

namespace welveVia
{
    public partial class Calculation
    {
        /// <summary>
        /// Reads the bracketed record in text into v, one named entry at a time. For each entry it
        /// records the chosen unit in validationContext. Returns an empty string when the record is
        /// absent or has been read, and the exception's Message when anything throws. Entries
        /// whose name matches none of the branches change nothing.
        /// </summary>
        private string ParseRecord(string text, ref Variables v)
        {
            // Everything from the marker search to the last write sits inside this try. A failure
            // at any step ends the whole parse at that point instead of skipping just the bad
            // entry.
            try
            {
                // string.IndexOf(string) gives the first occurrence using culture-sensitive
                // comparison, or -1 when the marker is absent. The result is both the start of the
                // slice and the position tested just below.
                int arrPos = text.IndexOf(Holders.StringTable.ReadInternedString(10910));

                // The start position is checked against a stored bound before anything is cut.
                // Since a missing marker yields -1, this bound decides whether an absent record
                // leaves through the early return here or goes on to the Substring call.
                if (arrPos < Holders.EmbeddedDataReader.ReadInt32(90584))
                {
                    // This return happens before validationContext is reassigned and before v is
                    // touched, so both keep whatever an earlier call left in them.
                    return "";
                }
                

                // The end marker is searched from the start of text, not from arrPos. For example,
                // with arrPos 12 and arrfinPos 40 the slice runs from index 12 for 28 characters:
                // it includes the start marker's own text and stops just before the end marker. If
                // the end marker is absent (-1) or first occurs before the start marker, the
                // length is negative, Substring throws ArgumentOutOfRangeException, and the catch
                // returns its message.
                int arrfinPos = text.IndexOf(Holders.StringTable.ReadInternedString(10935));

                // Takes the slice from the start position with length arrfinPos - arrPos, then
                // passes it twice through string.Replace with two marker strings and an empty
                // third argument. From here on fileName holds the record body, not a path.
                string fileName = text.Substring(arrPos, arrfinPos - arrPos).Replace(Holders.StringTable.ReadInternedString(6311), "").Replace(Holders.StringTable.ReadInternedString(10938), "");

                // _zf57_ is only a second reference to the cleaned body. The split below reads it
                // and leaves fileName unchanged until the conditional reassignment.
                var _zf57_ = fileName;
                // The separator array's length and the slot filled next both come from stored
                // values. A new char array starts as all '\0', so any slot not assigned also acts
                // as a separator for Split.
                var f57_ = new char[Holders.EmbeddedDataReader.ReadInt32(90588)];
                // The separator is the stored integer cast to char, so it is taken as a single
                // UTF-16 code unit.
                f57_[Holders.EmbeddedDataReader.ReadInt32(90592)] = (char)Holders.EmbeddedDataReader.ReadInt32(90596);
                
                string[] test;
                // Split(char[]) without options keeps empty strings. Two separators in a row, or
                // one at either end, produce empty pieces and shift the positions of the pieces
                // after them, which matters because a piece is later picked by a stored index.
                test = _zf57_.Split(f57_);

                // When the split gives no more pieces than the stored count, fileName keeps the
                // whole body, and the next split runs on that rather than on a single piece. The
                // chosen piece is passed through string.Replace once more, with another
                // marker string.
                if (test.Length > Holders.EmbeddedDataReader.ReadInt32(90600))  fileName = test[Holders.EmbeddedDataReader.ReadInt32(90604)].Replace(Holders.StringTable.ReadInternedString(10907), "");

                // _zf64_ holds either the cleaned piece chosen above or, when that step was
                // skipped, the whole body. Both go through the same second split.
                var _zf64_ = fileName;
                // The second separator array is built the same way as the first, from its own
                // stored length, slot and character; unassigned slots again split on '\0'.
                var f64_ = new char[Holders.EmbeddedDataReader.ReadInt32(90608)];
                f64_[Holders.EmbeddedDataReader.ReadInt32(90612)] = (char)Holders.EmbeddedDataReader.ReadInt32(90616);

                // test is reused. From here it holds the entry strings, and the earlier pieces are
                // no longer reachable.
                test = _zf64_.Split(f64_);

                // A new MeasurementSet replaces the old one before any entry is read. Units from a
                // previous record never carry over, and a record with no matching entries still
                // leaves a fresh set behind.
                validationContext = new Holders.MeasurementSet();

                // The first index and the step are stored values, and the bound is the entry
                // count. Which entries are visited therefore depends on those two numbers, and the
                // loop ends once i reaches or passes test.Length.
                for (int i = Holders.EmbeddedDataReader.ReadInt32(90620); i < test.Length; i += Holders.EmbeddedDataReader.ReadInt32(91812))
                {
                    // The name and unit tests below use string ==, which is ordinal and
                    // case-sensitive. A name or unit that differs only in letter case matches
                    // nothing.
                    string tempString_Two = test[i];

                    // The part separator array is rebuilt on each pass from the same stored
                    // values, so every entry is split the same way.
                    var f71_ = new char[Holders.EmbeddedDataReader.ReadInt32(90624)];
                    f71_[Holders.EmbeddedDataReader.ReadInt32(90628)] = (char)Holders.EmbeddedDataReader.ReadInt32(90632);

                    // parts is indexed below at stored positions with no length check. An entry
                    // with too few parts throws IndexOutOfRangeException, which stops the loop and
                    // returns the message, so later entries are not applied while earlier ones
                    // stay applied.
                    string[] parts = tempString_Two.Split(f71_);

                    // value is reset to a stored default for each entry before its branch runs, so
                    // a number from an earlier entry cannot leak into this one. TryReadValue
                    // receives it by ref, and the setter writes whatever it holds afterwards.
                    double value = Holders.EmbeddedDataReader.ReadDouble(90636);

                    // Entries are matched by name in a fixed else-if chain. Only the first branch
                    // whose name matches runs, and an entry matching no name is skipped without
                    // error. Each comparison passes the name piece through Trim
                    // again before matching.
                    if (parts[Holders.EmbeddedDataReader.ReadInt32(90644)].Trim() == Holders.StringTable.ReadInternedString(9027))
                    {
                        // This is the power branch: three unit texts each map to their own
                        // PowerUnit value, passed with validationContext to ServiceHolder025. If
                        // the unit text matches none of them, no unit call is made for this entry,
                        // yet the value step below still runs under its own condition.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(90648)].Trim() == Holders.StringTable.ReadInternedString(10967)) Holders.ServiceHolder025.Invoke(validationContext, (Holders.MeasurementSet.PowerUnit)Holders.EmbeddedDataReader.ReadInt32(90652));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90656)].Trim() == Holders.StringTable.ReadInternedString(10972)) Holders.ServiceHolder025.Invoke(validationContext, (Holders.MeasurementSet.PowerUnit)Holders.EmbeddedDataReader.ReadInt32(90660));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90664)].Trim() == Holders.StringTable.ReadInternedString(10987)) Holders.ServiceHolder025.Invoke(validationContext, (Holders.MeasurementSet.PowerUnit)Holders.EmbeddedDataReader.ReadInt32(90668));

                        // The gate turns an exact double comparison between v's current value and
                        // a stored double into 1 or 0, then compares that with a stored int. With
                        // a stored 1, the value is read only when the current value equals the
                        // stored double; with 0, only when it differs; any other int means it is
                        // never read. A current value merely close to the stored double counts as
                        // different.
                        if((Holders.InstanceHolder1216.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(90672) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(90680))
                        {
                            // TryReadValue receives the trimmed value text, v's current value and
                            // a unit string. That unit string is the same table entry as the first
                            // power option above, not the unit text found in the entry.
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(90684)].Trim(),
                                Holders.InstanceHolder1216.Invoke(v), Holders.StringTable.ReadInternedString(10967),
                                ref value);
                            // The result goes back into v through a different holder from the one
                            // read in the gate. This write happens whenever the gate passes,
                            // whichever unit text matched.
                            Holders.SingletonHolder0974.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(90688)].Trim() == Holders.StringTable.ReadInternedString(9361))
                    {
                        // This is the first of eleven temperature branches that share the same two
                        // unit texts. They differ in the name tested, the holders called and the
                        // stored numbers; each hands validationContext one of two TemperatureUnit
                        // values.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(90692)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.SingletonHolder0243.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90696));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90700)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.SingletonHolder0243.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90704));

                        // This is the same equal-or-differ gate as in the power branch, applied to
                        // the value read through InstanceHolder1202 and using this branch's own
                        // stored double and int.
                        if((Holders.InstanceHolder1202.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(90708) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(90716))
                        {
                            // All eleven temperature branches pass one shared table entry to
                            // TryReadValue as the unit. It is a separate entry from either
                            // temperature option tested above.
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(90720)].Trim(),
                                Holders.InstanceHolder1202.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            // Holder1153 receives the parsed value; it is the only place this
                            // branch writes into v.
                            Holders.Holder1153.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(90724)].Trim() == Holders.StringTable.ReadInternedString(9633))
                    {
                        // In the second temperature branch, Holder1063 receives validationContext
                        // together with the TemperatureUnit picked by the entry's unit text.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(90728)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.Holder1063.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90732));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90736)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.Holder1063.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90740));

                        // The value step reads through SingletonHolder037 and, when the gate
                        // passes, writes through QuartzHolder, so reading and writing go through
                        // different holders.
                        if((Holders.SingletonHolder037.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(90744) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(90752))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(90756)].Trim(),
                                Holders.SingletonHolder037.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            Holders.QuartzHolder.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(90760)].Trim() == Holders.StringTable.ReadInternedString(9599))
                    {
                        // In the third temperature branch, HummockHolder takes the unit, and the
                        // value path pairs SharedHolder131 for reading with InstanceHolder51 for
                        // writing.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(90764)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.HummockHolder.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90768));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90772)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.HummockHolder.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90776));

                        // Each branch's gate uses its own stored double and int, so branches can
                        // differ in whether an equal or an unequal current value triggers a read.
                        if((Holders.SharedHolder131.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(90780) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(90788))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(90792)].Trim(),
                                Holders.SharedHolder131.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            Holders.InstanceHolder51.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(90796)].Trim() == Holders.StringTable.ReadInternedString(9499))
                    {
                        // In the fourth temperature branch, SelfHolder034 takes the unit,
                        // SingletonHolder0753 supplies the current value and InstanceHolder82
                        // stores the result.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(90800)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.SelfHolder034.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90804));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90808)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.SelfHolder034.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90812));

                        if((Holders.SingletonHolder0753.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(90816) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(90824))
                        {
                            // If the value text is empty after Trim, TryReadValue alone decides
                            // what ends up in value; this method adds no check of its own before
                            // the write.
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(90828)].Trim(),
                                Holders.SingletonHolder0753.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            Holders.InstanceHolder82.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(90832)].Trim() == Holders.StringTable.ReadInternedString(9333))
                    {
                        // In the fifth temperature branch, InstanceHolder0196 receives the unit,
                        // while SharedHolder102 and ProxyHolder01 form the read and write pair.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(90836)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.InstanceHolder0196.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90840));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90844)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.InstanceHolder0196.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90848));

                        // A name repeated in the record runs this branch again for the later
                        // entry, and the gate is evaluated afresh against whatever the earlier
                        // entry left in v. The last matching entry therefore makes the last unit
                        // call.
                        if((Holders.SharedHolder102.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(90852) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(90860))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(90864)].Trim(),
                                Holders.SharedHolder102.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            Holders.ProxyHolder01.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(90868)].Trim() == Holders.StringTable.ReadInternedString(7983))
                    {
                        // In the sixth temperature branch, Holder098 takes the unit,
                        // SingletonHolder0972 is read and Holder0112 is written.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(90872)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.Holder098.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90876));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90880)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.Holder098.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90884));

                        // The gate is evaluated after the unit call above, so a unit is handed to
                        // validationContext even when the value text is never parsed.
                        if((Holders.SingletonHolder0972.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(90888) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(90896))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(90900)].Trim(),
                                Holders.SingletonHolder0972.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            Holders.Holder0112.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(90904)].Trim() == Holders.StringTable.ReadInternedString(8015))
                    {
                        // In the seventh temperature branch, ProxyHolder02 takes the unit,
                        // InstanceHolder22 is read and SelfHolder0462 is written.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(90908)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.ProxyHolder02.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90912));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90916)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.ProxyHolder02.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90920));

                        if((Holders.InstanceHolder22.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(90924) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(90932))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(90936)].Trim(),
                                Holders.InstanceHolder22.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            Holders.SelfHolder0462.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(90940)].Trim() == Holders.StringTable.ReadInternedString(8630))
                    {
                        // In the eighth temperature branch, SingletonHolder0202 takes the unit,
                        // SelfHolder016 is read and SingletonHolder0953 is written.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(90944)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.SingletonHolder0202.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90948));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90952)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.SingletonHolder0202.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90956));

                        if((Holders.SelfHolder016.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(90960) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(90968))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(90972)].Trim(),
                                Holders.SelfHolder016.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            Holders.SingletonHolder0953.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(90976)].Trim() == Holders.StringTable.ReadInternedString(8566))
                    {
                        // In the ninth temperature branch, SingletonHolder1243 takes the unit,
                        // InstanceHolder0857 is read and Holder0723 is written.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(90980)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.SingletonHolder1243.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90984));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(90988)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.SingletonHolder1243.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(90992));

                        if((Holders.InstanceHolder0857.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(90996) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91004))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91008)].Trim(),
                                Holders.InstanceHolder0857.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            Holders.Holder0723.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91012)].Trim() == Holders.StringTable.ReadInternedString(8081))
                    {
                        // In the tenth temperature branch, SingletonHolder1052 takes the unit,
                        // SingletonHolder0384 is read and Sentinel039 is written.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91016)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.SingletonHolder1052.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(91020));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91024)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.SingletonHolder1052.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(91028));

                        if((Holders.SingletonHolder0384.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91032) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91040))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91044)].Trim(),
                                Holders.SingletonHolder0384.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            Holders.Sentinel039.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91048)].Trim() == Holders.StringTable.ReadInternedString(8047))
                    {
                        // In the eleventh and last temperature branch, SelfHolder0012 takes the
                        // unit, SelfHolder05 is read and SingletonHolder019 is written.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91052)].Trim() == Holders.StringTable.ReadInternedString(3029)) Holders.SelfHolder0012.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(91056));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91060)].Trim() == Holders.StringTable.ReadInternedString(2178)) Holders.SelfHolder0012.Invoke(validationContext, (Holders.MeasurementSet.TemperatureUnit)Holders.EmbeddedDataReader.ReadInt32(91064));

                        if((Holders.SelfHolder05.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91068) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91076))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91080)].Trim(),
                                Holders.SelfHolder05.Invoke(v), Holders.StringTable.ReadInternedString(10998),
                                ref value);
                            Holders.SingletonHolder019.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91084)].Trim() == Holders.StringTable.ReadInternedString(8989))
                    {
                        // In the volume flow branch, six unit texts map to VolumeFlowUnit values
                        // through ServiceHolder076. The first and last options are the same table
                        // entries as the first and last options of the fluid flow branch further
                        // down.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91088)].Trim() == Holders.StringTable.ReadInternedString(11003)) Holders.ServiceHolder076.Invoke(validationContext, (Holders.MeasurementSet.VolumeFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91092));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91096)].Trim() == Holders.StringTable.ReadInternedString(11012)) Holders.ServiceHolder076.Invoke(validationContext, (Holders.MeasurementSet.VolumeFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91100));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91104)].Trim() == Holders.StringTable.ReadInternedString(11025)) Holders.ServiceHolder076.Invoke(validationContext, (Holders.MeasurementSet.VolumeFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91108));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91112)].Trim() == Holders.StringTable.ReadInternedString(11038)) Holders.ServiceHolder076.Invoke(validationContext, (Holders.MeasurementSet.VolumeFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91116));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91120)].Trim() == Holders.StringTable.ReadInternedString(11045)) Holders.ServiceHolder076.Invoke(validationContext, (Holders.MeasurementSet.VolumeFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91124));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91128)].Trim() == Holders.StringTable.ReadInternedString(11056)) Holders.ServiceHolder076.Invoke(validationContext, (Holders.MeasurementSet.VolumeFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91132));

                        if((Holders.InstanceHolder1163.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91136) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91144))
                        {
                            // TryReadValue here gets the first volume flow option as its unit
                            // string, whichever of the six the entry named.
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91148)].Trim(),
                                Holders.InstanceHolder1163.Invoke(v), Holders.StringTable.ReadInternedString(11003),
                                ref value);
                            Holders.SelfHolder64.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91152)].Trim() == Holders.StringTable.ReadInternedString(7328))
                    {
                        // This is the first of two mass flow branches that offer the same six unit
                        // texts; InstanceHolder1254 receives the matching MassFlowUnit.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91156)].Trim() == Holders.StringTable.ReadInternedString(11067)) Holders.InstanceHolder1254.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91160));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91164)].Trim() == Holders.StringTable.ReadInternedString(11076)) Holders.InstanceHolder1254.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91168));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91172)].Trim() == Holders.StringTable.ReadInternedString(11089)) Holders.InstanceHolder1254.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91176));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91180)].Trim() == Holders.StringTable.ReadInternedString(11102)) Holders.InstanceHolder1254.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91184));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91188)].Trim() == Holders.StringTable.ReadInternedString(11111)) Holders.InstanceHolder1254.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91192));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91196)].Trim() == Holders.StringTable.ReadInternedString(11122)) Holders.InstanceHolder1254.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91200));

                        if((Holders.InstanceHolder1423.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91204) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91212))
                        {
                            // The unit string passed to TryReadValue is not among the six options
                            // above. It is the same table entry offered as the second option of
                            // the fluid mass flow branch.
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91216)].Trim(),
                                Holders.InstanceHolder1423.Invoke(v), Holders.StringTable.ReadInternedString(11133),
                                ref value);
                            Holders.SingletonHolder1323.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91220)].Trim() == Holders.StringTable.ReadInternedString(9293))
                    {
                        // The second mass flow branch has the same options and parse unit as the
                        // one above, but ServiceHolder137 takes the unit, and SharedHolder098 and
                        // InstanceHolder0907 carry the value.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91224)].Trim() == Holders.StringTable.ReadInternedString(11067)) Holders.ServiceHolder137.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91228));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91232)].Trim() == Holders.StringTable.ReadInternedString(11076)) Holders.ServiceHolder137.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91236));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91240)].Trim() == Holders.StringTable.ReadInternedString(11089)) Holders.ServiceHolder137.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91244));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91248)].Trim() == Holders.StringTable.ReadInternedString(11102)) Holders.ServiceHolder137.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91252));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91256)].Trim() == Holders.StringTable.ReadInternedString(11111)) Holders.ServiceHolder137.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91260));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91264)].Trim() == Holders.StringTable.ReadInternedString(11122)) Holders.ServiceHolder137.Invoke(validationContext, (Holders.MeasurementSet.MassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91268));

                        if((Holders.SharedHolder098.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91272) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91280))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91284)].Trim(),
                                Holders.SharedHolder098.Invoke(v), Holders.StringTable.ReadInternedString(11133),
                                ref value);
                            Holders.InstanceHolder0907.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91288)].Trim() == Holders.StringTable.ReadInternedString(9703))
                    {
                        // The velocity branch has two VelocityUnit options, handed over through
                        // InstanceHolder0972.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91292)].Trim() == Holders.StringTable.ReadInternedString(11142)) Holders.InstanceHolder0972.Invoke(validationContext, (Holders.MeasurementSet.VelocityUnit)Holders.EmbeddedDataReader.ReadInt32(91296));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91300)].Trim() == Holders.StringTable.ReadInternedString(11149)) Holders.InstanceHolder0972.Invoke(validationContext, (Holders.MeasurementSet.VelocityUnit)Holders.EmbeddedDataReader.ReadInt32(91304));

                        if((Holders.DellHolder.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91308) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91316))
                        {
                            // Velocity parsing uses the first velocity option as its unit string.
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91320)].Trim(),
                                Holders.DellHolder.Invoke(v), Holders.StringTable.ReadInternedString(11142),
                                ref value);
                            Holders.SelfHolder115.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91324)].Trim() == Holders.StringTable.ReadInternedString(9139))
                    {
                        // This is the first of two density branches sharing two unit texts;
                        // Sentinel004 takes the chosen DensityUnit.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91328)].Trim() == Holders.StringTable.ReadInternedString(11158)) Holders.Sentinel004.Invoke(validationContext, (Holders.MeasurementSet.DensityUnit)Holders.EmbeddedDataReader.ReadInt32(91332));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91336)].Trim() == Holders.StringTable.ReadInternedString(11171)) Holders.Sentinel004.Invoke(validationContext, (Holders.MeasurementSet.DensityUnit)Holders.EmbeddedDataReader.ReadInt32(91340));

                        if((Holders.InstanceHolder1027.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91344) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91352))
                        {
                            // Both density branches parse with a table entry that differs from
                            // both density options.
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91356)].Trim(),
                                Holders.InstanceHolder1027.Invoke(v), Holders.StringTable.ReadInternedString(11186),
                                ref value);
                            Holders.InstanceHolder0977.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91360)].Trim() == Holders.StringTable.ReadInternedString(7280))
                    {
                        // In the second density branch, SelfHolder0322 takes the unit,
                        // ProxyHolder03 is read and WillowHolder is written.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91364)].Trim() == Holders.StringTable.ReadInternedString(11158)) Holders.SelfHolder0322.Invoke(validationContext, (Holders.MeasurementSet.DensityUnit)Holders.EmbeddedDataReader.ReadInt32(91368));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91372)].Trim() == Holders.StringTable.ReadInternedString(11171)) Holders.SelfHolder0322.Invoke(validationContext, (Holders.MeasurementSet.DensityUnit)Holders.EmbeddedDataReader.ReadInt32(91376));

                        if((Holders.ProxyHolder03.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91380) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91388))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91392)].Trim(),
                                Holders.ProxyHolder03.Invoke(v), Holders.StringTable.ReadInternedString(11186),
                                ref value);
                            Holders.WillowHolder.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91396)].Trim() == Holders.StringTable.ReadInternedString(9069))
                    {
                        // The altitude branch has two AltitudeUnit options. The same two table
                        // entries reappear as the second and third options of the four linear
                        // branches at the end of the chain.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91400)].Trim() == Holders.StringTable.ReadInternedString(11197)) Holders.ProxyHolder04.Invoke(validationContext, (Holders.MeasurementSet.AltitudeUnit)Holders.EmbeddedDataReader.ReadInt32(91404));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91408)].Trim() == Holders.StringTable.ReadInternedString(11200)) Holders.ProxyHolder04.Invoke(validationContext, (Holders.MeasurementSet.AltitudeUnit)Holders.EmbeddedDataReader.ReadInt32(91412));

                        if((Holders.Holder1312.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91416) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91424))
                        {
                            // Altitude parsing uses the first altitude option as its unit string.
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91428)].Trim(),
                                Holders.Holder1312.Invoke(v), Holders.StringTable.ReadInternedString(11197),
                                ref value);
                            Holders.InstanceHolder1414.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91432)].Trim() == Holders.StringTable.ReadInternedString(8951))
                    {
                        // The fluid flow branch maps six texts to FluidFlowUnit values through
                        // InstanceHolder0234; its parse below uses its first option.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91436)].Trim() == Holders.StringTable.ReadInternedString(11003)) Holders.InstanceHolder0234.Invoke(validationContext, (Holders.MeasurementSet.FluidFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91440));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91444)].Trim() == Holders.StringTable.ReadInternedString(11205)) Holders.InstanceHolder0234.Invoke(validationContext, (Holders.MeasurementSet.FluidFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91448));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91452)].Trim() == Holders.StringTable.ReadInternedString(11212)) Holders.InstanceHolder0234.Invoke(validationContext, (Holders.MeasurementSet.FluidFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91456));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91460)].Trim() == Holders.StringTable.ReadInternedString(11219)) Holders.InstanceHolder0234.Invoke(validationContext, (Holders.MeasurementSet.FluidFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91464));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91468)].Trim() == Holders.StringTable.ReadInternedString(11226)) Holders.InstanceHolder0234.Invoke(validationContext, (Holders.MeasurementSet.FluidFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91472));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91476)].Trim() == Holders.StringTable.ReadInternedString(11056)) Holders.InstanceHolder0234.Invoke(validationContext, (Holders.MeasurementSet.FluidFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91480));

                        if((Holders.SingletonHolder115.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91484) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91492))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91496)].Trim(),
                                Holders.SingletonHolder115.Invoke(v), Holders.StringTable.ReadInternedString(11003),
                                ref value);
                            Holders.InstanceHolder0427.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91500)].Trim() == Holders.StringTable.ReadInternedString(9255))
                    {
                        // The fluid mass flow branch has four options. The first and fourth are
                        // mass flow options, and the second is the unit the mass flow branches
                        // pass to TryReadValue.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91504)].Trim() == Holders.StringTable.ReadInternedString(11067)) Holders.InstanceHolder045.Invoke(validationContext, (Holders.MeasurementSet.FluidMassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91508));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91512)].Trim() == Holders.StringTable.ReadInternedString(11133)) Holders.InstanceHolder045.Invoke(validationContext, (Holders.MeasurementSet.FluidMassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91516));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91520)].Trim() == Holders.StringTable.ReadInternedString(11237)) Holders.InstanceHolder045.Invoke(validationContext, (Holders.MeasurementSet.FluidMassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91524));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91528)].Trim() == Holders.StringTable.ReadInternedString(11102)) Holders.InstanceHolder045.Invoke(validationContext, (Holders.MeasurementSet.FluidMassFlowUnit)Holders.EmbeddedDataReader.ReadInt32(91532));

                        if((Holders.SelfHolder0792.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91536) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91544))
                        {
                            // Parsing here uses that second option, the same unit string as both
                            // mass flow branches.
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91548)].Trim(),
                                Holders.SelfHolder0792.Invoke(v), Holders.StringTable.ReadInternedString(11133),
                                ref value);
                            Holders.SingletonHolder1172.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91552)].Trim() == Holders.StringTable.ReadInternedString(8917))
                    {
                        // The pressure branch maps four texts to PressureUnit values through
                        // SequoiaHolder, and its parse uses the first of them.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91556)].Trim() == Holders.StringTable.ReadInternedString(11246)) Holders.SequoiaHolder.Invoke(validationContext, (Holders.MeasurementSet.PressureUnit)Holders.EmbeddedDataReader.ReadInt32(91560));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91564)].Trim() == Holders.StringTable.ReadInternedString(11253)) Holders.SequoiaHolder.Invoke(validationContext, (Holders.MeasurementSet.PressureUnit)Holders.EmbeddedDataReader.ReadInt32(91568));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91572)].Trim() == Holders.StringTable.ReadInternedString(11260)) Holders.SequoiaHolder.Invoke(validationContext, (Holders.MeasurementSet.PressureUnit)Holders.EmbeddedDataReader.ReadInt32(91576));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91580)].Trim() == Holders.StringTable.ReadInternedString(11271)) Holders.SequoiaHolder.Invoke(validationContext, (Holders.MeasurementSet.PressureUnit)Holders.EmbeddedDataReader.ReadInt32(91584));

                        if((Holders.ProxyHolder05.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91588) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91596))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91600)].Trim(),
                                Holders.ProxyHolder05.Invoke(v), Holders.StringTable.ReadInternedString(11246),
                                ref value);
                            Holders.SingletonHolder1312.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91604)].Trim() == Holders.StringTable.ReadInternedString(10320))
                    {
                        // This is the first of four linear branches that share the same four unit
                        // texts. Holder0352 takes the LinearUnit, and each of the four parses with
                        // the first option.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91608)].Trim() == Holders.StringTable.ReadInternedString(4083)) Holders.Holder0352.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91612));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91616)].Trim() == Holders.StringTable.ReadInternedString(11197)) Holders.Holder0352.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91620));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91624)].Trim() == Holders.StringTable.ReadInternedString(11200)) Holders.Holder0352.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91628));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91632)].Trim() == Holders.StringTable.ReadInternedString(11284)) Holders.Holder0352.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91636));

                        // The gate reads through SelfHolder052; on success the parsed value goes
                        // to InstanceHolder09.
                        if((Holders.SelfHolder052.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91640) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91648))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91652)].Trim(),
                                Holders.SelfHolder052.Invoke(v), Holders.StringTable.ReadInternedString(4083),
                                ref value);
                            Holders.InstanceHolder09.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91656)].Trim() == Holders.StringTable.ReadInternedString(10344))
                    {
                        // In the second linear branch, InstanceHolder1272 takes the unit,
                        // InstanceHolder0083 is read and SingletonHolder0633 is written.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91660)].Trim() == Holders.StringTable.ReadInternedString(4083)) Holders.InstanceHolder1272.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91664));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91668)].Trim() == Holders.StringTable.ReadInternedString(11197)) Holders.InstanceHolder1272.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91672));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91676)].Trim() == Holders.StringTable.ReadInternedString(11200)) Holders.InstanceHolder1272.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91680));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91684)].Trim() == Holders.StringTable.ReadInternedString(11284)) Holders.InstanceHolder1272.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91688));

                        if((Holders.InstanceHolder0083.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91692) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91700))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91704)].Trim(),
                                Holders.InstanceHolder0083.Invoke(v), Holders.StringTable.ReadInternedString(4083),
                                ref value);
                            Holders.SingletonHolder0633.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91708)].Trim() == Holders.StringTable.ReadInternedString(9838))
                    {
                        // In the third linear branch, InstanceHolder0367 takes the unit, Holder023
                        // is read and SelfHolder72 is written.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91712)].Trim() == Holders.StringTable.ReadInternedString(4083)) Holders.InstanceHolder0367.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91716));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91720)].Trim() == Holders.StringTable.ReadInternedString(11197)) Holders.InstanceHolder0367.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91724));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91728)].Trim() == Holders.StringTable.ReadInternedString(11200)) Holders.InstanceHolder0367.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91732));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91736)].Trim() == Holders.StringTable.ReadInternedString(11284)) Holders.InstanceHolder0367.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91740));

                        if((Holders.Holder023.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91744) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91752))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91756)].Trim(),
                                Holders.Holder023.Invoke(v), Holders.StringTable.ReadInternedString(4083),
                                ref value);
                            Holders.SelfHolder72.Invoke(v, value);

                        }


                    }
                    else if (parts[Holders.EmbeddedDataReader.ReadInt32(91760)].Trim() == Holders.StringTable.ReadInternedString(7651))
                    {
                        // In the fourth linear branch, which is the last of the chain, IrisAnchor
                        // takes the unit. An entry reaches it only after all twenty-five earlier
                        // name tests have failed, and an entry that fails this one too is skipped.
                        if (parts[Holders.EmbeddedDataReader.ReadInt32(91764)].Trim() == Holders.StringTable.ReadInternedString(4083)) Holders.IrisAnchor.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91768));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91772)].Trim() == Holders.StringTable.ReadInternedString(11197)) Holders.IrisAnchor.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91776));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91780)].Trim() == Holders.StringTable.ReadInternedString(11200)) Holders.IrisAnchor.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91784));
                        else if (parts[Holders.EmbeddedDataReader.ReadInt32(91788)].Trim() == Holders.StringTable.ReadInternedString(11284)) Holders.IrisAnchor.Invoke(validationContext, (Holders.MeasurementSet.LinearUnit)Holders.EmbeddedDataReader.ReadInt32(91792));

                        // The gate reads through KnollHolder and compares against this branch's
                        // own stored double and int, like every other branch.
                        if((Holders.KnollHolder.Invoke(v) == Holders.EmbeddedDataReader.ReadDouble(91796) ? 1 : 0) == Holders.EmbeddedDataReader.ReadInt32(91804))
                        {
                            bool hderror = Holders.ValueHelpers.TryReadValue(
                                parts[Holders.EmbeddedDataReader.ReadInt32(91808)].Trim(),
                                Holders.KnollHolder.Invoke(v), Holders.StringTable.ReadInternedString(4083),
                                ref value);
                            // EmberDune receives the parsed value; after this write the loop moves
                            // on by the stored step to the next entry.
                            Holders.EmberDune.Invoke(v, value);

                        }


                    }
                }
                // The return is the same empty result as the early exit, so the return value alone
                // does not show whether a record was found and applied.
                return "";
            }
            
            catch (Exception e)
            {
                // Every exception type ends up here and only its Message is returned; the method
                // never rethrows. Changes already made to v and validationContext before the
                // failure are kept.
                return e.Message;
            }
        }
    }
}
