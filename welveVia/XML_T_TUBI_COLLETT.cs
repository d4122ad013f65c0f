/*
 * Loads a catalogue of XML_T_TUBO_COLLETT records once from XML text supplied by
 * XmlTubiCollProvider, then answers lookups over it. GetDefaultCollection builds the single shared
 * instance on first use, and the private constructor fills _TubiCollList. Each query filters that
 * same list with a lambda or a small nested filter object; the object's fields are set before the
 * LINQ Where runs. Almost every predicate keeps only records whose PackFileType equals the current
 * IDPLANT from ParameterStore, and that value is read again for each record. Queries swallow every
 * exception and return null, an empty or partly filled ArrayList, or a value read from
 * EmbeddedDataReader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Holders;

namespace welveVia
{
    [DataContract]
    internal sealed partial class XML_T_TUBI_COLLETT
    {
        /// <summary>
        /// Backing list for TubiCollList, hidden from debugger views. It stays null if
        /// deserialization throws. Each query's Where then throws inside its try, and the query
        /// returns its fallback result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<XML_T_TUBO_COLLETT> _TubiCollList;

        /// <summary>
        /// Private, so the only way to get an instance is through GetDefaultCollection.
        /// </summary>
        private XML_T_TUBI_COLLETT()
        {
            try
            {
                // The serializer is built for the list type itself, so the XML root must be a
                // serialized List<XML_T_TUBO_COLLETT>.
                var ser = new DataContractSerializer(typeof(List<XML_T_TUBO_COLLETT>));
                // The provider's string is turned into UTF-16 little-endian bytes and wrapped in a
                // memory stream for the dictionary text reader.
                var bytes = Encoding.Unicode.GetBytes(XmlTubiCollProvider.UnicodeText);
                var ms = new MemoryStream(bytes);
                // Quotas made with the default constructor apply the reader's default limits on
                // depth, string length and similar sizes. A document that exceeds them throws and
                // is swallowed below.
                var reader = XmlDictionaryReader.CreateTextReader(ms, new XmlDictionaryReaderQuotas());
                // Any failure here leaves the field null and raises no error to the caller.
                this._TubiCollList = (List<XML_T_TUBO_COLLETT>)ser.ReadObject(reader);
                ms.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cache for the shared instance; once set, it is never replaced or reset in this class.
        /// </summary>
        private static XML_T_TUBI_COLLETT _instance = null;

        /// <summary>
        /// Marked as a data member so the list is serialized with the collection. The setter swaps
        /// the list that every later query reads.
        /// </summary>
        [DataMember]
        internal List<XML_T_TUBO_COLLETT> TubiCollList
        {
            get => _TubiCollList;
            set => _TubiCollList = value;
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object afterward. This
        /// holds even when its list failed to load, because the constructor never throws.
        /// </summary>
        internal static XML_T_TUBI_COLLETT GetDefaultCollection()
        {
            if (_instance == null)
            {
                _instance = new XML_T_TUBI_COLLETT();
            }

            return _instance;
        }

        /// <summary>
        /// Returns the first record, in list order, whose Model equals Model for the current plant.
        /// Returns null when none matches or the list is missing.
        /// </summary>
        internal XML_T_TUBO_COLLETT FindByName(string Model)
        {
            var filter = new NameFilter();
            filter.Name = Model;
            try
            {
                // Where is deferred, so the predicate and any exception it raises run during the
                // foreach below, which is inside the try.
                var final = this._TubiCollList.Where(filter.Matches).Select(v => new { Value = v });

                // Returning from inside the loop stops the enumeration at the first hit; later
                // records are never tested.
                foreach (var r in final)
                {
                    return r.Value;
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Collects every current-plant record whose ProdType, hasDoc and Brand equal the three
        /// arguments, in list order.
        /// </summary>
        internal ArrayList ListByKindIndex(int _ProdType, int _hasDoc, string _Brand)
        {
            var filter = new LookupByKindIndexLabel();
            filter.Kind = _ProdType;
            filter.Index = _hasDoc;
            filter.Label = _Brand;
            // Items are added one at a time, so an exception partway through returns the records
            // gathered before it.
            ArrayList listFitting = new ArrayList();
            try
            {
                var final = this._TubiCollList.Where(filter.Matches).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    listFitting.Add(t.Value);
                }
            }
            catch
            {
            }
            return listFitting;
        }

        /// <summary>
        /// The argument _ProdType is compared with each record's hasDoc field; ProdType itself is
        /// not checked.
        /// </summary>
        internal ArrayList ListByKind(int _ProdType)
        {
            ArrayList listFitting = new ArrayList();
            try
            {
                var final = this._TubiCollList.Where(p => p.PackFileType == ParameterStore.GetInstance().IDPLANT && p.hasDoc == _ProdType).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    listFitting.Add(t.Value);
                }
            }
            catch
            {
            }
            return listFitting;
        }

        /// <summary>
        /// The double argument _ProdType is a lower bound on D2. A record must also have a Quantity
        /// strictly above a limit read from embedded data.
        /// </summary>
        internal ArrayList ListAtLeast(double _ProdType)
        {
            ArrayList listFitting = new ArrayList();
            try
            {
                // ParameterStore.GetInstance() and EmbeddedDataReader.ReadInt32 are called again
                // for every record tested, so their current values apply to each record.
                var final = this._TubiCollList.Where(p => p.PackFileType == ParameterStore.GetInstance().IDPLANT && p.D2 >= _ProdType && p.Quantity > EmbeddedDataReader.ReadInt32(105660)).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    listFitting.Add(t.Value);
                }
            }
            catch
            {
            }
            return listFitting;
        }

        /// <summary>
        /// Returns current-plant records that match all of these: the given Brand, a Model equal to
        /// _preferred, D2 between _val1 and _val2 inclusive, D1 of at least _val3, and a hasDoc
        /// equal to either accepted mode.
        /// </summary>
        internal ArrayList ListSorted(double _val1, double _val2, string _Brand, string _preferred, double _val3 = 0.0, int _hasDoc = 0)
        {
            var options = new BuildOptions();
            options.Amount = _val1;
            options.Limit = _val2;
            options.Label = _Brand;
            options.Offset = _val3;
            options.Unit = _preferred;
            ArrayList listFitting = new ArrayList();
            options.Mode = _hasDoc;
            // ModeResolved starts equal to Mode, so by default only one hasDoc value is accepted.
            // When _hasDoc equals the embedded value read next, a second embedded value is
            // accepted as well.
            options.ModeResolved = _hasDoc;
            if (_hasDoc == EmbeddedDataReader.ReadInt32(104320))
                options.ModeResolved = EmbeddedDataReader.ReadInt32(104324);
            try
            {
                // Orders by D1 ascending, then by D3 descending within equal D1. For example,
                // (D1,D3) pairs (2,5), (1,3) and (1,7) come out as (1,7), (1,3), (2,5).
                var final = this._TubiCollList.Where(options.Matches).OrderBy(i => i.D1).ThenByDescending(i => i.D3).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    listFitting.Add(t.Value);
                }
            }
            catch
            {
            }
            return listFitting;
        }

        /// <summary>
        /// Looks for records whose D2 equals _threshold exactly. Depending on how many there are,
        /// it returns either the first of them or the smallest-D3 record among those with D2 at
        /// least _threshold.
        /// </summary>
        internal XML_T_TUBO_COLLETT FindClosest(double _threshold, double _amount, string _Brand, int _kind, string _unit)
        {
            var filter = new ThresholdFilter();
            filter.Threshold = _threshold;
            filter.Kind = _kind;
            filter.Label = _Brand;
            filter.Amount = _amount;
            filter.Unit = _unit;
            try
            {
                var final = this._TubiCollList.Where(filter.Matches).Select(v => new { Value = v });
                // count starts from one embedded value and grows by a second embedded value for
                // each exact match. The loop only counts; it keeps no record.
                int count = EmbeddedDataReader.ReadInt32(104328);
                foreach (var t in final)
                {
                    count += EmbeddedDataReader.ReadInt32(104332);
                }

                // When the count exceeds a third embedded value, the exact matches are dropped and
                // the search widens to D2 >= _threshold.
                if (count > EmbeddedDataReader.ReadInt32(104336))
                {
                    final = this._TubiCollList.Where(filter.MatchesAtLeast).Select(v => new { Value = v });
                    // Only records with D3 strictly below this embedded starting value can be
                    // chosen, and ties keep the earlier record. If none qualifies, null is
                    // returned.
                    double minD3 = EmbeddedDataReader.ReadDouble(104340);
                    XML_T_TUBO_COLLETT best = null;
                    foreach (var c in final)
                    {
                        if (c.Value.D3 < minD3)
                        {
                            best = c.Value;
                            minD3 = c.Value.D3;
                        }
                    }
                    return best;
                }

                // Otherwise the exact-match query is enumerated a second time, and its first
                // record (or null) is returned.
                foreach (var r in final)
                {
                    return r.Value;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the record with the smallest D3 among current-plant records of the given
        /// ProdType, Brand and exact Weight with D2 at least _extent. Returns null if there is
        /// none.
        /// </summary>
        internal XML_T_TUBO_COLLETT FindMinimum(double _amount, string _Brand, int _kind, double _extent)
        {
            var filter = new MeasureFilter();
            filter.Kind = _kind;
            filter.Extent = _extent;
            filter.Amount = _amount;
            filter.Label = _Brand;
            double startD3 = EmbeddedDataReader.ReadDouble(104464);
            try
            {
                var final = this._TubiCollList.Where(filter.Matches).Select(v => new { Value = v });
                // A placeholder record seeded with an embedded D3 serves as the starting minimum.
                // A real record replaces it only when its D3 is strictly lower, so ties keep the
                // earlier one.
                XML_T_TUBO_COLLETT best = new XML_T_TUBO_COLLETT();
                best.D3 = startD3;
                foreach (var t in final)
                {
                    if (t.Value.D3 < best.D3)
                        best = t.Value;
                }
                // A best record whose D3 equals a second embedded value is treated as no result,
                // and null is returned.
                if (best.D3 != EmbeddedDataReader.ReadDouble(104472))
                    return best;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the first current-plant record with the given ProdType, exact Weight and Brand,
        /// and PackingA above an embedded limit; null if none.
        /// </summary>
        internal XML_T_TUBO_COLLETT FindFirstNamed(string _Brand, int _ProdType, double _weight)
        {
            try
            {
                // Brand.Equals is called on the record, so a record with a null Brand throws. The
                // search then ends with null, even if a later record would have matched.
                var final = this._TubiCollList.Where(p => p.PackFileType == ParameterStore.GetInstance().IDPLANT && p.ProdType == _ProdType && p.Weight == _weight && p.Brand.Equals(_Brand) && p.PackingA > EmbeddedDataReader.ReadInt32(105736)).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    return t.Value;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the first current-plant record whose ProdType, Code and hasDoc equal the
        /// arguments; _val1 is the hasDoc value.
        /// </summary>
        internal XML_T_TUBO_COLLETT FindFirstKindCode(int _val1, int _ProdType, int _code)
        {
            try
            {
                var final = this._TubiCollList.Where(p => p.PackFileType == ParameterStore.GetInstance().IDPLANT && p.ProdType == _ProdType && p.Code == _code && p.hasDoc == _val1).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    return t.Value;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Same as FindFirstKindCode, but without the Code condition.
        /// </summary>
        internal XML_T_TUBO_COLLETT FindFirstKind(int _val1, int _ProdType)
        {
            try
            {
                var final = this._TubiCollList.Where(p => p.PackFileType == ParameterStore.GetInstance().IDPLANT && p.ProdType == _ProdType && p.hasDoc == _val1).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    return t.Value;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Matches on hasDoc only and does not restrict to the current plant, so it can return a
        /// record of any PackFileType.
        /// </summary>
        internal XML_T_TUBO_COLLETT FindFirstAt(int _val1)
        {
            try
            {
                var final = this._TubiCollList.Where(p => p.hasDoc == _val1).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    return t.Value;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the first record, from any plant, whose D1 lies in a closed window around _val1
        /// and whose Quantity exceeds an embedded limit. The window's lower and upper widths come
        /// from two embedded values. For example, widths of 0.5 around 10 would accept D1 from 9.5
        /// to 10.5. The float argument is widened to double before the arithmetic.
        /// </summary>
        internal XML_T_TUBO_COLLETT FindNearCenter(float _val1)
        {
            try
            {
                var final = this._TubiCollList.Where(p => p.D1 >= _val1 - EmbeddedDataReader.ReadDouble(105752) && p.D1 <= _val1 + EmbeddedDataReader.ReadDouble(105760) && p.Quantity > EmbeddedDataReader.ReadInt32(105768)).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    return t.Value;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the first current-plant record whose ProdType, Code and Brand equal the
        /// arguments. The argument order differs from the filter fields they are copied into.
        /// </summary>
        internal XML_T_TUBO_COLLETT FindFirstNamedCode(string _Brand, int _code, int _ProdType)
        {
            var filter = new KindCodeLabelFilter();
            filter.Kind = _ProdType;
            filter.Code = _code;
            filter.Label = _Brand;
            try
            {
                var final = this._TubiCollList.Where(filter.Matches).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    return t.Value;
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Returns all current-plant records with the given Model, exact D1 and Brand, and PackingA
        /// above an embedded limit.
        /// </summary>
        internal ArrayList ListByNameLabel(string _Brand, string _model, double _val1)
        {
            ArrayList listFitting = new ArrayList();
            try
            {
                var final = this._TubiCollList.Where(p => p.PackFileType == ParameterStore.GetInstance().IDPLANT && p.Model == _model && p.D1 == _val1 && p.Brand.Equals(_Brand) && p.PackingA > EmbeddedDataReader.ReadInt32(105780)).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    listFitting.Add(t.Value);
                }
            }
            catch
            {
            }
            return listFitting;
        }

        /// <summary>
        /// Returns all current-plant records whose Model, Code and Brand equal _model, _val1 and
        /// _Brand.
        /// </summary>
        internal ArrayList ListByNameCode(string _model, int _val1, string _Brand)
        {
            var filter = new NameCodeFilter();
            filter.Name = _model;
            filter.Code = _val1;
            filter.Label = _Brand;
            ArrayList listFitting = new ArrayList();
            try
            {
                var final = this._TubiCollList.Where(filter.Matches).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    listFitting.Add(t.Value);
                }
            }
            catch
            {
            }
            return listFitting;
        }

        /// <summary>
        /// Filters by Brand, an accepted hasDoc mode and D1 at least _val3, then sorts the same way
        /// as ListSorted. How ProdType is used depends on the value of _ProdType.
        /// </summary>
        internal ArrayList ListSortedByKind(int _ProdType, string _Brand, double _val3 = 0.0, int _hasDoc = 0)
        {
            var options = new SortOptions();
            options.Offset = _val3;
            options.Label = _Brand;
            ArrayList listFitting = new ArrayList();
            options.Mode = _hasDoc;
            options.ModeResolved = _hasDoc;
            // Widens the accepted modes the same way ListSorted does, using its own pair of
            // embedded values.
            if (_hasDoc == EmbeddedDataReader.ReadInt32(104484))
                options.ModeResolved = EmbeddedDataReader.ReadInt32(104488);
            try
            {
                // Each recognised kind uses a predicate that compares ProdType with the same
                // embedded value tested here, so these branches keep only records of the requested
                // kind.
                if (_ProdType == EmbeddedDataReader.ReadInt32(104492))
                {
                    var final = this._TubiCollList.Where(options.MatchesPrimary).OrderBy(i => i.D1).ThenByDescending(i => i.D3).Select(v => new { Value = v });
                    foreach (var t in final)
                    {
                        listFitting.Add(t.Value);
                    }
                }
                else if (_ProdType == EmbeddedDataReader.ReadInt32(104496))
                {
                    var final = this._TubiCollList.Where(options.MatchesSecondary).OrderBy(i => i.D1).ThenByDescending(i => i.D3).Select(v => new { Value = v });
                    foreach (var t in final)
                    {
                        listFitting.Add(t.Value);
                    }
                }
                else
                {
                    // Any other _ProdType value applies no ProdType condition, so records of every
                    // kind that pass the shared checks are returned.
                    var final = this._TubiCollList.Where(options.MatchesDefault).OrderBy(i => i.D1).ThenByDescending(i => i.D3).Select(v => new { Value = v });
                    foreach (var t in final)
                    {
                        listFitting.Add(t.Value);
                    }
                }
            }
            catch
            {
            }
            return listFitting;
        }

        /// <summary>
        /// Returns all current-plant records with the given ProdType, exact Weight, a Model equal
        /// to _tag, and the given Brand.
        /// </summary>
        internal ArrayList ListByKindWeight(int _ProdType, double _weight, string _tag, string _Brand)
        {
            var filter = new ExtentTagFilter();
            filter.Kind = _ProdType;
            filter.Weight = _weight;
            filter.Tag = _tag;
            filter.Label = _Brand;
            ArrayList listFitting = new ArrayList();
            try
            {
                var final = this._TubiCollList.Where(filter.Matches).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    listFitting.Add(t.Value);
                }
            }
            catch
            {
            }
            return listFitting;
        }

        /// <summary>
        /// Returns all current-plant records of the given Brand whose Weight equals _val1 exactly,
        /// so 2.0 and 1.9999999 do not match.
        /// </summary>
        internal ArrayList ListByAmountLabel(double _val1, string _Brand)
        {
            var filter = new AmountLabelFilter();
            filter.Amount = _val1;
            filter.Label = _Brand;
            ArrayList listFitting = new ArrayList();
            try
            {
                var final = this._TubiCollList.Where(filter.Matches).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    listFitting.Add(t.Value);
                }
            }
            catch
            {
            }
            return listFitting;
        }

        /// <summary>
        /// Returns the PackingA of the first current-plant record with this Brand and exact Weight.
        /// When none matches or an error occurs, it returns an embedded fallback value.
        /// </summary>
        internal int CountFirstByAmount(double _val1, string _Brand)
        {
            try
            {
                var final = this._TubiCollList.Where(p => p.PackFileType == ParameterStore.GetInstance().IDPLANT && p.Brand.Equals(_Brand) && p.Weight == _val1).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    return t.Value.PackingA;
                }
            }
            catch
            {
            }
            return EmbeddedDataReader.ReadInt32(104500);
        }

        /// <summary>
        /// Returns the D1 of the first current-plant record with this Brand and a hasDoc equal to
        /// _val1, or an embedded fallback value.
        /// </summary>
        internal double FindFirstValue(int _val1, string _Brand)
        {
            try
            {
                var final = this._TubiCollList.Where(p => p.PackFileType == ParameterStore.GetInstance().IDPLANT && p.Brand.Equals(_Brand) && p.hasDoc == _val1).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    return t.Value.D1;
                }
            }
            catch
            {
            }
            return EmbeddedDataReader.ReadDouble(104504);
        }

        /// <summary>
        /// Computes the largest D1, not a sum, over current-plant records with this Brand and Model
        /// and PackingA above an embedded limit. The embedded starting value acts as a floor, so it
        /// is returned when nothing matches or every D1 is smaller.
        /// </summary>
        internal double SumByLabelName(string _Brand, string model)
        {
            double maxD = EmbeddedDataReader.ReadDouble(104512);
            try
            {
                var final = this._TubiCollList.Where(p => p.PackFileType == ParameterStore.GetInstance().IDPLANT && p.Brand.Equals(_Brand) && p.Model == model && p.PackingA > EmbeddedDataReader.ReadInt32(105848)).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    // Math.Max yields NaN when either argument is NaN, so a single NaN D1 keeps
                    // the result NaN from then on.
                    maxD = Math.Max(t.Value.D1, maxD);
                }
            }
            catch
            {
            }
            return maxD;
        }

        /// <summary>
        /// Returns the first current-plant record whose Position equals _val1, or null.
        /// </summary>
        internal XML_T_TUBO_COLLETT FindFirstByPosition(int _val1)
        {
            try
            {
                var final = this._TubiCollList.Where(p => p.PackFileType == ParameterStore.GetInstance().IDPLANT && p.Position == _val1).Select(v => new { Value = v });
                foreach (var t in final)
                {
                    return t.Value;
                }
            }
            catch
            {
            }
            return null;
        }

        private sealed partial class NameFilter
        {
            /// <summary>
            /// Set by FindByName before the filter runs, and compared with Model using ordinal
            /// string equality.
            /// </summary>
            public string Name;

            internal bool Matches(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.Model == Name;
            }
        }

        private sealed partial class LookupByKindIndexLabel
        {
            /// <summary>
            /// Kind is matched against ProdType, Index against hasDoc, and Label against Brand.
            /// </summary>
            public int Kind;
            public int Index;
            public string Label;

            internal bool Matches(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.ProdType == Kind && item.hasDoc == Index && item.Brand.Equals(Label);
            }
        }

        private sealed partial class BuildOptions
        {
            /// <summary>
            /// Amount and Limit bound D2 inclusively, Offset is the minimum D1, Unit is matched
            /// against Model, and Label against Brand.
            /// </summary>
            public double Amount;
            public int Mode;
            /// <summary>
            /// A second accepted hasDoc value; it equals Mode unless ListSorted widened it.
            /// </summary>
            public int ModeResolved;
            public double Limit;
            public string Label;
            public double Offset;
            public string Unit;

            /// <summary>
            /// Label is passed to Brand.Equals, so a null Label matches no record with a non-null
            /// Brand.
            /// </summary>
            internal bool Matches(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.Brand.Equals(Label) && item.Model == Unit && (item.hasDoc == Mode || item.hasDoc == ModeResolved) && item.D2 >= Amount && item.D2 <= Limit && item.D1 >= Offset;
            }
        }

        private sealed partial class ThresholdFilter
        {
            public double Threshold;
            public int Kind;
            public string Label;
            public double Amount;
            public string Unit;

            /// <summary>
            /// Compares D2 with Threshold exactly; FindClosest uses this to count exact hits and to
            /// pick the first one.
            /// </summary>
            internal bool Matches(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.ProdType == Kind && item.Brand.Equals(Label) && item.Model == Unit && item.Weight == Amount && item.D2 == Threshold;
            }

            /// <summary>
            /// Same conditions, but with D2 &gt;= Threshold. FindClosest uses it only when the
            /// exact-hit count exceeds its embedded limit.
            /// </summary>
            internal bool MatchesAtLeast(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.ProdType == Kind && item.Brand.Equals(Label) && item.Model == Unit && item.Weight == Amount && item.D2 >= Threshold;
            }
        }

        private sealed partial class MeasureFilter
        {
            /// <summary>
            /// Extent is the lower bound on D2, Amount must equal Weight exactly, and Label must
            /// equal Brand.
            /// </summary>
            public int Kind;
            public double Extent;
            public double Amount;
            public string Label;

            internal bool Matches(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.ProdType == Kind && item.Brand.Equals(Label) && item.Weight == Amount && item.D2 >= Extent;
            }
        }

        private sealed partial class KindCodeLabelFilter
        {
            /// <summary>
            /// Kind, Code and Label are matched exactly against ProdType, Code and Brand.
            /// </summary>
            public int Kind;
            public int Code;
            public string Label;

            internal bool Matches(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.ProdType == Kind && item.Code == Code && item.Brand.Equals(Label);
            }
        }

        private sealed partial class NameCodeFilter
        {
            /// <summary>
            /// Name is matched against Model, Code against Code, and Label against Brand.
            /// </summary>
            public string Name;
            public int Code;
            public string Label;

            internal bool Matches(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.Model == Name && item.Code == Code && item.Brand.Equals(Label);
            }
        }

        private sealed partial class SortOptions
        {
            /// <summary>
            /// Either hasDoc value is accepted; the two are equal unless ListSortedByKind widened
            /// them.
            /// </summary>
            public int Mode;
            public int ModeResolved;
            public double Offset;
            public string Label;

            /// <summary>
            /// Compares ProdType with the same embedded value that ListSortedByKind tests _ProdType
            /// against in its first branch.
            /// </summary>
            internal bool MatchesPrimary(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.ProdType == EmbeddedDataReader.ReadInt32(104492) && Matches(item);
            }

            /// <summary>
            /// Mirrors MatchesPrimary for the second recognised kind.
            /// </summary>
            internal bool MatchesSecondary(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.ProdType == EmbeddedDataReader.ReadInt32(104496) && Matches(item);
            }

            /// <summary>
            /// Applies only the plant check and the shared conditions, with no ProdType condition.
            /// </summary>
            internal bool MatchesDefault(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && Matches(item);
            }

            /// <summary>
            /// Holds the shared conditions: Brand, either accepted hasDoc value, and D1 of at least
            /// Offset. It is called last, so the plant and kind checks short-circuit first.
            /// </summary>
            private bool Matches(XML_T_TUBO_COLLETT item)
            {
                return item.Brand.Equals(Label) && (item.hasDoc == Mode || item.hasDoc == ModeResolved) && item.D1 >= Offset;
            }
        }

        private sealed partial class ExtentTagFilter
        {
            /// <summary>
            /// Weight is compared exactly, and Tag is matched against Model rather than a separate
            /// field.
            /// </summary>
            public int Kind;
            public double Weight;
            public string Tag;
            public string Label;

            internal bool Matches(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.ProdType == Kind && item.Weight == Weight && item.Model == Tag && item.Brand.Equals(Label);
            }
        }

        private sealed partial class AmountLabelFilter
        {
            /// <summary>
            /// Amount must equal Weight exactly, and Label must equal Brand.
            /// </summary>
            public double Amount;
            public string Label;

            internal bool Matches(XML_T_TUBO_COLLETT item)
            {
                return item.PackFileType == ParameterStore.GetInstance().IDPLANT && item.Brand.Equals(Label) && item.Weight == Amount;
            }
        }
    }
}
