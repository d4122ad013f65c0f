/*
 * Declares a block of double-valued properties on the partial Variables class, each tagged with
 * DataMember so a data contract serializer can read and write it under a fixed wire name. Members
 * fall into groups that share one layout and differ only by a two-letter suffix, plus a few loose
 * members. The file has no methods and no logic, so values only enter or leave through the
 * property accessors or through serialization. The wire name in each attribute, not the C#
 * property name, decides what key a stored value is matched against, and matching is
 * case-sensitive.
 */
using System.Runtime.Serialization;

namespace welveVia
{
    sealed partial class Variables
    {
        /// <summary>
        /// The CS group in this file has only LV members numbered 4, 21 to 24, 26 and 27, with no
        /// MA_SM_QT, PM or plain LV entry like the later groups. No property here has an
        /// initializer, and DataMember leaves IsRequired at false, so a wire name missing from the
        /// input leaves its property at 0.
        /// </summary>
        [DataMember(Name = "T_SM_LV_CS4")]
        internal double TSmLvCs4 { get; set; }

        /// <summary>
        /// Renaming a C# property here is invisible on the wire, because the Name string is what is
        /// written and read; editing the Name string breaks matching with data already saved under
        /// the old key.
        /// </summary>
        [DataMember(Name = "T_SM_LV_CS21")]
        internal double TSmLvCs21 { get; set; }

        [DataMember(Name = "T_SM_LV_CS22")]
        internal double TSmLvCs22 { get; set; }

        [DataMember(Name = "T_SM_LV_CS23")]
        internal double TSmLvCs23 { get; set; }

        [DataMember(Name = "T_SM_LV_CS24")]
        internal double TSmLvCs24 { get; set; }

        [DataMember(Name = "T_SM_LV_CS26")]
        internal double TSmLvCs26 { get; set; }

        [DataMember(Name = "T_SM_LV_CS27")]
        internal double TSmLvCs27 { get; set; }

        /// <summary>
        /// This member is the only one in the file without a Name, so its wire name is the property
        /// name itself, K_HANDF2; renaming the property therefore changes the serialized key.
        /// </summary>
        [DataMember]
        internal double K_HANDF2 { get; set; }

        /// <summary>
        /// Starts the CI group, which sets the layout every later group repeats: one MA_SM_QT
        /// member, a plain PM and LV pair, numbered PM and LV pairs 1, 2 and 4, then LV-only
        /// members 21 to 24, 26 and 27, fifteen properties in all.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_CI")]
        internal double MaSmQtCi { get; set; }

        [DataMember(Name = "T_SM_PM_CI")]
        internal double TSmPmCi { get; set; }

        [DataMember(Name = "T_SM_LV_CI")]
        internal double TSmLvCi { get; set; }

        /// <summary>
        /// The numbered PM and LV entries come in pairs for 1, 2 and 4; the file has no 3 in this
        /// sequence.
        /// </summary>
        [DataMember(Name = "T_SM_PM_CI1")]
        internal double TSmPmCi1 { get; set; }

        [DataMember(Name = "T_SM_LV_CI1")]
        internal double TSmLvCi1 { get; set; }

        [DataMember(Name = "T_SM_PM_CI2")]
        internal double TSmPmCi2 { get; set; }

        [DataMember(Name = "T_SM_LV_CI2")]
        internal double TSmLvCi2 { get; set; }

        [DataMember(Name = "T_SM_PM_CI4")]
        internal double TSmPmCi4 { get; set; }

        [DataMember(Name = "T_SM_LV_CI4")]
        internal double TSmLvCi4 { get; set; }

        /// <summary>
        /// From 21 upward only LV members exist, and number 25 is skipped in this group and in
        /// every later group.
        /// </summary>
        [DataMember(Name = "T_SM_LV_CI21")]
        internal double TSmLvCi21 { get; set; }

        [DataMember(Name = "T_SM_LV_CI22")]
        internal double TSmLvCi22 { get; set; }

        [DataMember(Name = "T_SM_LV_CI23")]
        internal double TSmLvCi23 { get; set; }

        [DataMember(Name = "T_SM_LV_CI24")]
        internal double TSmLvCi24 { get; set; }

        [DataMember(Name = "T_SM_LV_CI26")]
        internal double TSmLvCi26 { get; set; }

        [DataMember(Name = "T_SM_LV_CI27")]
        internal double TSmLvCi27 { get; set; }

        /// <summary>
        /// The PG group repeats the CI layout member for member, with PG in place of CI in both the
        /// wire names and the property names.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_PG")]
        internal double MaSmQtPg { get; set; }

        [DataMember(Name = "T_SM_PM_PG")]
        internal double TSmPmPg { get; set; }

        [DataMember(Name = "T_SM_LV_PG")]
        internal double TSmLvPg { get; set; }

        [DataMember(Name = "T_SM_PM_PG1")]
        internal double TSmPmPg1 { get; set; }

        [DataMember(Name = "T_SM_LV_PG1")]
        internal double TSmLvPg1 { get; set; }

        [DataMember(Name = "T_SM_PM_PG2")]
        internal double TSmPmPg2 { get; set; }

        [DataMember(Name = "T_SM_LV_PG2")]
        internal double TSmLvPg2 { get; set; }

        /// <summary>
        /// Declaration order does not decide output order: without an Order value the data contract
        /// serializer writes members alphabetically by wire name, so moving these lines changes
        /// nothing on the wire.
        /// </summary>
        [DataMember(Name = "T_SM_PM_PG4")]
        internal double TSmPmPg4 { get; set; }

        [DataMember(Name = "T_SM_LV_PG4")]
        internal double TSmLvPg4 { get; set; }

        [DataMember(Name = "T_SM_LV_PG21")]
        internal double TSmLvPg21 { get; set; }

        [DataMember(Name = "T_SM_LV_PG22")]
        internal double TSmLvPg22 { get; set; }

        [DataMember(Name = "T_SM_LV_PG23")]
        internal double TSmLvPg23 { get; set; }

        [DataMember(Name = "T_SM_LV_PG24")]
        internal double TSmLvPg24 { get; set; }

        [DataMember(Name = "T_SM_LV_PG26")]
        internal double TSmLvPg26 { get; set; }

        [DataMember(Name = "T_SM_LV_PG27")]
        internal double TSmLvPg27 { get; set; }

        /// <summary>
        /// The PA group follows the same fifteen-member layout as CI and PG.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_PA")]
        internal double MaSmQtPa { get; set; }

        [DataMember(Name = "T_SM_PM_PA")]
        internal double TSmPmPa { get; set; }

        [DataMember(Name = "T_SM_LV_PA")]
        internal double TSmLvPa { get; set; }

        [DataMember(Name = "T_SM_PM_PA1")]
        internal double TSmPmPa1 { get; set; }

        [DataMember(Name = "T_SM_LV_PA1")]
        internal double TSmLvPa1 { get; set; }

        [DataMember(Name = "T_SM_PM_PA2")]
        internal double TSmPmPa2 { get; set; }

        [DataMember(Name = "T_SM_LV_PA2")]
        internal double TSmLvPa2 { get; set; }

        /// <summary>
        /// As in the other groups, the PM and LV pair for 4 comes directly before the LV-only run
        /// that starts at 21.
        /// </summary>
        [DataMember(Name = "T_SM_PM_PA4")]
        internal double TSmPmPa4 { get; set; }

        [DataMember(Name = "T_SM_LV_PA4")]
        internal double TSmLvPa4 { get; set; }

        [DataMember(Name = "T_SM_LV_PA21")]
        internal double TSmLvPa21 { get; set; }

        [DataMember(Name = "T_SM_LV_PA22")]
        internal double TSmLvPa22 { get; set; }

        [DataMember(Name = "T_SM_LV_PA23")]
        internal double TSmLvPa23 { get; set; }

        [DataMember(Name = "T_SM_LV_PA24")]
        internal double TSmLvPa24 { get; set; }

        [DataMember(Name = "T_SM_LV_PA26")]
        internal double TSmLvPa26 { get; set; }

        [DataMember(Name = "T_SM_LV_PA27")]
        internal double TSmLvPa27 { get; set; }

        /// <summary>
        /// The PP group follows the same fifteen-member layout.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_PP")]
        internal double MaSmQtPp { get; set; }

        [DataMember(Name = "T_SM_PM_PP")]
        internal double TSmPmPp { get; set; }

        [DataMember(Name = "T_SM_LV_PP")]
        internal double TSmLvPp { get; set; }

        [DataMember(Name = "T_SM_PM_PP1")]
        internal double TSmPmPp1 { get; set; }

        [DataMember(Name = "T_SM_LV_PP1")]
        internal double TSmLvPp1 { get; set; }

        [DataMember(Name = "T_SM_PM_PP2")]
        internal double TSmPmPp2 { get; set; }

        [DataMember(Name = "T_SM_LV_PP2")]
        internal double TSmLvPp2 { get; set; }

        [DataMember(Name = "T_SM_PM_PP4")]
        internal double TSmPmPp4 { get; set; }

        [DataMember(Name = "T_SM_LV_PP4")]
        internal double TSmLvPp4 { get; set; }

        /// <summary>
        /// The LV-only run here again covers 21 to 24, 26 and 27.
        /// </summary>
        [DataMember(Name = "T_SM_LV_PP21")]
        internal double TSmLvPp21 { get; set; }

        [DataMember(Name = "T_SM_LV_PP22")]
        internal double TSmLvPp22 { get; set; }

        [DataMember(Name = "T_SM_LV_PP23")]
        internal double TSmLvPp23 { get; set; }

        [DataMember(Name = "T_SM_LV_PP24")]
        internal double TSmLvPp24 { get; set; }

        [DataMember(Name = "T_SM_LV_PP26")]
        internal double TSmLvPp26 { get; set; }

        [DataMember(Name = "T_SM_LV_PP27")]
        internal double TSmLvPp27 { get; set; }

        /// <summary>
        /// The HB group follows the same fifteen-member layout.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_HB")]
        internal double MaSmQtHb { get; set; }

        [DataMember(Name = "T_SM_PM_HB")]
        internal double TSmPmHb { get; set; }

        [DataMember(Name = "T_SM_LV_HB")]
        internal double TSmLvHb { get; set; }

        [DataMember(Name = "T_SM_PM_HB1")]
        internal double TSmPmHb1 { get; set; }

        [DataMember(Name = "T_SM_LV_HB1")]
        internal double TSmLvHb1 { get; set; }

        [DataMember(Name = "T_SM_PM_HB2")]
        internal double TSmPmHb2 { get; set; }

        [DataMember(Name = "T_SM_LV_HB2")]
        internal double TSmLvHb2 { get; set; }

        [DataMember(Name = "T_SM_PM_HB4")]
        internal double TSmPmHb4 { get; set; }

        [DataMember(Name = "T_SM_LV_HB4")]
        internal double TSmLvHb4 { get; set; }

        [DataMember(Name = "T_SM_LV_HB21")]
        internal double TSmLvHb21 { get; set; }

        [DataMember(Name = "T_SM_LV_HB22")]
        internal double TSmLvHb22 { get; set; }

        [DataMember(Name = "T_SM_LV_HB23")]
        internal double TSmLvHb23 { get; set; }

        [DataMember(Name = "T_SM_LV_HB24")]
        internal double TSmLvHb24 { get; set; }

        [DataMember(Name = "T_SM_LV_HB26")]
        internal double TSmLvHb26 { get; set; }

        [DataMember(Name = "T_SM_LV_HB27")]
        internal double TSmLvHb27 { get; set; }

        /// <summary>
        /// The RB group follows the same fifteen-member layout.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_RB")]
        internal double MaSmQtRb { get; set; }

        [DataMember(Name = "T_SM_PM_RB")]
        internal double TSmPmRb { get; set; }

        [DataMember(Name = "T_SM_LV_RB")]
        internal double TSmLvRb { get; set; }

        [DataMember(Name = "T_SM_PM_RB1")]
        internal double TSmPmRb1 { get; set; }

        [DataMember(Name = "T_SM_LV_RB1")]
        internal double TSmLvRb1 { get; set; }

        [DataMember(Name = "T_SM_PM_RB2")]
        internal double TSmPmRb2 { get; set; }

        [DataMember(Name = "T_SM_LV_RB2")]
        internal double TSmLvRb2 { get; set; }

        [DataMember(Name = "T_SM_PM_RB4")]
        internal double TSmPmRb4 { get; set; }

        [DataMember(Name = "T_SM_LV_RB4")]
        internal double TSmLvRb4 { get; set; }

        /// <summary>
        /// Each LV-only member in this run is an independent value with its own key; nothing in
        /// this file links it to the PM members above.
        /// </summary>
        [DataMember(Name = "T_SM_LV_RB21")]
        internal double TSmLvRb21 { get; set; }

        [DataMember(Name = "T_SM_LV_RB22")]
        internal double TSmLvRb22 { get; set; }

        [DataMember(Name = "T_SM_LV_RB23")]
        internal double TSmLvRb23 { get; set; }

        [DataMember(Name = "T_SM_LV_RB24")]
        internal double TSmLvRb24 { get; set; }

        [DataMember(Name = "T_SM_LV_RB26")]
        internal double TSmLvRb26 { get; set; }

        [DataMember(Name = "T_SM_LV_RB27")]
        internal double TSmLvRb27 { get; set; }

        /// <summary>
        /// The DP group is the last of the suffixed groups and follows the same layout, which gives
        /// seven groups of fifteen members from CI through DP.
        /// </summary>
        [DataMember(Name = "MA_SM_QT_DP")]
        internal double MaSmQtDp { get; set; }

        [DataMember(Name = "T_SM_PM_DP")]
        internal double TSmPmDp { get; set; }

        [DataMember(Name = "T_SM_LV_DP")]
        internal double TSmLvDp { get; set; }

        [DataMember(Name = "T_SM_PM_DP1")]
        internal double TSmPmDp1 { get; set; }

        [DataMember(Name = "T_SM_LV_DP1")]
        internal double TSmLvDp1 { get; set; }

        [DataMember(Name = "T_SM_PM_DP2")]
        internal double TSmPmDp2 { get; set; }

        [DataMember(Name = "T_SM_LV_DP2")]
        internal double TSmLvDp2 { get; set; }

        [DataMember(Name = "T_SM_PM_DP4")]
        internal double TSmPmDp4 { get; set; }

        [DataMember(Name = "T_SM_LV_DP4")]
        internal double TSmLvDp4 { get; set; }

        [DataMember(Name = "T_SM_LV_DP21")]
        internal double TSmLvDp21 { get; set; }

        [DataMember(Name = "T_SM_LV_DP22")]
        internal double TSmLvDp22 { get; set; }

        [DataMember(Name = "T_SM_LV_DP23")]
        internal double TSmLvDp23 { get; set; }

        [DataMember(Name = "T_SM_LV_DP24")]
        internal double TSmLvDp24 { get; set; }

        [DataMember(Name = "T_SM_LV_DP26")]
        internal double TSmLvDp26 { get; set; }

        /// <summary>
        /// This ends the DP group; the members after it do not follow the group layout.
        /// </summary>
        [DataMember(Name = "T_SM_LV_DP27")]
        internal double TSmLvDp27 { get; set; }

        /// <summary>
        /// These three members start with TM rather than T or MA and carry no group suffix; they
        /// are numbered 1 to 3, unlike the 1, 2 and 4 numbering inside the groups.
        /// </summary>
        [DataMember(Name = "TM_SM_PM1")]
        internal double TmSmPm1 { get; set; }

        [DataMember(Name = "TM_SM_PM2")]
        internal double TmSmPm2 { get; set; }

        /// <summary>
        /// As with every member here, the value is stored as a double, so fractional values keep
        /// their precision through serialization.
        /// </summary>
        [DataMember(Name = "TM_SM_PM3")]
        internal double TmSmPm3 { get; set; }
    }
}
