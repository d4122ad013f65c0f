/*
 * Static helpers that test and parse numeric text using the current culture's decimal separator,
 * snap numbers to a step, convert parsed values between units through factor and offset pairs kept
 * in resources, and look up settings by key. Lookups try the JSON text held by the ParameterStore
 * singleton first, searching nested objects depth-first through FindJsonValue, and fall back to
 * XML only when that gives nothing. Thresholds, flags, indexes and return values come from
 * EmbeddedDataReader and StringTable at call time, so the branches taken depend on that stored
 * data. Many methods catch failures and return an empty string, null or a stored fallback instead.
 */
using System;
using Holders;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Holders
{
    internal sealed partial class ValueHelpers
    {
        /// <summary>
        /// Snaps value to a multiple of step. It either rounds value/step to a stored digit count,
        /// or truncates toward zero and then may add or subtract one step depending on how the
        /// remainder compares with tolerance. A step of zero makes value/step infinite or NaN, so
        /// the result is NaN rather than an exception.
        /// </summary>
        internal static double SnapToStep(double value, double step, double tolerance = -1)
        {
            double tmpRetval = value;

            // Taking the absolute value makes step and -step give the same grid.
            step = Math.Abs(step);

            // A tolerance below the stored threshold is replaced by a stored value, which the next
            // check can then turn into a tolerance derived from step.
            if (tolerance < EmbeddedDataReader.ReadDouble(98376))
                tolerance = EmbeddedDataReader.ReadDouble(98384);

            // Here tolerance becomes a fraction of step, so it scales with the grid size instead
            // of being a fixed amount.
            if (tolerance == EmbeddedDataReader.ReadDouble(98392))
                tolerance = step / EmbeddedDataReader.ReadDouble(98400);

            if (tolerance == EmbeddedDataReader.ReadDouble(98408))
                tmpRetval = Math.Round((value / step), EmbeddedDataReader.ReadInt32(98416)) * step;
            else
            {
                // Math.Truncate drops the fraction toward zero. For value 7.3 and step 2 this
                // gives 3 * 2 = 6, and for -7.3 it gives -6; value - tmpRetval is then 1.3 or
                // -1.3, and that part is what gets compared with tolerance below.
                tmpRetval = Math.Truncate(value / step) * step;

                // For a value above the stored threshold, a step is added when the remainder test
                // (0 when the remainder reaches tolerance, 1 when it falls short) matches a stored
                // int. For other values a stored flag alone decides. The negative branch mirrors
                // this with a subtraction.
                if (value > EmbeddedDataReader.ReadDouble(98420)
                    ? (value - tmpRetval >= tolerance ? 0 : 1) == EmbeddedDataReader.ReadInt32(98428)
                    : EmbeddedDataReader.ReadInt32(98432) != 0)
                    tmpRetval += step;
                else if (value < EmbeddedDataReader.ReadDouble(98436)
                    ? (value - tmpRetval >= tolerance ? 0 : 1) == EmbeddedDataReader.ReadInt32(98444)
                    : EmbeddedDataReader.ReadInt32(98448) != 0)
                    tmpRetval -= step;
            }

            return tmpRetval;
        }

        /// <summary>
        /// Reports whether text parses as a double with the stored NumberStyles under the invariant
        /// culture, after both stored separator strings are replaced by the local decimal
        /// separator. A null text throws from Replace, since nothing here catches it.
        /// </summary>
        internal static bool IsDecimalString(string text)
        {
            text = text.Replace(StringTable.ReadInternedString(1172), GetDecimalSeparator());
            text = text.Replace(StringTable.ReadInternedString(1175), GetDecimalSeparator());
            double parsed = 0;
            if (double.TryParse(text, (System.Globalization.NumberStyles)EmbeddedDataReader.ReadInt32(98452), CultureInfo.InvariantCulture, out parsed))
                return true;
            else return false;
        }

        /// <summary>
        /// double.Parse uses the current culture, so the answer depends on machine settings. Only
        /// FormatException is caught, so a null text escapes as ArgumentNullException. The true and
        /// false results are stored flags read at call time.
        /// </summary>
        internal static bool IsParsableNumber(string text)
        {
            try
            {
                double parsed = double.Parse(text);
                return EmbeddedDataReader.ReadInt32(98456) != 0;
            }
            catch (FormatException ex01)
            {
                return EmbeddedDataReader.ReadInt32(98460) != 0;
            }
        }

        /// <summary>
        /// Like IsParsableNumber, except both stored separator strings are first rewritten to the
        /// local decimal separator, so text written with either form can parse under the current
        /// culture. A null text throws NullReferenceException from Replace, which is not caught.
        /// </summary>
        internal static bool IsLocalizedNumber(string text)
        {
            try
            {
                text = text.Replace(StringTable.ReadInternedString(1172), GetDecimalSeparator());
                text = text.Replace(StringTable.ReadInternedString(1175), GetDecimalSeparator());
                double parsed = double.Parse(text);

                return EmbeddedDataReader.ReadInt32(98464) != 0;
            }
            catch (FormatException ex01)
            {
                return EmbeddedDataReader.ReadInt32(98468) != 0;
            }
        }

        /// <summary>
        /// Returns false only when value modulo a stored divisor equals a stored remainder. C# %
        /// keeps the sign of the dividend, so negative inputs give negative remainders: -7 % 2 is
        /// -1, not 1.
        /// </summary>
        internal static bool HasRemainder(int value)
        {
            if ((value % EmbeddedDataReader.ReadInt32(98472)) == EmbeddedDataReader.ReadInt32(98476))
                return false;
            else
                return true;
        }

        /// <summary>
        /// When the current culture honours user overrides, the number decimal separator is taken;
        /// otherwise the currency decimal separator of the current NumberFormatInfo is used, which
        /// can differ in some cultures. On FormatException the first stored separator string is
        /// returned instead.
        /// </summary>
        internal static string GetDecimalSeparator()
        {
            try
            {
                string separator = "";
                if (CultureInfo.CurrentCulture.UseUserOverride)
                    separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                else
                    separator = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                return separator;
            }
            catch (FormatException ex01)
            {
                return StringTable.ReadInternedString(1172);
            }
        }

        /// <summary>
        /// Converts text to value for a given unit. A stored kind and unit pair goes through
        /// AirCalculator.TryParseFlowRate. Any other input is parsed with ParseLocalizedDouble and
        /// handed to the double overload for unit conversion. Whether it exits early depends on the
        /// decimal test of text and on stored flags.
        /// </summary>
        internal static bool TryReadValue(
            string kind,
            string text,
            string unit,
            ref double value)
        {
            try
            {
                double parsed = EmbeddedDataReader.ReadDouble(98480);
                bool isDecimal = IsDecimalString(text);
                bool skip;
                // For any kind except the stored one, skipping depends on the decimal test
                // compared with a stored int. For that kind a stored flag alone decides, so
                // non-decimal text can still reach the flow-rate parser.
                if (kind != StringTable.ReadInternedString(24888))
                    skip = (isDecimal ? 1 : 0) == EmbeddedDataReader.ReadInt32(98488);
                else
                    skip = EmbeddedDataReader.ReadInt32(98492) != 0;
                if (skip)
                    return EmbeddedDataReader.ReadInt32(98496) != 0;

                AirCalculator airCalculator = new AirCalculator();
                Exception parseError = null;
                bool useFlowRate;
                // The flow-rate path is taken only for the stored kind together with the stored
                // unit, and then only when the decimal test matches a stored int.
                if ((kind == StringTable.ReadInternedString(24888)) && (unit == StringTable.ReadInternedString(4083)))
                    useFlowRate = (isDecimal ? 1 : 0) == EmbeddedDataReader.ReadInt32(98500);
                else
                    useFlowRate = EmbeddedDataReader.ReadInt32(98504) != 0;
                if (useFlowRate)
                {
                    value = airCalculator.TryParseFlowRate(text, out parseError);
                    // value is already overwritten by TryParseFlowRate at this point, so the
                    // caller's value changes even when parseError is set.
                    return parseError != null || EmbeddedDataReader.ReadInt32(98508) != 0;
                }

                // A failed parse inside ParseLocalizedDouble yields its stored fallback number
                // rather than an exception, so the unit conversion below still runs on that
                // number.
                parsed = ParseLocalizedDouble(text);
                return TryReadValue(kind, parsed, unit, ref value);
            }
            catch (FormatException)
            {
                // Only FormatException is caught here. Other exceptions reach the caller, such as
                // the NullReferenceException that IsDecimalString raises for a null text.
                return EmbeddedDataReader.ReadInt32(98512) != 0;
            }
        }

        /// <summary>
        /// Sets value to parsed taken from unit into the library's unit. The factor and offset of
        /// each unit are hidden data, read by name with the unit. A unit with none stored returns
        /// true and leaves value as it was; otherwise the result is false.
        /// </summary>
        internal static bool TryReadValue(
            string kind,
            double parsed,
            string unit,
            ref double value)
        {
            // The resource key is the literal prefix followed by unit, so each unit name has its
            // own entry. A resource that is not a double array throws InvalidCastException, which
            // this overload does not catch.
            double[] conversion = (double[])ResourceStrings.ResourceManager.GetObject("ValueHelpers.TryReadValue." + unit, ResourceStrings.Culture);
            if (conversion == null)
                return true;
            // With factor 2 and offset 3, parsed 10 becomes 10 * 2 + 3 = 23. An array with fewer
            // than two entries throws IndexOutOfRangeException.
            value = parsed * conversion[0] + conversion[1];
            return false;
        }

        /// <summary>
        /// Returns the parsed number for decimal text, and a stored fallback for non-decimal text
        /// or a failed parse. A FormatException gives a second, separately stored fallback.
        /// </summary>
        internal static double ParseLocalizedDouble(string text)
        {
            try
            {
                // This starting value is only a placeholder: every path below either overwrites
                // result or returns a stored number directly.
                double result = EmbeddedDataReader.ReadDouble(98696);
                if (IsDecimalString(text))
                {
                    // Both separator forms are rewritten to the local separator before parsing,
                    // as in IsDecimalString; a failed parse gives the stored fallback number.
                    text = text.Replace(StringTable.ReadInternedString(1172), GetDecimalSeparator());
                    text = text.Replace(StringTable.ReadInternedString(1175), GetDecimalSeparator());
                    if (!double.TryParse(text, (System.Globalization.NumberStyles)EmbeddedDataReader.ReadInt32(98704), CultureInfo.InvariantCulture, out result))
                        result = EmbeddedDataReader.ReadDouble(98708);
                    return result;
                }
                else return result = EmbeddedDataReader.ReadDouble(98708);
            }
            catch (FormatException ex01)
            {
                return EmbeddedDataReader.ReadDouble(98716);
            }
        }

        /// <summary>
        /// With 3.75 the result is 0.75; with -3.75 it is -0.75, because Truncate moves toward zero
        /// and the sign of value is kept.
        /// </summary>
        internal static double GetFractionalPart(double value)
        {
            double result;
            try
            {
                // The part left after Math.Truncate removes the whole part of value.
                result = (value - Math.Truncate(value));
                return result;
            }
            catch (FormatException ex01)
            {
                return EmbeddedDataReader.ReadDouble(98724);
            }
        }

        /// <summary>
        /// Looks up key first in the shared JSON text, then in an XML document built in memory from
        /// the bytes Cipher.Call returns for UTF-8 and GraniteMesa's result. The node is selected
        /// by an XPath made of a stored prefix followed by key, and its first child's value is
        /// returned. Missing nodes, empty nodes and any exception give an empty string, including
        /// an XPath error caused by characters in key.
        /// </summary>
        internal static string ReadXmlValue(string source, string key)
        {
            try
            {
                string result = "";
                // An empty result from the JSON search falls through to XML, so a key whose JSON
                // value is empty text is treated as absent.
                if (ParameterStore.GetInstance().JsonText != "")
                {
                    string strTemp = FindJsonValue(ParameterStore.GetInstance().JsonText, key, ref result);
                    if (result != "")
                        return result;
                }

                System.Xml.XmlDocument xmlStore = new XmlDocument();
                System.Xml.XmlNode rootNode;
                System.Xml.XmlNode xnode;
                byte[] arrByte = Cipher.Call((Encoding.UTF8), (GraniteMesa.Invoke()));
                System.IO.MemoryStream mem = new MemoryStream(arrByte);
                xmlStore.Load(mem);
                rootNode = (System.Xml.XmlNode)xmlStore.DocumentElement;
                if ((xnode = rootNode.SelectSingleNode(string.Concat(StringTable.ReadInternedString(24981), key))) == null)
                    return "";

                if (xnode.FirstChild == null)
                    return "";

                result = xnode.FirstChild.Value == null
                    ? ""
                    : xnode.FirstChild.Value;
                return result;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// JSON-only form of the lookup: there is no XML fallback, and both a missing key and any
        /// exception give an empty string.
        /// </summary>
        internal static string ReadConfigValue(string key)
        {
            try
            {
                string found = "";
                return FindJsonValue(ParameterStore.GetInstance().JsonText, key, ref found);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Searches a JSON object depth-first for key. found is shared through ref across the
        /// recursive calls and, once non-empty, ends every level early. The matched token's
        /// ToString() is the result, so a string value gives its raw text and an object or array
        /// gives JSON text. A root that is not a JSON object fails the cast and returns an empty
        /// string.
        /// </summary>
        private static string FindJsonValue(
            string json,
            string key,
            ref string found)
        {
            try
            {
                // Checking found on entry makes a nested call return at once when an earlier
                // branch has already matched.
                if (found != "")
                    return found;
                JObject root = (JObject)JsonConvert.DeserializeObject(json);
                IEnumerator<KeyValuePair<string, JToken>> enumerator = root.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        KeyValuePair<string, JToken> pair = InstanceHolder056.Call(enumerator);

                        // After a nested call sets found, this check on the next pair stops the
                        // loop. If the match came from the last pair, the loop simply ends and the
                        // final return hands back found.
                        if (found != "")
                            return found;
                        else if (Holder5676.Invoke(ref pair) == key)
                        {
                            found = SelfHolder080.Invoke(ref pair).ToString();
                            return found;
                        }
                        else if (SelfHolder080.Invoke(ref pair).Type.ToString() == StringTable.ReadInternedString(25006))
                        {
                            // Only tokens whose type name equals the stored string are searched
                            // recursively, by re-serialising them to text. The return value of the
                            // nested call is unused, because the result travels back through
                            // found.
                            string nested = FindJsonValue(
                                SelfHolder080.Invoke(ref pair).ToString(), key, ref found);
                        }
                    }
                }
                finally
                {
                    // Disposing in finally releases the enumerator even when a match returns from
                    // inside the loop.
                    if (enumerator != null)
                        enumerator.Dispose();
                }
            }
            catch
            {
                return "";
            }

            return found;
        }

        /// <summary>
        /// Splits the value found for key into entries by one stored character, then splits each
        /// entry into fields by another. From each entry it keeps one stored field, removes three
        /// stored substrings and trims whitespace. The start index and stride over entries are
        /// stored as well. A missing key gives an empty list, but any exception, such as an entry
        /// with too few fields, gives null.
        /// </summary>
        internal static List<string> ReadValueList(string json, string key)
        {
            List<string> values = new List<string>();

            try
            {
                string found = "";
                var lookup = FindJsonValue(json, key, ref found);

                if (found != "")
                {
                    char[] separators = new char[EmbeddedDataReader.ReadInt32(98732)];
                    separators[EmbeddedDataReader.ReadInt32(98736)] = (char)EmbeddedDataReader.ReadInt32(98740);
                    string[] entries = found.Split(separators);
                    for (int i = EmbeddedDataReader.ReadInt32(98744); i < entries.Length; i += EmbeddedDataReader.ReadInt32(98764))
                    {
                        char[] fieldSeparators = new char[EmbeddedDataReader.ReadInt32(98748)];
                        fieldSeparators[EmbeddedDataReader.ReadInt32(98752)] = (char)EmbeddedDataReader.ReadInt32(98756);
                        string[] fields = entries[i].Split(fieldSeparators);
                        values.Add(fields[EmbeddedDataReader.ReadInt32(98760)].Replace(StringTable.ReadInternedString(6311), "").Replace(StringTable.ReadInternedString(25019), "").Replace(StringTable.ReadInternedString(10935), "").Trim());
                    }

                    return values;
                }
                else return values;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Prefers the JSON list when it has more entries than a stored threshold. Otherwise it
        /// loads path as XML and appends the named attribute of each selected child node, trimmed.
        /// JSON entries found below the threshold are kept, because values is not reset before the
        /// XML step.
        /// </summary>
        internal static List<string> ReadXmlList(string path, string nodePath, string key)
        {
            List<string> values = new List<string>();

            try
            {
                if (ParameterStore.GetInstance().JsonText != "")
                {
                    values = ReadValueList(ParameterStore.GetInstance().JsonText, key);
                    // If ReadValueList returned null, Count throws NullReferenceException here,
                    // and the catch makes the whole method return null.
                    if (values.Count > (uint)EmbeddedDataReader.ReadInt32(98768))
                        return values;
                }

                System.Xml.XmlDocument xDoc = new XmlDocument();
                xDoc.Load(path);
                System.Xml.XmlNode root = (System.Xml.XmlNode)xDoc.DocumentElement;
                System.Xml.XmlNode node = root.SelectSingleNode(nodePath);

                if (node != null)
                {
                    // A child without attribute key, or with no attributes at all, throws
                    // NullReferenceException, which makes the method return null instead of a
                    // partial list.
                    for (int i = EmbeddedDataReader.ReadInt32(98772); i < (node.ChildNodes.Count); i += EmbeddedDataReader.ReadInt32(98776))
                        values.Add(node.ChildNodes[i].Attributes[key].Value.Trim());

                    return values;
                }
                else
                    return values;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs a CoilCalculator3 record parse and calculation, and returns Coefficient22 only when
        /// both steps leave decimalSeparator empty. Otherwise it returns the stored starting value,
        /// and after any exception a separate stored fallback.
        /// </summary>
        private static double ComputeCoefficient(string record, double value)
        {
            double tmpRetval = EmbeddedDataReader.ReadDouble(101596);
            try
            {
                double Min = EmbeddedDataReader.ReadDouble(101604);
                double Max = EmbeddedDataReader.ReadDouble(101612);
                string decimalSeparator = "";

                CoilCalculator3 calculator = new CoilCalculator3();
                calculator.ParseRecord(record, out Min, out Max, out decimalSeparator);
                if (decimalSeparator == "")
                {
                    double _rangeDif = EmbeddedDataReader.ReadDouble(101620);
                    double _maxDif = EmbeddedDataReader.ReadDouble(101628);
                    double _minDif = EmbeddedDataReader.ReadDouble(101636);
                    double _value = EmbeddedDataReader.ReadDouble(101644);
                    int _avgFreq = EmbeddedDataReader.ReadInt32(101652);

                    // Calculate receives value measured from DesignParameters.ReferenceValue:
                    // value 25 with a reference of 20 passes 5. The other ref arguments carry
                    // their stored starting values into the call.
                    _rangeDif = value - DesignParameters.ReferenceValue;

                    calculator.Calculate(EmbeddedDataReader.ReadInt32(101656), ref _rangeDif, ref _maxDif, ref _minDif, ref _value, out _avgFreq, out decimalSeparator);
                    if (decimalSeparator == "")
                        tmpRetval = calculator.Coefficient22;
                }
            }
            catch (Exception e)
            {
                tmpRetval = EmbeddedDataReader.ReadDouble(101660);
            }
            return tmpRetval;
        }
    }
}
