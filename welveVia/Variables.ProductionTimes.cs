/*
 * Declares one part of the Variables class: a flat set of numeric settings, one auto-property
 * each, with no logic, validation or shared state in this part. Every property has a DataMember
 * attribute, so serializers that honor data contracts read and write it under a fixed key. That
 * key is the Name argument when one is given, and otherwise the property name itself. All values
 * are Double except four Int32 members. The properties are internal, so only code in this assembly
 * can set them, and no member here reads or depends on another.
 */
using System;
using System.Runtime.Serialization;
using System.Timers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace welveVia
{
    sealed partial class Variables
    {
        /// <summary>
        /// The key in serialized data is the Name string, not the property name. Renaming
        /// TimeExLevel6 leaves stored data readable, but editing "T_EX_LV6" stops existing data
        /// from matching this property. The numbered members here cover levels 6 to 9.
        /// </summary>
        [DataMember(Name = "T_EX_LV6")] internal Double TimeExLevel6 { get; set; }
        [DataMember(Name = "T_EX_LV7")] internal Double TimeExLevel7 { get; set; }
        [DataMember(Name = "T_EX_LV8")] internal Double TimeExLevel8 { get; set; }
        [DataMember(Name = "T_EX_LV9")] internal Double TimeExLevel9 { get; set; }
        /// <summary>
        /// TU and TM keys come in pairs here and again for the PR and MO groups below; each pair is
        /// two independent doubles.
        /// </summary>
        [DataMember(Name = "TU_EX_LV")] internal Double TimeUnitExLevel { get; set; }
        [DataMember(Name = "TM_EX_LV")] internal Double TimeMarkExLevel { get; set; }
        /// <summary>
        /// An empty DataMember() uses the member name as the key, so the key here is T_PR_RUN.
        /// Unlike the named members, renaming this property changes what is written and read.
        /// </summary>
        [DataMember()] internal Double T_PR_RUN { get; set; }
        [DataMember(Name = "VOL_PA_AL")] internal Double VolumePaAlarm { get; set; }
        /// <summary>
        /// T_PR_ROT follows the same unnamed rule as T_PR_RUN, so its identifier is also its
        /// serialized key.
        /// </summary>
        [DataMember()] internal Double T_PR_ROT { get; set; }
        [DataMember(Name = "TM_PR_LV")] internal Double TimeMarkPrLevel { get; set; }
        [DataMember(Name = "TU_PR_LV")] internal Double TimeUnitPrLevel { get; set; }
        [DataMember(Name = "TM_PR_PM")] internal Double TimeMarkPrPm { get; set; }
        [DataMember(Name = "TU_PR_PM")] internal Double TimeUnitPrPm { get; set; }
        [DataMember(Name = "T_TU_PM")] internal Double TimeTuPm { get; set; }
        /// <summary>
        /// MA_EX_NCT, MA_EX_NCR and MA_EX_NC are three distinct keys. DataContractSerializer
        /// rejects a type whose data members share a name, so a new key in this family needs a new
        /// suffix.
        /// </summary>
        [DataMember(Name = "MA_EX_NCT")] internal Double MasterExNct { get; set; }
        [DataMember(Name = "MA_EX_NCR")] internal Double MasterExNcr { get; set; }
        [DataMember(Name = "MA_EX_NC")] internal Double MasterExNc { get; set; }
        /// <summary>
        /// The property name and key differ in form here (DmLFinish against DM_L_FIN), so lookups
        /// in stored data must use the key.
        /// </summary>
        [DataMember(Name = "DM_L_FIN")] internal Double DmLFinish { get; set; }
        [DataMember(Name = "MA_MO_JIG")] internal Double MasterMoveJig { get; set; }
        [DataMember()] internal Double MA_PR_SIDE { get; set; }
        /// <summary>
        /// These are the only Int32 members, so their serialized values are whole numbers within
        /// Int32 range, while every other key in this part carries a Double.
        /// </summary>
        [DataMember(Name = "OP_25")] internal Int32 Op25 { get; set; }
        [DataMember(Name = "MA_PR_NU_PA")] internal Int32 MasterPrNumPa { get; set; }
        [DataMember(Name = "MA_PR_PPI")] internal Int32 MasterPrPpi { get; set; }
        [DataMember(Name = "MA_PR_NU_IMP")] internal Int32 MasterPrNumImp { get; set; }
        /// <summary>
        /// Five numbered TR, PO and AS triples follow, with suffixes 1 to 5. Declaration order does
        /// not set the serialized order: no Order is given, and DataContractSerializer then writes
        /// such members alphabetically by name.
        /// </summary>
        [DataMember(Name = "T_MO_TR1")] internal Double TimeMoveTr1 { get; set; }
        [DataMember(Name = "T_MO_PO1")] internal Double TimeMovePo1 { get; set; }
        [DataMember(Name = "T_MO_AS1")] internal Double TimeMoveAs1 { get; set; }
        [DataMember(Name = "T_MO_TR2")] internal Double TimeMoveTr2 { get; set; }
        [DataMember(Name = "T_MO_PO2")] internal Double TimeMovePo2 { get; set; }
        [DataMember(Name = "T_MO_AS2")] internal Double TimeMoveAs2 { get; set; }
        [DataMember(Name = "T_MO_TR3")] internal Double TimeMoveTr3 { get; set; }
        [DataMember(Name = "T_MO_PO3")] internal Double TimeMovePo3 { get; set; }
        [DataMember(Name = "T_MO_AS3")] internal Double TimeMoveAs3 { get; set; }
        [DataMember(Name = "T_MO_TR4")] internal Double TimeMoveTr4 { get; set; }
        [DataMember(Name = "T_MO_PO4")] internal Double TimeMovePo4 { get; set; }
        [DataMember(Name = "T_MO_AS4")] internal Double TimeMoveAs4 { get; set; }
        [DataMember(Name = "T_MO_TR5")] internal Double TimeMoveTr5 { get; set; }
        [DataMember(Name = "T_MO_PO5")] internal Double TimeMovePo5 { get; set; }
        [DataMember(Name = "T_MO_AS5")] internal Double TimeMoveAs5 { get; set; }
        [DataMember(Name = "TU_MO_PM")] internal Double TimeUnitMovePm { get; set; }
        [DataMember(Name = "TM_MO_PM")] internal Double TimeMarkMovePm { get; set; }
        /// <summary>
        /// K_HAND1 to K_HAND3, and K_HANDF1 further down, have no Name, so their keys are these
        /// exact identifiers and change if the properties are renamed.
        /// </summary>
        [DataMember()] internal Double K_HAND1 { get; set; }
        [DataMember()] internal Double K_HAND2 { get; set; }
        [DataMember()] internal Double K_HAND3 { get; set; }
        [DataMember(Name = "K_MO")] internal Double KMove { get; set; }
        [DataMember(Name = "TU_MO_LV")] internal Double TimeUnitMoveLevel { get; set; }
        [DataMember(Name = "TM_MO_LV")] internal Double TimeMarkMoveLevel { get; set; }
        [DataMember(Name = "MA_SM_SH")] internal Double MasterSmSh { get; set; }
        [DataMember(Name = "MA_SM_BM")] internal Double MasterSmBm { get; set; }
        [DataMember()] internal Double K_HANDF1 { get; set; }
        [DataMember(Name = "DM_LA_QUA")] internal Double DmLaQua { get; set; }
        /// <summary>
        /// The SA group starts with its QT value here. It then has PM and LV pairs with suffixes 1
        /// and 2, a run of LV values 21 to 27, an unsuffixed PM and LV pair, and pairs 3 and 4. The
        /// SP and SI groups below hold the same set of keys in a different order.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_SA")] internal Double MasterSmQtSa { get; set; }
        [DataMember(Name = "MA_SM_NCT")] internal Double MasterSmNct { get; set; }
        [DataMember(Name = "MA_SM_NCR")] internal Double MasterSmNcr { get; set; }
        [DataMember(Name = "MA_SM_NC")] internal Double MasterSmNc { get; set; }
        [DataMember(Name = "T_SM_PM_SA1")] internal Double TimeSmPmSa1 { get; set; }
        [DataMember(Name = "T_SM_PM_SA2")] internal Double TimeSmPmSa2 { get; set; }
        [DataMember(Name = "T_SM_LV_SA1")] internal Double TimeSmLevelSa1 { get; set; }
        [DataMember(Name = "T_SM_LV_SA2")] internal Double TimeSmLevelSa2 { get; set; }
        /// <summary>
        /// LV21 through LV27 are seven separate doubles rather than an array, so each keeps its own
        /// key; for example, T_SM_LV_SA24 maps only to TimeSmLevelSa24.
        /// </summary>
        [DataMember(Name = "T_SM_LV_SA21")] internal Double TimeSmLevelSa21 { get; set; }
        [DataMember(Name = "T_SM_LV_SA22")] internal Double TimeSmLevelSa22 { get; set; }
        [DataMember(Name = "T_SM_LV_SA23")] internal Double TimeSmLevelSa23 { get; set; }
        [DataMember(Name = "T_SM_LV_SA24")] internal Double TimeSmLevelSa24 { get; set; }
        [DataMember(Name = "T_SM_LV_SA25")] internal Double TimeSmLevelSa25 { get; set; }
        [DataMember(Name = "T_SM_LV_SA26")] internal Double TimeSmLevelSa26 { get; set; }
        [DataMember(Name = "T_SM_LV_SA27")] internal Double TimeSmLevelSa27 { get; set; }
        /// <summary>
        /// The unsuffixed SA pair is declared after the numbered values 1, 2 and 21 to 27, but this
        /// placement affects no key or value.
        /// </summary>
        [DataMember(Name = "T_SM_PM_SA")] internal Double TimeSmPmSa { get; set; }
        [DataMember(Name = "T_SM_LV_SA")] internal Double TimeSmLevelSa { get; set; }
        [DataMember(Name = "T_SM_PM_SA3")] internal Double TimeSmPmSa3 { get; set; }
        [DataMember(Name = "T_SM_LV_SA3")] internal Double TimeSmLevelSa3 { get; set; }
        [DataMember(Name = "T_SM_PM_SA4")] internal Double TimeSmPmSa4 { get; set; }
        [DataMember(Name = "T_SM_LV_SA4")] internal Double TimeSmLevelSa4 { get; set; }
        /// <summary>
        /// SP opens with QT, then the unsuffixed PM and LV pair, pairs 1 to 4, and LV 21 to 27.
        /// These are the same keys as SA, with SP in place of SA.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_SP")] internal Double MasterSmQtSp { get; set; }
        [DataMember(Name = "T_SM_PM_SP")] internal Double TimeSmPmSp { get; set; }
        [DataMember(Name = "T_SM_LV_SP")] internal Double TimeSmLevelSp { get; set; }
        [DataMember(Name = "T_SM_PM_SP1")] internal Double TimeSmPmSp1 { get; set; }
        [DataMember(Name = "T_SM_LV_SP1")] internal Double TimeSmLevelSp1 { get; set; }
        [DataMember(Name = "T_SM_PM_SP2")] internal Double TimeSmPmSp2 { get; set; }
        [DataMember(Name = "T_SM_LV_SP2")] internal Double TimeSmLevelSp2 { get; set; }
        [DataMember(Name = "T_SM_PM_SP3")] internal Double TimeSmPmSp3 { get; set; }
        [DataMember(Name = "T_SM_LV_SP3")] internal Double TimeSmLevelSp3 { get; set; }
        [DataMember(Name = "T_SM_PM_SP4")] internal Double TimeSmPmSp4 { get; set; }
        [DataMember(Name = "T_SM_LV_SP4")] internal Double TimeSmLevelSp4 { get; set; }
        [DataMember(Name = "T_SM_LV_SP21")] internal Double TimeSmLevelSp21 { get; set; }
        [DataMember(Name = "T_SM_LV_SP22")] internal Double TimeSmLevelSp22 { get; set; }
        [DataMember(Name = "T_SM_LV_SP23")] internal Double TimeSmLevelSp23 { get; set; }
        [DataMember(Name = "T_SM_LV_SP24")] internal Double TimeSmLevelSp24 { get; set; }
        [DataMember(Name = "T_SM_LV_SP25")] internal Double TimeSmLevelSp25 { get; set; }
        [DataMember(Name = "T_SM_LV_SP26")] internal Double TimeSmLevelSp26 { get; set; }
        [DataMember(Name = "T_SM_LV_SP27")] internal Double TimeSmLevelSp27 { get; set; }
        /// <summary>
        /// SI repeats the SP layout key for key, with SI as the suffix.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_SI")] internal Double MasterSmQtSi { get; set; }
        [DataMember(Name = "T_SM_PM_SI")] internal Double TimeSmPmSi { get; set; }
        [DataMember(Name = "T_SM_LV_SI")] internal Double TimeSmLevelSi { get; set; }
        [DataMember(Name = "T_SM_PM_SI1")] internal Double TimeSmPmSi1 { get; set; }
        [DataMember(Name = "T_SM_LV_SI1")] internal Double TimeSmLevelSi1 { get; set; }
        [DataMember(Name = "T_SM_PM_SI2")] internal Double TimeSmPmSi2 { get; set; }
        [DataMember(Name = "T_SM_LV_SI2")] internal Double TimeSmLevelSi2 { get; set; }
        [DataMember(Name = "T_SM_PM_SI3")] internal Double TimeSmPmSi3 { get; set; }
        [DataMember(Name = "T_SM_LV_SI3")] internal Double TimeSmLevelSi3 { get; set; }
        [DataMember(Name = "T_SM_PM_SI4")] internal Double TimeSmPmSi4 { get; set; }
        [DataMember(Name = "T_SM_LV_SI4")] internal Double TimeSmLevelSi4 { get; set; }
        [DataMember(Name = "T_SM_LV_SI21")] internal Double TimeSmLevelSi21 { get; set; }
        [DataMember(Name = "T_SM_LV_SI22")] internal Double TimeSmLevelSi22 { get; set; }
        [DataMember(Name = "T_SM_LV_SI23")] internal Double TimeSmLevelSi23 { get; set; }
        [DataMember(Name = "T_SM_LV_SI24")] internal Double TimeSmLevelSi24 { get; set; }
        [DataMember(Name = "T_SM_LV_SI25")] internal Double TimeSmLevelSi25 { get; set; }
        [DataMember(Name = "T_SM_LV_SI26")] internal Double TimeSmLevelSi26 { get; set; }
        [DataMember(Name = "T_SM_LV_SI27")] internal Double TimeSmLevelSi27 { get; set; }
        /// <summary>
        /// The CS group is smaller: QT, an unsuffixed PM and LV pair, pairs 1 and 2, and a PM value
        /// with suffix 4.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_CS")] internal Double MasterSmQtCs { get; set; }
        [DataMember(Name = "T_SM_PM_CS")] internal Double TimeSmPmCs { get; set; }
        [DataMember(Name = "T_SM_LV_CS")] internal Double TimeSmLevelCs { get; set; }
        [DataMember(Name = "T_SM_PM_CS1")] internal Double TimeSmPmCs1 { get; set; }
        [DataMember(Name = "T_SM_LV_CS1")] internal Double TimeSmLevelCs1 { get; set; }
        [DataMember(Name = "T_SM_PM_CS2")] internal Double TimeSmPmCs2 { get; set; }
        [DataMember(Name = "T_SM_LV_CS2")] internal Double TimeSmLevelCs2 { get; set; }
        /// <summary>
        /// Like every member here, this one is not marked IsRequired, so under
        /// DataContractSerializer data lacking T_SM_PM_CS4 still reads without error.
        /// </summary>
        [DataMember(Name = "T_SM_PM_CS4")] internal Double TimeSmPmCs4 { get; set; }
    }
}
