using System;
using Holders;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Holders
{
    internal sealed partial class ValueHelpers
    {
        /// <summary>
        /// Snaps value to a multiple of step, with tolerance deciding whether a leftover partial
        /// step moves the result by one more step.
        /// </summary>
        internal static double SnapToStep(double value, double step, double tolerance = -1)
        {
            double tmpRetval = value;

            // Step is normalised before any division by it below, so the later value / step and
            // step-derived tolerance both use the adjusted step.
            step = Holder0242.Invoke(step);

            // A tolerance below the stored threshold, including the -1 default, is replaced by a
            // stored value before the next two checks run.
            if (tolerance < EmbeddedDataReader.ReadDouble(98376))
                tolerance = EmbeddedDataReader.ReadDouble(98384);

            // When tolerance holds this stored value, it becomes a fixed fraction of step, so the
            // snapping window scales with the step size.
            if (tolerance == EmbeddedDataReader.ReadDouble(98392))
                tolerance = step / EmbeddedDataReader.ReadDouble(98400);

            if (tolerance == EmbeddedDataReader.ReadDouble(98408))
                tmpRetval = VolcanoHolder.Invoke((value / step), EmbeddedDataReader.ReadInt32(98416)) * step;
            else
            {
                // The remainder value - tmpRetval, compared with tolerance below, decides whether
                // the result is moved by one step.
                tmpRetval = SingletonHolder0082.Invoke(value / step) * step;

                // Values above and below the stored bounds are handled separately, and each branch
                // moves the result by at most one step.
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

        internal static bool IsDecimalString(string text)
        {
            // Both separator forms are replaced with the local separator, so text written with
            // either one is checked under the current culture.
            text = SingletonHolder1292.Call(text, StringTable.ReadInternedString(1172), GetDecimalSeparator());
            text = SingletonHolder1292.Call(text, StringTable.ReadInternedString(1175), GetDecimalSeparator());
            double parsed = 0;
            if (SingletonHolder082.Invoke(text, (System.Globalization.NumberStyles)EmbeddedDataReader.ReadInt32(98452), ServiceHolder121.Invoke(), ref parsed))
                return true;
            else return false;
        }

        internal static bool IsParsableNumber(string text)
        {
            // Only FormatException is caught, so other exceptions from the parse reach the caller.
            try
            {
                double parsed = Holder9856.Invoke(text);
                return EmbeddedDataReader.ReadInt32(98456) != 0;
            }
            catch (FormatException ex01)
            {
                return EmbeddedDataReader.ReadInt32(98460) != 0;
            }
        }

        internal static bool IsLocalizedNumber(string text)
        {
            try
            {
                // The separator is normalised before parsing, as in IsDecimalString.
                text = SingletonHolder1292.Call(text, StringTable.ReadInternedString(1172), GetDecimalSeparator());
                text = SingletonHolder1292.Call(text, StringTable.ReadInternedString(1175), GetDecimalSeparator());
                double parsed = Holder0913.Invoke(text);

                return EmbeddedDataReader.ReadInt32(98464) != 0;
            }
            catch (FormatException ex01)
            {
                return EmbeddedDataReader.ReadInt32(98468) != 0;
            }
        }

        internal static bool HasRemainder(int value)
        {
            if ((value % EmbeddedDataReader.ReadInt32(98472)) == EmbeddedDataReader.ReadInt32(98476))
                return false;
            else
                return true;
        }

        internal static string GetDecimalSeparator()
        {
            try
            {
                string separator = "";
                // If this lookup throws FormatException, the stored separator string is returned
                // instead, the same string IsDecimalString uses as its first replacement source.
                if (Holder1323.Call(InstanceHolder0303.Invoke()))
                    separator = SingletonHolder0123.Call(SelfHolder1352.Call(InstanceHolder0303.Invoke()));
                else
                    separator = Sentinel092.Call(Holder5732.Invoke());
                return separator;
            }
            catch (FormatException ex01)
            {
                return StringTable.ReadInternedString(1172);
            }
        }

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
                // Only kinds passing this check are parsed; the rest return the stored result
                // without touching value.
                if (Sentinel134.Invoke(kind, StringTable.ReadInternedString(24888)))
                    skip = (isDecimal ? 1 : 0) == EmbeddedDataReader.ReadInt32(98488);
                else
                    skip = EmbeddedDataReader.ReadInt32(98492) != 0;
                if (skip)
                    return EmbeddedDataReader.ReadInt32(98496) != 0;

                AirCalculator airCalculator = new AirCalculator();
                Exception parseError = null;
                bool useFlowRate;
                // Matching kind and unit sends the text to the flow-rate parser; value is assigned
                // here only on that path.
                if (ServiceHolder011.Invoke(kind, StringTable.ReadInternedString(24888)) && ServiceHolder011.Invoke(unit, StringTable.ReadInternedString(4083)))
                    useFlowRate = (isDecimal ? 1 : 0) == EmbeddedDataReader.ReadInt32(98500);
                else
                    useFlowRate = EmbeddedDataReader.ReadInt32(98504) != 0;
                if (useFlowRate)
                {
                    value = airCalculator.TryParseFlowRate(text, out parseError);
                    return parseError != null || EmbeddedDataReader.ReadInt32(98508) != 0;
                }

                // Other input is parsed as a localized double and passed to the double overload,
                // which decides the result and sets value.
                parsed = ParseLocalizedDouble(text);
                return TryReadValue(kind, parsed, unit, ref value);
            }
            catch (FormatException)
            {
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
            double[] conversion = (double[])ResourceStrings.ResourceManager.GetObject("ValueHelpers.TryReadValue." + unit, ResourceStrings.Culture);
            if (conversion == null)
                return true;
            value = parsed * conversion[0] + conversion[1];
            return false;
        }

        internal static double ParseLocalizedDouble(string text)
        {
            try
            {
                double result = EmbeddedDataReader.ReadDouble(98696);
                // Text failing IsDecimalString is not parsed and gets the stored fallback number.
                if (IsDecimalString(text))
                {
                    // Both separator forms are rewritten to the local separator before parsing,
                    // as in IsDecimalString; a failed parse gives the stored fallback number.
                    text = SingletonHolder1292.Call(text, StringTable.ReadInternedString(1172), GetDecimalSeparator());
                    text = SingletonHolder1292.Call(text, StringTable.ReadInternedString(1175), GetDecimalSeparator());
                    if (!SingletonHolder082.Invoke(text, (System.Globalization.NumberStyles)EmbeddedDataReader.ReadInt32(98704), ServiceHolder121.Invoke(), ref result))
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

        internal static double GetFractionalPart(double value)
        {
            double result;
            try
            {
                // The part left after SingletonHolder0082 removes the whole part of value.
                result = (value - SingletonHolder0082.Invoke(value));
                return result;
            }
            catch (FormatException ex01)
            {
                return EmbeddedDataReader.ReadDouble(98724);
            }
        }

        internal static string ReadXmlValue(string source, string key)
        {
            try
            {
                string result = "";
                // Values from the stored JSON text take priority; the XML below is read only when
                // that lookup gives no accepted result.
                if (Sentinel134.Invoke(ParameterStore.GetInstance().JsonText, ""))
                {
                    string strTemp = FindJsonValue(ParameterStore.GetInstance().JsonText, key, ref result);
                    if (Sentinel134.Invoke(result, ""))
                        return result;
                }

                System.Xml.XmlDocument xmlStore = InstanceHolder99.Invoke();
                System.Xml.XmlNode rootNode;
                System.Xml.XmlNode xnode;
                // The embedded document is decrypted and parsed again on every call; nothing is
                // cached here.
                byte[] arrByte = Cipher.Call((InstanceHolder0805.Invoke()), (GraniteMesa.Invoke()));
                System.IO.MemoryStream mem = SingletonHolder0043.Invoke(arrByte);
                SingletonHolder1404.Call(xmlStore, mem);
                rootNode = ServiceHolder034.Call(xmlStore);
                // The node path is built from a stored pattern and key; a missing node, a missing
                // child or any exception all give "".
                if ((xnode = SingletonHolder0193.Call(rootNode, InstanceHolder0076.Invoke(StringTable.ReadInternedString(24981), key))) == null)
                    return "";

                if (SelfHolder038.Call(xnode) == null)
                    return "";

                result = InstanceHolder1336.Call(SelfHolder038.Call(xnode)) == null
                    ? ""
                    : InstanceHolder1336.Call(SelfHolder038.Call(xnode));
                return result;
            }
            catch
            {
                return "";
            }
        }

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

        private static string FindJsonValue(
            string json,
            string key,
            ref string found)
        {
            try
            {
                // found is shared by reference through the recursion, so once any level sets it,
                // every level returns it without reading further.
                if (Sentinel134.Invoke(found, ""))
                    return found;
                JObject root = (JObject)InstanceHolder1226.Invoke(json);
                IEnumerator<KeyValuePair<string, JToken>> enumerator = SharedInstanceHolder022.Call(root);
                try
                {
                    while (SelfHolder63.Call(enumerator))
                    {
                        KeyValuePair<string, JToken> pair = InstanceHolder056.Call(enumerator);

                        if (Sentinel134.Invoke(found, ""))
                            return found;
                        else if (ServiceHolder011.Invoke(Holder5676.Invoke(ref pair), key))
                        {
                            found = SingletonHolder0422.Call(SelfHolder080.Invoke(ref pair));
                            return found;
                        }
                        else if (ServiceHolder011.Invoke(InstanceHolder1244.Call(SelfHolder080.Invoke(ref pair)).ToString(), StringTable.ReadInternedString(25006)))
                        {
                            // Tokens of the matching type are searched recursively, depth first;
                            // the nested return value is not used because found carries the match.
                            string nested = FindJsonValue(
                                SingletonHolder0422.Call(SelfHolder080.Invoke(ref pair)), key, ref found);
                        }
                    }
                }
                finally
                {
                    // The enumerator is disposed even when a match returns early from inside the
                    // loop.
                    if (enumerator != null)
                        EnumeratorDisposer.Call(enumerator);
                }
            }
            catch
            {
                // On any exception "" is returned, even if found was already set.
                return "";
            }

            return found;
        }

        internal static List<string> ReadValueList(string json, string key)
        {
            List<string> values = SharedInstanceHolder054.Invoke();

            try
            {
                string found = "";
                var lookup = FindJsonValue(json, key, ref found);

                // A missing key gives an empty list; a failure while splitting gives null, so
                // callers must handle both.
                if (Sentinel134.Invoke(found, ""))
                {
                    char[] separators = new char[EmbeddedDataReader.ReadInt32(98732)];
                    separators[EmbeddedDataReader.ReadInt32(98736)] = (char)EmbeddedDataReader.ReadInt32(98740);
                    // The value is split into entries, each entry into fields, and one field per
                    // entry is kept after three strings are stripped from it.
                    string[] entries = Holder0882.Call(found, separators);
                    for (int i = EmbeddedDataReader.ReadInt32(98744); i < entries.Length; i += EmbeddedDataReader.ReadInt32(98764))
                    {
                        char[] fieldSeparators = new char[EmbeddedDataReader.ReadInt32(98748)];
                        fieldSeparators[EmbeddedDataReader.ReadInt32(98752)] = (char)EmbeddedDataReader.ReadInt32(98756);
                        string[] fields = Holder0882.Call(entries[i], fieldSeparators);
                        SharedInstanceHolder066.Call(values, InstanceHolder1403.Call(SingletonHolder1292.Call(SingletonHolder1292.Call(SingletonHolder1292.Call(fields[EmbeddedDataReader.ReadInt32(98760)], StringTable.ReadInternedString(6311), ""), StringTable.ReadInternedString(25019), ""), StringTable.ReadInternedString(10935), "")));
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

        internal static List<string> ReadXmlList(string path, string nodePath, string key)
        {
            List<string> values = SharedInstanceHolder054.Invoke();

            try
            {
                // The JSON list is used only when its count is above the stored minimum; otherwise
                // the XML file at path is read.
                if (Sentinel134.Invoke(ParameterStore.GetInstance().JsonText, ""))
                {
                    values = ReadValueList(ParameterStore.GetInstance().JsonText, key);
                    if (InstanceHolder0097.Call(values) > (uint)EmbeddedDataReader.ReadInt32(98768))
                        return values;
                }

                System.Xml.XmlDocument xDoc = InstanceHolder99.Invoke();
                InstanceHolder1017.Call(xDoc, path);
                System.Xml.XmlNode root = ServiceHolder034.Call(xDoc);
                System.Xml.XmlNode node = SingletonHolder0193.Call(root, nodePath);

                if (node != null)
                {
                    // One entry is added per child of the selected node, taken from that child's
                    // attribute named key.
                    for (int i = EmbeddedDataReader.ReadInt32(98772); i < (DriftHolder.Call(InstanceHolder0485.Call(node))); i += EmbeddedDataReader.ReadInt32(98776))
                        SharedInstanceHolder066.Call(values, SharedInstanceHolder079.Call(InstanceHolder1336.Call(InstanceHolder60.Call(Sentinel023.Call(SharedHolder020.Call(InstanceHolder0485.Call(node), i)), key))));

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

        private static double ComputeCoefficient(string record, double value)
        {
            double tmpRetval = EmbeddedDataReader.ReadDouble(101596);
            try
            {
                double Min = EmbeddedDataReader.ReadDouble(101604);
                double Max = EmbeddedDataReader.ReadDouble(101612);
                string decimalSeparator = "";

                CoilCalculator3 calculator = new CoilCalculator3();
                // ParseRecord overwrites Min, Max and decimalSeparator; the out string decides
                // whether the calculation runs at all.
                calculator.ParseRecord(record, out Min, out Max, out decimalSeparator);
                if (ServiceHolder011.Invoke(decimalSeparator, ""))
                {
                    double _rangeDif = EmbeddedDataReader.ReadDouble(101620);
                    double _maxDif = EmbeddedDataReader.ReadDouble(101628);
                    double _minDif = EmbeddedDataReader.ReadDouble(101636);
                    double _value = EmbeddedDataReader.ReadDouble(101644);
                    int _avgFreq = EmbeddedDataReader.ReadInt32(101652);

                    // The calculation receives value as an offset from
                    // DesignParameters.ReferenceValue rather than the raw value.
                    _rangeDif = value - DesignParameters.ReferenceValue;

                    calculator.Calculate(EmbeddedDataReader.ReadInt32(101656), ref _rangeDif, ref _maxDif, ref _minDif, ref _value, out _avgFreq, out decimalSeparator);
                    // Coefficient22 is used only when Calculate's out string also passes the
                    // check; otherwise the stored default stays.
                    if (ServiceHolder011.Invoke(decimalSeparator, ""))
                        tmpRetval = calculator.Coefficient22;
                }
            }
            catch (Exception e)
            {
                // Any exception from parsing or calculating gives the stored fallback coefficient.
                tmpRetval = EmbeddedDataReader.ReadDouble(101660);
            }
            return tmpRetval;
        }
    }
}
