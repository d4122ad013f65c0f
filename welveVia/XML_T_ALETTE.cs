/*
 * Loads a list of XML_T_ALETTA records once from an embedded resource and answers filtered lookups
 * over it. GetInstance builds the single shared instance on first call, the private constructor
 * decodes and deserializes the list, and every query method then reads that list through
 * AletteList. Each query filters on GEOM, SURF, a plant ID and an ACTIVE value read from
 * EmbeddedDataReader, then returns matching records, distinct strings or a min/max range. The
 * queries run inside try blocks, so a failure gives an empty, partial or null result, or for
 * SumTotals partly updated bounds, instead of an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Holders;
using welveVia.Properties;

namespace welveVia
{
    [DataContractAttribute]
    internal sealed class XML_T_ALETTE
    {
        /// <summary>
        /// Stays null if the constructor fails; a query on a null list throws inside its own try
        /// block and takes that method's failure result.
        /// </summary>
        List<XML_T_ALETTA> alettaList;

        internal List<XML_T_ALETTA> AletteList
        {
            get { return alettaList; }
            set { alettaList = value; }
        }

        private XML_T_ALETTE()
        {
            try
            {
                // The root object in the resource must be a List of XML_T_ALETTA for the cast
                // below to succeed.
                DataContractSerializer serializer = new DataContractSerializer(typeof(List<XML_T_ALETTA>));
                byte[] byt = Resources.XML_T_ALETTE;

                // The resource bytes are Base64 text stored as UTF-8, so they are turned into a
                // string and then decoded into binary XML.
                byte[] decodedBytes = System.Convert.FromBase64String(System.Text.Encoding.UTF8.GetString(byt));
                MemoryStream ms = new MemoryStream(decodedBytes);

                // A binary reader is needed because the decoded bytes are in the binary XML
                // format, not text XML; default quotas are used.
                XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(ms, new XmlDictionaryReaderQuotas());
                alettaList = (List<XML_T_ALETTA>)serializer.ReadObject(reader);

                // The stream is closed only when deserialization completes; an earlier exception
                // skips this line.
                ms.Close();
                return;
            }
            catch (Exception)
            {
            }
        }

        static XML_T_ALETTE t_alette = null;

        /// <summary>
        /// Later calls return the same object, even when its list failed to load.
        /// </summary>
        internal static XML_T_ALETTE GetInstance()
        {
            if (t_alette == null)
            {
                t_alette = new XML_T_ALETTE();
            }
            return t_alette;
        }

        //----------------Finds all entries of a name, version and category, sorted------------
        internal ArrayList FindEntries(string key, string name, int version, string category)
        {
            var entries = new ArrayList();

            try
            {
                // The query is evaluated lazily, so ParameterStore and EmbeddedDataReader are read
                // again for each record as it is tested.
                foreach (var item in (from x in this.AletteList
                                      where x.IDPLANT == ParameterStore.GetInstance().IDPLANT && x.GEOM == name && x.OP_02 == version && x.SURF == category && x.ACTIVE == EmbeddedDataReader.ReadInt32(105524)
                                      orderby x.Group, x.Amount, x.Label
                                      select new { x }))
                {
                    entries.Add(item.x);
                }
            }
            catch
            {
            }

            return entries;
        }

        //----------------Finds the entry with the smallest amount inside the range------------
        internal ArrayList FindEntriesWithRange(string name, int version, string category, string group, string label, int kind, int mode, double minLimit, double amount)
        {
            var bestEntries = new ArrayList();

            // Decides whether the caller's minLimit is replaced by a stored double; the outcome
            // depends on mode and on three stored integers.
            if (mode == EmbeddedDataReader.ReadInt32(97676) ? EmbeddedDataReader.ReadInt32(97688) != 0 : mode != EmbeddedDataReader.ReadInt32(97680))
            {
                minLimit = EmbeddedDataReader.ReadDouble(97692);
            }

            try
            {
                // Amount must lie inside the record's range, bounds included: with PA_NA_MN 10 and
                // PA_NA_MX 20, an amount of 15 passes and 21 fails.
                var query = (from x in this.AletteList
                             where x.IDPLANT == ParameterStore.GetInstance().IDPLANT && x.GEOM == name && x.OP_02 == version && x.SURF == category
                             && x.PA_NA_MN <= amount && x.PA_NA_MX >= amount && minLimit <= x.Limit && x.Group == @group && x.Label == label
                             && x.ACTIVE == EmbeddedDataReader.ReadInt32(105532)
                             orderby x.Group, x.Amount, x.Label
                             select new { x });

                // Only this branch also filters on OP_03, and it compares ACTIVE with a different
                // stored value.
                if (kind != EmbeddedDataReader.ReadInt32(97700))
                {
                    query = (from x in this.AletteList
                             where x.IDPLANT == ParameterStore.GetInstance().IDPLANT && x.GEOM == name && x.OP_02 == version && x.SURF == category
                             && x.PA_NA_MN <= amount && x.PA_NA_MX >= amount && minLimit <= x.Limit && x.Group == @group && x.Label == label
                             && x.OP_03 == kind && x.ACTIVE == EmbeddedDataReader.ReadInt32(105540)
                             orderby x.Group, x.Amount, x.Label
                             select new { x });
                }

                // If no record matches, this freshly built instance is the one returned.
                XML_T_ALETTA best = new XML_T_ALETTA();

                foreach (var item in query)
                {
                    // Records arrive ordered by Amount and then Label, since Group is fixed; when
                    // a record's Amount is below the current best, a stored flag decides,
                    // otherwise it replaces best only if best's ID equals a stored value.
                    if (item.x.Amount < best.Amount ? EmbeddedDataReader.ReadInt32(97712) != 0 : best.ID == EmbeddedDataReader.ReadInt32(97708))
                    {
                        best = item.x;
                    }
                }

                // After success the list holds exactly one element; if the query throws, it stays
                // empty.
                bestEntries.Add(best);
            }
            catch
            {
            }

            return bestEntries;
        }

        //----------------Lists the distinct versions------------
        internal List<string> CollectValues(string name, int tier, string category)
        {
            var values = new List<string>();

            try
            {
                foreach (var item in (from x in this.AletteList
                                      where x.SURF == category && x.GEOM == name && x.IDPLANT == tier && x.ACTIVE == EmbeddedDataReader.ReadInt32(105548)
                                      select new { x }))
                {
                    // OP_02 is compared as text, and values keep the order in which they are first
                    // met.
                    if (!values.Contains(item.x.OP_02.ToString()))
                    {
                        values.Add(item.x.OP_02.ToString());
                    }
                }

                return values;
            }
            catch
            {
                // Callers get null on failure, not an empty list.
                return null;
            }
        }

        //----------------Lists the kinds with their amounts------------
        internal List<string> CollectFormattedValues(string name, int tier, string category, int version)
        {
            var values = new List<string>();

            try
            {
                foreach (var item in (from x in this.AletteList
                                      where x.SURF == category && x.GEOM == name && x.IDPLANT == tier && x.OP_02 == version && x.ACTIVE == EmbeddedDataReader.ReadInt32(105556)
                                      select new { x }))
                {
                    // The prefix test keeps only the first record met for each OP_03, so that
                    // record's Amount is the one listed.
                    if (!values.Exists(v => v.StartsWith(item.x.OP_03.ToString() + StringTable.ReadInternedString(1122))))
                    {
                        values.Add(item.x.OP_03.ToString() + StringTable.ReadInternedString(1122) + item.x.Amount.ToString());
                    }
                }

                return values;
            }
            catch
            {
                return null;
            }
        }

        //----------------Lowest and highest limit of the matching entries------------
        internal void SumTotals(string name, int tier, string category, int version, int kind, ref double minTotal, ref double maxTotal)
        {
            // These stored starting bounds are what the caller gets back if no record matches.
            minTotal = EmbeddedDataReader.ReadDouble(97724);
            maxTotal = EmbeddedDataReader.ReadDouble(97732);

            try
            {
                var query = (from x in this.AletteList
                             where x.SURF == category && x.GEOM == name && x.IDPLANT == tier && x.OP_02 == version && x.OP_03 == kind && x.ACTIVE == EmbeddedDataReader.ReadInt32(105564)
                             select new { x });

                // When kind equals this stored value, the OP_03 filter is dropped and every kind
                // for the version is scanned.
                if (kind == EmbeddedDataReader.ReadInt32(97740))
                {
                    query = (from x in this.AletteList
                             where x.SURF == category && x.GEOM == name && x.IDPLANT == tier && x.OP_02 == version && x.ACTIVE == EmbeddedDataReader.ReadInt32(105572)
                             select new { x });
                }

                foreach (var item in query)
                {
                    // With records having PA_NA_MN 2 and 5 and PA_NA_MX 8 and 10, minTotal ends as
                    // the smaller of its start and 2, maxTotal as the larger of its start and 10.
                    minTotal = Math.Min(minTotal, item.x.PA_NA_MN);
                    maxTotal = Math.Max(maxTotal, item.x.PA_NA_MX);
                }
            }
            catch
            {
            }
        }
    }
}
