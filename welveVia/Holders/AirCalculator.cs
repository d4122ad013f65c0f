/*
 * Converts and scales numeric values, renders a value as its whole part followed by a fraction
 * approximated by a numerator and denominator, parses such text back, and passes calculations
 * straight through to functions in a native library. Every factor, offset, threshold, index and
 * flag used is read from EmbeddedDataReader at the moment of use, and the joining strings come
 * from StringTable, so nothing computed here is kept between calls. FormatWithUnits and
 * TryParseFlowRate share two of those strings: the one placed between numerator and denominator is
 * what the parser splits that pair on, and the suffix of the early return is the first separator
 * the parser splits on. The only instance state is _nativeLoaded, set at construction and touched
 * again by Dispose.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Holders
{
    /// <summary>
    /// Sealed, with internal members, so it is reached only from its own assembly; the native entry
    /// points are private and reached only through the Call wrappers near the end.
    /// </summary>
    internal sealed class AirCalculator : IDisposable
    {
        /// <summary>
        /// Starts from a stored flag in the constructor; SetNativeLoaded can move it from false to
        /// true but never back, and none of the native call wrappers read it before calling.
        /// </summary>
        bool _nativeLoaded;
        static string _cachedText;
        static int _cachedCount;

        /// <summary>
        /// Each import names a path rooted at the current drive (a leading backslash on Windows),
        /// uses stdcall and returns a double; the library is loaded on the first call, so a missing
        /// DLL or entry point surfaces as DllNotFoundException or EntryPointNotFoundException at
        /// that call, not at construction.
        /// </summary>
        [DllImport("\\DCOI06\\DBasCalc.dll", EntryPoint = "KgDryAirPerSecondFromM3PerHour", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern double KgDryAirPerSecondFromM3PerHour(double p0, double p1, double p2);

        [DllImport("\\DCOI06\\DBasCalc.dll", EntryPoint = "xtphi", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern double Xtphi(double p0, double p1, double p2);

        [DllImport("\\DCOI06\\DBasCalc.dll", EntryPoint = "xtv", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern double Xtv(double p0, double p1, double p2);

        [DllImport("\\DCOI06\\DBasCalc.dll", EntryPoint = "phitx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern double Phitx(double p0, double p1, double p2);

        [DllImport("\\DCOI06\\DBasCalc.dll", EntryPoint = "wbt", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern double Wbt(double p0, double p1, double p2);

        /// <summary>
        /// The only import with an int parameter: the third argument is marshalled as a 32-bit
        /// integer while the others are 64-bit doubles.
        /// </summary>
        [DllImport("\\DCOI06\\DBasCalc.dll", EntryPoint = "LitersIntMedPerHourFromKgPerSecond", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern double LitersIntMedPerHourFromKgPerSecond(double p0, double p1, int p2, double p3);

        [DllImport("\\DCOI06\\DBasCalc.dll", EntryPoint = "M3AirPerHourFromKgPerSecond", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern double M3AirPerHourFromKgPerSecond(double p0, double p1, double p2);

        /// <summary>
        /// Takes two doubles, unlike the three taken by the other imports apart from the int
        /// variant.
        /// </summary>
        [DllImport("\\DCOI06\\DBasCalc.dll", EntryPoint = "pressure", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern double Pressure(double p0, double p1);

        [DllImport("\\DCOI06\\DBasCalc.dll", EntryPoint = "dsa", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern double Dsa(double p0, double p1, double p2);

        /// <summary>
        /// Any nonzero stored integer sets the flag to true; zero leaves it false.
        /// </summary>
        internal AirCalculator() { _nativeLoaded = EmbeddedDataReader.ReadInt32(90280) != 0; }
        /// <summary>
        /// Routes through SetNativeLoaded, which can only raise _nativeLoaded from false to true,
        /// so calling Dispose again has no further effect once the flag is true; the library loaded
        /// by P/Invoke is not unloaded here.
        /// </summary>
        public void Dispose() { SetNativeLoaded(EmbeddedDataReader.ReadInt32(88100) != 0); GC.SuppressFinalize(this); }

        /// <summary>
        /// FormatWithUnits splits the culture-formatted text of a double on this separator, so it
        /// has to match what double.ToString produces in the current culture; with user overrides
        /// in effect it takes the number decimal separator, otherwise the currency decimal
        /// separator.
        /// </summary>
        private string GetDecimalSeparator()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            if (culture.UseUserOverride)
            {
                return culture.NumberFormat.NumberDecimalSeparator;
            }
            else
            {
                NumberFormatInfo format = culture.NumberFormat;
                return format.CurrencyDecimalSeparator;
            }
        }

        /// <summary>
        /// Divides by a stored factor; a zero factor gives infinity or NaN under IEEE rules rather
        /// than an exception.
        /// </summary>
        internal double Convert001(double value) { return value / EmbeddedDataReader.ReadDouble(88108); }
        internal double Convert002(double value) { return value / EmbeddedDataReader.ReadDouble(88116); }

        /// <summary>
        /// Returns the whole part of the scaled value as formatted text, then a fraction built from
        /// two searches: one steps down from the floor of the fraction's magnitude and one steps up
        /// from its ceiling, and whichever candidate lands closer is reduced and joined to the
        /// whole part with StringTable strings. Text comes from the current culture, so the same
        /// value can format differently under different regional settings.
        /// </summary>
        internal string FormatWithUnits(double value)
        {
            value /= EmbeddedDataReader.ReadDouble(88124);
            // ToString uses the current culture's general format; very large or small magnitudes
            // come out in exponent notation, and the split below works on whatever characters that
            // produces.
            string text = value.ToString();
            string separator = GetDecimalSeparator();
            // String.Split with a char array breaks at any one of the separator's characters, so a
            // separator of two characters would split at each of them separately.
            string[] parts = text.Split(separator.ToCharArray());
            double fraction = EmbeddedDataReader.ReadDouble(88132);
            // The fractional text is prefixed with a StringTable string and the separator before
            // double.Parse, which also uses the current culture; if the split yields too few
            // parts, the stored default read just before stands.
            if (parts.Length > EmbeddedDataReader.ReadInt32(88140))
                fraction = double.Parse(string.Concat(StringTable.ReadInternedString(2654), separator, parts[EmbeddedDataReader.ReadInt32(88144)]));
            // An exact match on the stored value returns the whole part with a fixed suffix and
            // skips both searches.
            if (fraction == EmbeddedDataReader.ReadDouble(88148))
                return string.Concat(parts[EmbeddedDataReader.ReadInt32(88156)], StringTable.ReadInternedString(6311));

            // A zero fraction that gets past the early return makes Math.Abs(0)/0 NaN, and
            // Convert.ToInt32 throws OverflowException for NaN.
            double remainder = fraction;
            // scale is the ratio of Math.Abs of the fraction to the fraction itself. It is
            // computed again from the same input before the second search, and at the end it
            // multiplies the chosen numerator.
            int scale = Convert.ToInt32(Math.Abs(remainder) / remainder);
            // The lower candidate starts from the floor of the magnitude; for a fraction of 0.3 it
            // is 0, while the upper search starts from the ceiling, 1, so the two searches
            // approach the value from both sides.
            int lowNumerator = Convert.ToInt32(Math.Floor(Math.Abs(remainder)));
            int lowDenominator = EmbeddedDataReader.ReadInt32(88160);
            int stepNumerator = EmbeddedDataReader.ReadInt32(88164);
            int stepDenominator = EmbeddedDataReader.ReadInt32(88168);
            remainder = Math.Abs(remainder) - Convert.ToDouble(lowNumerator) / Convert.ToDouble(lowDenominator);
            // When remainder is above the threshold the loop runs only while stepDenominator is
            // under the limit, which bounds the passes as long as the multiplication below grows
            // stepDenominator; otherwise a stored integer decides, and any nonzero value keeps it
            // looping.
            while ((remainder > EmbeddedDataReader.ReadDouble(88180)
                       ? (stepDenominator < EmbeddedDataReader.ReadInt32(88188) ? 1 : 0)
                       : EmbeddedDataReader.ReadInt32(88192)) != 0)
            {
                // Products are formed in decimal and cast back to int, and an explicit
                // decimal-to-int conversion throws OverflowException when the product leaves the
                // int range, so large values make this method throw rather than wrap.
                stepDenominator = (int)((decimal)stepDenominator * (decimal)EmbeddedDataReader.ReadInt32(88172));
                double step = Convert.ToDouble(stepNumerator) / Convert.ToDouble(stepDenominator);
                // The comparison is mapped to 0 when remainder is at least step and 1 otherwise,
                // and a stored flag selects which outcome takes the step.
                if ((remainder >= step ? 0 : 1) == EmbeddedDataReader.ReadInt32(88176))
                {
                    // Rewrites the candidate as lowNumerator/lowDenominator minus
                    // stepNumerator/stepDenominator over a common denominator: 3/4 minus 1/8
                    // becomes (3·8 − 1·4)/(4·8) = 20/32; the denominator grows with each step
                    // taken and is only reduced after the search.
                    lowNumerator = (int)((decimal)lowNumerator * (decimal)stepDenominator - (decimal)stepNumerator * (decimal)lowDenominator);
                    lowDenominator = (int)((decimal)lowDenominator * (decimal)stepDenominator);
                    remainder -= step;
                }
            }

            // The upper search restarts from the original fraction because the loop above consumed
            // remainder; its start values, limits and factors are read from their own stored slots
            // and need not equal the lower ones.
            remainder = fraction;
            scale = Convert.ToInt32(Math.Abs(remainder) / remainder);
            int highNumerator = Convert.ToInt32(Math.Ceiling(Math.Abs(remainder)));
            int highDenominator = EmbeddedDataReader.ReadInt32(88196);
            stepNumerator = EmbeddedDataReader.ReadInt32(88200);
            stepDenominator = EmbeddedDataReader.ReadInt32(88204);
            remainder = Math.Abs(remainder) - Convert.ToDouble(highNumerator) / Convert.ToDouble(highDenominator);
            // Mirrors the lower loop with the test flipped: it continues while remainder is below
            // the threshold and stepDenominator under its limit, and a step is judged by comparing
            // remainder with the negated step.
            while ((remainder < EmbeddedDataReader.ReadDouble(88216)
                       ? (stepDenominator < EmbeddedDataReader.ReadInt32(88224) ? 1 : 0)
                       : EmbeddedDataReader.ReadInt32(88228)) != 0)
            {
                stepDenominator = (int)((decimal)stepDenominator * (decimal)EmbeddedDataReader.ReadInt32(88208));
                double step = Convert.ToDouble(stepNumerator) / Convert.ToDouble(stepDenominator);
                if ((remainder <= -step ? 0 : 1) == EmbeddedDataReader.ReadInt32(88212))
                {
                    // Adds the step over a common denominator: 1/2 plus 1/4 becomes (1·4 +
                    // 1·2)/(2·4) = 6/8.
                    highNumerator = (int)((decimal)highNumerator * (decimal)stepDenominator + (decimal)stepNumerator * (decimal)highDenominator);
                    highDenominator = (int)((decimal)highDenominator * (decimal)stepDenominator);
                    remainder += step;
                }
            }

            int numerator, denominator;
            // Each candidate is signed by scale before its distance to fraction is measured; the
            // comparison is strict, so on an exact tie the upper candidate wins.
            if (Math.Abs(Convert.ToDouble(fraction - Convert.ToDouble(Convert.ToDouble(lowNumerator) / Convert.ToDouble(lowDenominator) * Convert.ToDouble(scale))))
                < Math.Abs(Convert.ToDouble(fraction - Convert.ToDouble(Convert.ToDouble(highNumerator) / Convert.ToDouble(highDenominator) * Convert.ToDouble(scale)))))
            {
                numerator = lowNumerator * scale;
                denominator = lowDenominator;
                // Reduces while numerator divided by a stored value is whole, judged by equality
                // with its ceiling; the zero test ends the loop for a zero numerator, since 0
                // divided by any nonzero value equals its own ceiling and would pass every time.
                // Integer division truncates the denominator if it does not divide evenly.
                while (numerator != 0 && Convert.ToDouble(numerator) / EmbeddedDataReader.ReadDouble(88240) == Convert.ToDouble(Math.Ceiling(Convert.ToDouble(numerator) / EmbeddedDataReader.ReadDouble(88248))))
                {
                    numerator /= EmbeddedDataReader.ReadInt32(88232);
                    denominator /= EmbeddedDataReader.ReadInt32(88236);
                }
                // Slot count and positions come from stored integers; any slot left unassigned
                // stays null, and string.Concat treats null entries as empty, so the result is the
                // assigned pieces in index order.
                string[] pieces = new string[EmbeddedDataReader.ReadInt32(88256)];
                pieces[EmbeddedDataReader.ReadInt32(88260)] = parts[EmbeddedDataReader.ReadInt32(88264)];
                pieces[EmbeddedDataReader.ReadInt32(88268)] = StringTable.ReadInternedString(6314);
                pieces[EmbeddedDataReader.ReadInt32(88272)] = numerator.ToString();
                pieces[EmbeddedDataReader.ReadInt32(88276)] = StringTable.ReadInternedString(6319);
                pieces[EmbeddedDataReader.ReadInt32(88280)] = denominator.ToString();
                return string.Concat(pieces);
            }
            else
            {
                // Same reduction and assembly as the lower branch, applied to the upper candidate
                // with its own stored divisors, slot count and positions.
                numerator = highNumerator * scale;
                denominator = highDenominator;
                while (Convert.ToDouble(numerator) / EmbeddedDataReader.ReadDouble(88292) == Convert.ToDouble(Math.Ceiling(Convert.ToDouble(numerator) / EmbeddedDataReader.ReadDouble(88300))))
                {
                    numerator /= EmbeddedDataReader.ReadInt32(88284);
                    denominator /= EmbeddedDataReader.ReadInt32(88288);
                }
                string[] pieces = new string[EmbeddedDataReader.ReadInt32(88308)];
                pieces[EmbeddedDataReader.ReadInt32(88312)] = parts[EmbeddedDataReader.ReadInt32(88316)];
                pieces[EmbeddedDataReader.ReadInt32(88320)] = StringTable.ReadInternedString(6314);
                pieces[EmbeddedDataReader.ReadInt32(88324)] = numerator.ToString();
                pieces[EmbeddedDataReader.ReadInt32(88328)] = StringTable.ReadInternedString(6319);
                pieces[EmbeddedDataReader.ReadInt32(88332)] = denominator.ToString();
                return string.Concat(pieces);
            }
        }

        /// <summary>
        /// Chains through Convert002, so the value is divided by that method's factor before this
        /// stored multiplier is applied.
        /// </summary>
        internal double Convert003(double value) { return Convert002(value) * EmbeddedDataReader.ReadDouble(88336); }
        internal double Convert004(double value) { return value / EmbeddedDataReader.ReadDouble(88344); }
        internal double Convert005(double value) { return value / EmbeddedDataReader.ReadDouble(88352); }
        /// <summary>
        /// The stored multiplier is applied before FormatWithUnits divides by its own stored
        /// factor, so the two combine as a ratio on the formatted value; FormatScaledValue2 and
        /// FormatScaledValue3 follow the same pattern with their own multipliers.
        /// </summary>
        internal string FormatScaledValue(double value) { return FormatWithUnits(value * EmbeddedDataReader.ReadDouble(88360)); }
        internal double Convert006(double value) { return Convert005(value) * EmbeddedDataReader.ReadDouble(88368); }
        internal double Convert007(double value) { return value / EmbeddedDataReader.ReadDouble(88376); }
        internal double Convert008(double value) { return value / EmbeddedDataReader.ReadDouble(88384); }
        internal string FormatScaledValue2(double value) { return FormatWithUnits(value * EmbeddedDataReader.ReadDouble(88392)); }
        internal double Convert009(double value) { return Convert008(value) * EmbeddedDataReader.ReadDouble(88400); }
        internal double Convert010(double value) { return value * EmbeddedDataReader.ReadDouble(88408); }
        internal double Convert011(double value) { return value * EmbeddedDataReader.ReadDouble(88416); }
        internal double Convert012(double value) { return value * EmbeddedDataReader.ReadDouble(88424); }
        internal double Convert013(double value) { return value / EmbeddedDataReader.ReadDouble(88432); }
        internal string FormatScaledValue3(double value) { return FormatWithUnits(value * EmbeddedDataReader.ReadDouble(88440)); }
        internal double Convert014(double value) { return Convert013(value) * EmbeddedDataReader.ReadDouble(88448); }

        /// <summary>
        /// Turns text shaped like FormatWithUnits output back into a number: one path reads a whole
        /// part plus numerator and denominator, the other splits on a different StringTable string
        /// and trims the denominator text before dividing. Any exception inside, such as
        /// NullReferenceException for null text, FormatException from double.Parse or an index or
        /// substring out of range, is caught, stored in error and replaced by a stored fallback.
        /// </summary>
        internal double TryParseFlowRate(string text, out Exception error)
        {
            try
            {
                // Cleared first so a successful parse reports null, letting callers tell success
                // from the fallback by checking error rather than the returned number.
                error = null;
                string separator = StringTable.ReadInternedString(6311);
                string[] parts = text.Split(separator.ToCharArray());
                // The branch depends on whether the chosen part contains the string
                // FormatWithUnits places between numerator and denominator, compared against a
                // stored flag.
                if ((parts[EmbeddedDataReader.ReadInt32(88456)].Contains(StringTable.ReadInternedString(6319)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(88460))
                {
                    double whole = double.Parse(parts[EmbeddedDataReader.ReadInt32(88464)]);
                    if (parts.Length > EmbeddedDataReader.ReadInt32(88468))
                    {
                        separator = StringTable.ReadInternedString(6319);
                        string[] fractionParts = parts[EmbeddedDataReader.ReadInt32(88472)].Split(separator.ToCharArray());
                        // Adds numerator over denominator to the whole part: parts "3", "1" and
                        // "4" give 3 + 1/4 = 3.25. A denominator of 0 parses fine and the double
                        // division yields infinity or NaN, so that result comes back with error
                        // still null.
                        if (fractionParts.Length > EmbeddedDataReader.ReadInt32(88476)) whole += double.Parse(fractionParts[EmbeddedDataReader.ReadInt32(88480)]) / double.Parse(fractionParts[EmbeddedDataReader.ReadInt32(88484)]);
                    }

                    // The stored multiplier is applied on both paths before returning, so callers
                    // receive the scaled value either way.
                    whole *= EmbeddedDataReader.ReadDouble(88488);
                    return whole;
                }

                // Reached when the containment test rejects the first path; the text is split
                // again from the start on a different separator string.
                separator = StringTable.ReadInternedString(4569);
                parts = text.Split(separator.ToCharArray());
                double result = double.Parse(parts[EmbeddedDataReader.ReadInt32(88496)]);
                if (parts.Length > EmbeddedDataReader.ReadInt32(88500))
                {
                    separator = StringTable.ReadInternedString(6319);
                    // Substring skips the first part's characters, so the split starts at the
                    // separator that followed it; the denominator text is then cut using stored
                    // start and length adjustments, and text too short for that cut throws
                    // ArgumentOutOfRangeException, which the catch turns into the fallback.
                    string[] fractionParts = text.Substring(parts[EmbeddedDataReader.ReadInt32(88504)].Length).Split(separator.ToCharArray());
                    if (fractionParts.Length > EmbeddedDataReader.ReadInt32(88508)) result += double.Parse(fractionParts[EmbeddedDataReader.ReadInt32(88512)]) / double.Parse(fractionParts[EmbeddedDataReader.ReadInt32(88516)].Substring(EmbeddedDataReader.ReadInt32(88520), fractionParts[EmbeddedDataReader.ReadInt32(88524)].Length - EmbeddedDataReader.ReadInt32(88528)));
                }

                result *= EmbeddedDataReader.ReadDouble(88532);
                return result;
            }
            catch (Exception ex) { error = ex; return EmbeddedDataReader.ReadDouble(88540); }
        }

        /// <summary>
        /// The parse error passes through unchanged, but the division still runs on the fallback,
        /// so on failure callers get the fallback divided by this factor; the m3-per-hour and
        /// pressure variants do the same with their own divisors.
        /// </summary>
        internal double ParseFlowRateToKgPerSecond(string text, out Exception error) { double rate = TryParseFlowRate(text, out error); return rate / EmbeddedDataReader.ReadDouble(88548); }
        internal double ParseFlowRateToM3PerHour(string text, out Exception error) { double rate = TryParseFlowRate(text, out error); return rate / EmbeddedDataReader.ReadDouble(88556); }
        internal double ParsePressure(string text, out Exception error) { double rate = TryParseFlowRate(text, out error); return rate / EmbeddedDataReader.ReadDouble(88564); }
        internal double Convert015(double value) { return value * EmbeddedDataReader.ReadDouble(88572); }
        internal double Convert016(double value) { return value * EmbeddedDataReader.ReadDouble(88580); }
        internal double Convert017(double value) { return value * EmbeddedDataReader.ReadDouble(88588); }
        internal double Convert018(double value) { return value * EmbeddedDataReader.ReadDouble(88596); }
        /// <summary>
        /// Divides and then multiplies by two separate stored values; the next three methods share
        /// this shape.
        /// </summary>
        internal double Convert019(double value) { return value / EmbeddedDataReader.ReadDouble(88604) * EmbeddedDataReader.ReadDouble(88612); }
        internal double Convert020(double value) { return value / EmbeddedDataReader.ReadDouble(88620) * EmbeddedDataReader.ReadDouble(88628); }
        internal double Convert021(double value) { return value / EmbeddedDataReader.ReadDouble(88636) * EmbeddedDataReader.ReadDouble(88644); }
        internal double Convert022(double value) { return value / EmbeddedDataReader.ReadDouble(88652) * EmbeddedDataReader.ReadDouble(88660); }
        internal double Convert023(double value) { return value - EmbeddedDataReader.ReadDouble(88668); }
        /// <summary>
        /// From here to Convert079 each method applies one fixed linear formula of stored values, a
        /// shift, a ratio of two constants or both in some order, so equal input steps give equal
        /// output steps. Constants are read on each call, and a zero stored divisor gives infinity
        /// or NaN rather than an exception.
        /// </summary>
        internal double Convert024(double value) { return value * EmbeddedDataReader.ReadDouble(88676) / EmbeddedDataReader.ReadDouble(88684) - EmbeddedDataReader.ReadDouble(88692); }
        internal double Convert025(double value) { return value * EmbeddedDataReader.ReadDouble(88700) / EmbeddedDataReader.ReadDouble(88708); }
        /// <summary>
        /// Subtracts the input from a stored value, so when the stored ratio is positive a larger
        /// input gives a smaller result; several later methods use this reversed form.
        /// </summary>
        internal double Convert026(double value) { return (EmbeddedDataReader.ReadDouble(88716) - value) * EmbeddedDataReader.ReadDouble(88724) / EmbeddedDataReader.ReadDouble(88732); }
        internal double Convert027(double value) { return (value - EmbeddedDataReader.ReadDouble(88740)) * EmbeddedDataReader.ReadDouble(88748) / EmbeddedDataReader.ReadDouble(88756); }
        internal double Convert028(double value) { return (value - EmbeddedDataReader.ReadDouble(88764)) * EmbeddedDataReader.ReadDouble(88772) / EmbeddedDataReader.ReadDouble(88780); }
        internal double Convert029(double value) { return (value - EmbeddedDataReader.ReadDouble(88788)) * EmbeddedDataReader.ReadDouble(88796) / EmbeddedDataReader.ReadDouble(88804) + EmbeddedDataReader.ReadDouble(88812); }
        internal double Convert030(double value) { return value * EmbeddedDataReader.ReadDouble(88820) / EmbeddedDataReader.ReadDouble(88828) + EmbeddedDataReader.ReadDouble(88836); }
        internal double Convert031(double value) { return value + EmbeddedDataReader.ReadDouble(88844); }
        internal double Convert032(double value) { return (value + EmbeddedDataReader.ReadDouble(88852)) * EmbeddedDataReader.ReadDouble(88860) / EmbeddedDataReader.ReadDouble(88868); }
        internal double Convert033(double value) { return (EmbeddedDataReader.ReadDouble(88876) - value) * EmbeddedDataReader.ReadDouble(88884) / EmbeddedDataReader.ReadDouble(88892); }
        internal double Convert034(double value) { return value * EmbeddedDataReader.ReadDouble(88900) / EmbeddedDataReader.ReadDouble(88908); }
        internal double Convert035(double value) { return value * EmbeddedDataReader.ReadDouble(88916) / EmbeddedDataReader.ReadDouble(88924); }
        internal double Convert036(double value) { return value * EmbeddedDataReader.ReadDouble(88932) / EmbeddedDataReader.ReadDouble(88940) + EmbeddedDataReader.ReadDouble(88948); }
        internal double Convert037(double value) { return (value - EmbeddedDataReader.ReadDouble(88956)) * EmbeddedDataReader.ReadDouble(88964) / EmbeddedDataReader.ReadDouble(88972); }
        internal double Convert038(double value) { return (value + EmbeddedDataReader.ReadDouble(88980)) * EmbeddedDataReader.ReadDouble(88988) / EmbeddedDataReader.ReadDouble(88996); }
        internal double Convert039(double value) { return value + EmbeddedDataReader.ReadDouble(89004); }
        internal double Convert040(double value) { return (EmbeddedDataReader.ReadDouble(89012) - value) * EmbeddedDataReader.ReadDouble(89020) / EmbeddedDataReader.ReadDouble(89028); }
        internal double Convert041(double value) { return (value - EmbeddedDataReader.ReadDouble(89036)) * EmbeddedDataReader.ReadDouble(89044) / EmbeddedDataReader.ReadDouble(89052); }
        internal double Convert042(double value) { return (value - EmbeddedDataReader.ReadDouble(89060)) * EmbeddedDataReader.ReadDouble(89068) / EmbeddedDataReader.ReadDouble(89076); }
        internal double Convert043(double value) { return (value - EmbeddedDataReader.ReadDouble(89084)) * EmbeddedDataReader.ReadDouble(89092) / EmbeddedDataReader.ReadDouble(89100) + EmbeddedDataReader.ReadDouble(89108); }
        internal double Convert044(double value) { return (value - EmbeddedDataReader.ReadDouble(89116)) * EmbeddedDataReader.ReadDouble(89124) / EmbeddedDataReader.ReadDouble(89132); }
        internal double Convert045(double value) { return value - EmbeddedDataReader.ReadDouble(89140); }
        internal double Convert046(double value) { return value * EmbeddedDataReader.ReadDouble(89148) / EmbeddedDataReader.ReadDouble(89156); }
        internal double Convert047(double value) { return (EmbeddedDataReader.ReadDouble(89164) - value) * EmbeddedDataReader.ReadDouble(89172) / EmbeddedDataReader.ReadDouble(89180); }
        internal double Convert048(double value) { return (value - EmbeddedDataReader.ReadDouble(89188)) * EmbeddedDataReader.ReadDouble(89196) / EmbeddedDataReader.ReadDouble(89204); }
        internal double Convert049(double value) { return (value - EmbeddedDataReader.ReadDouble(89212)) * EmbeddedDataReader.ReadDouble(89220) / EmbeddedDataReader.ReadDouble(89228); }
        internal double Convert050(double value) { return (value - EmbeddedDataReader.ReadDouble(89236)) * EmbeddedDataReader.ReadDouble(89244) / EmbeddedDataReader.ReadDouble(89252) + EmbeddedDataReader.ReadDouble(89260); }
        /// <summary>
        /// The input is scaled first and then subtracted from a stored value, unlike the reversed
        /// forms above that subtract before scaling; the seven methods up to Convert057 share this
        /// shape.
        /// </summary>
        internal double Convert051(double value) { return EmbeddedDataReader.ReadDouble(89268) - value * EmbeddedDataReader.ReadDouble(89276) / EmbeddedDataReader.ReadDouble(89284); }
        internal double Convert052(double value) { return EmbeddedDataReader.ReadDouble(89292) - value * EmbeddedDataReader.ReadDouble(89300) / EmbeddedDataReader.ReadDouble(89308); }
        internal double Convert053(double value) { return EmbeddedDataReader.ReadDouble(89316) - value * EmbeddedDataReader.ReadDouble(89324) / EmbeddedDataReader.ReadDouble(89332); }
        internal double Convert054(double value) { return EmbeddedDataReader.ReadDouble(89340) - value * EmbeddedDataReader.ReadDouble(89348) / EmbeddedDataReader.ReadDouble(89356); }
        internal double Convert055(double value) { return EmbeddedDataReader.ReadDouble(89364) - value * EmbeddedDataReader.ReadDouble(89372) / EmbeddedDataReader.ReadDouble(89380); }
        internal double Convert056(double value) { return EmbeddedDataReader.ReadDouble(89388) - value * EmbeddedDataReader.ReadDouble(89396) / EmbeddedDataReader.ReadDouble(89404); }
        internal double Convert057(double value) { return EmbeddedDataReader.ReadDouble(89412) - value * EmbeddedDataReader.ReadDouble(89420) / EmbeddedDataReader.ReadDouble(89428); }
        internal double Convert058(double value) { return value * EmbeddedDataReader.ReadDouble(89436) / EmbeddedDataReader.ReadDouble(89444); }
        internal double Convert059(double value) { return value * EmbeddedDataReader.ReadDouble(89452) / EmbeddedDataReader.ReadDouble(89460) + EmbeddedDataReader.ReadDouble(89468); }
        internal double Convert060(double value) { return value * EmbeddedDataReader.ReadDouble(89476) / EmbeddedDataReader.ReadDouble(89484) + EmbeddedDataReader.ReadDouble(89492); }
        internal double Convert061(double value) { return value * EmbeddedDataReader.ReadDouble(89500) / EmbeddedDataReader.ReadDouble(89508) + EmbeddedDataReader.ReadDouble(89516); }
        internal double Convert062(double value) { return (EmbeddedDataReader.ReadDouble(89524) - value) * EmbeddedDataReader.ReadDouble(89532) / EmbeddedDataReader.ReadDouble(89540); }
        internal double Convert063(double value) { return value * EmbeddedDataReader.ReadDouble(89548) / EmbeddedDataReader.ReadDouble(89556); }
        internal double Convert064(double value) { return value * EmbeddedDataReader.ReadDouble(89564) / EmbeddedDataReader.ReadDouble(89572) + EmbeddedDataReader.ReadDouble(89580); }
        internal double Convert065(double value) { return value * EmbeddedDataReader.ReadDouble(89588) / EmbeddedDataReader.ReadDouble(89596); }
        internal double Convert066(double value) { return value * EmbeddedDataReader.ReadDouble(89604) / EmbeddedDataReader.ReadDouble(89612) + EmbeddedDataReader.ReadDouble(89620); }
        internal double Convert067(double value) { return value * EmbeddedDataReader.ReadDouble(89628) / EmbeddedDataReader.ReadDouble(89636) + EmbeddedDataReader.ReadDouble(89644); }
        internal double Convert068(double value) { return value * EmbeddedDataReader.ReadDouble(89652) / EmbeddedDataReader.ReadDouble(89660) + EmbeddedDataReader.ReadDouble(89668); }
        internal double Convert069(double value) { return (EmbeddedDataReader.ReadDouble(89676) - value) * EmbeddedDataReader.ReadDouble(89684) / EmbeddedDataReader.ReadDouble(89692); }
        internal double Convert070(double value) { return value * EmbeddedDataReader.ReadDouble(89700) / EmbeddedDataReader.ReadDouble(89708); }
        internal double Convert071(double value) { return value * EmbeddedDataReader.ReadDouble(89716) / EmbeddedDataReader.ReadDouble(89724) + EmbeddedDataReader.ReadDouble(89732); }
        internal double Convert072(double value) { return (value - EmbeddedDataReader.ReadDouble(89740)) * EmbeddedDataReader.ReadDouble(89748) / EmbeddedDataReader.ReadDouble(89756); }
        internal double Convert073(double value) { return (value - EmbeddedDataReader.ReadDouble(89764)) * EmbeddedDataReader.ReadDouble(89772) / EmbeddedDataReader.ReadDouble(89780) + EmbeddedDataReader.ReadDouble(89788); }
        internal double Convert074(double value) { return (value - EmbeddedDataReader.ReadDouble(89796)) * EmbeddedDataReader.ReadDouble(89804) / EmbeddedDataReader.ReadDouble(89812) + EmbeddedDataReader.ReadDouble(89820); }
        internal double Convert075(double value) { return (value - EmbeddedDataReader.ReadDouble(89828)) * EmbeddedDataReader.ReadDouble(89836) / EmbeddedDataReader.ReadDouble(89844) + EmbeddedDataReader.ReadDouble(89852); }
        internal double Convert076(double value) { return (EmbeddedDataReader.ReadDouble(89860) - value) * EmbeddedDataReader.ReadDouble(89868) / EmbeddedDataReader.ReadDouble(89876); }
        internal double Convert077(double value) { return (value - EmbeddedDataReader.ReadDouble(89884)) * EmbeddedDataReader.ReadDouble(89892) / EmbeddedDataReader.ReadDouble(89900); }
        internal double Convert078(double value) { return (value - EmbeddedDataReader.ReadDouble(89908)) * EmbeddedDataReader.ReadDouble(89916) / EmbeddedDataReader.ReadDouble(89924); }
        internal double Convert079(double value) { return value * EmbeddedDataReader.ReadDouble(89932) / EmbeddedDataReader.ReadDouble(89940); }
        internal double Convert080(double value) { return value / EmbeddedDataReader.ReadDouble(89948); }
        internal double Convert081(double value) { return value * EmbeddedDataReader.ReadDouble(89956) / EmbeddedDataReader.ReadDouble(89964); }
        internal double Convert082(double value) { return value * EmbeddedDataReader.ReadDouble(89972); }
        internal double Convert083(double value) { return value / EmbeddedDataReader.ReadDouble(89980); }
        internal double Convert084(double value) { return value / EmbeddedDataReader.ReadDouble(89988); }
        /// <summary>
        /// Returns one stored value over the product of another and the input; an input of 0 gives
        /// infinity or NaN by IEEE rules, and with positive constants and input the result falls as
        /// the input rises.
        /// </summary>
        internal double Factor01(double value) { return EmbeddedDataReader.ReadDouble(89996) / (EmbeddedDataReader.ReadDouble(90004) * value); }
        internal double Factor02(double value) { return EmbeddedDataReader.ReadDouble(90012) / (EmbeddedDataReader.ReadDouble(90020) * value); }
        /// <summary>
        /// Adds a stored offset to the input before it enters the denominator, so the value that
        /// makes the denominator zero is the one cancelling that offset.
        /// </summary>
        internal double Factor03(double value) { return EmbeddedDataReader.ReadDouble(90028) / (EmbeddedDataReader.ReadDouble(90036) * (value + EmbeddedDataReader.ReadDouble(90044))); }
        /// <summary>
        /// Subtracts a stored value after the division, shifting every result by the same amount.
        /// </summary>
        internal double Factor04(double value) { return EmbeddedDataReader.ReadDouble(90052) / (EmbeddedDataReader.ReadDouble(90060) * value) - EmbeddedDataReader.ReadDouble(90068); }
        internal double MultiplyByFactor01(double value, double basis) { return value * Factor01(basis); }
        /// <summary>
        /// Dividing by Factor01 equals value·b·basis/a algebraically, where a is Factor01's stored
        /// numerator and b its stored multiplier of basis.
        /// </summary>
        internal double DivideByFactor01(double value, double basis) { return value / Factor01(basis); }
        /// <summary>
        /// The extra division by divisor follows, and a zero divisor gives infinity or NaN rather
        /// than an exception; DivideByFactor03Per does the same with Factor03.
        /// </summary>
        internal double DivideByFactor01Per(double value, double basis, double divisor) { return DivideByFactor01(value, basis) / divisor; }
        internal double MultiplyByFactor03(double value, double basis) { return value * Factor03(basis); }
        internal double DivideByFactor03(double value, double basis) { return value / Factor03(basis); }
        internal double DivideByFactor03Per(double value, double basis, double divisor) { return DivideByFactor03(value, basis) / divisor; }

        /// <summary>
        /// From here to Convert109 each method is a single multiplication or division by one stored
        /// factor.
        /// </summary>
        internal double Convert085(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90076);
        }

        internal double Convert086(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90084);
        }

        internal double Convert087(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90092);
        }

        internal double Convert088(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90100);
        }

        internal double Convert089(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90108);
        }

        internal double Convert090(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90116);
        }

        internal double Convert091(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90124);
        }

        internal double Convert092(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90132);
        }

        internal double Convert093(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90140);
        }

        internal double Convert094(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90148);
        }

        internal double Convert095(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90156);
        }

        internal double Convert096(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90164);
        }

        internal double Convert097(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90172);
        }

        internal double Convert098(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90180);
        }

        internal double Convert099(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90188);
        }

        internal double Convert100(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90196);
        }

        internal double Convert101(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90204);
        }

        internal double Convert102(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90212);
        }

        internal double Convert103(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90220);
        }

        internal double Convert104(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90228);
        }

        internal double Convert105(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90236);
        }

        internal double Convert106(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90244);
        }

        internal double Convert107(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90252);
        }

        internal double Convert108(double value)
        {
            return value / EmbeddedDataReader.ReadDouble(90260);
        }

        internal double Convert109(double value)
        {
            return value * EmbeddedDataReader.ReadDouble(90268);
        }

        /// <summary>
        /// Passes its arguments straight to the native function in the same order; nothing is
        /// validated, caught or converted, so load and marshalling exceptions reach the caller,
        /// unlike in TryParseFlowRate. The wrappers below follow the same pattern.
        /// </summary>
        internal double CallKgDryAirPerSecond(double p0, double p1, double p2)
        {
            return KgDryAirPerSecondFromM3PerHour(p0, p1, p2);
        }

        internal double CallXtphi(double p0, double p1, double p2)
        {
            return Xtphi(p0, p1, p2);
        }

        internal double CallXtv(double p0, double p1, double p2)
        {
            return Xtv(p0, p1, p2);
        }

        internal double CallPhitx(double p0, double p1, double p2)
        {
            return Phitx(p0, p1, p2);
        }

        internal double CallWetBulb(double p0, double p1, double p2)
        {
            return Wbt(p0, p1, p2);
        }

        /// <summary>
        /// The int argument passes through unchanged, matching the import's third parameter.
        /// </summary>
        internal double CallLitersIntMedPerHour(double p0, double p1, int p2, double p3)
        {
            return LitersIntMedPerHourFromKgPerSecond(p0, p1, p2, p3);
        }

        internal double CallM3AirPerHour(double p0, double p1, double p2)
        {
            return M3AirPerHourFromKgPerSecond(p0, p1, p2);
        }

        /// <summary>
        /// Forwards two arguments to the two-parameter import.
        /// </summary>
        internal double CallPressure(double p0, double p1)
        {
            return Pressure(p0, p1);
        }

        internal double CallDsa(double p0, double p1, double p2)
        {
            return Dsa(p0, p1, p2);
        }

        /// <summary>
        /// Sets the flag from a stored integer only while it is false, so once true it stays true
        /// for the life of the instance.
        /// </summary>
        protected void SetNativeLoaded(bool disposing)
        {
            if (!_nativeLoaded) _nativeLoaded = EmbeddedDataReader.ReadInt32(90276) != 0;
        }
    }
}
