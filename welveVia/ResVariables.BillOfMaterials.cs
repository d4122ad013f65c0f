/*
 * Holds a flat set of numeric and text values as internal auto-properties of ResVariables. Each
 * one is tagged with DataMember, so a data-contract serializer that treats the type as a data
 * contract writes and reads it under its own name. No property carries logic, validation or an
 * initializer, so each keeps its type's default until a caller or constructor assigns it. Most
 * values are double, and a few are int or string. The later part repeats one block of names five
 * times, numbered 1 to 5.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace welveVia
{
    sealed partial class ResVariables
    {
        /// <summary>
        /// None of the DataMember attributes here sets Name, Order or IsRequired. The serialized
        /// name is therefore the property name, so renaming a property changes the stored key and
        /// breaks existing payloads. DataContractSerializer emits these members alphabetically
        /// rather than in declaration order. A payload that omits a member is still accepted and
        /// leaves that property at its default.
        /// </summary>
        [DataMember]
        internal double TH_AU_REL { get; set; }
        [DataMember]
        internal double TH_W_P { get; set; }
        [DataMember]
        internal double TH_ACP { get; set; }
        [DataMember]
        internal double TH_AVAS { get; set; }
        [DataMember]
        internal double TH_AVAU { get; set; }
        [DataMember]
        internal double TH_ACT { get; set; }
        [DataMember]
        internal double TH_ARMU { get; set; }
        [DataMember]
        internal double VEL_HG { get; set; }
        [DataMember]
        internal double VEL_LQ { get; set; }
        [DataMember]
        internal double DM_X_AF { get; set; }
        [DataMember]
        internal double DM_LG_TU_C2 { get; set; }
        [DataMember]
        internal double DM_LG_TU_C3 { get; set; }
        [DataMember]
        internal double DM_LG_TU_C4 { get; set; }
        [DataMember]
        internal double DM_IAX_MAX_RB { get; set; }
        [DataMember]
        internal double DM_LG_TU_SC { get; set; }
        [DataMember]
        internal double DM_PG_MIN_CSI { get; set; }
        [DataMember]
        internal double DM_SV_HP_PT { get; set; }
        [DataMember]
        internal double DM_SV_HP_ST { get; set; }
        [DataMember]
        internal double DM_SV_TU_DR { get; set; }
        [DataMember]
        internal double KG_NASTRO { get; set; }
        [DataMember]
        internal double KG_TUBO { get; set; }
        [DataMember]
        internal double KG_TUBO_LORDO { get; set; }
        [DataMember]
        internal double NU_HP_PT { get; set; }
        [DataMember]
        internal double NU_HP_ST { get; set; }
        [DataMember]
        internal double NU_TU_DR { get; set; }
        [DataMember]
        internal double TH_REF_AT { get; set; }
        /// <summary>
        /// TY_SP_FIN is an int, unlike the doubles around it. Changing its type to or from double
        /// changes which stored values it can read back.
        /// </summary>
        [DataMember]
        internal int TY_SP_FIN { get; set; }
        [DataMember]
        internal double KG_LE_BZ { get; set; }
        /// <summary>
        /// PN_CURVA is the first string member. It stays null rather than empty when it is never
        /// assigned or is absent from a payload, so code reading it must allow for null.
        /// </summary>
        [DataMember]
        internal string PN_CURVA { get; set; }
        [DataMember]
        internal double NU_COL_TOT { get; set; }
        [DataMember]
        internal double NU_RA_UT { get; set; }

        [DataMember]
        internal double NU_RIQ { get; set; }
        [DataMember]
        internal double NU_SP_TOT { get; set; }
        [DataMember]
        internal double NU_C1R { get; set; }
        [DataMember]
        internal double NU_MOD_COP { get; set; }
        [DataMember]
        internal double NU_PIA_GZ_CO { get; set; }
        [DataMember]
        internal double DM_SV_COP { get; set; }
        [DataMember]
        internal double DM_XFT_COP { get; set; }
        [DataMember]
        internal double DM_LG_QUA { get; set; }
        [DataMember]
        internal string PN_LAM_CO { get; set; }
        [DataMember]
        internal double KG_M2_CO { get; set; }
        [DataMember]
        internal double NU_FPG { get; set; }
        [DataMember]
        internal double NU_STR_JT { get; set; }
        [DataMember]
        internal double NU_HDR_BOX { get; set; }
        [DataMember]
        internal double NU_RB_BOX { get; set; }
        [DataMember]
        internal double NU_Z1V { get; set; }
        [DataMember]
        internal double NU_OTH_JT { get; set; }
        /// <summary>
        /// NU_COL is an int, while NU_COL_TOT above it is a double. Arithmetic that mixes the two
        /// is carried out in double.
        /// </summary>
        [DataMember]
        internal int NU_COL { get; set; }
        [DataMember]
        internal double NU_FORM { get; set; }
        [DataMember]
        internal double DM_LG_M2 { get; set; }
        [DataMember]
        internal double DM_X_SP_C1 { get; set; }
        [DataMember]
        internal double DM_LG_TU_CO { get; set; }
        [DataMember]
        internal double KG_TU_COL { get; set; }
        [DataMember]
        internal double NU_NIP { get; set; }
        [DataMember]
        internal double NU_NIP_DRT { get; set; }
        [DataMember]
        internal double NU_NIP_CRV { get; set; }
        [DataMember]
        internal double NU_RA_ALI { get; set; }
        [DataMember]
        internal double DM_LG_TU_NI { get; set; }
        [DataMember]
        internal double KG_TU_NIP { get; set; }
        [DataMember]
        internal double NU_AT_FI { get; set; }
        [DataMember]
        internal double KG_ML_NIP { get; set; }
        [DataMember]
        internal double KG_LAM_EPL { get; set; }
        [DataMember]
        internal double KG_LAM_COP { get; set; }
        [DataMember]
        internal double KG_LAM_PGZ { get; set; }
        /// <summary>
        /// PN_LAM_SP and PN_LAM_PG are strings that default to null. They share name endings with
        /// KG_M2_LAM_SP and KG_M2_LAM_PG below, but nothing in this code ties each pair together or
        /// keeps them consistent.
        /// </summary>
        [DataMember]
        internal string PN_LAM_SP { get; set; }
        [DataMember]
        internal string PN_LAM_PG { get; set; }
        [DataMember]
        internal double KG_M2_LAM_SP { get; set; }
        [DataMember]
        internal double KG_M2_LAM_CO { get; set; }
        [DataMember]
        internal double KG_M2_LAM_PG { get; set; }
        [DataMember]
        internal double DM_ZR_UR { get; set; }
        /// <summary>
        /// From here the members follow a repeating shape. Each block has an SVY_ and SVX_ pair
        /// with a two-letter suffix, a KG_LAM_ value with the same suffix, then six MA_ values
        /// ending in a block number. The suffixes SA, SP, SI, CS and CI line up in that order with
        /// numbers 1 to 5.
        /// </summary>
        [DataMember]
        internal double SVY_SA { get; set; }
        [DataMember]
        internal double SVX_SA { get; set; }
        [DataMember]
        internal double KG_LAM_SA { get; set; }
        [DataMember]
        internal double MA_PZ_AG1 { get; set; }
        [DataMember]
        internal double MA_PZ_FO1 { get; set; }
        [DataMember]
        internal double MA_PG_LP1 { get; set; }
        [DataMember]
        internal double MA_PG_PT1 { get; set; }
        [DataMember]
        internal double MA_PG_CM1 { get; set; }
        [DataMember]
        internal double MA_PG_PI1 { get; set; }
        /// <summary>
        /// In the SP block, the six MA_ values numbered 2 come before KG_LAM_SP instead of after
        /// it. Members are matched by name, not position, so this ordering does not change what is
        /// stored or read.
        /// </summary>
        [DataMember]
        internal double SVY_SP { get; set; }
        [DataMember]
        internal double SVX_SP { get; set; }
        [DataMember]
        internal double MA_PZ_AG2 { get; set; }
        [DataMember]
        internal double MA_PZ_FO2 { get; set; }
        [DataMember]
        internal double MA_PG_LP2 { get; set; }
        [DataMember]
        internal double MA_PG_PT2 { get; set; }
        [DataMember]
        internal double MA_PG_CM2 { get; set; }
        [DataMember]
        internal double MA_PG_PI2 { get; set; }
        /// <summary>
        /// KG_LAM_SP closes the second block and is separate from KG_M2_LAM_SP declared earlier.
        /// Both are plain doubles with no link between them.
        /// </summary>
        [DataMember]
        internal double KG_LAM_SP { get; set; }
        [DataMember]
        internal double SVY_SI { get; set; }
        [DataMember]
        internal double SVX_SI { get; set; }
        [DataMember]
        internal double KG_LAM_SI { get; set; }
        [DataMember]
        internal double MA_PZ_AG3 { get; set; }
        [DataMember]
        internal double MA_PZ_FO3 { get; set; }
        [DataMember]
        internal double MA_PG_LP3 { get; set; }
        [DataMember]
        internal double MA_PG_PT3 { get; set; }
        [DataMember]
        internal double MA_PG_CM3 { get; set; }
        [DataMember]
        internal double MA_PG_PI3 { get; set; }
        [DataMember]
        internal double SVY_CS { get; set; }
        [DataMember]
        internal double SVX_CS { get; set; }
        [DataMember]
        internal double KG_LAM_CS { get; set; }

        /// <summary>
        /// These MA_ values numbered 4 belong to the CS block whose SVY_, SVX_ and KG_LAM_ members
        /// sit just above.
        /// </summary>
        [DataMember]
        internal double MA_PZ_AG4 { get; set; }
        [DataMember]
        internal double MA_PZ_FO4 { get; set; }
        [DataMember]
        internal double MA_PG_LP4 { get; set; }
        [DataMember]
        internal double MA_PG_PT4 { get; set; }
        [DataMember]
        internal double MA_PG_CM4 { get; set; }
        [DataMember]
        internal double MA_PG_PI4 { get; set; }
        [DataMember]
        internal double SVY_CI { get; set; }
        [DataMember]
        internal double SVX_CI { get; set; }
        [DataMember]
        internal double KG_LAM_CI { get; set; }

        /// <summary>
        /// These MA_ values numbered 5 belong to the CI block declared just above, which is the
        /// last block of the pattern.
        /// </summary>
        [DataMember]
        internal double MA_PZ_AG5 { get; set; }
        [DataMember]
        internal double MA_PZ_FO5 { get; set; }
        [DataMember]
        internal double MA_PG_LP5 { get; set; }
        [DataMember]
        internal double MA_PG_PT5 { get; set; }
        [DataMember]
        internal double MA_PG_CM5 { get; set; }
        /// <summary>
        /// MA_PG_PI5 is the final member. A further block would need its own SVY_, SVX_, KG_LAM_
        /// and six MA_ properties, each with the DataMember attribute, to take part in
        /// serialization.
        /// </summary>
        [DataMember]
        internal double MA_PG_PI5 { get; set; }
       
    };

}
