/*
 * Builds one text report from values read off a welveVia.Variables object, stores it back on that
 * object and adds the object to the collection. It first writes a few derived values into the
 * variables, then joins fields with a separator taken from one string-table entry. Numbers are
 * formatted with format strings from the same table, and suffixes are chosen by two code values.
 * Any exception stops the work and its message goes out through error, with the collection left
 * unchanged.
 */
using System;
using System.Resources;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace Holders
{
    internal sealed partial class CoilSolver3
    {
        internal static
       bool TryBuildReport(ref VariableCollection collection, ref welveVia.Variables variables, ref string error)
        {
            try
            {
                // Writes back a value derived from the variables before the report is read, so the
                // getters used later see it.
                ConfigWriter.Invoke(variables, BasaltAnchor.Invoke(InstanceHolder1263.Invoke(variables)));
                // Convert.ToInt32 throws if the fetched value cannot be converted, which sends
                // control to the catch block.
                SelfHolder007.Invoke(variables, Convert.ToInt32(InstanceHolder0294.Invoke(variables)));
                InstanceHolder83.Invoke(variables, "");
                string report = string.Concat(StringTable.ReadInternedString(4564), SharedHolder024.Invoke(variables), StringTable.ReadInternedString(4569));
                // When the first field equals entry 1026, the test compares the second field's
                // match against entry 3848, as 1 or 0, with an embedded integer. Otherwise the
                // embedded integer alone decides. A true test appends the second field itself, and
                // a false one appends the fixed entry 4572.
                if ((SharedHolder024.Invoke(variables) == StringTable.ReadInternedString(1026))
                    ? ((SingletonHolder008.Invoke(variables) == StringTable.ReadInternedString(3848)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(70176)
                    : EmbeddedDataReader.ReadInt32(70180) != 0)
                    report = string.Concat(report, SingletonHolder008.Invoke(variables), StringTable.ReadInternedString(4569));
                else
                    report = string.Concat(report, StringTable.ReadInternedString(4572));

                // Both values use the same format string, so they read alike on either side of the
                // separator.
                double value = SingletonMarker124.Invoke(variables);
                string firstPart = value.ToString(StringTable.ReadInternedString(4577));

                value = SingletonHolder0072.Invoke(variables);
                string secondPart = value.ToString(StringTable.ReadInternedString(4577));

                report = string.Concat(report, firstPart, StringTable.ReadInternedString(4569), secondPart);

                // The array size and every slot index are read from embedded data. An index
                // outside the size throws and ends in the catch block.
                string[] parts = new string[EmbeddedDataReader.ReadInt32(70184)];
                parts[EmbeddedDataReader.ReadInt32(70188)] = report;
                parts[EmbeddedDataReader.ReadInt32(70192)] = StringTable.ReadInternedString(4569);
                // The rounding digits come from embedded data, and Math.Round throws for a count
                // outside 0 to 15.
                value = Math.Round(SelfHolder052.Invoke(variables), EmbeddedDataReader.ReadInt32(70200));
                parts[EmbeddedDataReader.ReadInt32(70196)] = value.ToString(StringTable.ReadInternedString(4582));
                parts[EmbeddedDataReader.ReadInt32(70204)] = StringTable.ReadInternedString(4569);
                // The value is scaled by an embedded factor before formatting.
                value = Holder023.Invoke(variables) * EmbeddedDataReader.ReadDouble(70212);
                parts[EmbeddedDataReader.ReadInt32(70208)] = value.ToString(StringTable.ReadInternedString(4591));
                report = string.Concat(parts);

                string[] tailParts = new string[EmbeddedDataReader.ReadInt32(70220)];
                tailParts[EmbeddedDataReader.ReadInt32(70224)] = report;
                tailParts[EmbeddedDataReader.ReadInt32(70228)] = StringTable.ReadInternedString(4569);
                int count = SingletonHolder0484.Invoke(variables);
                tailParts[EmbeddedDataReader.ReadInt32(70232)] = count.ToString(StringTable.ReadInternedString(4591));
                tailParts[EmbeddedDataReader.ReadInt32(70236)] = StringTable.ReadInternedString(4569);
                count = CopseHolder.Invoke(variables);
                tailParts[EmbeddedDataReader.ReadInt32(70240)] = count.ToString(StringTable.ReadInternedString(2654));
                report = string.Concat(tailParts);
                // The code is fetched again for each comparison. Only the first match appends a
                // suffix, and a code matching none of the four adds nothing.
                if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(70244))
                    report = string.Concat(report, StringTable.ReadInternedString(4598));
                else if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(70248))
                    report = string.Concat(report, StringTable.ReadInternedString(4603));
                else if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(70252))
                    report = string.Concat(report, StringTable.ReadInternedString(4608));
                else if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(70256))
                    report = string.Concat(report, StringTable.ReadInternedString(4613));
                // If the code equals the first embedded value, an embedded flag alone decides this
                // branch. Otherwise the code is compared with the second value, and the later
                // branches are tried in turn.
                if ((SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(70260)
                    ? EmbeddedDataReader.ReadInt32(70268)
                    : (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(70264) ? 1 : 0)) != 0)
                    report = string.Concat(report, StringTable.ReadInternedString(4618));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(70272))
                    report = string.Concat(report, StringTable.ReadInternedString(4623));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(70276))
                    report = string.Concat(report, StringTable.ReadInternedString(4628));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(70280))
                    report = string.Concat(report, StringTable.ReadInternedString(4633));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(70284))
                    report = string.Concat(report, StringTable.ReadInternedString(4638));
                // The finished report is stored only after every step above has run without
                // throwing.
                SingletonHolder1343.Invoke(variables, report);

                // Adding comes last, so an earlier exception never leaves a half-built entry in
                // the collection.
                collection.Add(variables);
                // The success result is read from embedded data, not written as a literal.
                return EmbeddedDataReader.ReadInt32(70288) != 0;
            }
            catch (Exception e)
            {
                // error is set only on failure and is left as it was on success.
                error = e.Message;
                return EmbeddedDataReader.ReadInt32(70292) != 0;
            }
        }
    }
}
