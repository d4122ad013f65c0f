/*
 * Holds a flat set of values, each bound by a DataMember attribute to an upper-case key, so that a
 * serializer reads and writes them by that key rather than by their C# names. No logic runs here.
 * Values enter and leave only through the auto-property setters and getters, and these members
 * share no other state. Most members are doubles laid out in repeating groups whose keys differ
 * only by a two-letter suffix or a trailing number.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
namespace welveVia
{
    internal sealed partial class ResVariables
    {
        /// <summary>
        /// This is the first of six nine-member groups, with suffix PG and index 6. Each group runs
        /// SVY, SVX and KG_LAM, then MA_PZ_AG and MA_PZ_FO, then MA_PG_LP, PT, CM and PI. The later
        /// groups repeat this order as PA/7, PP/8, HB/9, RB/10 and DP/11.
        /// </summary>
        [DataMember(Name = "SVY_PG")]
        internal double SvyPg { get; set; }
        [DataMember(Name = "SVX_PG")]
        internal double SvxPg { get; set; }
        [DataMember(Name = "KG_LAM_PG")]
        internal double KgLamPg { get; set; }
        [DataMember(Name = "MA_PZ_AG6")]
        internal double MaPzAg6 { get; set; }
        [DataMember(Name = "MA_PZ_FO6")]
        internal double MaPzFo6 { get; set; }
        [DataMember(Name = "MA_PG_LP6")]
        internal double MaPgLp6 { get; set; }
        [DataMember(Name = "MA_PG_PT6")]
        internal double MaPgPt6 { get; set; }
        [DataMember(Name = "MA_PG_CM6")]
        internal double MaPgCm6 { get; set; }
        [DataMember(Name = "MA_PG_PI6")]
        internal double MaPgPi6 { get; set; }
        /// <summary>
        /// The second group has the same nine keys as the PG block, with suffix PA and index 7.
        /// </summary>
        [DataMember(Name = "SVY_PA")]
        internal double SvyPa { get; set; }
        [DataMember(Name = "SVX_PA")]
        internal double SvxPa { get; set; }
        [DataMember(Name = "KG_LAM_PA")]
        internal double KgLamPa { get; set; }
        [DataMember(Name = "MA_PZ_AG7")]
        internal double MaPzAg7 { get; set; }
        [DataMember(Name = "MA_PZ_FO7")]
        internal double MaPzFo7 { get; set; }
        [DataMember(Name = "MA_PG_LP7")]
        internal double MaPgLp7 { get; set; }
        [DataMember(Name = "MA_PG_PT7")]
        internal double MaPgPt7 { get; set; }
        [DataMember(Name = "MA_PG_CM7")]
        internal double MaPgCm7 { get; set; }
        [DataMember(Name = "MA_PG_PI7")]
        internal double MaPgPi7 { get; set; }
        /// <summary>
        /// The third group uses suffix PP and index 8.
        /// </summary>
        [DataMember(Name = "SVY_PP")]
        internal double SvyPp { get; set; }
        [DataMember(Name = "SVX_PP")]
        internal double SvxPp { get; set; }
        [DataMember(Name = "KG_LAM_PP")]
        internal double KgLamPp { get; set; }
        [DataMember(Name = "MA_PZ_AG8")]
        internal double MaPzAg8 { get; set; }
        [DataMember(Name = "MA_PZ_FO8")]
        internal double MaPzFo8 { get; set; }
        [DataMember(Name = "MA_PG_LP8")]
        internal double MaPgLp8 { get; set; }
        [DataMember(Name = "MA_PG_PT8")]
        internal double MaPgPt8 { get; set; }
        [DataMember(Name = "MA_PG_CM8")]
        internal double MaPgCm8 { get; set; }
        [DataMember(Name = "MA_PG_PI8")]
        internal double MaPgPi8 { get; set; }
        /// <summary>
        /// The fourth group uses suffix HB and index 9.
        /// </summary>
        [DataMember(Name = "SVY_HB")]
        internal double SvyHb { get; set; }
        [DataMember(Name = "SVX_HB")]
        internal double SvxHb { get; set; }
        [DataMember(Name = "KG_LAM_HB")]
        internal double KgLamHb { get; set; }
        [DataMember(Name = "MA_PZ_AG9")]
        internal double MaPzAg9 { get; set; }
        [DataMember(Name = "MA_PZ_FO9")]
        internal double MaPzFo9 { get; set; }
        [DataMember(Name = "MA_PG_LP9")]
        internal double MaPgLp9 { get; set; }
        [DataMember(Name = "MA_PG_PT9")]
        internal double MaPgPt9 { get; set; }
        [DataMember(Name = "MA_PG_CM9")]
        internal double MaPgCm9 { get; set; }
        [DataMember(Name = "MA_PG_PI9")]
        internal double MaPgPi9 { get; set; }
        /// <summary>
        /// The fifth group uses suffix RB and index 10.
        /// </summary>
        [DataMember(Name = "SVY_RB")]
        internal double SvyRb { get; set; }
        [DataMember(Name = "SVX_RB")]
        internal double SvxRb { get; set; }
        [DataMember(Name = "KG_LAM_RB")]
        internal double KgLamRb { get; set; }
        [DataMember(Name = "MA_PZ_AG10")]
        internal double MaPzAg10 { get; set; }
        [DataMember(Name = "MA_PZ_FO10")]
        internal double MaPzFo10 { get; set; }
        [DataMember(Name = "MA_PG_LP10")]
        internal double MaPgLp10 { get; set; }
        [DataMember(Name = "MA_PG_PT10")]
        internal double MaPgPt10 { get; set; }
        [DataMember(Name = "MA_PG_CM10")]
        internal double MaPgCm10 { get; set; }
        [DataMember(Name = "MA_PG_PI10")]
        internal double MaPgPi10 { get; set; }
        /// <summary>
        /// The sixth and last group uses suffix DP and index 11. Stand-alone members follow from
        /// NU_LFT_LUG on.
        /// </summary>
        [DataMember(Name = "SVY_DP")]
        internal double SvyDp { get; set; }
        [DataMember(Name = "SVX_DP")]
        internal double SvxDp { get; set; }
        [DataMember(Name = "KG_LAM_DP")]
        internal double KgLamDp { get; set; }
        [DataMember(Name = "MA_PZ_AG11")]
        internal double MaPzAg11 { get; set; }
        [DataMember(Name = "MA_PZ_FO11")]
        internal double MaPzFo11 { get; set; }
        [DataMember(Name = "MA_PG_LP11")]
        internal double MaPgLp11 { get; set; }
        [DataMember(Name = "MA_PG_PT11")]
        internal double MaPgPt11 { get; set; }
        [DataMember(Name = "MA_PG_CM11")]
        internal double MaPgCm11 { get; set; }
        [DataMember(Name = "MA_PG_PI11")]
        internal double MaPgPi11 { get; set; }
        [DataMember(Name = "NU_LFT_LUG")]
        internal double NuLftLug { get; set; }
        /// <summary>
        /// No Name is given, so the data-contract key is the property name itself, DM_LU_PACK.
        /// Renaming this property would therefore change the key it is read from and written to.
        /// </summary>
        [DataMember]
        internal double DM_LU_PACK { get; set; }
        [DataMember]
        internal double DM_LA_PACK { get; set; }
        /// <summary>
        /// DM_LA_PACK above and this member follow the same naming rule, so their upper-case
        /// spelling is also their key.
        /// </summary>
        [DataMember]
        internal double DM_AL_PACK { get; set; }
        [DataMember(Name = "NU_MOR")]
        internal double NuMor { get; set; }
        [DataMember(Name = "VOL_MOR")]
        internal double VolMor { get; set; }
        [DataMember(Name = "NU_TA_BA_L")]
        internal double NuTaBaL { get; set; }
        [DataMember(Name = "NU_TA_BA_T")]
        internal double NuTaBaT { get; set; }
        [DataMember(Name = "NU_TA_LA_V")]
        internal double NuTaLaV { get; set; }
        [DataMember(Name = "NU_TA_LA_O")]
        internal double NuTaLaO { get; set; }
        [DataMember(Name = "NU_TA_SU_L")]
        internal double NuTaSuL { get; set; }
        [DataMember(Name = "NU_TA_SU_T")]
        internal double NuTaSuT { get; set; }
        /// <summary>
        /// The unnumbered VOL_TAV key is separate from VOL_TAV1 to VOL_TAV6. All seven are distinct
        /// keys, and each is filled only from its own entry.
        /// </summary>
        [DataMember(Name = "VOL_TAV")]
        internal double VolTav { get; set; }
        [DataMember(Name = "VOL_TAV1")]
        internal double VolTav1 { get; set; }
        [DataMember(Name = "VOL_TAV2")]
        internal double VolTav2 { get; set; }
        [DataMember(Name = "VOL_TAV3")]
        internal double VolTav3 { get; set; }
        [DataMember(Name = "VOL_TAV4")]
        internal double VolTav4 { get; set; }
        [DataMember(Name = "VOL_TAV5")]
        internal double VolTav5 { get; set; }
        [DataMember(Name = "VOL_TAV6")]
        internal double VolTav6 { get; set; }
        /// <summary>
        /// NU_COIL_PACK has no explicit Name, so the property name is the key, as with the DM_ pack
        /// members.
        /// </summary>
        [DataMember]
        internal double NU_COIL_PACK { get; set; }
        /// <summary>
        /// This property is a string, so unlike the double members it is null, not zero, until
        /// something sets it. An absent key therefore leaves it null.
        /// </summary>
        [DataMember(Name = "PN_TAV")]
        internal string PnTav { get; set; }
        [DataMember(Name = "PN_MOR")]
        internal string PnMor { get; set; }
        /// <summary>
        /// This is the only int among these members, while the rest are doubles or strings.
        /// </summary>
        [DataMember(Name = "MA_HD_VE")]
        internal int MaHdVe { get; set; }
        [DataMember(Name = "DM_SU_SA")]
        internal double DmSuSa { get; set; }
        [DataMember(Name = "DM_SU_HD")]
        internal double DmSuHd { get; set; }
        [DataMember(Name = "DM_SU_VE")]
        internal double DmSuVe { get; set; }
        [DataMember(Name = "GR_VE_HD")]
        internal double GrVeHd { get; set; }
        /// <summary>
        /// Three runs share one layout: T_TU_x1 to T_TU_x6, then the bare T_TU_x, then a TM/TU
        /// pair. The pairs are TM_TU_DR/TU_TU_DR after the first run, TM_HP_ST/TU_HP_ST after the
        /// second and TM_TU_PM/TU_TU_PM after the third.
        /// </summary>
        [DataMember(Name = "T_TU_11")]
        internal double TTu11 { get; set; }
        [DataMember(Name = "T_TU_12")]
        internal double TTu12 { get; set; }
        [DataMember(Name = "T_TU_13")]
        internal double TTu13 { get; set; }
        [DataMember(Name = "T_TU_14")]
        internal double TTu14 { get; set; }
        [DataMember(Name = "T_TU_15")]
        internal double TTu15 { get; set; }
        [DataMember(Name = "T_TU_16")]
        internal double TTu16 { get; set; }
        /// <summary>
        /// T_TU_1 is a key of its own, distinct from T_TU_11 through T_TU_16. Matching is on the
        /// exact string, so the two never collide.
        /// </summary>
        [DataMember(Name = "T_TU_1")]
        internal double TTu1 { get; set; }
        /// <summary>
        /// The TM_ and TU_ keys come in pairs that share the same tail, here TU_DR.
        /// </summary>
        [DataMember(Name = "TM_TU_DR")]
        internal double TmTuDr { get; set; }
        [DataMember(Name = "TU_TU_DR")]
        internal double TuTuDr { get; set; }
        /// <summary>
        /// The second run repeats the first run's layout with a leading 2 in the index.
        /// </summary>
        [DataMember(Name = "T_TU_21")]
        internal double TTu21 { get; set; }
        [DataMember(Name = "T_TU_22")]
        internal double TTu22 { get; set; }
        [DataMember(Name = "T_TU_23")]
        internal double TTu23 { get; set; }
        [DataMember(Name = "T_TU_24")]
        internal double TTu24 { get; set; }
        [DataMember(Name = "T_TU_25")]
        internal double TTu25 { get; set; }
        [DataMember(Name = "T_TU_26")]
        internal double TTu26 { get; set; }
        [DataMember(Name = "T_TU_2")]
        internal double TTu2 { get; set; }
        [DataMember(Name = "TM_HP_ST")]
        internal double TmHpSt { get; set; }
        [DataMember(Name = "TU_HP_ST")]
        internal double TuHpSt { get; set; }
        /// <summary>
        /// The third run repeats the layout with a leading 3 in the index.
        /// </summary>
        [DataMember(Name = "T_TU_31")]
        internal double TTu31 { get; set; }
        [DataMember(Name = "T_TU_32")]
        internal double TTu32 { get; set; }
        [DataMember(Name = "T_TU_33")]
        internal double TTu33 { get; set; }
        [DataMember(Name = "T_TU_34")]
        internal double TTu34 { get; set; }
        [DataMember(Name = "T_TU_35")]
        internal double TTu35 { get; set; }
        [DataMember(Name = "T_TU_36")]
        internal double TTu36 { get; set; }
        [DataMember(Name = "T_TU_3")]
        internal double TTu3 { get; set; }
        [DataMember(Name = "TM_TU_PM")]
        internal double TmTuPm { get; set; }
        [DataMember(Name = "TU_TU_PM")]
        internal double TuTuPm { get; set; }
        /// <summary>
        /// More TM/TU pairs follow, with no numbered run before them: HP_PT, TU_LV and EX_PM.
        /// </summary>
        [DataMember(Name = "TM_HP_PT")]
        internal double TmHpPt { get; set; }
        [DataMember(Name = "TU_HP_PT")]
        internal double TuHpPt { get; set; }
        [DataMember(Name = "TM_TU_LV")]
        internal double TmTuLv { get; set; }
        [DataMember(Name = "TU_TU_LV")]
        internal double TuTuLv { get; set; }
        [DataMember(Name = "TM_EX_PM")]
        internal double TmExPm { get; set; }
        [DataMember(Name = "TU_EX_PM")]
        internal double TuExPm { get; set; }
        /// <summary>
        /// K_HAND has no explicit Name, so its key is the property name itself.
        /// </summary>
        [DataMember]
        internal double K_HAND { get; set; }
        /// <summary>
        /// T_EX_LV1 to T_EX_LV5 form a five-member numbered run, with no bare T_EX_LV key and no
        /// TM/TU pair beside them.
        /// </summary>
        [DataMember(Name = "T_EX_LV1")]
        internal double TExLv1 { get; set; }
        [DataMember(Name = "T_EX_LV2")]
        internal double TExLv2 { get; set; }
        [DataMember(Name = "T_EX_LV3")]
        internal double TExLv3 { get; set; }
        [DataMember(Name = "T_EX_LV4")]
        internal double TExLv4 { get; set; }
        /// <summary>
        /// This is the last member of the run. A sixth value would need its own property and key
        /// here, because nothing in these members maps numbered keys automatically.
        /// </summary>
        [DataMember(Name = "T_EX_LV5")]
        internal double TExLv5 { get; set; }
    }
}
