/*
 * Runs a three-step calculation over one welveVia.Variables instance. Every value is read and
 * written through static Invoke accessors. Comparison values, constants and digit counts come from
 * EmbeddedDataReader at fixed offsets, and text pieces come from StringTable. Run calls
 * CalculateIndicator, CalculateExtended and CalculateSignal in that order and stops as soon as
 * message is no longer the empty string. The first step lets CoilSolver fill values before it
 * derives others. The second step computes many values from ones it wrote earlier in the same
 * call. The third step builds a summary string, stores it and adds the variables to the
 * collection.
 */
using System;
using System.Collections.Generic;

namespace Holders
{
    /// <summary>
    /// All state is static, so the two lists and Index are shared by every caller in the process.
    /// The three calculation methods never touch them.
    /// </summary>
    internal sealed class IndicatorRunner
    {
        /// <summary>
        /// The constructor has no body. Every member is static, so an instance carries no data of
        /// its own.
        /// </summary>
        public IndicatorRunner() { }

        /// <summary>
        /// Static list created when the type is initialised. The setter replaces the reference, so
        /// code that kept the old list keeps seeing the old contents.
        /// </summary>
        private static List<double> primaryValues = new List<double>();
        private static List<double> secondaryValues = new List<double>();
        /// <summary>
        /// Read from embedded data once, during type initialisation. After that it changes only
        /// through the Index setter.
        /// </summary>
        private static int index = EmbeddedDataReader.ReadInt32(79548);

        internal static List<double> PrimaryValues
        {
            get { return primaryValues; }
            // Stores the given reference unchanged. Later reads of PrimaryValues return that same
            // list object.
            set { primaryValues = value; }
        }

        internal static List<double> SecondaryValues
        {
            get { return secondaryValues; }
            set { secondaryValues = value; }
        }

        internal static int Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// Solves the variables first, then fills dependent and default values. The returned flag
        /// is read from embedded data, and Run ignores it. An exception copies its text into
        /// message, and that non-empty message is what makes Run stop.
        /// </summary>
        internal static bool CalculateIndicator(ref welveVia.Variables variables, ref string message)
        {
            try
            {
                ParameterStore parameters = ParameterStore.GetInstance();
                CoilSolver solver = new CoilSolver();
                bool applyFirst = EmbeddedDataReader.ReadInt32(73784) != 0;
                // Solve may write message. The check below relies on that value, so Solve must
                // come before any derived value is written.
                solver.Solve(variables, ref message);
                // Derived values are worked out only when message is the empty string. Otherwise the
                // method leaves at once, and whatever Solve set
                // stays as it is.
                if (message == "")
                {
                    // Exact double equality. This block runs only when the value matches the
                    // stored number bit for bit.
                    if (InstanceHolder1216.Invoke(variables) == EmbeddedDataReader.ReadDouble(73788))
                    {
                        // The condition takes a stored integer when InstanceHolder1202 matches;
                        // otherwise it depends on SingletonHolder037. When it holds, SectionLength
                        // is scaled by (S037 − S1202)/(S037 − EntryState). For example, a length
                        // of 10 with S037 = 8, S1202 = 5 and EntryState = 2 gives 10·3/6 = 5. If
                        // S037 equals EntryState, double division yields infinity or NaN rather
                        // than an exception.
                        if ((InstanceHolder1202.Invoke(variables) == EmbeddedDataReader.ReadDouble(73796) ? EmbeddedDataReader.ReadInt32(73816) : (SingletonHolder037.Invoke(variables) == EmbeddedDataReader.ReadDouble(73804) ? 1 : 0) == EmbeddedDataReader.ReadInt32(73812) ? 1 : 0) != 0) SingletonHolder0974.Invoke(variables, DesignParameters.SectionLength * (SingletonHolder037.Invoke(variables) - InstanceHolder1202.Invoke(variables)) / (SingletonHolder037.Invoke(variables) - DesignParameters.EntryState));
                        else SingletonHolder0974.Invoke(variables, DesignParameters.SectionLength);
                        // Scales the InstanceHolder1216 value by a stored constant plus the
                        // SelfHolder032 value.
                        InstanceHolder0607.Invoke(variables, InstanceHolder1216.Invoke(variables) * (EmbeddedDataReader.ReadDouble(73820) + SelfHolder032.Invoke(variables)));
                        SingletonMarker104.Invoke(variables, InstanceHolder0174.Invoke(variables) * (EmbeddedDataReader.ReadDouble(73828) + SingletonHolder0372.Invoke(variables)));
                        SharedInstanceHolder029.Invoke(variables, InstanceHolder0174.Invoke(variables) * (EmbeddedDataReader.ReadDouble(73836) - SharedHolder067.Invoke(variables)));
                    }
                    bool resetFirst = EmbeddedDataReader.ReadInt32(73844) != 0;
                    bool resetSecond = EmbeddedDataReader.ReadInt32(73848) != 0;
                    if (SingletonMarker124.Invoke(variables) == EmbeddedDataReader.ReadDouble(73852))
                    {
                        SingletonMarker091.Invoke(variables, DesignParameters.DefaultPrimary);
                        resetFirst = EmbeddedDataReader.ReadInt32(73860) != 0;
                    }
                    if (SingletonHolder0072.Invoke(variables) == EmbeddedDataReader.ReadDouble(73864))
                    {
                        AmberField.Invoke(variables, DesignParameters.DefaultSecondary);
                        resetSecond = EmbeddedDataReader.ReadInt32(73872) != 0;
                    }
                    // Fills DefaultTertiary only on an exact match. No later reset touches this
                    // value.
                    if (SpringHolder.Invoke(variables) == EmbeddedDataReader.ReadDouble(73876))
                    {
                        SelfHolder0172.Invoke(variables, DesignParameters.DefaultTertiary);
                    }
                    // Fills UnitScale only on an exact match with the stored number.
                    if (SingletonHolder0484.Invoke(variables) == EmbeddedDataReader.ReadDouble(73884))
                    {
                        SelfHolder071.Invoke(variables, DesignParameters.UnitScale);
                    }
                    // These three writes come last, so they take precedence over the default
                    // assignments made above.
                    if (applyFirst) InstanceHolder09.Invoke(variables, EmbeddedDataReader.ReadDouble(73892));
                    if (resetFirst) SingletonMarker091.Invoke(variables, EmbeddedDataReader.ReadDouble(73900));
                    if (resetSecond) AmberField.Invoke(variables, EmbeddedDataReader.ReadDouble(73908));
                }
                else return EmbeddedDataReader.ReadInt32(73916) != 0;
                // Reached only when message stayed empty after Solve.
                return EmbeddedDataReader.ReadInt32(73920) != 0;
            } catch (Exception ex)
            {
                message = ex.Message;
                // message now holds the exception text, so Run skips the remaining steps.
                return EmbeddedDataReader.ReadInt32(73924) != 0;
            }
        }

        /// <summary>
        /// Derives values by branching on the integer from CopseHolder, and reuses several values
        /// it has just written. The catch writes to the log file at ParameterStore's LogPath and
        /// leaves message unchanged. A failure here therefore does not stop Run from calling
        /// CalculateSignal.
        /// </summary>
        internal static bool CalculateExtended(ref welveVia.Variables variables, ref string message)
        {
            try
            {
                // Integer comparison against two stored values. If neither matches, both setup
                // blocks are skipped and the values stay as they were.
                if (CopseHolder.Invoke(variables) == EmbeddedDataReader.ReadInt32(75240))
                {
                    SharedHolder121.Invoke(variables, ServiceHolder037.Invoke(variables) + DesignParameters.Offset + EmbeddedDataReader.ReadDouble(75244));
                    SharedInstanceHolder075.Invoke(variables, EmbeddedDataReader.ReadDouble(75252));
                    SelfHolder0942.Invoke(variables, EmbeddedDataReader.ReadDouble(75260));
                    SelfHolder66.Invoke(variables, DesignParameters.Offset / EmbeddedDataReader.ReadDouble(75268) + EmbeddedDataReader.ReadDouble(75276));
                    SharedMarker.Invoke(variables, ServiceHolder037.Invoke(variables) / EmbeddedDataReader.ReadDouble(75284) + EmbeddedDataReader.ReadDouble(75292));
                }
                else if (CopseHolder.Invoke(variables) == EmbeddedDataReader.ReadInt32(75300))
                {
                    // The second case also writes SingletonMarker006, a string from StringTable
                    // and Holder0513. The first case leaves those three untouched.
                    SharedHolder121.Invoke(variables, EmbeddedDataReader.ReadDouble(75304) * ServiceHolder037.Invoke(variables) + DesignParameters.Offset + EmbeddedDataReader.ReadDouble(75312));
                    SharedInstanceHolder075.Invoke(variables, EmbeddedDataReader.ReadDouble(75320));
                    SingletonMarker006.Invoke(variables, EmbeddedDataReader.ReadDouble(75328));
                    SelfHolder0942.Invoke(variables, EmbeddedDataReader.ReadDouble(75336));
                    InstanceHolder132.Invoke(variables, StringTable.ReadInternedString(5471));
                    SelfHolder66.Invoke(variables, DesignParameters.Offset / EmbeddedDataReader.ReadDouble(75344) + EmbeddedDataReader.ReadDouble(75352));
                    SharedMarker.Invoke(variables, ServiceHolder037.Invoke(variables) / EmbeddedDataReader.ReadDouble(75360) + EmbeddedDataReader.ReadDouble(75368));
                    Holder0513.Invoke(variables, ServiceHolder037.Invoke(variables) + EmbeddedDataReader.ReadDouble(75376));
                }

                if (SelfHolder52.Invoke(variables) == EmbeddedDataReader.ReadInt32(75384)) InstanceHolder0786.Invoke(variables, (SingletonHolder0072.Invoke(variables) / CopseHolder.Invoke(variables) - EmbeddedDataReader.ReadDouble(75388)) * DesignParameters.RatioFactor);
                else InstanceHolder0786.Invoke(variables, (SingletonHolder0072.Invoke(variables) - EmbeddedDataReader.ReadDouble(75396)) * DesignParameters.RatioFactor);
                AmberHaven.Invoke(variables, EmbeddedDataReader.ReadDouble(75404));
                // Both branches of the next if/else write SelfHolder1413 and InstanceHolder1353
                // again, so only SelfHolder54 from this block can remain. It remains only when the
                // next if branch is taken.
                if (InstanceHolder0083.Invoke(variables) > EmbeddedDataReader.ReadDouble(75412))
                {
                    SelfHolder1413.Invoke(variables, GeometryNumbers.Invoke(InstanceHolder0752.Invoke(variables)) * SingletonHolder0072.Invoke(variables));
                    InstanceHolder1353.Invoke(variables, Holder0883.Invoke(InstanceHolder0752.Invoke(variables)));
                    SelfHolder54.Invoke(variables, SingletonHolder0132.Invoke(variables) + EmbeddedDataReader.ReadDouble(75420) * InstanceHolder0075.Invoke(variables));
                }
                if (Holder1083.Invoke(variables) > EmbeddedDataReader.ReadDouble(75428))
                {
                    SelfHolder1413.Invoke(variables, GeometryNumbers.Invoke(InstanceHolder0752.Invoke(variables)) * SingletonHolder0072.Invoke(variables));
                    // Divides the difference between Holder1083 and SingletonHolder0132 by a
                    // stored constant.
                    InstanceHolder1353.Invoke(variables, (Holder1083.Invoke(variables) - SingletonHolder0132.Invoke(variables)) / EmbeddedDataReader.ReadDouble(75436));
                }
                else
                {
                    SelfHolder1413.Invoke(variables, GeometryNumbers.Invoke(InstanceHolder0752.Invoke(variables)) * SingletonHolder0072.Invoke(variables));
                    InstanceHolder1353.Invoke(variables, Holder0883.Invoke(InstanceHolder0752.Invoke(variables)));
                    SelfHolder54.Invoke(variables, SingletonHolder0132.Invoke(variables) + EmbeddedDataReader.ReadDouble(75444) * InstanceHolder0075.Invoke(variables));
                }
                if (SingletonMarker124.Invoke(variables) > EmbeddedDataReader.ReadDouble(75452)) Holder0253.Invoke(variables, Holder0972.Invoke(InstanceHolder0752.Invoke(variables)));
                else Holder0253.Invoke(variables, InstanceHolder0776.Invoke(InstanceHolder0752.Invoke(variables)));
                Holder0253.Invoke(variables, Math.Round(SelfHolder100.Invoke(variables), EmbeddedDataReader.ReadInt32(75460)));
                // maxValue ends up as the largest of the stored starting value and the two values
                // compared below. For example, a starting value below 7 with inputs 3 and 7 gives
                // 7.
                double maxValue = EmbeddedDataReader.ReadDouble(75464);
                if (maxValue < InstanceHolder0274.Invoke(variables)) maxValue = InstanceHolder0274.Invoke(variables);
                if (maxValue < Holder0382.Invoke(variables)) maxValue = Holder0382.Invoke(variables);
                // Math.Ceiling rounds up to the next whole number, so 4.1 becomes 5 and −4.1
                // becomes −4.
                Holder006.Invoke(variables, Math.Ceiling(ServiceHolder112.Invoke(InstanceHolder0752.Invoke(variables))));
                OffsetHolder.Invoke(variables, Math.Ceiling(ServiceHolder112.Invoke(InstanceHolder0752.Invoke(variables)) + maxValue / EmbeddedDataReader.ReadDouble(75472) * EmbeddedDataReader.ReadDouble(75480)));
                SingletonHolder1012.Invoke(variables, SingletonHolder1354.Invoke(variables) + maxValue / EmbeddedDataReader.ReadDouble(75488) * EmbeddedDataReader.ReadDouble(75496) + EmbeddedDataReader.ReadDouble(75504));
                // Replaces the value written on the line above with SelfHolder124 passed through
                // ValueHelpers.SnapToStep using two stored parameters.
                SingletonHolder1012.Invoke(variables, ValueHelpers.SnapToStep(SelfHolder124.Invoke(variables), EmbeddedDataReader.ReadDouble(75512), EmbeddedDataReader.ReadDouble(75520)));
                // The double % operator keeps the dividend's sign, so a negative SpringHolder
                // value gives a negative remainder in this test.
                if (SpringHolder.Invoke(variables) % EmbeddedDataReader.ReadDouble(75528) == EmbeddedDataReader.ReadDouble(75536)) InstanceHolder0447.Invoke(variables, SelfHolder052.Invoke(variables) + SelfHolder124.Invoke(variables) + SelfHolder100.Invoke(variables));
                else InstanceHolder0447.Invoke(variables, SelfHolder052.Invoke(variables) + SelfHolder124.Invoke(variables) * EmbeddedDataReader.ReadDouble(75544));
                InstanceHolder1332.Invoke(variables, Holder0753.Invoke(DesignParameters.ScaleValue) - EmbeddedDataReader.ReadDouble(75552));
                ThicketHolder.Invoke(variables, SingletonHolder1303.Invoke(InstanceHolder0752.Invoke(variables)) * SingletonMarker124.Invoke(variables));
                // Math.Round with a digit count rounds midpoints to even by default. With one
                // digit, 2.25 becomes 2.2.
                SharedMarker.Invoke(variables, Math.Round(ServiceHolder037.Invoke(variables) / EmbeddedDataReader.ReadDouble(75560) + EmbeddedDataReader.ReadDouble(75568), EmbeddedDataReader.ReadInt32(75576)));
                // Rounds to a whole number with midpoints to even, so 2.5 becomes 2 and 3.5
                // becomes 4.
                Holder0513.Invoke(variables, Math.Round(ServiceHolder037.Invoke(variables) + EmbeddedDataReader.ReadDouble(75580)));
                InstanceHolder106.Invoke(variables, Math.Round(ServiceHolder037.Invoke(variables) / EmbeddedDataReader.ReadDouble(75588) + maxValue * EmbeddedDataReader.ReadDouble(75596) / EmbeddedDataReader.ReadDouble(75604) + EmbeddedDataReader.ReadDouble(75612), EmbeddedDataReader.ReadInt32(75620)));
                SelfHolder66.Invoke(variables, Math.Round(maxValue * EmbeddedDataReader.ReadDouble(75624) / EmbeddedDataReader.ReadDouble(75632) + EmbeddedDataReader.ReadDouble(75640), EmbeddedDataReader.ReadInt32(75648)));
                if (SpringHolder.Invoke(variables) % EmbeddedDataReader.ReadDouble(75652) == EmbeddedDataReader.ReadDouble(75660))
                {
                    // If CopseHolder is at or below a stored limit, a stored integer alone decides
                    // the branch; otherwise SelfHolder52 decides. The first sum adds one
                    // InstanceHolder0467 per count above a stored base.
                    if ((CopseHolder.Invoke(variables) <= EmbeddedDataReader.ReadInt32(75668) ? EmbeddedDataReader.ReadInt32(75676) : SelfHolder52.Invoke(variables) == EmbeddedDataReader.ReadInt32(75672) ? 1 : 0) != 0) SharedHolder121.Invoke(variables, SharedInstanceHolder044.Invoke(variables) + (CopseHolder.Invoke(variables) - EmbeddedDataReader.ReadInt32(75680)) * InstanceHolder0467.Invoke(variables) + Holder0923.Invoke(variables) + SelfHolder38.Invoke(variables));
                    else SharedHolder121.Invoke(variables, SharedInstanceHolder044.Invoke(variables) + Holder0923.Invoke(variables) + SelfHolder38.Invoke(variables));
                }
                else
                {
                    // The larger of the two candidates is written. On a tie, or when either
                    // candidate is NaN, secondCandidate wins.
                    double firstCandidate;
                    if ((CopseHolder.Invoke(variables) <= EmbeddedDataReader.ReadInt32(75700) ? EmbeddedDataReader.ReadInt32(75708) : SelfHolder52.Invoke(variables) == EmbeddedDataReader.ReadInt32(75704) ? 1 : 0) != 0) firstCandidate = EmbeddedDataReader.ReadDouble(75712) * SharedInstanceHolder044.Invoke(variables) + (CopseHolder.Invoke(variables) - EmbeddedDataReader.ReadInt32(75720)) * InstanceHolder0467.Invoke(variables);
                    else firstCandidate = EmbeddedDataReader.ReadDouble(75724) * SharedInstanceHolder044.Invoke(variables);
                    double secondCandidate = EmbeddedDataReader.ReadDouble(75732) * SelfHolder38.Invoke(variables);
                    if (firstCandidate > secondCandidate) SharedHolder121.Invoke(variables, firstCandidate);
                    else SharedHolder121.Invoke(variables, secondCandidate);
                }
                // Negates the >= test and compares the result with a stored integer. A NaN on
                // either side makes >= false, so the negation yields 1.
                if ((!(InstanceHolder1164.Invoke(variables) + EmbeddedDataReader.ReadDouble(75740) >= SelfHolder075.Invoke(variables)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(75748)) SharedHolder121.Invoke(variables, InstanceHolder1164.Invoke(variables) + EmbeddedDataReader.ReadDouble(75752));
                // Overwrites the value above with SelfHolder075 passed through SnapToStep.
                SharedHolder121.Invoke(variables, ValueHelpers.SnapToStep(SelfHolder075.Invoke(variables), EmbeddedDataReader.ReadDouble(75760), EmbeddedDataReader.ReadDouble(75768)));
                // Divides the gap between SelfHolder075 and InstanceHolder1164 by a stored
                // constant, then rounds to a stored digit count.
                ServiceHolder131.Invoke(variables, Math.Round((SelfHolder075.Invoke(variables) - InstanceHolder1164.Invoke(variables)) / EmbeddedDataReader.ReadDouble(75776), EmbeddedDataReader.ReadInt32(75784)));
                Sentinel002.Invoke(variables, Math.Round(Holder0893.Invoke(variables), EmbeddedDataReader.ReadInt32(75788)));
                if (SpringHolder.Invoke(variables) % EmbeddedDataReader.ReadDouble(75792) == EmbeddedDataReader.ReadDouble(75800))
                {
                    // The else form also subtracts (count − base) × a stored integer ×
                    // InstanceHolder0467, so a larger count lowers the result.
                    if (SelfHolder52.Invoke(variables) == EmbeddedDataReader.ReadInt32(75808)) InstanceHolder106.Invoke(variables, SelfHolder075.Invoke(variables) - SharedInstanceHolder044.Invoke(variables) - SelfHolder38.Invoke(variables));
                    else InstanceHolder106.Invoke(variables, SelfHolder075.Invoke(variables) - SharedInstanceHolder044.Invoke(variables) - (CopseHolder.Invoke(variables) - EmbeddedDataReader.ReadInt32(75812)) * EmbeddedDataReader.ReadInt32(75816) * InstanceHolder0467.Invoke(variables) - SelfHolder38.Invoke(variables));
                }
                else
                {
                    if (SelfHolder52.Invoke(variables) == EmbeddedDataReader.ReadInt32(75820))
                    {
                        // Both branches write the same Sentinel016 value. They differ only in
                        // whether InstanceHolder0364 also subtracts the per-count term.
                        Sentinel016.Invoke(variables, SelfHolder075.Invoke(variables) - SelfHolder38.Invoke(variables));
                        InstanceHolder0364.Invoke(variables, SelfHolder075.Invoke(variables) - SharedInstanceHolder044.Invoke(variables));
                    }
                    else
                    {
                        Sentinel016.Invoke(variables, SelfHolder075.Invoke(variables) - SelfHolder38.Invoke(variables));
                        InstanceHolder0364.Invoke(variables, SelfHolder075.Invoke(variables) - SharedInstanceHolder044.Invoke(variables) - (CopseHolder.Invoke(variables) - EmbeddedDataReader.ReadInt32(75824)) * InstanceHolder0467.Invoke(variables));
                    }
                }
                SharedInstanceHolder075.Invoke(variables, InstanceHolder0075.Invoke(variables) + ServiceHolder037.Invoke(variables) / EmbeddedDataReader.ReadDouble(75828));
                // The division is done only when the count is above a stored limit, which keeps a
                // count of zero out of it when that limit is zero or more. Otherwise a stored
                // fallback is written.
                if (CopseHolder.Invoke(variables) > EmbeddedDataReader.ReadInt32(75836)) SingletonMarker006.Invoke(variables, Math.Round(SingletonHolder0132.Invoke(variables) / CopseHolder.Invoke(variables), EmbeddedDataReader.ReadInt32(75840)));
                else SingletonMarker006.Invoke(variables, EmbeddedDataReader.ReadDouble(75844));
                if (SelfHolder52.Invoke(variables) == EmbeddedDataReader.ReadInt32(75852)) InstanceHolder0786.Invoke(variables, (SingletonHolder0072.Invoke(variables) / CopseHolder.Invoke(variables) - EmbeddedDataReader.ReadDouble(75856)) * DesignParameters.RatioFactor);
                else InstanceHolder0786.Invoke(variables, (SingletonHolder0072.Invoke(variables) - EmbeddedDataReader.ReadDouble(75864)) * DesignParameters.RatioFactor);
                // The result comes from embedded data, and Run does not read it.
                return EmbeddedDataReader.ReadInt32(75872) != 0;
            } catch (Exception ex)
            {
                // No message is set here, so the caller cannot tell that this step failed.
                MessageLog.LogException(ex, ParameterStore.GetInstance().LogPath);
                return EmbeddedDataReader.ReadInt32(75876) != 0;
            }
        }

        /// <summary>
        /// Builds one text line from the current values, stores it, then adds the variables to the
        /// collection. An exception puts its text into message before the Add runs, so a failed
        /// call adds nothing.
        /// </summary>
        internal static bool CalculateSignal(ref VariableCollection collection, ref welveVia.Variables variables, ref string message)
        {
            try
            {
                ConfigWriter.Invoke(variables, BasaltAnchor.Invoke(InstanceHolder1263.Invoke(variables)));
                // Convert.ToInt32 throws when it cannot convert the value, and the catch below
                // turns that into message.
                SelfHolder007.Invoke(variables, Convert.ToInt32(InstanceHolder0294.Invoke(variables)));
                // Cleared before the text is built, so no value from an earlier run remains in it.
                InstanceHolder83.Invoke(variables, "");
                string text = string.Concat(StringTable.ReadInternedString(5466), SharedHolder024.Invoke(variables), StringTable.ReadInternedString(4569));
                int flag;
                // The flag is 1 only when SharedHolder024 matches and the match of
                // SingletonHolder008 equals a stored integer. In every other case a stored integer
                // is used directly.
                if (SharedHolder024.Invoke(variables) == StringTable.ReadInternedString(1026))
                {
                    flag = ((SingletonHolder008.Invoke(variables) == StringTable.ReadInternedString(3848)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(78256) ? 1 : 0;
                }
                else flag = EmbeddedDataReader.ReadInt32(78260);
                if (flag != 0) text = string.Concat(text, SingletonHolder008.Invoke(variables), StringTable.ReadInternedString(4569));
                else text = string.Concat(text, StringTable.ReadInternedString(4572));

                double value = SingletonMarker124.Invoke(variables);
                // double.ToString with a format string uses the current culture, so the decimal
                // separator can differ between machines.
                string formatted = value.ToString(StringTable.ReadInternedString(4577));
                value = SingletonHolder0072.Invoke(variables);
                text = string.Concat(text, formatted, StringTable.ReadInternedString(4569), value.ToString(StringTable.ReadInternedString(4577)));

                // The array size and slot positions come from embedded data. A position outside
                // the array throws into the catch. Slots left unset are null, and string.Concat
                // treats them as empty.
                string[] parts = new string[EmbeddedDataReader.ReadInt32(78264)];
                parts[EmbeddedDataReader.ReadInt32(78268)] = text;
                parts[EmbeddedDataReader.ReadInt32(78272)] = StringTable.ReadInternedString(4569);
                value = Math.Round(SelfHolder052.Invoke(variables), EmbeddedDataReader.ReadInt32(78280));
                parts[EmbeddedDataReader.ReadInt32(78276)] = value.ToString(StringTable.ReadInternedString(4582));
                parts[EmbeddedDataReader.ReadInt32(78284)] = StringTable.ReadInternedString(4569);
                // Scaled by a stored factor before formatting, so the text shows the scaled number
                // and not the stored one.
                value = Holder023.Invoke(variables) * EmbeddedDataReader.ReadDouble(78292);
                parts[EmbeddedDataReader.ReadInt32(78288)] = value.ToString(StringTable.ReadInternedString(4591));
                text = string.Concat(parts);

                string[] tail = new string[EmbeddedDataReader.ReadInt32(78300)];
                tail[EmbeddedDataReader.ReadInt32(78304)] = text;
                tail[EmbeddedDataReader.ReadInt32(78308)] = StringTable.ReadInternedString(4569);
                // Whole-number fields go through int.ToString with a format rather than the double formatter
                // used above.
                int number = SingletonHolder0484.Invoke(variables);
                // Formats the integer with its own format string, separate from the double formats
                // used above.
                tail[EmbeddedDataReader.ReadInt32(78312)] = number.ToString(StringTable.ReadInternedString(4591));
                tail[EmbeddedDataReader.ReadInt32(78316)] = StringTable.ReadInternedString(4569);
                number = CopseHolder.Invoke(variables);
                tail[EmbeddedDataReader.ReadInt32(78320)] = number.ToString(StringTable.ReadInternedString(2654));
                text = string.Concat(tail);

                // The first matching branch appends its suffix. If no stored value matches,
                // nothing is appended.
                if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(78324)) text = string.Concat(text, StringTable.ReadInternedString(4598));
                else if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(78328)) text = string.Concat(text, StringTable.ReadInternedString(4603));
                else if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(78332)) text = string.Concat(text, StringTable.ReadInternedString(4608));
                else if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(78336)) text = string.Concat(text, StringTable.ReadInternedString(4613));
                // When SingletonMarker025 equals the first stored value, a stored integer decides
                // the branch. Otherwise a match with the second value selects the first suffix.
                if ((SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(78340) ? EmbeddedDataReader.ReadInt32(78348) : SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(78344) ? 1 : 0) != 0) text = string.Concat(text, StringTable.ReadInternedString(4618));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(78352)) text = string.Concat(text, StringTable.ReadInternedString(4623));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(78356)) text = string.Concat(text, StringTable.ReadInternedString(4628));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(78360)) text = string.Concat(text, StringTable.ReadInternedString(4633));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(78364)) text = string.Concat(text, StringTable.ReadInternedString(4638));
                // Stores the finished text on the variables before they are added to the
                // collection.
                SingletonHolder1343.Invoke(variables, text);
                // Adds the variables only after every field above has been written, so the
                // collection receives them fully set.
                collection.Add(variables);
                return EmbeddedDataReader.ReadInt32(78368) != 0;
            } catch (Exception ex)
            {
                // The text of any failure above ends up in message, which is where Run's caller
                // finds it.
                message = ex.Message;
                return EmbeddedDataReader.ReadInt32(78372) != 0;
            }
        }

        /// <summary>
        /// Runs the three steps in order and stops at the first one that leaves a message, which
        /// is then the result text. CalculateSignal adds variables to collection.
        /// </summary>
        internal static void Run(ref VariableCollection collection, MeasurementSet measures, ref welveVia.Variables variables, ref welveVia.Variables sharedVariables, string input, ref string message)
        {
            CalculateIndicator(ref variables, ref message);
            // A null message also counts as non-empty here, so Run returns after the first step.
            if (message != "") return;
            CalculateExtended(ref variables, ref message);
            // Because CalculateExtended does not write message in its catch, a failure there still
            // lets CalculateSignal run.
            if (message != "") return;
            CalculateSignal(ref collection, ref variables, ref message);
        }
    }
}
