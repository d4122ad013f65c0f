/*
 * Holds one record as a data contract that a DataContractSerializer can read or write. Every
 * property is marked as a data member, and the Name on some of them sets the element name used in
 * the serialized data, so Coefficient11 appears as K11.
 */
namespace welveVia
{
    using System.Runtime.Serialization;

    [DataContract]
    internal sealed class XML_AIR_PD
    {
        [DataMember]
        internal string GEOM { get; set; }
        [DataMember]
        internal string SURF { get; set; }
        /// <summary>
        /// Read and written as K11, not as the property name, so changing this Name stops older
        /// data from filling the property.
        /// </summary>
        [DataMember(Name = "K11")]
        internal double Coefficient11 { get; set; }
        [DataMember(Name = "K12")]
        internal double Coefficient12 { get; set; }
        [DataMember(Name = "K13")]
        internal double Coefficient13 { get; set; }
        [DataMember(Name = "K131")]
        internal double Coefficient131 { get; set; }
        [DataMember(Name = "K132")]
        internal double Coefficient132 { get; set; }
        /// <summary>
        /// With no Order set, elements are sorted alphabetically by serialized name, so PD is
        /// placed by that name, not by its position here.
        /// </summary>
        [DataMember(Name = "PD")]
        internal double PdValue { get; set; }
        [DataMember(Name = "KK_APD")]
        internal string KkApd { get; set; }
        [DataMember]
        internal string KK_APD_ROWS_CORRECTIONS { get; set; }
        /// <summary>
        /// Fields of the material rows that XML_T_AIR_PD.BuildDictionary returns.
        /// </summary>
        [DataMember]
        internal string ELEMENT_TAG { get; set; }
        [DataMember]
        internal string ELEMENT_TAG_ROOT { get; set; }
        [DataMember]
        internal string MAT_TYPE { get; set; }
        [DataMember]
        internal string SDT1 { get; set; }
        [DataMember]
        internal string MODN { get; set; }
        [DataMember]
        internal string REMI { get; set; }
        /// <summary>
        /// A missing element leaves these doubles at 0 after deserialization.
        /// </summary>
        [DataMember]
        internal double ALETTE_MIN { get; set; }
        [DataMember]
        internal double LATMIN { get; set; }
        [DataMember]
        internal double ALETTE_MAX { get; set; }
        [DataMember]
        internal string ALETTE_LIST { get; set; }
        [DataMember]
        internal double PRESSIONE_TEST { get; set; }
    }
}
