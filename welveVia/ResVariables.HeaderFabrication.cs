/*
 * Holds a block of text, integer and floating-point values as settable properties of ResVariables,
 * each marked with DataMember so that data-contract serialization can write and read it by name.
 * The class is partial, so these properties join the members declared in its other parts to form
 * one sealed, assembly-internal type. Every accessor is a plain auto-implemented one with no
 * checks, so values can be set and read in any order. Until assigned, the two strings hold null
 * and every number holds zero.
 */
using System.Runtime.Serialization;

namespace welveVia
{
    internal sealed partial class ResVariables
    {
        /// <summary>
        /// No Name is set on the attribute, so the serialized element takes the property's name;
        /// renaming ID_OFFSET_PG3 changes the stored form, and data written under the old name
        /// would not be read into it.
        /// </summary>
        [DataMember]
        internal string ID_OFFSET_PG3 { get; set; }
        /// <summary>
        /// Data-contract deserialization does not run constructors, so if the input has no element
        /// for ID_OFFSET_PG4 it stays null and readers of it must allow for that.
        /// </summary>
        [DataMember]
        internal string ID_OFFSET_PG4 { get; set; }
        /// <summary>
        /// NIP_DR through NIP_PG4 are int, so a stored value must be a whole number within Int32
        /// range; a fractional or larger value makes reading fail instead of being rounded.
        /// </summary>
        [DataMember]
        internal int NIP_DR { get; set; }
        [DataMember]
        internal int NIP_PG1 { get; set; }
        [DataMember]
        internal int NIP_PG2 { get; set; }
        [DataMember]
        internal int NIP_PG3 { get; set; }
        [DataMember]
        internal int NIP_PG4 { get; set; }
        [DataMember]
        internal int NU_DI_NV1 { get; set; }
        [DataMember]
        internal int NU_DI_NV2 { get; set; }
        /// <summary>
        /// From here most members are double; no setter checks its input, so negative, NaN or
        /// infinite values are kept exactly as given.
        /// </summary>
        [DataMember]
        internal double DM_DMX_DIST { get; set; }
        [DataMember]
        internal double TH_PW1 { get; set; }
        [DataMember]
        internal double TH_PW2 { get; set; }
        [DataMember]
        internal double DM_ZL_AX_C2 { get; set; }
        [DataMember]
        internal double DM_ZL_AX_C3 { get; set; }
        [DataMember]
        internal double DM_ZL_AX_C4 { get; set; }
        [DataMember]
        internal double DM_ZR_AX_C2 { get; set; }
        [DataMember]
        internal double DM_ZR_AX_C3 { get; set; }
        [DataMember]
        internal double DM_ZR_AX_C4 { get; set; }
        /// <summary>
        /// NU_CAP is declared double, unlike the NU_MAN1 to NU_MAN4 integers below, so a fractional
        /// value is kept for it on both write and read.
        /// </summary>
        [DataMember]
        internal double NU_CAP { get; set; }
        [DataMember]
        internal double DM_DIM_CAP { get; set; }
        [DataMember]
        internal double DM_LG_CAP { get; set; }
        [DataMember]
        internal double DM_LG_TU_CAP { get; set; }
        [DataMember]
        internal double KG_TU_CAP { get; set; }
        [DataMember]
        internal double GR_M040 { get; set; }
        [DataMember]
        internal double GR_M041 { get; set; }
        /// <summary>
        /// NU_MAN1 to NU_MAN4 are int, so assigning one from a double needs an explicit cast in C#,
        /// which truncates toward zero; for example 2.9 becomes 2 and -2.9 becomes -2.
        /// </summary>
        [DataMember]
        internal int NU_MAN1 { get; set; }
        [DataMember]
        internal int NU_MAN2 { get; set; }
        [DataMember]
        internal int NU_MAN3 { get; set; }
        [DataMember]
        internal int NU_MAN4 { get; set; }
        [DataMember]
        internal double DM_LG_TU_A1 { get; set; }
        [DataMember]
        internal double DM_LG_TU_A2 { get; set; }
        [DataMember]
        internal double KG_TU_CO1 { get; set; }
        [DataMember]
        internal double KG_TU_CO2 { get; set; }
        [DataMember]
        internal double KG_TU_CO3 { get; set; }
        [DataMember]
        internal double KG_TU_CO4 { get; set; }
        [DataMember]
        internal double KG_TU_AT1 { get; set; }
        [DataMember]
        internal double KG_TU_AT2 { get; set; }
        [DataMember]
        internal double NU_ATD { get; set; }
        [DataMember]
        internal double T_HD_LV33 { get; set; }
        [DataMember]
        internal double T_HD_PM33 { get; set; }
        [DataMember]
        internal double T_HD_LV35 { get; set; }
        [DataMember]
        internal double T_HD_PM35 { get; set; }
        [DataMember]
        internal double T_HD_LV36 { get; set; }
        [DataMember]
        internal double T_HD_LV34 { get; set; }
        [DataMember]
        internal double T_HD_PM34 { get; set; }
        [DataMember]
        internal double T_HD_LV40 { get; set; }
        [DataMember]
        internal double T_HD_LV41 { get; set; }
        [DataMember]
        internal double T_HD_PM40 { get; set; }
        [DataMember]
        internal double T_HD_PM41 { get; set; }
        /// <summary>
        /// Serialized order does not follow declaration order: without an Order value on
        /// DataMember, members are written alphabetically, so moving K_HD_OP_13 or any other
        /// property within the file changes nothing stored.
        /// </summary>
        [DataMember]
        internal double K_HD_OP_13 { get; set; }
        [DataMember]
        internal double T_HD_LV37 { get; set; }
        [DataMember]
        internal double T_HD_LV38 { get; set; }
        [DataMember]
        internal double T_HD_LV39 { get; set; }
        [DataMember]
        internal double T_HD_PM37 { get; set; }
        [DataMember]
        internal double T_HD_PM38 { get; set; }
        [DataMember]
        internal double T_HD_PM39 { get; set; }
        [DataMember]
        internal double LEAK4 { get; set; }
        [DataMember]
        internal double T_BZ_LV12 { get; set; }
        [DataMember]
        internal double T_BZ_LV13 { get; set; }
        [DataMember]
        internal double T_BZ_LV14 { get; set; }
        [DataMember]
        internal double KG_DIST1 { get; set; }
        [DataMember]
        internal double KG_DIST2 { get; set; }
        [DataMember]
        internal double NV_D1 { get; set; }
        [DataMember]
        internal double NV_D2 { get; set; }
        [DataMember]
        internal double L1 { get; set; }
        [DataMember]
        internal double L1P { get; set; }
        [DataMember]
        internal double L1M { get; set; }
        [DataMember]
        internal double L1G { get; set; }
        [DataMember]
        internal double L2P { get; set; }
        [DataMember]
        internal double L2M { get; set; }
        [DataMember]
        internal double L2G { get; set; }
        [DataMember]
        internal double DM_ZL_AX_RDX { get; set; }
        /// <summary>
        /// From here each property is laid out with its accessors on separate lines; it is still an
        /// auto-implemented property with a hidden backing field and behaves exactly like the
        /// one-line form above.
        /// </summary>
        [DataMember]
        internal double DM_IAX_SLAB_MX
        {
            get;
            set;
        }
        [DataMember]
        internal double MA_PR_STK
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_SEN_PW
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_LAT_PW
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_SEN_HTA
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_LAT_HTA
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_TOT_HTA
        {
            get;
            set;
        }
        [DataMember]
        internal double DPA
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_ACON
        {
            get;
            set;
        }
        [DataMember]
        internal double ALFAA
        {
            get;
            set;
        }
        /// <summary>
        /// IMICRO is the only int in this later run of members, so code that handles these values
        /// as doubles must convert it; int to double is implicit and exact, while the reverse needs
        /// a truncating cast.
        /// </summary>
        [DataMember]
        internal int IMICRO
        {
            get;
            set;
        }
        [DataMember]
        internal double RINCEV
        {
            get;
            set;
        }
        [DataMember]
        internal double ALFAEVU
        {
            get;
            set;
        }
        [DataMember]
        internal double ALFAEVI
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_EVPD_TOT
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_EVPD_OPT
        {
            get;
            set;
        }
        /// <summary>
        /// TH_EVPD_TOT, TH_EVPD_OPT, TH_EVPD_MIN and TH_EVPD_MAX are stored independently; no
        /// setter compares them, so any ordering among them holds only if the code assigning them
        /// enforces it.
        /// </summary>
        [DataMember]
        internal double TH_EVPD_MIN
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_EVPD_MAX
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_SUR_HTA
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_EEV
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_TC
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_DT_SUB
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_ST_SC
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_TLIQ
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_CDPD_TOT
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_DTS
        {
            get;
            set;
        }
        [DataMember]
        internal double ACOND
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_DT_SUR
        {
            get;
            set;
        }
        /// <summary>
        /// CHARGETOT and the CHARGE members after it are separate stored values; no getter here
        /// computes one from the others, so a sum or other relation among them holds only if
        /// whoever sets them keeps it.
        /// </summary>
        [DataMember]
        internal double CHARGETOT
        {
            get;
            set;
        }
        [DataMember]
        internal double CHARGECOIL
        {
            get;
            set;
        }
        [DataMember]
        internal double CHARGESOT
        {
            get;
            set;
        }
        [DataMember]
        internal double CHARGEC
        {
            get;
            set;
        }
        [DataMember]
        internal double CHARGESUR
        {
            get;
            set;
        }
        [DataMember]
        internal double CHARGECC
        {
            get;
            set;
        }
        [DataMember]
        internal double OP_OTT_CIRC_DX
        {
            get;
            set;
        }
        [DataMember]
        internal double TH_CH_DW
        {
            get;
            set;
        }
        /// <summary>
        /// As with every member here, a property added to this class needs DataMember to take part
        /// in serialization; without it the property is skipped on both write and read and keeps
        /// its default after loading.
        /// </summary>
        [DataMember]
        internal double TH_CD_DW
        {
            get;
            set;
        }
    }
}
