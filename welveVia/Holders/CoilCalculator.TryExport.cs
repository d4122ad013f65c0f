/*
 * Builds a text description from values read out of a welveVia.Variables object, hands it back
 * together with that object, and then adds the object to a VariableCollection. The description is
 * made from interned strings and numbers taken from the variables, each formatted with a format
 * string from StringTable. Some pieces are picked by comparing variable values against integers
 * from EmbeddedDataReader. An exception at any step is caught, and its message goes to the caller
 * through error.
 */
using System;

namespace Holders
{
    internal sealed partial class CoilCalculator
    {
        /// <summary>
        /// The result is read from embedded data on both paths, not written as a literal. Only the
        /// catch path writes to error.
        /// </summary>
        internal static bool TryExport(ref VariableCollection collection, ref welveVia.Variables variables, ref string error)
        {
            try
            {
                // These three calls run before any value is read for the description, so whatever
                // they do to variables is done before those reads.
                ConfigWriter.Invoke(variables, BasaltAnchor.Invoke(InstanceHolder1263.Invoke(variables)));
                // Convert.ToInt32 throws on a value it cannot convert or that overflows. The catch
                // below handles that.
                SelfHolder007.Invoke(variables, Convert.ToInt32(InstanceHolder0294.Invoke(variables)));
                InstanceHolder83.Invoke(variables, "");
                string description = string.Concat(StringTable.ReadInternedString(4564), SharedHolder024.Invoke(variables), StringTable.ReadInternedString(4569));

                bool appendName;
                // When the first test matches, the equality result is turned into 0 or 1 and
                // compared with an embedded integer. Otherwise only the low byte of the embedded
                // value decides, because of the (byte) cast.
                if (SharedHolder024.Invoke(variables) == StringTable.ReadInternedString(1026))
                    appendName = ((SingletonHolder008.Invoke(variables) == StringTable.ReadInternedString(3848)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(63480);
                else
                    appendName = (byte)EmbeddedDataReader.ReadInt32(63484) != 0;

                if (appendName)
                    description = string.Concat(description, SingletonHolder008.Invoke(variables), StringTable.ReadInternedString(4569));
                else
                    description = string.Concat(description, StringTable.ReadInternedString(4572));

                double number = SingletonMarker124.Invoke(variables);
                // No format provider is passed, so the current culture decides the decimal
                // separator here and in every later ToString call.
                string firstValue = number.ToString(StringTable.ReadInternedString(4577));
                string separator = StringTable.ReadInternedString(4569);
                number = SingletonHolder0072.Invoke(variables);
                description = string.Concat(description, firstValue, separator, number.ToString(StringTable.ReadInternedString(4577)));

                // The array size and each slot index come from embedded data. An index out of
                // range throws, which the catch handles. string.Concat treats any slot left null
                // as an empty string.
                string[] parts = new string[EmbeddedDataReader.ReadInt32(63488)];
                parts[EmbeddedDataReader.ReadInt32(63492)] = description;
                parts[EmbeddedDataReader.ReadInt32(63496)] = StringTable.ReadInternedString(4569);
                // Math.Round uses the MidpointRounding.ToEven default, so 2.5 rounded to 0 digits
                // gives 2. A digit count outside 0 to 15 throws.
                number = Math.Round(SelfHolder052.Invoke(variables), EmbeddedDataReader.ReadInt32(63504));
                parts[EmbeddedDataReader.ReadInt32(63500)] = number.ToString(StringTable.ReadInternedString(4582));
                parts[EmbeddedDataReader.ReadInt32(63508)] = StringTable.ReadInternedString(4569);
                // The value is scaled by an embedded factor before it is formatted.
                number = Holder023.Invoke(variables) * EmbeddedDataReader.ReadDouble(63516);
                parts[EmbeddedDataReader.ReadInt32(63512)] = number.ToString(StringTable.ReadInternedString(4591));
                description = string.Concat(parts);

                // Follows the same slot pattern as parts, this time with two integer counts.
                string[] countParts = new string[EmbeddedDataReader.ReadInt32(63524)];
                countParts[EmbeddedDataReader.ReadInt32(63528)] = description;
                countParts[EmbeddedDataReader.ReadInt32(63532)] = StringTable.ReadInternedString(4569);
                int count = SingletonHolder0484.Invoke(variables);
                countParts[EmbeddedDataReader.ReadInt32(63536)] = count.ToString(StringTable.ReadInternedString(4591));
                countParts[EmbeddedDataReader.ReadInt32(63540)] = StringTable.ReadInternedString(4569);
                count = CopseHolder.Invoke(variables);
                countParts[EmbeddedDataReader.ReadInt32(63544)] = count.ToString(StringTable.ReadInternedString(2654));
                description = string.Concat(countParts);

                // InstanceHolder013 is called again for each comparison. At most one suffix is
                // added, and none if no code matches.
                if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(63548))
                    description = string.Concat(description, StringTable.ReadInternedString(4598));
                else if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(63552))
                    description = string.Concat(description, StringTable.ReadInternedString(4603));
                else if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(63556))
                    description = string.Concat(description, StringTable.ReadInternedString(4608));
                else if (InstanceHolder013.Invoke(variables) == EmbeddedDataReader.ReadInt32(63560))
                    description = string.Concat(description, StringTable.ReadInternedString(4613));

                // On the first code, an embedded byte gives the result. Otherwise the value is
                // tested against a second code.
                bool firstOption = SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(63564)
                    ? (byte)EmbeddedDataReader.ReadInt32(63572) != 0
                    : SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(63568);
                // This is a first-match chain, so at most one of these suffixes is added.
                if (firstOption)
                    description = string.Concat(description, StringTable.ReadInternedString(4618));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(63576))
                    description = string.Concat(description, StringTable.ReadInternedString(4623));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(63580))
                    description = string.Concat(description, StringTable.ReadInternedString(4628));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(63584))
                    description = string.Concat(description, StringTable.ReadInternedString(4633));
                else if (SingletonMarker025.Invoke(variables) == EmbeddedDataReader.ReadInt32(63588))
                    description = string.Concat(description, StringTable.ReadInternedString(4638));

                // The finished description is passed along with variables before the object is
                // added to the collection.
                SingletonHolder1343.Invoke(variables, description);
                collection.Add(variables);
                return EmbeddedDataReader.ReadInt32(63592) != 0;
            } catch (Exception ex) { error = ex.Message; return EmbeddedDataReader.ReadInt32(63596) != 0; }
        }
    }
}
