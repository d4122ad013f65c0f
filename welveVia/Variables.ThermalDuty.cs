/*
 * Holds a set of numeric, text, flag and integer values as auto-properties on one partial class,
 * each marked as a data member so a data-contract serializer can read and write them by key. None
 * of the properties here has logic or an initializer, so each only carries a value between the
 * serialized form and the rest of the class. Where a DataMember sets Name, that short key is what
 * appears in the serialized data, and the C# property name can change freely. Where it does not,
 * the property name itself is the key.
 */
using System.Runtime.Serialization;

namespace welveVia
{
    internal sealed partial class Variables
    {
        /// <summary>
        /// The serialized key is "VH", not the property name, so renaming this property leaves
        /// stored or exchanged data readable. Changing the Name string instead breaks matching with
        /// data written under the old key.
        /// </summary>
        [DataMember(Name = "VH")]
        internal double VaporHeaderFlow { get; set; }
        [DataMember(Name = "TH_OVR_PW_RQ")]
        internal double ThresholdOverPowerRequired { get; set; }
        [DataMember(Name = "TH_MAS_F_FL")]
        internal double ThresholdMassFlowFluid { get; set; }
        [DataMember(Name = "TH_FPD_TOT")]
        internal double ThresholdFpdTotal { get; set; }
        [DataMember(Name = "TH_FPD_TUB")]
        internal double ThresholdFpdTube { get; set; }
        [DataMember(Name = "TH_FPD_OK")]
        internal double ThresholdFpdOk { get; set; }
        [DataMember(Name = "TH_FPD_RQ")]
        internal double ThresholdFpdRequired { get; set; }
        /// <summary>
        /// With no Name given, the key is the property name "TH_FPD_RQ_MAX" itself, so renaming
        /// this property changes the key and older data would no longer fill it. Under
        /// data-contract rules, a missing optional key leaves the member at its type default, here
        /// false.
        /// </summary>
        [DataMember]
        internal bool TH_FPD_RQ_MAX { get; set; }
        [DataMember(Name = "TH_FPD_HDR")]
        internal double ThresholdFpdHeader { get; set; }
        [DataMember(Name = "TH_RPD_HDR_L")]
        internal double ThresholdRpdHeaderLow { get; set; }
        [DataMember(Name = "TH_RPD_HDR_G")]
        internal double ThresholdRpdHeaderGreater { get; set; }
        [DataMember(Name = "TH_FPD_RQ_H")]
        internal double ThresholdFpdRequiredHot { get; set; }
        [DataMember(Name = "TH_FPD_RQ_C")]
        internal double ThresholdFpdRequiredCold { get; set; }
        /// <summary>
        /// These string members have no Name either, so their keys are their property names. A
        /// string member whose key is absent stays null rather than empty, so readers must allow
        /// for null.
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
        /// Declared int, so the incoming value must be a whole number. A fractional value fails
        /// deserialization instead of being rounded.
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
        /// Five doubles are bound to keys "K0" through "K4". The key digits come from the Name
        /// strings, not the property names, so Coefficient12 is filled from "K1", Coefficient22
        /// from "K2", and so on.
        /// </summary>
        [DataMember(Name = "K0")]
        internal double Coefficient0 { get; set; }
        [DataMember(Name = "K1")]
        internal double Coefficient12 { get; set; }
        [DataMember(Name = "K2")]
        internal double Coefficient22 { get; set; }
        [DataMember(Name = "K3")]
        internal double Coefficient32 { get; set; }
        [DataMember(Name = "K4")]
        internal double Coefficient42 { get; set; }
        [DataMember(Name = "TH_VOL_F_FL")]
        internal double ThresholdVolumeFluid { get; set; }
        [DataMember(Name = "TH_VOL_A_FL")]
        internal double ThresholdVolumeAFluid { get; set; }
        [DataMember]
        internal double TH_VOL_A_FL_OUT { get; set; }
        [DataMember(Name = "TH_MAS_DA_FL")]
        internal double ThresholdMassDryAirFluid { get; set; }
        [DataMember(Name = "TH_MAS_MA_FL")]
        internal double ThresholdMassMoistAirFluid { get; set; }
        [DataMember(Name = "TH_TOT_PW_RQ")]
        internal double ThresholdTotalPowerRequired { get; set; }
        [DataMember(Name = "TH_TOT_PW_NOM")]
        internal double ThresholdTotalPowerNominal { get; set; }
        /// <summary>
        /// Text members in this block keep their own names as keys, like SURF and RIF_COIL. The
        /// numeric members around them are renamed to short keys such as "SP_LAM_SP".
        /// </summary>
        [DataMember]
        internal string SURF { get; set; }
        [DataMember(Name = "SP_LAM_SP")]
        internal double SpecLambdaSp { get; set; }
        [DataMember(Name = "SP_LAM_CO")]
        internal double SpecLambdaCo { get; set; }
        [DataMember]
        internal string RIF_COIL { get; set; }
        [DataMember(Name = "TH_TOT_PW")]
        internal double ThresholdTotalPower { get; set; }
        /// <summary>
        /// Integer members such as RANGE, ILIQ and TH_EXCH_TYP take whole-number values only.
        /// Nothing here limits their range, so any int the input carries is accepted as is.
        /// </summary>
        [DataMember]
        internal int RANGE { get; set; }
        [DataMember(Name = "QY_MA_SUP")]
        internal double QyMaSupply { get; set; }
        [DataMember(Name = "QY_MA_INF")]
        internal double QyMaInferior { get; set; }
        [DataMember(Name = "QWB")]
        internal double HeatFlowWetBulb { get; set; }
        [DataMember]
        internal string PLANT { get; set; }
        [DataMember(Name = "TH_TOT_PW_MX")]
        internal double ThresholdTotalPowerMax { get; set; }
        [DataMember(Name = "TH_LOW_PW_OK")]
        internal double ThresholdLowPowerOk { get; set; }
        [DataMember(Name = "TH_LFT")]
        internal double ThresholdLift { get; set; }
        [DataMember(Name = "TH_LAU_REL")]
        internal double ThresholdLauRel { get; set; }
        [DataMember]
        internal double TH_LAU_ABS { get; set; }
        [DataMember]
        internal double TH_LAT_DB_RQ { get; set; }
        [DataMember]
        internal double TH_LAT_DB { get; set; }
        [DataMember(Name = "TH_TOT_PW_MN")]
        internal double ThresholdTotalPowerMin { get; set; }
        [DataMember(Name = "TH_HIG_PW_OK")]
        internal double ThresholdHighPowerOk { get; set; }
        /// <summary>
        /// PATH_JSON is stored as an ordinary string member. Nothing in this class reads or opens
        /// the path it holds.
        /// </summary>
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
        [DataMember(Name = "TH_EAT_DB")]
        internal double ThresholdEnteringAirDb { get; set; }
        [DataMember(Name = "TH_EAT_WB")]
        internal double ThresholdEnteringAirWb { get; set; }
        [DataMember]
        internal double TH_EAU_ABS { get; set; }
        [DataMember(Name = "TH_EAU_REL")]
        internal double ThresholdEauRelative { get; set; }
        [DataMember(Name = "TH_EFT")]
        internal double ThresholdEft { get; set; }
        [DataMember(Name = "TH_APD_WET")]
        internal double ThresholdApdWet { get; set; }
        [DataMember(Name = "TH_APD_WET3")]
        internal double ThresholdApdWet3 { get; set; }
        [DataMember(Name = "TH_AIR_SPD")]
        internal double ThresholdAirSpeed { get; set; }
        [DataMember(Name = "QMB")]
        internal double HeatFlowMb { get; set; }
        [DataMember(Name = "QBS")]
        internal double HeatFlowBs { get; set; }
        [DataMember(Name = "QBL")]
        internal double HeatFlowBl { get; set; }
        [DataMember(Name = "QBR")]
        internal double HeatFlowBr { get; set; }
        [DataMember(Name = "QBP")]
        internal double HeatFlowBp { get; set; }
        [DataMember(Name = "QBA")]
        internal double HeatFlowBa { get; set; }
        [DataMember(Name = "QHB")]
        internal double HeatFlowHb { get; set; }
        [DataMember(Name = "QLB")]
        internal double HeatFlowLb { get; set; }
        [DataMember(Name = "TH_APD_OK")]
        internal double ThresholdApdOk { get; set; }
        /// <summary>
        /// The four PREZZO values and their _NO_MARKUP variants are separate keys with no tie
        /// between them here. Setting one never updates another, so any relation between a value
        /// and its _NO_MARKUP variant must be kept by the code that assigns them.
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
        /// <summary>
        /// Bound to the key "PA". Its companion flag PA_MIN keeps its own name as its key and is an
        /// independent bool.
        /// </summary>
        [DataMember(Name = "PA")]
            internal double Pressure { get; set; }
        [DataMember]
            internal bool PA_MIN { get; set; }
        /// <summary>
        /// OTTIM keeps its own name as its key and holds free text. Nothing in this class checks
        /// the value.
        /// </summary>
        [DataMember]
            internal string OTTIM { get; set; }
        /// <summary>
        /// The OP_ members map keys "OP_12", "OP_34" and others onto Option-prefixed properties.
        /// The number in each property name matches its key, so the keys do not follow declaration
        /// order.
        /// </summary>
        [DataMember(Name = "OP_12")]
            internal int Option12 { get; set; }
        [DataMember(Name = "OP_34")]
            internal int Option34 { get; set; }
        [DataMember(Name = "OP_63")]
            internal int Option63 { get; set; }
        [DataMember(Name = "OP_51")]
            internal int Option51 { get; set; }
        [DataMember(Name = "OP_32")]
            internal int Option32 { get; set; }
        [DataMember(Name = "OP_61")]
            internal int Option61 { get; set; }
        [DataMember(Name = "OP_33")]
            internal int Option33 { get; set; }
        [DataMember(Name = "OP_11")]
            internal int Option11 { get; set; }
        [DataMember(Name = "OP_10")]
            internal int Option10 { get; set; }
        [DataMember(Name = "OP_40")]
            internal int Option40 { get; set; }
        /// <summary>
        /// The last three option members are doubles while the earlier ones are ints. Changing a
        /// member's type alters which input values deserialize successfully, for example whether
        /// 1.5 is accepted.
        /// </summary>
        [DataMember(Name = "OP_36")]
            internal double Option36 { get; set; }
        [DataMember(Name = "OP_38")]
            internal double Option38 { get; set; }
        [DataMember(Name = "OP_68")]
            internal double Option68 { get; set; }
    }
}
