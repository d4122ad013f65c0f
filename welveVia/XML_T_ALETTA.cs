/*
 * Defines two internal data-contract types: XML_T_ALETTA, a flat record of integer, string and
 * double values with a defaulting constructor and a copy constructor, and XML_T_OPTIONS, a lazily
 * created single instance that holds a list of XML_T_OPTION entries. On the first GetInstance call
 * the list is deserialized with DataContractSerializer from the bytes that
 * Holders.Cipher.Decompress returns for DorretixOptions.acopoulos. After that, FindIdByNameAndCode
 * and FindValueByNameAndId run LINQ queries over that same list and return the first match, or 0
 * or an empty string when nothing matches.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Runtime.Serialization;
using System.Text;

namespace welveVia
{
    /// <summary>
    /// Classe XML_T_ALETTA
    /// </summary>
    /// 
    [DataContract]
    sealed internal class XML_T_ALETTA
    {
        /// <summary>
        /// Every backing field is hidden from the debugger, so the debugger shows only the
        /// serialized properties and not each value twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IDPLANT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PN_FIN;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _GEOM;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SURF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _OP_02;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _OP_03;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TY_SP_FIN;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _SP_NASTRO;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _PA_NA_MN;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _PA_NA_MX;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _KG_M2_FIN;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DESCRIZIONE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _DM_LAR_NAS;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _NU_RA_NAS;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TY_NR_CONT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _MTL_ST_FIN;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _DM_SPV;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _TH_VCON;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _TH_ACON;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ACTIVE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Group;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Label;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _Limit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _Amount;

        /// <summary>
        /// Empty costructor
        /// </summary>
        internal XML_T_ALETTA()
        {
            // Numbers start at zero and strings start empty rather than null, so a fresh record
            // can be serialized or compared without null checks.
            _ID = 0;
            _IDPLANT = 0;
            _PN_FIN = "";
            _GEOM = "";
            _SURF = "";
            _OP_02 = 0;
            _OP_03 = 0;
            _TY_SP_FIN = 0;
            _SP_NASTRO = 0;
            _PA_NA_MN = 0;
            _PA_NA_MX = 0;
            _KG_M2_FIN = 0;
            _DESCRIZIONE = "";
            _DM_LAR_NAS = 0;
            _NU_RA_NAS = 0;
            _TY_NR_CONT = "";
            _MTL_ST_FIN = "";
            _DM_SPV = 0;
            // TH_VCON and TH_ACON are not assigned here and keep the default double value of 0.
            _Description = "";
            // ACTIVE is the one field with a non-zero default: a new record starts at 1.
            _ACTIVE = 1;
            _Group = "";
            _Label = "";
            _Limit = 0;
            _Amount = 0;
        }

        /// <summary>
        /// Costruttore da classe passata
        /// </summary>
        /// <param name="a"></param>
        internal XML_T_ALETTA(XML_T_ALETTA a)
        {
            // Copies every field from a; passing null throws NullReferenceException on this first
            // read. String fields share references with the source, but strings are immutable, so
            // later changes to either record do not affect the other.
            _ID = a.ID;
            _IDPLANT = a.IDPLANT;
            _PN_FIN = a.PN_FIN;
            _GEOM = a.GEOM;
            _SURF = a.SURF;
            _OP_02 = a.OP_02;
            _OP_03 = a.OP_03;
            _TY_SP_FIN = a.TY_SP_FIN;
            _SP_NASTRO = a.SP_NASTRO;
            _PA_NA_MN = a.PA_NA_MN;
            _PA_NA_MX = a.PA_NA_MX;
            _KG_M2_FIN = a.KG_M2_FIN;
            _DESCRIZIONE = a.DESCRIZIONE;
            _DM_LAR_NAS = a.DM_LAR_NAS;
            _NU_RA_NAS = a.NU_RA_NAS;
            _TY_NR_CONT = a.TY_NR_CONT;
            _MTL_ST_FIN = a.MTL_ST_FIN;
            _DM_SPV = a.DM_SPV;
            // TH_VCON and TH_ACON are taken from the source as well.
            _TH_VCON = a.TH_VCON;
            _TH_ACON = a.TH_ACON;
            _Description = a.Description;
            _ACTIVE = a.ACTIVE;
            _Group = a.Group;
            _Label = a.Label;
            _Limit = a.Limit;
            _Amount = a.Amount;
        }

        #region SERIALIZE

        /// <summary>
        /// DataContractSerializer also writes non-public members marked with DataMember, and it
        /// uses the property name as the element name. Renaming any of these properties therefore
        /// changes the XML format that was already written or is expected.
        /// </summary>
        [DataMember()]
        internal int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [DataMember()]
        internal int IDPLANT
        {
            get { return _IDPLANT; }
            set { _IDPLANT = value; }
        }

        [DataMember()]
        internal string PN_FIN
        {
            get { return _PN_FIN; }
            set { _PN_FIN = value; }
        }

        [DataMember()]
        internal string GEOM
        {
            get { return _GEOM; }
            set { _GEOM = value; }
        }

        [DataMember()]
        internal string SURF
        {
            get { return _SURF; }
            set { _SURF = value; }
        }

        [DataMember()]
        internal int OP_02
        {
            get { return _OP_02; }
            set { _OP_02 = value; }
        }

        [DataMember()]
        internal int OP_03
        {
            get { return _OP_03; }
            set { _OP_03 = value; }
        }

        [DataMember()]
        internal int TY_SP_FIN
        {
            get { return _TY_SP_FIN; }
            set { _TY_SP_FIN = value; }
        }

        [DataMember()]
        internal double SP_NASTRO
        {
            get { return _SP_NASTRO; }
            set { _SP_NASTRO = value; }
        }

        [DataMember()]
        internal double PA_NA_MN
        {
            get { return _PA_NA_MN; }
            set { _PA_NA_MN = value; }
        }

        [DataMember()]
        internal double PA_NA_MX
        {
            get { return _PA_NA_MX; }
            set { _PA_NA_MX = value; }
        }

        [DataMember()]
        internal double KG_M2_FIN
        {
            get { return _KG_M2_FIN; }
            set { _KG_M2_FIN = value; }
        }

        [DataMember()]
        internal string DESCRIZIONE
        {
            get { return _DESCRIZIONE; }
            set { _DESCRIZIONE = value; }
        }

        [DataMember()]
        internal double DM_LAR_NAS
        {
            get { return _DM_LAR_NAS; }
            set { _DM_LAR_NAS = value; }
        }

        [DataMember()]
        internal double NU_RA_NAS
        {
            get { return _NU_RA_NAS; }
            set { _NU_RA_NAS = value; }
        }

        [DataMember()]
        internal string TY_NR_CONT
        {
            get { return _TY_NR_CONT; }
            set { _TY_NR_CONT = value; }
        }

        [DataMember()]
        internal string MTL_ST_FIN
        {
            get { return _MTL_ST_FIN; }
            set { _MTL_ST_FIN = value; }
        }

        [DataMember()]
        internal double DM_SPV
        {
            get { return _DM_SPV; }
            set { _DM_SPV = value; }
        }

        [DataMember()]
        internal double TH_VCON
        {
            get { return _TH_VCON; }
            set { _TH_VCON = value; }
        }

        [DataMember()]
        internal double TH_ACON
        {
            get { return _TH_ACON; }
            set { _TH_ACON = value; }
        }

        [DataMember()]
        internal string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        [DataMember()]
        internal int ACTIVE
        {
            get { return _ACTIVE; }
            set { _ACTIVE = value; }
        }

        [DataMember()]
        internal string Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        [DataMember()]
        internal string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }

        [DataMember()]
        internal double Limit
        {
            get { return _Limit; }
            set { _Limit = value; }
        }

        [DataMember()]
        internal double Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        #endregion
    }

    /// <summary>
    /// Classe delle options restituisce l'istanza unica di classe.
    /// E' il punto di impiego iniziale delle opzioni.
    /// </summary>

    [DataContract]
    sealed internal class XML_T_OPTIONS
    {
        //setting di default per options suite.
        private XML_T_OPTIONS()
        {
            // Any exception during loading is caught and ignored, so the instance is still
            // created, with OptionsList left null.
            try
            {
                // The serializer is built for List<XML_T_OPTION>, so the deserialized XML must
                // have that list as its root.
                DataContractSerializer serializer = new DataContractSerializer(typeof(System.Collections.Generic.List<XML_T_OPTION>));
                // The bytes returned here are read as XML text by the reader below.
                Byte[] deflatedBytes = Holders.Cipher.Decompress(Encoding.UTF8, DorretixOptions.acopoulos);
                System.IO.MemoryStream stream = new System.IO.MemoryStream(deflatedBytes);
                // A new XmlDictionaryReaderQuotas has the library's default limits, so XML that
                // goes past those limits makes ReadObject throw and ends up in the empty catch.
                System.Xml.XmlDictionaryReader reader = System.Xml.XmlDictionaryReader.CreateTextReader(stream, new System.Xml.XmlDictionaryReaderQuotas());
                this._OptionsList = (System.Collections.Generic.List<XML_T_OPTION>)serializer.ReadObject(reader);
                // The stream is disposed only when deserialization succeeds, because the catch
                // block does nothing.
                stream.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restituisce l'istanza della classe op e carica le impostazioni.
        /// </summary>
        /// <returns></returns>
        static private XML_T_OPTIONS _XML_T_OPTIONS = null;
        /// <summary>
        /// Creates the instance on the first call and returns the same object on every later call.
        /// The private constructor runs once, so a failed load is never retried for the life of the
        /// process.
        /// </summary>
        internal static XML_T_OPTIONS GetInstance()
        {
            if (_XML_T_OPTIONS == null)
            {
                _XML_T_OPTIONS = new XML_T_OPTIONS();
            }
            return _XML_T_OPTIONS;
        }

        /// <summary>
        /// Set only by the constructor's deserialization or by the OptionsList setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<XML_T_OPTION> _OptionsList;

        /// <summary>
        /// The setter lets callers replace the whole list, and both find methods always query
        /// whatever list is current.
        /// </summary>
        [DataMember()]
        internal System.Collections.Generic.List<XML_T_OPTION> OptionsList
        {
            get { return _OptionsList; }
            set { _OptionsList = value; }
        }

        /// <summary>
        /// Restituisce il valore intero della option data la chiave.
        /// </summary>
        /// <param name="Sub_Group"></param>
        /// <param name="Option_Name"></param>
        /// <returns></returns>
        internal int FindIdByNameAndCode(string Sub_Group, string Option_Name)
        {
            // Matches CODICE against Option_Name and Sub_Group against Sub_Group, using
            // case-sensitive ordinal string equality.
            var typeParameterExpression = from t in OptionsList
                                          where t.CODICE == Option_Name && t.Sub_Group == Sub_Group
                                          select t.ID;
            foreach (int item in typeParameterExpression)
            {
                // Returns the first match in list order. For example, if two entries have CODICE
                // "X" and Sub_Group "A" with IDs 3 and 5, the result is 3.
                return item;
            }
            // Also returned when no entry matches, so a real option whose ID is 0 cannot be told
            // apart from a miss.
            return 0;
        }

        /// <summary>
        /// Restituisce il valore stringa delle option data la chiave.
        /// </summary>
        /// <param name="Option_Name"></param>
        /// <param name="Option_Value"></param>
        /// <returns></returns>
        internal string FindValueByNameAndId(string Option_Name, int Option_Value)
        {
            // Here the second key is an ID: Option_Value is compared with t.ID, and the entry's
            // DESCRIZIONE is returned.
            var typeParameterExpression = from t in OptionsList
                                          where t.CODICE == Option_Name && t.ID == Option_Value
                                          select t.DESCRIZIONE;
            foreach (string item in typeParameterExpression)
            {
                return item;
            }
            // An empty string means no entry has both this CODICE and this ID. An entry whose
            // DESCRIZIONE is empty gives the same result.
            return "";
        }
    }
}
