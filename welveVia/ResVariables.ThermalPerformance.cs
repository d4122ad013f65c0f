/*
 * Holds one set of result values as internal auto-properties on the partial ResVariables class,
 * each marked for data-contract serialization so it can be written out and read back by key. Some
 * properties carry an explicit Name, so their stored key differs from the C# name. The rest are
 * stored under their property name. Each value keeps its type default (0, false or null) until
 * something assigns it, and a missing key on read leaves that default in place.
 */
using System.Runtime.Serialization;

namespace welveVia
{
    sealed partial class ResVariables
    {
        /// <summary>
        /// Stored under the key "VH", not "VelocityHead", so the C# property can be renamed freely
        /// but the Name string must stay fixed for existing serialized data to load. Keys must also
        /// stay unique across every part of this partial class, because a data-contract serializer
        /// rejects two members with the same name.
        /// </summary>
        [DataMember(Name = "VH")]
        internal double VelocityHead { get; set; }
        /// <summary>
        /// Members without a Name are keyed by the property name itself. Renaming TH_OVR_PW_RQ or
        /// any similar property here changes its serialized key and breaks reading of data written
        /// before the rename.
        /// </summary>
        [DataMember]
        internal double TH_OVR_PW_RQ { get; set; }
        [DataMember]
        internal double TH_MAS_F_FL { get; set; }
        [DataMember]
        internal double TH_FPD_TOT { get; set; }

        [DataMember]
        internal double TH_FPD_TUB { get; set; }

        [DataMember]
        internal double TH_FPD_OK { get; set; }

        [DataMember]
        internal double TH_FPD_RQ { get; set; }

        /// <summary>
        /// One of the few bool members in this block. A payload that omits it reads back as false,
        /// so false cannot be told apart from an absent value.
        /// </summary>
        [DataMember]
        internal bool TH_FPD_RQ_MAX { get; set; }
        [DataMember]
        internal double TH_FPD_HDR { get; set; }

        [DataMember]
        internal double TH_RPD_HDR_L { get; set; }

        [DataMember]
        internal double TH_RPD_HDR_G { get; set; }

        [DataMember]
        internal double TH_FPD_RQ_H { get; set; }
        [DataMember]
        internal double TH_FPD_RQ_C { get; set; }
        /// <summary>
        /// The string members read back as null when their key is missing from the payload. Code
        /// that reads them should not assume an empty string.
        /// </summary>
        [DataMember]
        internal string OPT_FS_CD { get; set; }
        [DataMember]
        internal string OPT_FS_DX { get; set; }
        [DataMember]
        internal string OPT_FS_FH { get; set; }
        [DataMember]
        internal string OPT_FS_FC { get; set; }
        [DataMember]
        internal double TH_PERC_RPD_OK { get; set; }

        [DataMember]
        internal double OPT_EMPTY_TUBES { get; set; }
        [DataMember]
        internal double OPT_RESULT_FOR_ROW { get; set; }
        /// <summary>
        /// Typed int, unlike most neighbouring numeric members. A fractional number in incoming
        /// data will not fit this type, so changing the type alters what payloads are accepted.
        /// </summary>
        [DataMember]
        internal int OPT_METRIC_TUBE { get; set; }
        [DataMember]
        internal double TH_LAT_DB_RQ_TOL { get; set; }


        [DataMember]
        internal double TH_PERC_FPD_OK { get; set; }

        [DataMember]
        internal string FAN_DESCR { get; set; }
        [DataMember]
        internal double Q_MIN { get; set; }
        [DataMember]
        internal double Q_MAX { get; set; }
        /// <summary>
        /// The five properties K0 through K4 are renamed only in C#; their keys stay "K0" to "K4".
        /// With no Order set, a data-contract serializer sorts members alphabetically by key, so
        /// these are placed by "K…", not "LossCoefficient…".
        /// </summary>
        [DataMember(Name = "K0")]
        internal double LossCoefficient0 { get; set; }
        [DataMember(Name = "K1")]
        internal double LossCoefficient1 { get; set; }
        [DataMember(Name = "K2")]
        internal double LossCoefficient2 { get; set; }
        [DataMember(Name = "K3")]
        internal double LossCoefficient3 { get; set; }
        [DataMember(Name = "K4")]
        internal double LossCoefficient4 { get; set; }
        [DataMember]
        internal double TH_VOL_F_FL { get; set; }

        [DataMember]
        internal double TH_VOL_A_FL { get; set; }

        [DataMember]
        internal double TH_VOL_A_FL_OUT { get; set; }

        [DataMember]
        internal double TH_MAS_DA_FL { get; set; }

        [DataMember]
        internal double TH_MAS_MA_FL { get; set; }

        [DataMember]
        internal double TH_TOT_PW_RQ { get; set; }

        [DataMember]
        internal double TH_TOT_PW_NOM { get; set; }

        [DataMember]
        internal string SURF { get; set; }

        [DataMember]
        internal double SP_LAM_SP { get; set; }

        [DataMember]
        internal double SP_LAM_CO { get; set; }

        [DataMember]
        internal string RIF_COIL { get; set; }

        [DataMember]
        internal double TH_TOT_PW { get; set; }
        /// <summary>
        /// RANGE is an int, while QY_MA_SUP and QY_MA_INF below are doubles; keep each type as
        /// declared so stored values round-trip without conversion.
        /// </summary>
        [DataMember]
        internal int RANGE { get; set; }
        [DataMember]
        internal double QY_MA_SUP { get; set; }
        [DataMember]
        internal double QY_MA_INF { get; set; }

        [DataMember]
        internal double QWB { get; set; }


        [DataMember]
        internal string PLANT { get; set; }

        [DataMember]
        internal double TH_TOT_PW_MX { get; set; }

        [DataMember]
        internal double TH_LOW_PW_OK { get; set; }

        [DataMember]
        internal double TH_LFT { get; set; }

        [DataMember]
        internal double TH_LAU_REL { get; set; }

        [DataMember]
        internal double TH_LAU_ABS { get; set; }

        [DataMember]
        internal double TH_LAT_DB_RQ { get; set; }

        [DataMember]
        internal double TH_LAT_DB { get; set; }

        [DataMember]
        internal double TH_TOT_PW_MN { get; set; }

        [DataMember]
        internal double TH_HIG_PW_OK { get; set; }
        [DataMember]
        internal int ILIQ { get; set; }

        [DataMember]
        internal string PATH_JSON { get; set; }

        [DataMember]
        internal string TH_FLUID { get; set; }
        [DataMember]
        internal double TH_FL_PERC { get; set; }

        [DataMember]
        internal double TH_FL_PERC_V { get; set; }
        [DataMember]
        internal int TH_EXCH_TYP { get; set; }
        [DataMember]
        internal double TH_EAT_DB { get; set; }

        [DataMember]
        internal double TH_EAT_WB { get; set; }

        [DataMember]
        internal double TH_EAU_ABS { get; set; }

        [DataMember]
        internal double TH_EAU_REL { get; set; }

        [DataMember]
        internal double TH_EFT { get; set; }

        [DataMember]
        internal double TH_APD_WET { get; set; }

        [DataMember]
        internal double TH_APD_WET3 { get; set; }

        [DataMember]
        internal double TH_AIR_SPD { get; set; }

        [DataMember]
        internal double QMB { get; set; }

        [DataMember]
        internal double QBS { get; set; }

        [DataMember]
        internal double QBL { get; set; }

        [DataMember]
        internal double QBR { get; set; }

        [DataMember]
        internal double QBP { get; set; }

        [DataMember]
        internal double QBA { get; set; }

        [DataMember]
        internal double QHB { get; set; }

        [DataMember]
        internal double QLB { get; set; }

        [DataMember]
        internal double TH_APD_OK { get; set; }
        /// <summary>
        /// The four PREZZO values and their four _NO_MARKUP counterparts are separate, independent
        /// doubles. Nothing in this class computes one from another, so each must be assigned on
        /// its own.
        /// </summary>
        [DataMember]
        internal double PREZZO1 { get; set; }

        [DataMember]
        internal double PREZZO2 { get; set; }

        [DataMember]
        internal double PREZZO3 { get; set; }

        [DataMember]
        internal double PREZZO4 { get; set; }

        [DataMember]
        internal double PREZZO1_NO_MARKUP { get; set; }

        [DataMember]
        internal double PREZZO2_NO_MARKUP { get; set; }

        [DataMember]
        internal double PREZZO3_NO_MARKUP { get; set; }

        [DataMember]
        internal double PREZZO4_NO_MARKUP { get; set; }
        [DataMember]
        internal double PA { get; set; }

        /// <summary>
        /// PA_MIN is a bool stored next to the double PA. Its key differs from PA's, so the two
        /// serialize as separate entries.
        /// </summary>
        [DataMember]
        internal bool PA_MIN { get; set; }

        [DataMember]
        internal string OTTIM { get; set; }
        /// <summary>
        /// The OP_ members are keyed by their Name strings. Under alphabetical ordering, "OP_10"
        /// comes before "OP_11" and "OP_12", regardless of the order the properties are declared
        /// here.
        /// </summary>
        [DataMember(Name = "OP_12")]
        internal int OptionCode12 { get; set; }
        [DataMember(Name = "OP_34")]
        internal int OptionCode34 { get; set; }
        [DataMember(Name = "OP_63")]
        internal int OptionCode63 { get; set; }
        [DataMember(Name = "OP_51")]
        internal int OptionCode51 { get; set; }
        [DataMember(Name = "OP_32")]
        internal int OptionCode32 { get; set; }
        [DataMember(Name = "OP_61")]
        internal int OptionCode61 { get; set; }
        [DataMember(Name = "OP_33")]
        internal int OptionCode33 { get; set; }
        [DataMember(Name = "OP_11")]
        internal int OptionCode11 { get; set; }
        [DataMember(Name = "OP_10")]
        internal int OptionCode10 { get; set; }
        [DataMember(Name = "OP_40")]
        internal int OptionCode40 { get; set; }
        /// <summary>
        /// OP_36, OP_38 and OP_68 are doubles, while the other OP_ members are ints. Switching a
        /// member between the two types changes which stored values it can hold and can break
        /// reading older data.
        /// </summary>
        [DataMember(Name = "OP_36")]
        internal double OptionValue36 { get; set; }
        [DataMember(Name = "OP_38")]
        internal double OptionValue38 { get; set; }
        [DataMember(Name = "OP_68")]
        internal double OptionValue68 { get; set; }
    }
}
