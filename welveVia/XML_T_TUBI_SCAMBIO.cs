/*
 * Deserializes a list of XML_T_TUBO_SCAMBIO records from the embedded TubiScambioDB resource once
 * and keeps it in a single lazily created instance, which callers reach through GetDefault because
 * the constructor is private. The lookup methods filter that list with LINQ on fields such as
 * IDPLANT, COIL_USE, OP_01, OP_PRESS and GEOM. FindPipe returns the matching record with the
 * smallest ID, FindPipeCode returns the first match's PN_TUBO, and the two list methods return
 * strings built from OP_01. Each lookup catches every exception and returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Diagnostics;
using Holders;

namespace welveVia
{  
	/// <summary>
	/// Holds the shared tube list, so every caller of GetDefault queries the same deserialized
	/// data.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
    internal sealed  class XML_T_TUBI_SCAMBIO
    {
        /// <summary>
        /// Backing store for TubiScambioList; it stays null if loading fails in the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<XML_T_TUBO_SCAMBIO> TubiScambioListField;

        /// <summary>
        /// Reads the resource bytes through an XmlDictionaryReader and deserializes them as a
        /// List&lt;XML_T_TUBO_SCAMBIO&gt;. Any failure is swallowed and leaves the list null, so
        /// later lookups throw inside their own try blocks and return null.
        /// </summary>
        private XML_T_TUBI_SCAMBIO()
        {
            try
            {
                DataContractSerializer ds = new DataContractSerializer(typeof(List<XML_T_TUBO_SCAMBIO>));
                byte[] resbapplib = Properties.Resources.TubiScambioDB;
                MemoryStream msGrey = new MemoryStream(resbapplib);
                XmlDictionaryReader rd = XmlDictionaryReader.CreateTextReader(msGrey, new System.Xml.XmlDictionaryReaderQuotas());
                this.TubiScambioList = (List<XML_T_TUBO_SCAMBIO>)ds.ReadObject(rd);
                msGrey.Close();
            }
            catch (Exception)
            {
            }
        }

        //static instance of this class
        static XML_T_TUBI_SCAMBIO database = null;

        /// <summary>
        /// Marked as a data member like the class, so the list takes part in data-contract
        /// serialization of this type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Collections.Generic.List<XML_T_TUBO_SCAMBIO> TubiScambioList
        {
            get { return TubiScambioListField; }
            set { TubiScambioListField = value; }
        }
        // access with check
        internal static XML_T_TUBI_SCAMBIO GetDefault()
        {
            // The first call builds and caches the instance, and later calls reuse it. A failed
            // load is therefore not retried, because the cached object keeps its null list.
            if (database == null)
            {
                database = new XML_T_TUBI_SCAMBIO();
            }

            return database;
        }
        /// <summary>
        /// Matches on plant, COIL_USE, OP_01, PIASTRE_DIRETTIVE and OP_TUB_SUR, with OP_PRESS at
        /// least posaflangia, and keeps the lowest ID among the matches.
        /// </summary>
        internal XML_T_TUBO_SCAMBIO FindPipe(string tipoBandella, string altezzaAletta, int nr_spire, int piastrediective, string tipotubo, double posaflangia)
        {
        
            XML_T_TUBO_SCAMBIO tuboInfo = new XML_T_TUBO_SCAMBIO();
            try
            {
                // The query is deferred, so ParameterStore.GetInstance().IDPLANT is read per
                // record while the foreach enumerates.
                var queryTuboInfo = from tubiscambio
                                                                in this.TubiScambioList
                                                                where tubiscambio.IDPLANT == ParameterStore.GetInstance().IDPLANT && 
                                                                    tubiscambio.COIL_USE.Equals(tipoBandella) &&
                                                                    tubiscambio.OP_01 == nr_spire &&
                                                                    tubiscambio.PIASTRE_DIRETTIVE == piastrediective &&
                                                          tubiscambio.OP_TUB_SUR == tipotubo && tubiscambio.OP_PRESS >= posaflangia
                                                                select new { tubiscambio };

                foreach (var T_TUBO_SCAMBIO in queryTuboInfo)
                {
                    // An ID of 0 marks that nothing has been chosen yet. For matches with IDs 7,
                    // 3, 5: 7 is taken first, 3 replaces it because 3 < 7, and 5 is ignored, so 3
                    // is returned.
                    if (tuboInfo.ID == 0)
                        tuboInfo = T_TUBO_SCAMBIO.tubiscambio;

                    if (T_TUBO_SCAMBIO.tubiscambio.ID < tuboInfo.ID)
                        tuboInfo = T_TUBO_SCAMBIO.tubiscambio;
                }

                // With no matches, or a winning ID of 0, the method returns null rather than the
                // empty placeholder object.
                if (tuboInfo.ID != 0)
                    return tuboInfo;
            }
            catch { }

            return null;
        }
        /// <summary>
        /// Same lowest-ID selection as the other overload, but without the OP_TUB_SUR condition.
        /// </summary>
        internal XML_T_TUBO_SCAMBIO FindPipe(string tipoBandella, string altezzaAletta, int nr_spire, int piastrediective, double posaflangia)
        {

            XML_T_TUBO_SCAMBIO tuboInfo = new XML_T_TUBO_SCAMBIO();
            try
            {
                var queryTuboInfo = from tubiscambio
                                                                in this.TubiScambioList
                                                                where tubiscambio.IDPLANT == ParameterStore.GetInstance().IDPLANT &&
                                                                    tubiscambio.COIL_USE.Equals(tipoBandella) &&
                                                                    tubiscambio.OP_01 == nr_spire &&
                                                          tubiscambio.OP_PRESS >= posaflangia
                                                                select new { tubiscambio };

                if (piastrediective == 0)
                {
                    queryTuboInfo = from tubiscambio
                                    in this.TubiScambioList.Where(t => (t.IDPLANT == ParameterStore.GetInstance().IDPLANT
                                                          && t.COIL_USE.Equals(tipoBandella)
                                                          && t.OP_01 == nr_spire && t.OP_PRESS >= posaflangia))
                                    select new { tubiscambio };
                }


                foreach (var T_TUBO_SCAMBIO in queryTuboInfo)
                {
                    if (tuboInfo.ID == 0)
                        tuboInfo = T_TUBO_SCAMBIO.tubiscambio;

                    if (T_TUBO_SCAMBIO.tubiscambio.ID < tuboInfo.ID)
                        tuboInfo = T_TUBO_SCAMBIO.tubiscambio;
                }

                if (tuboInfo.ID != 0)
                    return tuboInfo;
            }
            catch { }

            return null;
        }

       /// <summary>
       /// Returns PN_TUBO of the first record in list order that matches plant, COIL_USE and OP_01.
       /// It returns an empty string when nothing matches and null only on an exception.
       /// </summary>
       internal string FindPipeCode(string tipoBandella, string altezzaAletta, int nr_spire)
        {
            try
            {
                var queryTuboInfo = from tubiscambio
                                                                in this.TubiScambioList
                                                                where tubiscambio.IDPLANT == ParameterStore.GetInstance().IDPLANT &&
                                                                    tubiscambio.COIL_USE.Equals(tipoBandella) &&
                                                                    tubiscambio.OP_01 == nr_spire
                                                                select new { tubiscambio };

                foreach (var T_TUBO_SCAMBIO in queryTuboInfo)
                {
                        return T_TUBO_SCAMBIO.tubiscambio.PN_TUBO;
                }

                return "";
            }
            catch { }

            return null;
        }

       /// <summary>
       /// Collects distinct OP_01 values as strings, in first-seen order; here the plant is
       /// compared with the tipo argument, not ParameterStore.
       /// </summary>
       internal List<string> GetDistinctPipeValues(string altezzaAletta, int tipo, string tipoBandella)
        {
            try
            {
                var myParList = new List<string>();
                var queryTuboInfo = from tubiscambio
                                                                in this.TubiScambioList.Where(t => (t.COIL_USE.Equals(tipoBandella)
                                                                      && t.GEOM == altezzaAletta
                                                                      && t.IDPLANT == tipo))
                                                                select new { tubiscambio };

                foreach (var T_TUBO_SCAMBIO in queryTuboInfo)
                {
                        // The Contains check drops repeats, so OP_01 values 4, 6, 4 give ["4",
                        // "6"].
                        if (!myParList.Contains(T_TUBO_SCAMBIO.tubiscambio.OP_01.ToString()))
                            myParList.Add(T_TUBO_SCAMBIO.tubiscambio.OP_01.ToString());
                }
                    return myParList;

            }
            catch { }

            return null;
        }

        /// <summary>
        /// Filters with OP_PRESS inside the inclusive range smin to smax and keeps duplicates,
        /// producing one entry per matching record.
        /// </summary>
        internal List<string> GetPipeRangeValues(string altezzaAletta, int tipo, string tipoBandella, double smin, double smax)
        {
            try
            {
                var myParList = new List<string>();
                var queryTuboInfo = from tubiscambio
                                                                in this.TubiScambioList.Where(t => (t.COIL_USE.Equals(tipoBandella)
                                                                      && t.GEOM == altezzaAletta
                                                                      && t.OP_PRESS >= smin && t.OP_PRESS <= smax
                                                                      && t.IDPLANT == tipo
                                                                      ))
                 select new { tubiscambio };

                foreach (var T_TUBO_SCAMBIO in queryTuboInfo)
                {

                    // Each entry has the form "OP_01 : PN_TUBO", for example OP_01 12 with PN_TUBO
                    // "A1" gives "12 : A1".
                    myParList.Add(T_TUBO_SCAMBIO.tubiscambio.OP_01 +" : "+ T_TUBO_SCAMBIO.tubiscambio.PN_TUBO);

                }
                return myParList;
                
            }
            catch { }

            return null;
        }
    }
}
