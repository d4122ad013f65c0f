/*
 * Holds one group of result values for ResVariables as plain auto-properties, each marked with
 * DataMember for data-contract serialization along with the rest of the partial class. None of the
 * properties here computes, validates or refers to another. Each value stays at its default (0 for
 * numbers, null for strings) until code elsewhere in the assembly sets it. Because the properties
 * are internal, only code inside this assembly can reach them.
 */
using System.Runtime.Serialization;

namespace welveVia
{
    internal sealed partial class ResVariables
    {
        /// <summary>
        /// No Name is given on any DataMember here, so each property's own identifier is its name
        /// in serialized data. Renaming a property means data stored under the old name no longer
        /// fills it on read. No Order is set either, so the serializer writes these members
        /// alphabetically, and moving declarations around does not change the output.
        /// </summary>
        [DataMember]
        internal double TH_CP_HG { get; set; }
        [DataMember]
        internal double TH_CT_HG { get; set; }
        [DataMember]
        internal double TH_CH_HG { get; set; }
        [DataMember]
        internal double TH_CD_HG { get; set; }
        [DataMember]
        internal double TH_CP_LQ { get; set; }
        [DataMember]
        internal double TH_CT_LQ { get; set; }
        [DataMember]
        internal double TH_CH_LQ { get; set; }
        [DataMember]
        internal double TH_CD_LQ { get; set; }
        [DataMember]
        internal double TH_CP_SC { get; set; }
        [DataMember]
        internal double TH_CT_SC { get; set; }
        [DataMember]
        internal double TH_CS_HG { get; set; }
        [DataMember]
        internal double TH_CH_SC { get; set; }
        [DataMember]
        internal double TH_CD_SC { get; set; }
        [DataMember]
        internal double TH_DPF_CD { get; set; }
        [DataMember]
        internal double TH_DPF_DS { get; set; }
        [DataMember]
        internal double TH_DPF_SC { get; set; }
        [DataMember]
        internal double TH_CT_DW { get; set; }
        [DataMember]
        internal double TH_PERC_FPD_MIN { get; set; }
        [DataMember]
        internal double TH_FPD_MIN_EV { get; set; }
        /// <summary>
        /// Nothing in this code gives a unit or range for values such as this one. Any double can
        /// be stored, including negative numbers, zero, NaN or infinity, since the setters check
        /// nothing.
        /// </summary>
        [DataMember]
        internal double COEFFICIENTE_1 { get; set; }
        [DataMember]
        internal double COEFFICIENTE_2 { get; set; }
        /// <summary>
        /// N is an int, unlike the double members around it, so it serializes as a whole number.
        /// Changing its type changes the data contract and can stop earlier stored data from
        /// reading back into it.
        /// </summary>
        [DataMember]
        internal int N { get; set; }
        [DataMember]
        internal double COEFF1_E1 { get; set; }
        [DataMember]
        internal double COEFF2_E1 { get; set; }
        [DataMember]
        internal double EXP_E1 { get; set; }
        [DataMember]
        internal double TH_OVERSURF { get; set; }
        [DataMember]
        internal double TH_OVERSURF_I { get; set; }
        /// <summary>
        /// This string reads as null until it is assigned, while the numeric members around it read
        /// as 0. Code that reads it after only partial filling of the object can therefore meet a
        /// null.
        /// </summary>
        [DataMember]
        internal string TH_F_DRESCR { get; set; }
        [DataMember]
        internal double TH_RMUL { get; set; }
        [DataMember]
        internal double TH_CTL { get; set; }
        [DataMember]
        internal double TH_CPL { get; set; }
        [DataMember]
        internal double TH_ELH { get; set; }
        [DataMember]
        internal double TH_EGT { get; set; }
        [DataMember]
        internal double TH_EGP { get; set; }
        [DataMember]
        internal double TH_LGT { get; set; }
        [DataMember]
        internal double TH_EGD { get; set; }
        [DataMember]
        internal double TH_EGH { get; set; }
        [DataMember]
        internal double TH_EGV { get; set; }
        [DataMember]
        internal double TH_LGP { get; set; }
        [DataMember]
        internal double TH_LGD { get; set; }
        [DataMember]
        internal double TH_LGH { get; set; }
        [DataMember]
        internal double TH_LGV { get; set; }
        [DataMember]
        internal double TH_EGM { get; set; }
        [DataMember]
        internal double TH_LGM { get; set; }
        [DataMember]
        internal double TH_TFR { get; set; }
        [DataMember]
        internal double TH_GLIDE { get; set; }
        [DataMember]
        internal double TH_RT_MP { get; set; }
        [DataMember]
        internal double TH_ES_SG { get; set; }
        /// <summary>
        /// These values, like ATOT and ASUR below, are stored independently of one another. Nothing
        /// here keeps any sum or relation between them, so if they are meant to agree, the code
        /// setting them must keep them so.
        /// </summary>
        [DataMember]
        internal double QSUR { get; set; }
        [DataMember]
        internal double QCOND { get; set; }
        [DataMember]
        internal double QSOT { get; set; }
        [DataMember]
        internal double ATOT { get; set; }
        [DataMember]
        internal double ASUR { get; set; }
        [DataMember]
        internal double TH_AT_DW { get; set; }
        [DataMember]
        internal double TH_AT_BB { get; set; }
        [DataMember]
        internal double ALFAS { get; set; }
        [DataMember]
        internal double ALFAC { get; set; }
        [DataMember]
        internal double ALFASOT { get; set; }
        [DataMember]
        internal double CHARGEEV { get; set; }
        [DataMember]
        internal double SHR { get; set; }
        [DataMember]
        internal double DPCAP { get; set; }
        [DataMember]
        internal double DCAP { get; set; }
        [DataMember]
        internal double DCAP_THICK { get; set; }
        [DataMember]
        internal double DPNZ_I { get; set; }
        [DataMember]
        internal double DPNZ_S { get; set; }
        [DataMember]
        internal double DPS_SG { get; set; }
        [DataMember]
        internal double DPS_HG { get; set; }
        [DataMember]
        internal double VMAX_SG { get; set; }
        [DataMember]
        internal double VMIN_SG { get; set; }
        [DataMember]
        internal double VRECOM_SG { get; set; }
        [DataMember]
        internal double VMAX_HG { get; set; }
        [DataMember]
        internal double VMIN_HG { get; set; }
        [DataMember]
        internal double VRECOM_HG { get; set; }
        [DataMember]
        internal double RDP_C { get; set; }
        [DataMember]
        internal double VMAX_LQ { get; set; }
        [DataMember]
        internal double VMAX_E_LQ { get; set; }
        [DataMember]
        internal double VMIN_E_LQ { get; set; }
        [DataMember]
        internal double VRECOM_E_LQ { get; set; }
        [DataMember]
        internal double VEL_SG { get; set; }
        [DataMember]
        internal double VOL_SG_HD1 { get; set; }
        [DataMember]
        internal double CHARGE_SG_HD1 { get; set; }
        /// <summary>
        /// The DESCR_ strings from here to the end are free text. They accept any value, including
        /// empty or null, because no setter checks its input.
        /// </summary>
        [DataMember]
        internal string DESCR_COLL_CONN { get; set; }
        [DataMember]
        internal string DESCR_DISTR_I { get; set; }
        [DataMember]
        internal string DESCR_DISTR_BODY_I { get; set; }
        [DataMember]
        internal string DESCR_DISTR_S { get; set; }
        [DataMember]
        internal string DESCR_DISTR_BODY_S { get; set; }
        /// <summary>
        /// Any member added after this one needs its own DataMember attribute to be marked for
        /// serialization like the others. The other parts of the partial class are untouched by
        /// members declared in this file.
        /// </summary>
        [DataMember]
        internal string DESCR_NOZZLE_I { get; set; }
    }
}
