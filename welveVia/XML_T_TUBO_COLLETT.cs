using System.Runtime.Serialization;

namespace welveVia
{
    /// <summary>
    /// Record of the header tube catalogue XML_T_TUBI_COLLETT.
    /// </summary>
    [DataContract]
    internal sealed class XML_T_TUBO_COLLETT
    {
        /// <summary>
        /// Plant of the record; the catalogue lookups compare it with ParameterStore.IDPLANT.
        /// </summary>
        [DataMember]
        internal int PackFileType { get; set; }

        [DataMember]
        internal int Position { get; set; }

        [DataMember]
        internal string Brand { get; set; }

        [DataMember]
        internal string Model { get; set; }

        [DataMember]
        internal int Code { get; set; }

        [DataMember]
        internal int ProdType { get; set; }

        [DataMember]
        internal int hasDoc { get; set; }

        [DataMember]
        internal int PackingA { get; set; }

        [DataMember]
        internal int Quantity { get; set; }

        [DataMember]
        internal double D1 { get; set; }

        [DataMember]
        internal double D2 { get; set; }

        [DataMember]
        internal double D3 { get; set; }

        [DataMember]
        internal double Weight { get; set; }

        /// <summary>
        /// Costruttore vuoto con inizializzazione a stringhe vuote
        /// </summary>
        internal XML_T_TUBO_COLLETT()
        {
            // DataContractSerializer does not run constructors when it deserializes, so a record
            // read without Brand or Model holds null there, not "".
            Brand = "";
            Model = "";
        }

        /// <summary>
        /// Costruttore di copia
        /// </summary>
        internal XML_T_TUBO_COLLETT(XML_T_TUBO_COLLETT cp)
        {
            // Every member other than the two strings is a value type, and strings are immutable,
            // so the copy shares no mutable state with cp. A null cp throws
            // NullReferenceException.
            PackFileType = cp.PackFileType;
            Position     = cp.Position;
            Brand        = cp.Brand;
            Model        = cp.Model;
            Code         = cp.Code;
            ProdType     = cp.ProdType;
            hasDoc       = cp.hasDoc;
            PackingA     = cp.PackingA;
            Quantity     = cp.Quantity;
            D1           = cp.D1;
            D2           = cp.D2;
            D3           = cp.D3;
            Weight       = cp.Weight;
        }
    }
}
