/*
 * Declares a set of double-valued settings on ResVariables, each marked with DataMember so that a
 * data-contract serializer reads or writes it under the quoted key instead of its C# name. None of
 * the properties holds logic or derives a value. Each is plain get/set storage. Most two-letter
 * groups follow one fixed key layout, so the key string and the property name must be edited
 * together. Renaming only the property leaves the serialized key unchanged, while changing the
 * Name string breaks the match with existing data.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json.Linq;

namespace welveVia
{
    internal sealed partial class ResVariables
    {
        /// <summary>
        /// The CS keys here cover only LV entries, with suffix 4 and then 21 to 24, 26 and 27, and
        /// no MA, PM or plain LV key. An input key that differs from these strings in any character
        /// is not bound to the property.
        /// </summary>
        [DataMember(Name = "T_SM_LV_CS4")]
        internal double TierSmallLevelCs4 { get; set; }
        /// <summary>
        /// The digits at the end of each property name repeat the digits at the end of its key, so
        /// LV_CS21 maps to TierSmallLevelCs21. Keeping that match lets a reader find the property
        /// for a key by searching for the number.
        /// </summary>
        [DataMember(Name = "T_SM_LV_CS21")]
        internal double TierSmallLevelCs21 { get; set; }
        [DataMember(Name = "T_SM_LV_CS22")]
        internal double TierSmallLevelCs22 { get; set; }
        [DataMember(Name = "T_SM_LV_CS23")]
        internal double TierSmallLevelCs23 { get; set; }
        [DataMember(Name = "T_SM_LV_CS24")]
        internal double TierSmallLevelCs24 { get; set; }
        [DataMember(Name = "T_SM_LV_CS26")]
        internal double TierSmallLevelCs26 { get; set; }
        [DataMember(Name = "T_SM_LV_CS27")]
        internal double TierSmallLevelCs27 { get; set; }
        /// <summary>
        /// This is the only DataMember in the file without a Name. Its serialized key is therefore
        /// the property name itself, K_HANDF2, and renaming this property also renames the key.
        /// </summary>
        [DataMember]
        internal double K_HANDF2 { get; set; }
        /// <summary>
        /// The CI block opens the repeated layout used by every group from here to DP. It has one
        /// MA_SM_QT key, then PM and LV pairs with no suffix and with suffixes 1, 2 and 4, then
        /// LV-only keys with suffixes 21 to 24, 26 and 27. This property is a double like the
        /// others, so a whole number in the input such as 5 is held as 5.0.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_CI")]
        internal double MaxSmallQtyCi { get; set; }
        /// <summary>
        /// In each group a PM key is followed by the LV key with the same suffix. TierSmallMidCi
        /// and TierSmallLevelCi form the unsuffixed pair, and the same order holds for suffixes 1,
        /// 2 and 4.
        /// </summary>
        [DataMember(Name = "T_SM_PM_CI")]
        internal double TierSmallMidCi { get; set; }
        [DataMember(Name = "T_SM_LV_CI")]
        internal double TierSmallLevelCi { get; set; }
        [DataMember(Name = "T_SM_PM_CI1")]
        internal double TierSmallMidCi1 { get; set; }
        [DataMember(Name = "T_SM_LV_CI1")]
        internal double TierSmallLevelCi1 { get; set; }
        [DataMember(Name = "T_SM_PM_CI2")]
        internal double TierSmallMidCi2 { get; set; }
        [DataMember(Name = "T_SM_LV_CI2")]
        internal double TierSmallLevelCi2 { get; set; }
        /// <summary>
        /// Suffix 4 is the last one that has a PM key. After TierSmallLevelCi4 only LV keys follow
        /// within the group.
        /// </summary>
        [DataMember(Name = "T_SM_PM_CI4")]
        internal double TierSmallMidCi4 { get; set; }
        [DataMember(Name = "T_SM_LV_CI4")]
        internal double TierSmallLevelCi4 { get; set; }
        /// <summary>
        /// The LV-only suffixes 21 to 24, 26 and 27 are the same set the CS block uses. The group
        /// letters in the key decide which property receives a value, so LV_CI21 and LV_CS21 bind
        /// to separate properties.
        /// </summary>
        [DataMember(Name = "T_SM_LV_CI21")]
        internal double TierSmallLevelCi21 { get; set; }
        [DataMember(Name = "T_SM_LV_CI22")]
        internal double TierSmallLevelCi22 { get; set; }
        [DataMember(Name = "T_SM_LV_CI23")]
        internal double TierSmallLevelCi23 { get; set; }
        [DataMember(Name = "T_SM_LV_CI24")]
        internal double TierSmallLevelCi24 { get; set; }
        [DataMember(Name = "T_SM_LV_CI26")]
        internal double TierSmallLevelCi26 { get; set; }
        [DataMember(Name = "T_SM_LV_CI27")]
        internal double TierSmallLevelCi27 { get; set; }
        /// <summary>
        /// The PG block repeats the CI layout key for key, swapping CI for PG in each key and Ci
        /// for Pg in each property name.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_PG")]
        internal double MaxSmallQtyPg { get; set; }
        [DataMember(Name = "T_SM_PM_PG")]
        internal double TierSmallMidPg { get; set; }
        [DataMember(Name = "T_SM_LV_PG")]
        internal double TierSmallLevelPg { get; set; }
        [DataMember(Name = "T_SM_PM_PG1")]
        internal double TierSmallMidPg1 { get; set; }
        [DataMember(Name = "T_SM_LV_PG1")]
        internal double TierSmallLevelPg1 { get; set; }
        [DataMember(Name = "T_SM_PM_PG2")]
        internal double TierSmallMidPg2 { get; set; }
        [DataMember(Name = "T_SM_LV_PG2")]
        internal double TierSmallLevelPg2 { get; set; }
        [DataMember(Name = "T_SM_PM_PG4")]
        internal double TierSmallMidPg4 { get; set; }
        [DataMember(Name = "T_SM_LV_PG4")]
        internal double TierSmallLevelPg4 { get; set; }
        /// <summary>
        /// As in the CI block, the PG LV-only entries start at 21 directly after the suffix-4 pair.
        /// </summary>
        [DataMember(Name = "T_SM_LV_PG21")]
        internal double TierSmallLevelPg21 { get; set; }
        [DataMember(Name = "T_SM_LV_PG22")]
        internal double TierSmallLevelPg22 { get; set; }
        [DataMember(Name = "T_SM_LV_PG23")]
        internal double TierSmallLevelPg23 { get; set; }
        [DataMember(Name = "T_SM_LV_PG24")]
        internal double TierSmallLevelPg24 { get; set; }
        [DataMember(Name = "T_SM_LV_PG26")]
        internal double TierSmallLevelPg26 { get; set; }
        [DataMember(Name = "T_SM_LV_PG27")]
        internal double TierSmallLevelPg27 { get; set; }
        /// <summary>
        /// The PA block repeats the same layout with PA in the keys and Pa in the property names.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_PA")]
        internal double MaxSmallQtyPa { get; set; }
        [DataMember(Name = "T_SM_PM_PA")]
        internal double TierSmallMidPa { get; set; }
        [DataMember(Name = "T_SM_LV_PA")]
        internal double TierSmallLevelPa { get; set; }
        [DataMember(Name = "T_SM_PM_PA1")]
        internal double TierSmallMidPa1 { get; set; }
        [DataMember(Name = "T_SM_LV_PA1")]
        internal double TierSmallLevelPa1 { get; set; }
        [DataMember(Name = "T_SM_PM_PA2")]
        internal double TierSmallMidPa2 { get; set; }
        [DataMember(Name = "T_SM_LV_PA2")]
        internal double TierSmallLevelPa2 { get; set; }
        [DataMember(Name = "T_SM_PM_PA4")]
        internal double TierSmallMidPa4 { get; set; }
        [DataMember(Name = "T_SM_LV_PA4")]
        internal double TierSmallLevelPa4 { get; set; }
        /// <summary>
        /// The PA LV-only entries use suffixes 21 to 24, 26 and 27, matching the other groups.
        /// </summary>
        [DataMember(Name = "T_SM_LV_PA21")]
        internal double TierSmallLevelPa21 { get; set; }
        [DataMember(Name = "T_SM_LV_PA22")]
        internal double TierSmallLevelPa22 { get; set; }
        [DataMember(Name = "T_SM_LV_PA23")]
        internal double TierSmallLevelPa23 { get; set; }
        [DataMember(Name = "T_SM_LV_PA24")]
        internal double TierSmallLevelPa24 { get; set; }
        [DataMember(Name = "T_SM_LV_PA26")]
        internal double TierSmallLevelPa26 { get; set; }
        [DataMember(Name = "T_SM_LV_PA27")]
        internal double TierSmallLevelPa27 { get; set; }
        /// <summary>
        /// The PP block repeats the layout with PP in the keys and Pp in the property names.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_PP")]
        internal double MaxSmallQtyPp { get; set; }
        [DataMember(Name = "T_SM_PM_PP")]
        internal double TierSmallMidPp { get; set; }
        [DataMember(Name = "T_SM_LV_PP")]
        internal double TierSmallLevelPp { get; set; }
        [DataMember(Name = "T_SM_PM_PP1")]
        internal double TierSmallMidPp1 { get; set; }
        [DataMember(Name = "T_SM_LV_PP1")]
        internal double TierSmallLevelPp1 { get; set; }
        [DataMember(Name = "T_SM_PM_PP2")]
        internal double TierSmallMidPp2 { get; set; }
        [DataMember(Name = "T_SM_LV_PP2")]
        internal double TierSmallLevelPp2 { get; set; }
        [DataMember(Name = "T_SM_PM_PP4")]
        internal double TierSmallMidPp4 { get; set; }
        [DataMember(Name = "T_SM_LV_PP4")]
        internal double TierSmallLevelPp4 { get; set; }
        /// <summary>
        /// PP LV-only entries follow the same suffix list as every other group.
        /// </summary>
        [DataMember(Name = "T_SM_LV_PP21")]
        internal double TierSmallLevelPp21 { get; set; }
        [DataMember(Name = "T_SM_LV_PP22")]
        internal double TierSmallLevelPp22 { get; set; }
        [DataMember(Name = "T_SM_LV_PP23")]
        internal double TierSmallLevelPp23 { get; set; }
        [DataMember(Name = "T_SM_LV_PP24")]
        internal double TierSmallLevelPp24 { get; set; }
        [DataMember(Name = "T_SM_LV_PP26")]
        internal double TierSmallLevelPp26 { get; set; }
        [DataMember(Name = "T_SM_LV_PP27")]
        internal double TierSmallLevelPp27 { get; set; }
        /// <summary>
        /// The HB block repeats the layout with HB in the keys and Hb in the property names.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_HB")]
        internal double MaxSmallQtyHb { get; set; }
        [DataMember(Name = "T_SM_PM_HB")]
        internal double TierSmallMidHb { get; set; }
        [DataMember(Name = "T_SM_LV_HB")]
        internal double TierSmallLevelHb { get; set; }
        [DataMember(Name = "T_SM_PM_HB1")]
        internal double TierSmallMidHb1 { get; set; }
        [DataMember(Name = "T_SM_LV_HB1")]
        internal double TierSmallLevelHb1 { get; set; }
        [DataMember(Name = "T_SM_PM_HB2")]
        internal double TierSmallMidHb2 { get; set; }
        [DataMember(Name = "T_SM_LV_HB2")]
        internal double TierSmallLevelHb2 { get; set; }
        [DataMember(Name = "T_SM_PM_HB4")]
        internal double TierSmallMidHb4 { get; set; }
        [DataMember(Name = "T_SM_LV_HB4")]
        internal double TierSmallLevelHb4 { get; set; }
        /// <summary>
        /// HB LV-only entries use suffixes 21 to 24, 26 and 27.
        /// </summary>
        [DataMember(Name = "T_SM_LV_HB21")]
        internal double TierSmallLevelHb21 { get; set; }
        [DataMember(Name = "T_SM_LV_HB22")]
        internal double TierSmallLevelHb22 { get; set; }
        [DataMember(Name = "T_SM_LV_HB23")]
        internal double TierSmallLevelHb23 { get; set; }
        [DataMember(Name = "T_SM_LV_HB24")]
        internal double TierSmallLevelHb24 { get; set; }
        [DataMember(Name = "T_SM_LV_HB26")]
        internal double TierSmallLevelHb26 { get; set; }
        [DataMember(Name = "T_SM_LV_HB27")]
        internal double TierSmallLevelHb27 { get; set; }
        /// <summary>
        /// The RB block repeats the layout with RB in the keys and Rb in the property names.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_RB")]
        internal double MaxSmallQtyRb { get; set; }
        [DataMember(Name = "T_SM_PM_RB")]
        internal double TierSmallMidRb { get; set; }
        [DataMember(Name = "T_SM_LV_RB")]
        internal double TierSmallLevelRb { get; set; }
        [DataMember(Name = "T_SM_PM_RB1")]
        internal double TierSmallMidRb1 { get; set; }
        [DataMember(Name = "T_SM_LV_RB1")]
        internal double TierSmallLevelRb1 { get; set; }
        [DataMember(Name = "T_SM_PM_RB2")]
        internal double TierSmallMidRb2 { get; set; }
        [DataMember(Name = "T_SM_LV_RB2")]
        internal double TierSmallLevelRb2 { get; set; }
        [DataMember(Name = "T_SM_PM_RB4")]
        internal double TierSmallMidRb4 { get; set; }
        [DataMember(Name = "T_SM_LV_RB4")]
        internal double TierSmallLevelRb4 { get; set; }
        /// <summary>
        /// RB LV-only entries follow the same suffix list.
        /// </summary>
        [DataMember(Name = "T_SM_LV_RB21")]
        internal double TierSmallLevelRb21 { get; set; }
        [DataMember(Name = "T_SM_LV_RB22")]
        internal double TierSmallLevelRb22 { get; set; }
        [DataMember(Name = "T_SM_LV_RB23")]
        internal double TierSmallLevelRb23 { get; set; }
        [DataMember(Name = "T_SM_LV_RB24")]
        internal double TierSmallLevelRb24 { get; set; }
        [DataMember(Name = "T_SM_LV_RB26")]
        internal double TierSmallLevelRb26 { get; set; }
        [DataMember(Name = "T_SM_LV_RB27")]
        internal double TierSmallLevelRb27 { get; set; }
        /// <summary>
        /// DP is the last group that uses the repeated layout: an MA_SM_QT key, PM and LV pairs,
        /// then LV-only suffixes.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_DP")]
        internal double MaxSmallQtyDp { get; set; }
        [DataMember(Name = "T_SM_PM_DP")]
        internal double TierSmallMidDp { get; set; }
        [DataMember(Name = "T_SM_LV_DP")]
        internal double TierSmallLevelDp { get; set; }
        [DataMember(Name = "T_SM_PM_DP1")]
        internal double TierSmallMidDp1 { get; set; }
        [DataMember(Name = "T_SM_LV_DP1")]
        internal double TierSmallLevelDp1 { get; set; }
        [DataMember(Name = "T_SM_PM_DP2")]
        internal double TierSmallMidDp2 { get; set; }
        [DataMember(Name = "T_SM_LV_DP2")]
        internal double TierSmallLevelDp2 { get; set; }
        [DataMember(Name = "T_SM_PM_DP4")]
        internal double TierSmallMidDp4 { get; set; }
        [DataMember(Name = "T_SM_LV_DP4")]
        internal double TierSmallLevelDp4 { get; set; }
        /// <summary>
        /// DP LV-only entries use suffixes 21 to 24, 26 and 27, ending the grouped keys.
        /// </summary>
        [DataMember(Name = "T_SM_LV_DP21")]
        internal double TierSmallLevelDp21 { get; set; }
        [DataMember(Name = "T_SM_LV_DP22")]
        internal double TierSmallLevelDp22 { get; set; }
        [DataMember(Name = "T_SM_LV_DP23")]
        internal double TierSmallLevelDp23 { get; set; }
        [DataMember(Name = "T_SM_LV_DP24")]
        internal double TierSmallLevelDp24 { get; set; }
        [DataMember(Name = "T_SM_LV_DP26")]
        internal double TierSmallLevelDp26 { get; set; }
        [DataMember(Name = "T_SM_LV_DP27")]
        internal double TierSmallLevelDp27 { get; set; }
        /// <summary>
        /// The three TM keys carry no group letters and are numbered 1 to 3 directly after PM.
        /// Unlike the grouped keys, each of them maps to a single property.
        /// </summary>
        [DataMember(Name = "TM_SM_PM1")]
        internal double TimerSmallMid1 { get; set; }
        [DataMember(Name = "TM_SM_PM2")]
        internal double TimerSmallMid2 { get; set; }
        /// <summary>
        /// TimerSmallMid3 is the final member of this partial declaration. Any further members of
        /// ResVariables belong to other parts of the class.
        /// </summary>
        [DataMember(Name = "TM_SM_PM3")]
        internal double TimerSmallMid3 { get; set; }
    }
}
