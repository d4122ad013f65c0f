using System.Runtime.Serialization;

namespace welveVia
{
    /// <summary>
    /// class which describes a single Space entry of the data dictionary.
    /// </summary>
    [DataContract]
    sealed class XML_T_FINSPACE
    {
        //PUBLIC
        [DataMember]
        internal int ID { get; set; }

        /// <summary>
        /// Must match a unit ID in XML_T_UM; lookups keep only "%" units.
        /// </summary>
        [DataMember]
        internal int IDUM { get; set; }

        /// <summary>
        /// Searched by case-sensitive substring.
        /// </summary>
        [DataMember]
        internal string Val { get; set; }

        [DataMember]
        internal double VALORE_REALE { get; set; }

        [DataMember]
        internal int IDPLANT { get; set; }
    }//end class
}//end namespace
