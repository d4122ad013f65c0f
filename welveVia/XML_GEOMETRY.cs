///TRACCIATO XML DELLE GEOMETRIE

using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace welveVia
{
    /// <summary>
    /// As a data contract, both DataContractSerializer and Json.NET serialize only the members
    /// tagged DataMember, including these internal properties. With no Name or Order set, each
    /// member uses its property name as its element or key, and DataContractSerializer writes them
    /// in alphabetical order rather than declaration order.
    /// </summary>
    [DataContract]
    internal sealed class XML_GEOMETRY
    {
        /// <summary>
        /// No member is marked IsRequired, so an element missing from the input leaves its property
        /// at the type default: 0 for the numeric fields, false for SURF_ST and null for the
        /// strings.
        /// </summary>
        [DataMember]
        internal int ID { get; set; }

        [DataMember]
        internal int IDPLANT { get; set; }

        [DataMember]
        internal string GEOM { get; set; }

        [DataMember]
        internal string SURF { get; set; }

        [DataMember]
        internal string OTTIM { get; set; }


        /// <summary>
        /// Being a bool, the XML value must be a valid xs:boolean (true, false, 1 or 0), or
        /// DataContractSerializer fails to read it.
        /// </summary>
        [DataMember]
        internal bool SURF_ST { get; set; }

    
        [DataMember]
        internal string PN_RB_PT { get; set; }

        [DataMember]
        internal double DM_X_RB_PT { get; set; }

        
        [DataMember]
        internal string COIL_USE { get; set; }

        [DataMember]
        internal double DM_DIA_TB { get; set; }

        [DataMember]
        internal double DM_PAS_TU { get; set; }

        [DataMember]
        internal double DM_PAS_RA { get; set; }

        [DataMember]
        internal double PA_NA_MN { get; set; }

        [DataMember]
        internal double PA_NA_MX { get; set; }

        [DataMember]
        internal string PN_TU_NIP { get; set; }

        [DataMember]
        internal double DM_LG_NIP { get; set; }

        [DataMember]
        internal double DM_X_NIP_SP { get; set; }

        [DataMember]
        internal double DM_X_RIF_SP { get; set; }

        [DataMember]
        internal double DM_X_RB_ST { get; set; }


        [DataMember]
        internal string PN_RB_ST { get; set; }

        [DataMember]
        internal string PN_RB_SP { get; set; }

      

      

        [DataMember]
        internal double SVI_RB_ST { get; set; }

        [DataMember]
        internal double SVI_RB_PT { get; set; }

        [DataMember]
        internal string PN_LFT_LUG { get; set; }

        [DataMember]
        internal string PN_C1R { get; set; }


        [DataMember]
        internal double K_DPA { get; set; }


        [DataMember]
        internal string TB_LAYOUT { get; set; }



        [DataMember]
        internal double MA_PR_NTMX { get; set; }



        //### rappelli

        [DataMember]
        internal double K0 { get; set; }

        [DataMember]
        internal double K1 { get; set; }

        [DataMember]
        internal double K2 { get; set; }

        [DataMember]
        internal double K3 { get; set; }

        [DataMember]
        internal double K5 { get; set; }

        [DataMember]
        internal double K6 { get; set; }

        [DataMember]
        internal double K11 { get; set; }

        [DataMember]
        internal double K12 { get; set; }

        [DataMember]
        internal double K13 { get; set; }

        /// <summary>
        /// UNI_GEOM is an int among double members, so for DataContractSerializer an input such as
        /// 1.5 is rejected rather than rounded.
        /// </summary>
        [DataMember]
        internal int UNI_GEOM { get; set; }

        [DataMember]
        internal double K_ETAW { get; set; }

        [DataMember]
        internal double EQCUR { get; set; }

        [DataMember]
        internal double DM_D { get; set; }

        [DataMember]
        internal double DM_E1 { get; set; }

        [DataMember]
        internal double DM_E2 { get; set; }

        [DataMember]
        internal double DM_NOM_SD_PLT { get; set; }

        [DataMember]
        internal double ACTIVE { get; set; }

        

        [DataMember]
        internal double XF { get; set; }


        /// <summary>
        /// KK_APD closes the block the file marks as rappelli. Because members are written
        /// alphabetically, that grouping is not kept in the serialized XML.
        /// </summary>
        [DataMember]
        internal string KK_APD { get; set; }
        //############ fine rappelli


    }
}
