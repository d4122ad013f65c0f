/*
 * Declares one part of the sealed partial class Variables: a flat set of auto-implemented
 * properties (numbers, flags and text) with no logic of their own. Each is tagged with DataMember
 * from System.Runtime.Serialization, the attribute data contract serialization uses to choose
 * which members to read and write. No DataMember sets Name or Order, so each serialized name is
 * the property name itself, and the data contract serializer writes such members in alphabetical
 * order rather than the order declared here. Other code sets and reads the values; nothing here
 * enforces ranges or ties one property to another.
 */
using System.Runtime.Serialization;
namespace welveVia
{
    internal sealed partial class Variables
    {
        /// <summary>
        /// The setters accept any double, including negative values, NaN or infinity, without
        /// checks; until assigned, each double reads as 0. Renaming any property here changes its
        /// serialized name, so previously stored data would no longer fill it.
        /// </summary>
        [DataMember] internal double DM_ZL_AX_DI { get; set; }
        [DataMember] internal double DESURR { get; set; }
        [DataMember] internal double TCOND_EVA { get; set; }
        [DataMember] internal double TCOND_KON { get; set; }
        [DataMember] internal double SOTT_EVA { get; set; }
        [DataMember] internal double SOTT_KON { get; set; }
        [DataMember] internal double TITI { get; set; }
        [DataMember] internal double PSAT_KON { get; set; }
        [DataMember] internal double RESA_KON { get; set; }
        [DataMember] internal double SURR { get; set; }
        [DataMember] internal double RMF_TOT { get; set; }
        [DataMember] internal double PORTGLO_KON { get; set; }
        [DataMember] internal double THP_LAT_DB { get; set; }
        [DataMember] internal double THP_LAU_REL { get; set; }
        [DataMember] internal double TH_APD_KON { get; set; }
        [DataMember] internal double THP_REF_AP { get; set; }
        [DataMember] internal double THP_REF_AD_DEN { get; set; }
        [DataMember] internal double TEVA_KON { get; set; }
        [DataMember] internal double TH_DPF_SH { get; set; }
        [DataMember] internal double TH_DPF_EV { get; set; }
        [DataMember] internal double TH_WPD_TOT_KON { get; set; }
        [DataMember] internal double XI_KON { get; set; }
        [DataMember] internal double TCUSC_KON { get; set; }
        [DataMember] internal double TCUSC_EVA { get; set; }
        /// <summary>
        /// String members such as this start as null rather than empty, and deserialization leaves
        /// them null when the element is absent, so readers must handle null.
        /// </summary>
        [DataMember] internal string CAT_PED { get; set; }
        /// <summary>
        /// Int members default to 0, which cannot be told apart from an explicitly stored 0.
        /// </summary>
        [DataMember] internal int OP_52 { get; set; }
        [DataMember] internal int OP_53 { get; set; }
        [DataMember] internal int OP_55 { get; set; }
        [DataMember] internal int NU_COL1 { get; set; }
        [DataMember] internal int NU_COL2 { get; set; }
        [DataMember] internal int NU_COL3 { get; set; }
        [DataMember] internal int NU_COL4 { get; set; }
        [DataMember] internal int NV1 { get; set; }
        [DataMember] internal int NV2 { get; set; }
        [DataMember] internal int NV3 { get; set; }
        [DataMember] internal int NV4 { get; set; }
        [DataMember] internal int NU_UN_DISC { get; set; }
        [DataMember] internal int NU_UN_45 { get; set; }
        /// <summary>
        /// Declared double, unlike the int members around it, so it can hold fractional values;
        /// changing a member's type, for example from double to int, would break reading data
        /// written with the old type.
        /// </summary>
        [DataMember] internal double NU_UN_FORM { get; set; }
        [DataMember] internal double DM_LG_M1 { get; set; }
        [DataMember] internal int NU_DISC { get; set; }
        [DataMember] internal double NU_VE_DR { get; set; }
        [DataMember] internal double DM_LG_TU_C1 { get; set; }
        [DataMember] internal double DM_ZR_AX_RDX { get; set; }
        [DataMember] internal double DM_ZR_AX_RSX { get; set; }
        [DataMember] internal double DM_ZL_AX_RSX { get; set; }
        /// <summary>
        /// Bool members default to false when unset or missing from serialized input.
        /// </summary>
        [DataMember] internal bool INPUT_NP { get; set; }
        [DataMember] internal bool INPUT_NV { get; set; }
        /// <summary>
        /// These identifying and descriptive strings are independent of one another; nothing here
        /// keeps them consistent.
        /// </summary>
        [DataMember] internal string CODICE_BATTERIA { get; set; }
        [DataMember] internal string DESCR_BATT { get; set; }
        [DataMember] internal string CUSTOMER_ORDER { get; set; }
        [DataMember] internal string CODICE_BATTERIA_COIL { get; set; }
        [DataMember] internal string DN_COLL3 { get; set; }
        [DataMember] internal string DN_COLL1 { get; set; }
        /// <summary>
        /// The TU_ and TM_ members are separate doubles with no shared storage or array behind
        /// them, so each must be assigned on its own.
        /// </summary>
        [DataMember] internal double TU_H1_PM { get; set; }
        [DataMember] internal double TU_H2_PM { get; set; }
        [DataMember] internal double TU_H3_PM { get; set; }
        [DataMember] internal double TU_H1_LV { get; set; }
        [DataMember] internal double TU_H2_LV { get; set; }
        [DataMember] internal double TU_H3_LV { get; set; }
        [DataMember] internal double TU_H1C_LV { get; set; }
        [DataMember] internal double TU_H2C_LV { get; set; }
        [DataMember] internal double TU_H3C_LV { get; set; }
        [DataMember] internal double TU_H1C_PM { get; set; }
        [DataMember] internal double TU_H2C_PM { get; set; }
        [DataMember] internal double TU_H3C_PM { get; set; }
        [DataMember] internal double TM_H1C_LV { get; set; }
        [DataMember] internal double TM_H2C_LV { get; set; }
        [DataMember] internal double TM_H3C_LV { get; set; }
        [DataMember] internal double TM_H1C_PM { get; set; }
        [DataMember] internal double TM_H2C_PM { get; set; }
        [DataMember] internal double TM_H3C_PM { get; set; }
        [DataMember] internal double GR_M006 { get; set; }
        [DataMember] internal double GR_M008 { get; set; }
        [DataMember] internal double GR_M005 { get; set; }
        [DataMember] internal double GR_M007 { get; set; }
        [DataMember] internal double GR_M009 { get; set; }
        [DataMember] internal double GR_M011 { get; set; }
        [DataMember] internal double GR_M012 { get; set; }
        [DataMember] internal double GR_M013 { get; set; }
        [DataMember] internal double GR_ANELLI { get; set; }
        [DataMember] internal double DM_Z_CO_DI { get; set; }
        /// <summary>
        /// A plain flag with no link to other members here; any dependency on its value lies in the
        /// code that reads it.
        /// </summary>
        [DataMember] internal bool HEATING { get; set; }
        [DataMember] internal double TH_CAL_FRE { get; set; }
        [DataMember] internal double THP_TOT_PW_NOM { get; set; }
        [DataMember] internal double THP_LAT_DB_RQ { get; set; }
        [DataMember] internal bool GAS_SIDE { get; set; }
        [DataMember] internal double DP0MAX { get; set; }
        [DataMember] internal double FFOD { get; set; }
        [DataMember] internal double QQLAT { get; set; }
        [DataMember] internal double VRMAX { get; set; }
        [DataMember] internal double TH_TEMP_EFF_REQ { get; set; }
        /// <summary>
        /// Free text that is null until set; nothing limits its length or content.
        /// </summary>
        [DataMember] internal string MESSAGGIO { get; set; }
        [DataMember] internal double TH_DUM_AP { get; set; }
        [DataMember] internal double THV_DUM_AP { get; set; }
        [DataMember] internal double DM_Z_CL { get; set; }
        [DataMember] internal double DM_Z_CG { get; set; }
        [DataMember] internal bool PRELIMINARY { get; set; }
        [DataMember] internal double TH_LAT_WB { get; set; }
        [DataMember] internal double SP_TUBO { get; set; }
        [DataMember] internal double SP_NASTRO { get; set; }
        /// <summary>
        /// An int that defaults to 0 when not supplied.
        /// </summary>
        [DataMember] internal int IDCLIENTE { get; set; }
        [DataMember] internal double NU_RB_ST { get; set; }
        [DataMember] internal double NU_RB_PT { get; set; }
        [DataMember] internal double NU_RB_SP { get; set; }
        [DataMember] internal bool MATCH_REQUEST { get; set; }
        [DataMember] internal int ID_FAN { get; set; }
        [DataMember] internal int NU_VENT { get; set; }
        [DataMember] internal double PV { get; set; }
        [DataMember] internal double W { get; set; }
        [DataMember] internal double HIA { get; set; }
        [DataMember] internal double TH_AT_DEW { get; set; }
        [DataMember] internal double TH_AU_ABS { get; set; }
        /// <summary>
        /// No member sets IsRequired, so data lacking any of these elements still deserializes,
        /// leaving that property at its default (0, false or null).
        /// </summary>
        [DataMember] internal double TH_AE_SAT { get; set; }
    }
}
