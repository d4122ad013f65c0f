/*
 * Declares part of the sealed, internal Variables class as a flat set of auto-implemented
 * properties, each marked DataMember so a data-contract serializer can write and read it even
 * though the members are internal. None of these members holds logic, validation or rules linking
 * one value to another. Because the class is partial, each property name here must stay unique
 * across all parts of Variables.
 */
using System;
using System.Runtime.Serialization;

namespace welveVia
{
    internal sealed partial class Variables
    {
    /// <summary>
    /// No Name is given in DataMember, so each serialized member name is the property name itself.
    /// Renaming a property changes the stored or exchanged format, and older data will no longer
    /// fill it. Setters accept any Double, including NaN, infinities and negatives.
    /// </summary>
    [DataMember]internal Double TH_CP_HG { get; set; }
    [DataMember]internal Double TH_CT_HG { get; set; }
    [DataMember]internal Double TH_CH_HG { get; set; }
    [DataMember]internal Double TH_CD_HG { get; set; }
    [DataMember]internal Double TH_CP_LQ { get; set; }
    [DataMember]internal Double TH_CT_LQ { get; set; }
    [DataMember]internal Double TH_CH_LQ { get; set; }
    [DataMember]internal Double TH_CD_LQ { get; set; }
    [DataMember]internal Double TH_CP_SC { get; set; }
    [DataMember]internal Double TH_CT_SC { get; set; }
    [DataMember]internal Double TH_CS_HG { get; set; }
    [DataMember]internal Double TH_CH_SC { get; set; }
    [DataMember]internal Double TH_CD_SC { get; set; }
    [DataMember]internal Double TH_DPF_CD { get; set; }
    [DataMember]internal Double TH_DPF_DS { get; set; }
    [DataMember]internal Double TH_DPF_SC { get; set; }
    [DataMember]internal Double TH_CT_DW { get; set; }
    [DataMember]internal Double TH_PERC_FPD_MIN { get; set; }
    [DataMember]internal Double TH_FPD_MIN_EV { get; set; }
    [DataMember]internal Double COEFFICIENTE_1 { get; set; }
    [DataMember]internal Double COEFFICIENTE_2 { get; set; }
    /// <summary>
    /// N is the only Int32 in this block. Changing its type alters both what the serializer expects
    /// and the values it can hold, and any fractional value would be lost.
    /// </summary>
    [DataMember]internal Int32 N { get; set; }
    [DataMember]internal Double COEFF1_E1 { get; set; }
    [DataMember]internal Double COEFF2_E1 { get; set; }
    [DataMember]internal Double EXP_E1 { get; set; }
    [DataMember]internal Double TH_OVERSURF { get; set; }
    [DataMember]internal Double TH_OVERSURF_I { get; set; }
    /// <summary>
    /// TH_F_DRESCR is a String among Doubles, so it stays null until set, while the Double members
    /// default to 0.
    /// </summary>
    [DataMember]internal String TH_F_DRESCR { get; set; }
    [DataMember]internal Double TH_RMUL { get; set; }
    [DataMember]internal Double TH_CTL { get; set; }
    [DataMember]internal Double TH_CPL { get; set; }
    [DataMember]internal Double TH_ELH { get; set; }
    [DataMember]internal Double TH_EGT { get; set; }
    [DataMember]internal Double TH_EGP { get; set; }
    [DataMember]internal Double TH_LGT { get; set; }
    [DataMember]internal Double TH_EGD { get; set; }
    [DataMember]internal Double TH_EGH { get; set; }
    [DataMember]internal Double TH_EGV { get; set; }
    [DataMember]internal Double TH_LGP { get; set; }
    [DataMember]internal Double TH_LGD { get; set; }
    [DataMember]internal Double TH_LGH { get; set; }
    [DataMember]internal Double TH_LGV { get; set; }
    [DataMember]internal Double TH_EGM { get; set; }
    [DataMember]internal Double TH_LGM { get; set; }
    [DataMember]internal Double TH_TFR { get; set; }
    [DataMember]internal Double TH_GLIDE { get; set; }
    [DataMember]internal Double TH_RT_MP { get; set; }
    [DataMember]internal Double TH_ES_SG { get; set; }
    /// <summary>
    /// An unset Double such as QSUR or ASUR reads as 0, which a caller cannot tell apart from a
    /// computed zero.
    /// </summary>
    [DataMember]internal Double QSUR { get; set; }
    [DataMember]internal Double QCOND { get; set; }
    [DataMember]internal Double QSOT { get; set; }
    [DataMember]internal Double ATOT { get; set; }
    [DataMember]internal Double ASUR { get; set; }
    [DataMember]internal Double TH_AT_DW { get; set; }
    [DataMember]internal Double TH_AT_BB { get; set; }
    [DataMember]internal Double ALFAS { get; set; }
    [DataMember]internal Double ALFAC { get; set; }
    [DataMember]internal Double ALFASOT { get; set; }
    [DataMember]internal Double CHARGEEV { get; set; }
    [DataMember]internal Double SHR { get; set; }
    [DataMember]internal Double DPCAP { get; set; }
    [DataMember]internal Double DCAP { get; set; }
    [DataMember]internal Double DCAP_THICK { get; set; }
    [DataMember]internal Double DPNZ_I { get; set; }
    [DataMember]internal Double DPNZ_S { get; set; }
    [DataMember]internal Double DPS_SG { get; set; }
    [DataMember]internal Double DPS_HG { get; set; }
    [DataMember]internal Double VMAX_SG { get; set; }
    [DataMember]internal Double VMIN_SG { get; set; }
    [DataMember]internal Double VRECOM_SG { get; set; }
    [DataMember]internal Double VMAX_HG { get; set; }
    [DataMember]internal Double VMIN_HG { get; set; }
    [DataMember]internal Double VRECOM_HG { get; set; }
    [DataMember]internal Double RDP_C { get; set; }
    [DataMember]internal Double VMAX_LQ { get; set; }
    [DataMember]internal Double VMAX_E_LQ { get; set; }
    [DataMember]internal Double VMIN_E_LQ { get; set; }
    [DataMember]internal Double VRECOM_E_LQ { get; set; }
    [DataMember]internal Double VEL_SG { get; set; }
    [DataMember]internal Double VOL_SG_HD1 { get; set; }
    [DataMember]internal Double CHARGE_SG_HD1 { get; set; }
    /// <summary>
    /// The DESCR_ strings have no length or content checks. IsRequired is not set, so a member
    /// missing from the input during deserialization is left null rather than raising an error.
    /// </summary>
    [DataMember]internal String DESCR_COLL_CONN { get; set; }
    [DataMember]internal String DESCR_DISTR_I { get; set; }
    [DataMember]internal String DESCR_DISTR_S { get; set; }
    [DataMember]internal String DESCR_DISTR_BODY_I { get; set; }
    [DataMember]internal String DESCR_DISTR_BODY_S { get; set; }
    [DataMember]internal String DESCR_NOZZLE_I { get; set; }
    }
}
