/*
 * Declares a block of double-valued properties on the partial ResVariables class, each marked with
 * DataMember so a data contract serializer writes and reads it by its property name. The
 * properties hold no logic and share no state beyond their own backing fields, and other code sets
 * and reads them directly. Every member is internal, so the DataMember attribute, not
 * accessibility, is what brings them into serialization. No Order is given, so the serialized
 * order comes from the member names rather than from the order written here.
 */
using System.Runtime.Serialization;

namespace welveVia
{
    internal sealed partial class ResVariables
    {
        /// <summary>
        /// Each property keeps the DataMember defaults: the element name is the property name,
        /// Order is unset and IsRequired is false. Renaming a property therefore changes what is
        /// written, and older data will no longer fill it unless Name is set to the old name.
        /// </summary>
        [DataMember]
        internal double TM_SM_PM4 { get; set; }

        [DataMember]
        internal double TU_SM_PM1 { get; set; }

        [DataMember]
        internal double TU_SM_PM2 { get; set; }

        [DataMember]
        internal double TU_SM_PM3 { get; set; }

        [DataMember]
        internal double TU_SM_PM4 { get; set; }

        [DataMember]
        internal double TM_SM_LV1 { get; set; }

        [DataMember]
        internal double TM_SM_LV2 { get; set; }

        [DataMember]
        internal double TM_SM_LV3 { get; set; }

        [DataMember]
        internal double TM_SM_LV4 { get; set; }

        [DataMember]
        internal double TU_SM_LV1 { get; set; }

        [DataMember]
        internal double TU_SM_LV2 { get; set; }

        [DataMember]
        internal double TU_SM_LV3 { get; set; }

        [DataMember]
        internal double TU_SM_LV4 { get; set; }

        /// <summary>
        /// If the data being read has no element for a property, the property keeps the double
        /// default of 0.0 and no error is raised. A zero here can mean either a stored zero or an
        /// absent value.
        /// </summary>
        [DataMember]
        internal double TM_SM_PM { get; set; }

        [DataMember]
        internal double TU_SM_PM { get; set; }

        [DataMember]
        internal double TM_SM_LV { get; set; }

        [DataMember]
        internal double TU_SM_LV { get; set; }

        [DataMember]
        internal double TH_FIN_FF { get; set; }

        [DataMember]
        internal double TH_TUB_FF { get; set; }

        /// <summary>
        /// Serialized order follows the names, not the numbers. Of T_HD_LV1 through T_HD_LV7 and
        /// the T_HD_LV11 to T_HD_LV13 entries below, T_HD_LV11 sorts before T_HD_LV2, because 1
        /// comes before 2 at the first position where the names differ. The resulting sequence runs
        /// LV1, LV11, LV12, LV13, LV2, and so on.
        /// </summary>
        [DataMember]
        internal double T_HD_LV1 { get; set; }

        [DataMember]
        internal double T_HD_LV2 { get; set; }

        [DataMember]
        internal double T_HD_LV3 { get; set; }

        [DataMember]
        internal double T_HD_LV4 { get; set; }

        [DataMember]
        internal double T_HD_LV5 { get; set; }

        [DataMember]
        internal double T_HD_LV6 { get; set; }

        [DataMember]
        internal double T_HD_LV7 { get; set; }

        [DataMember]
        internal double TM_H1_PM { get; set; }

        [DataMember]
        internal double TM_H1_LV { get; set; }

        /// <summary>
        /// The K_HD_OP_ members use two-digit suffixes, so 01 through 10 sort by name in the same
        /// order as their numbers, unlike the unpadded T_HD_ series.
        /// </summary>
        [DataMember]
        internal double K_HD_OP_01 { get; set; }

        [DataMember]
        internal double K_HD_OP_02 { get; set; }

        [DataMember]
        internal double K_HD_OP_03 { get; set; }

        [DataMember]
        internal double T_HD_PM1 { get; set; }

        [DataMember]
        internal double T_HD_PM2 { get; set; }

        [DataMember]
        internal double T_HD_PM4 { get; set; }

        [DataMember]
        internal double T_HD_PM5 { get; set; }

        [DataMember]
        internal double T_HD_PM6 { get; set; }

        [DataMember]
        internal double T_HD_PM7 { get; set; }

        [DataMember]
        internal double T_HD_PM8 { get; set; }

        [DataMember]
        internal double K_HD_OP_04 { get; set; }

        [DataMember]
        internal double K_HD_OP_05 { get; set; }

        [DataMember]
        internal double K_HD_OP_06 { get; set; }

        [DataMember]
        internal double T_HD_LV11 { get; set; }

        [DataMember]
        internal double T_HD_PM11 { get; set; }

        [DataMember]
        internal double T_HD_LV12 { get; set; }

        [DataMember]
        internal double T_HD_PM12 { get; set; }

        [DataMember]
        internal double T_HD_LV13 { get; set; }

        [DataMember]
        internal double T_HD_PM13 { get; set; }

        /// <summary>
        /// Both accessors are needed. The serializer assigns each value through the setter while
        /// reading, so a getter-only property in this block would make deserialization of the type
        /// fail.
        /// </summary>
        [DataMember]
        internal double TM_H2_PM { get; set; }

        [DataMember]
        internal double TM_H2_LV { get; set; }

        [DataMember]
        internal double K_HD_OP_07 { get; set; }

        [DataMember]
        internal double K_HD_OP_08 { get; set; }

        [DataMember]
        internal double K_HD_OP_09 { get; set; }

        [DataMember]
        internal double K_HD_OP_10 { get; set; }

        [DataMember]
        internal double T_HD_LV21 { get; set; }

        [DataMember]
        internal double T_HD_LV22 { get; set; }

        [DataMember]
        internal double T_HD_LV23 { get; set; }

        [DataMember]
        internal double T_HD_LV24 { get; set; }

        [DataMember]
        internal double T_HD_LV25 { get; set; }

        [DataMember]
        internal double T_HD_LV26 { get; set; }

        [DataMember]
        internal double T_HD_LV27 { get; set; }

        [DataMember]
        internal double T_HD_LV28 { get; set; }

        [DataMember]
        internal double T_HD_LV29 { get; set; }

        [DataMember]
        internal double T_HD_LV30 { get; set; }

        [DataMember]
        internal double T_HD_LV31 { get; set; }

        [DataMember]
        internal double T_HD_LV32 { get; set; }

        [DataMember]
        internal double T_HD_PM21 { get; set; }

        [DataMember]
        internal double T_HD_PM22 { get; set; }

        [DataMember]
        internal double T_HD_PM23 { get; set; }

        [DataMember]
        internal double T_HD_PM24 { get; set; }

        [DataMember]
        internal double T_HD_PM25 { get; set; }

        [DataMember]
        internal double T_HD_PM26 { get; set; }

        [DataMember]
        internal double T_HD_PM27 { get; set; }

        [DataMember]
        internal double T_HD_PM28 { get; set; }

        [DataMember]
        internal double T_HD_PM29 { get; set; }

        [DataMember]
        internal double T_HD_PM30 { get; set; }

        [DataMember]
        internal double T_HD_PM31 { get; set; }

        [DataMember]
        internal double T_HD_PM32 { get; set; }

        [DataMember]
        internal double TM_H3_PM { get; set; }

        [DataMember]
        internal double TM_H3_LV { get; set; }

        /// <summary>
        /// Deserialization does not run constructors, so a starting value other than 0.0 for any of
        /// these properties could not come from an initializer. It would have to be assigned by
        /// code that runs after reading, such as an OnDeserialized callback.
        /// </summary>
        [DataMember]
        internal double TM_VH_LV { get; set; }

        [DataMember]
        internal double TU_VH_LV { get; set; }

        [DataMember]
        internal double TM_VH_PM { get; set; }

        [DataMember]
        internal double TU_VH_PM { get; set; }

        [DataMember]
        internal double T_VH_LV1 { get; set; }

        [DataMember]
        internal double T_VH_LV2 { get; set; }

        [DataMember]
        internal double T_VH_LV3 { get; set; }

        [DataMember]
        internal double T_VH_LV6 { get; set; }

        [DataMember]
        internal double T_VH_LV7 { get; set; }

        /// <summary>
        /// The setters do no range checking, so negative, NaN or infinite values are accepted and
        /// serialized exactly as assigned.
        /// </summary>
        [DataMember]
        internal double MA_HD_BZ { get; set; }

        [DataMember]
        internal double MA_HD_SD { get; set; }

        [DataMember]
        internal double K_HAND4 { get; set; }

        [DataMember]
        internal double TU_BZ_PM { get; set; }

        [DataMember]
        internal double TM_BZ_PM { get; set; }

        [DataMember]
        internal double TU_BZ_LV { get; set; }

        [DataMember]
        internal double TM_BZ_LV { get; set; }

        [DataMember]
        internal double T_BZ_LV1 { get; set; }

        [DataMember]
        internal double T_BZ_LV2 { get; set; }

        [DataMember]
        internal double T_BZ_LV3 { get; set; }

        [DataMember]
        internal double T_BZ_LV4 { get; set; }

        [DataMember]
        internal double T_BZ_LV5 { get; set; }

        [DataMember]
        internal double T_BZ_LV6 { get; set; }

        [DataMember]
        internal double T_BZ_LV7 { get; set; }

        [DataMember]
        internal double T_BZ_LV8 { get; set; }

        [DataMember]
        internal double T_BZ_LV9 { get; set; }

        [DataMember]
        internal double T_BZ_LV10 { get; set; }

        [DataMember]
        internal double T_BZ_LV11 { get; set; }

        /// <summary>
        /// Adding a property here with DataMember changes the serialized shape. Data written before
        /// the change leaves the new property at 0.0 when read, while a reader built without it
        /// skips the extra element.
        /// </summary>
        [DataMember]
        internal double SEZ_TB { get; set; }

        [DataMember]
        internal double SEZ_CO { get; set; }

        [DataMember]
        internal double VOL_TB { get; set; }

        [DataMember]
        internal double VOL_RB { get; set; }

        [DataMember]
        internal double VOL_NI { get; set; }

        [DataMember]
        internal double VOL_CO { get; set; }

        [DataMember]
        internal double VOL_MA { get; set; }

        [DataMember]
        internal double LEAK { get; set; }

        [DataMember]
        internal double LEAK1 { get; set; }

        [DataMember]
        internal double LEAK2 { get; set; }

        [DataMember]
        internal double LEAK3 { get; set; }

        /// <summary>
        /// T_TE_R1 to T_TE_R3 end in the single digits 1 to 3, so their serialized order matches
        /// the order in which they are declared here.
        /// </summary>
        [DataMember]
        internal double T_TE_R1 { get; set; }

        [DataMember]
        internal double T_TE_R2 { get; set; }

        [DataMember]
        internal double T_TE_R3 { get; set; }
    }
}
