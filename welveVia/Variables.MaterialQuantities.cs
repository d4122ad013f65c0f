/*
 * Declares one part of the partial class Variables as a flat set of auto-properties, each tagged
 * with DataMember so that a data-contract serializer maps it to a JSON key. It holds no logic:
 * values only pass between the JSON and whatever code reads or writes these properties, and no
 * member is computed from another. Most members are double; TySpFin and NU_COL are int, and
 * PN_CURVA, PnLamCo, PnLamSp and PnLamPg are string. Every key is upper case with underscores,
 * given either through an explicit Name or by a property already named that way.
 */
using System.Runtime.Serialization;

namespace welveVia
{
    /// <summary>
	/// Classe che definisce gli attributi dell'oggetto che verra' passato nel JSON
	/// </summary>
    internal sealed partial class Variables
    {
        /// <summary>
        /// The Name argument fixes the JSON key, so this property can be renamed in C# without
        /// touching the contract; without Name the key would become ThresholdAuRel instead of
        /// TH_AU_REL.
        /// </summary>
        [DataMember(Name = "TH_AU_REL")]
        internal double ThresholdAuRel { get; set; }
        [DataMember(Name = "TH_W_P")]
        internal double ThresholdWP { get; set; }
        [DataMember(Name = "TH_ACP")]
        internal double ThresholdAcp { get; set; }
        /// <summary>
        /// With no Name, the key is the property name itself, here TH_AVAS, so renaming this
        /// property also changes the JSON key and breaks any JSON that still uses the old one.
        /// </summary>
        [DataMember]
        internal double TH_AVAS { get; set; }
        [DataMember]
        internal double TH_AVAU { get; set; }
        [DataMember]
        internal double TH_ACT { get; set; }
        [DataMember]
        internal double TH_ARMU { get; set; }
        /// <summary>
        /// An explicit Name lets the property carry a PascalCase name while the key keeps the
        /// underscore form, VEL_HG here and VEL_LQ below.
        /// </summary>
        [DataMember(Name = "VEL_HG")]
        internal double VelocityHg { get; set; }
        [DataMember(Name = "VEL_LQ")]
        internal double VelocityLq { get; set; }
        [DataMember(Name = "DM_X_AF")]
        internal double DmXAf { get; set; }
        /// <summary>
        /// DM_LG_TU_C2, C3 and C4 differ only in the digit; each is a separate key and holds its
        /// own independent value.
        /// </summary>
        [DataMember(Name = "DM_LG_TU_C2")]
        internal double DmLgTuC2 { get; set; }
        [DataMember(Name = "DM_LG_TU_C3")]
        internal double DmLgTuC3 { get; set; }
        [DataMember(Name = "DM_LG_TU_C4")]
        internal double DmLgTuC4 { get; set; }
        /// <summary>
        /// Keyed by its own property name, like every other member declared without a Name
        /// argument.
        /// </summary>
        [DataMember]
        internal double DM_IAX_MAX_RB { get; set; }
        [DataMember(Name = "DM_LG_TU_SC")]
        internal double DmLgTuSc { get; set; }
        [DataMember]
        internal double DM_PG_MIN_CSI { get; set; }
        [DataMember(Name = "DM_SV_HP_PT")]
        internal double DmSvHpPt { get; set; }
        [DataMember(Name = "DM_SV_HP_ST")]
        internal double DmSvHpSt { get; set; }
        [DataMember(Name = "DM_SV_TU_DR")]
        internal double DmSvTuDr { get; set; }
        /// <summary>
        /// KG_NASTRO, KG_TUBO and KG_TUBO_LORDO all take their keys from the property names, so
        /// these three names are part of the JSON contract.
        /// </summary>
        [DataMember]
        internal double KG_NASTRO { get; set; }
        [DataMember]
        internal double KG_TUBO { get; set; }
        [DataMember]
        internal double KG_TUBO_LORDO { get; set; }
        /// <summary>
        /// NU_HP_PT, NU_HP_ST and NU_TU_DR share their endings with DM_SV_HP_PT, DM_SV_HP_ST and
        /// DM_SV_TU_DR above; they are distinct keys, and nothing in this class ties their values
        /// together.
        /// </summary>
        [DataMember(Name = "NU_HP_PT")]
        internal double NuHpPt { get; set; }
        [DataMember(Name = "NU_HP_ST")]
        internal double NuHpSt { get; set; }
        [DataMember(Name = "NU_TU_DR")]
        internal double NuTuDr { get; set; }
        [DataMember]
        internal double TH_REF_AT { get; set; }
        /// <summary>
        /// Declared int rather than double, so the incoming JSON value has to be a whole number to
        /// deserialize into it.
        /// </summary>
        [DataMember(Name = "TY_SP_FIN")]
        internal int TySpFin { get; set; }
        [DataMember(Name = "KG_LE_BZ")]
        internal double KgLeBz { get; set; }
        /// <summary>
        /// A string with no initializer, so it stays null unless a constructor or the deserializer
        /// assigns it, while the numeric members default to 0.
        /// </summary>
        [DataMember]
        internal string PN_CURVA { get; set; }
        [DataMember]
        internal double NU_COL_TOT { get; set; }
        [DataMember(Name = "NU_RA_UT")]
        internal double NuRaUt { get; set; }
        [DataMember(Name = "NU_RIQ")]
        internal double NuRiq { get; set; }
        [DataMember(Name = "NU_SP_TOT")]
        internal double NuSpTot { get; set; }
        [DataMember(Name = "NU_C1R")]
        internal double NuC1r { get; set; }
        [DataMember]
        internal double NU_MOD_COP { get; set; }
        [DataMember(Name = "NU_PIA_GZ_CO")]
        internal double NuPiaGzCo { get; set; }
        [DataMember(Name = "DM_SV_COP")]
        internal double DmSvCop { get; set; }
        [DataMember(Name = "DM_XFT_COP")]
        internal double DmXftCop { get; set; }
        [DataMember(Name = "DM_LG_QUA")]
        internal double DmLgQua { get; set; }
        [DataMember(Name = "PN_LAM_CO")]
        internal string PnLamCo { get; set; }
        [DataMember(Name = "KG_M2_CO")]
        internal double KgM2Co { get; set; }
        [DataMember(Name = "NU_FPG")]
        internal double NuFpg { get; set; }
        [DataMember]
        internal double NU_STR_JT { get; set; }
        [DataMember]
        internal double NU_HDR_BOX { get; set; }
        [DataMember]
        internal double NU_RB_BOX { get; set; }
        [DataMember(Name = "NU_Z1V")]
        internal double NuZ1v { get; set; }
        [DataMember(Name = "NU_OTH_JT")]
        internal double NuOthJt { get; set; }
        /// <summary>
        /// NU_COL is int while NU_COL_TOT is double, so copying NU_COL_TOT into NU_COL needs an
        /// explicit cast, whereas the reverse converts implicitly.
        /// </summary>
        [DataMember]
        internal int NU_COL { get; set; }
        [DataMember]
        internal double NU_FORM { get; set; }
        [DataMember(Name = "DM_LG_M2")]
        internal double DmLgM2 { get; set; }
        [DataMember(Name = "DM_X_SP_C1")]
        internal double DmXSpC1 { get; set; }
        [DataMember(Name = "DM_LG_TU_CO")]
        internal double DmLgTuCo { get; set; }
        [DataMember]
        internal double KG_TU_COL { get; set; }
        [DataMember(Name = "NU_NIP")]
        internal double NuNip { get; set; }
        [DataMember(Name = "NU_NIP_DRT")]
        internal double NuNipDrt { get; set; }
        [DataMember(Name = "NU_NIP_CRV")]
        internal double NuNipCrv { get; set; }
        [DataMember(Name = "NU_RA_ALI")]
        internal double NuRaAli { get; set; }
        [DataMember(Name = "DM_LG_TU_NI")]
        internal double DmLgTuNi { get; set; }
        [DataMember(Name = "KG_TU_NIP")]
        internal double KgTuNip { get; set; }
        [DataMember(Name = "NU_AT_FI")]
        internal double NuAtFi { get; set; }
        [DataMember(Name = "KG_ML_NIP")]
        internal double KgMlNip { get; set; }
        [DataMember(Name = "KG_LAM_EPL")]
        internal double KgLamEpl { get; set; }
        [DataMember(Name = "KG_LAM_COP")]
        internal double KgLamCop { get; set; }
        [DataMember(Name = "KG_LAM_PGZ")]
        internal double KgLamPgz { get; set; }

        /// <summary>
        /// PN_LAM_SP and PN_LAM_PG are strings like PN_LAM_CO; the KG_M2_LAM_ values that follow
        /// are doubles with their own keys, not derived from KG_M2_CO.
        /// </summary>
        [DataMember(Name = "PN_LAM_SP")]
        internal string PnLamSp { get; set; }
        [DataMember(Name = "PN_LAM_PG")]
        internal string PnLamPg { get; set; }
        [DataMember(Name = "KG_M2_LAM_SP")]
        internal double KgM2LamSp { get; set; }
        [DataMember(Name = "KG_M2_LAM_CO")]
        internal double KgM2LamCo { get; set; }
        [DataMember(Name = "KG_M2_LAM_PG")]
        internal double KgM2LamPg { get; set; }
        [DataMember(Name = "DM_ZR_UR")]
        internal double DmZrUr { get; set; }

        /// <summary>
        /// Starts five blocks built the same way, one per suffix SA, SP, SI, CS and CI: an SVY_ and
        /// an SVX_ value, a KG_LAM_ value and six MA_ values whose trailing digit 1 to 5 follows
        /// the block order, so SA goes with 1 and CI with 5.
        /// </summary>
        [DataMember(Name = "SVY_SA")]
        internal double SvySa { get; set; }
        [DataMember(Name = "SVX_SA")]
        internal double SvxSa { get; set; }
        [DataMember(Name = "KG_LAM_SA")]
        internal double KgLamSa { get; set; }
        [DataMember(Name = "MA_PZ_AG1")]
        internal double MaPzAg1 { get; set; }
        [DataMember(Name = "MA_PZ_FO1")]
        internal double MaPzFo1 { get; set; }
        [DataMember(Name = "MA_PG_LP1")]
        internal double MaPgLp1 { get; set; }
        [DataMember(Name = "MA_PG_PT1")]
        internal double MaPgPt1 { get; set; }
        [DataMember(Name = "MA_PG_CM1")]
        internal double MaPgCm1 { get; set; }
        [DataMember(Name = "MA_PG_PI1")]
        internal double MaPgPi1 { get; set; }
        [DataMember(Name = "SVY_SP")]
        internal double SvySp { get; set; }
        [DataMember(Name = "SVX_SP")]
        internal double SvxSp { get; set; }
        [DataMember(Name = "MA_PZ_AG2")]
        internal double MaPzAg2 { get; set; }
        [DataMember(Name = "MA_PZ_FO2")]
        internal double MaPzFo2 { get; set; }
        [DataMember(Name = "MA_PG_LP2")]
        internal double MaPgLp2 { get; set; }
        [DataMember(Name = "MA_PG_PT2")]
        internal double MaPgPt2 { get; set; }
        [DataMember(Name = "MA_PG_CM2")]
        internal double MaPgCm2 { get; set; }
        [DataMember(Name = "MA_PG_PI2")]
        internal double MaPgPi2 { get; set; }
        /// <summary>
        /// In the SP block KG_LAM_SP is declared after the MA_ members instead of after SVX_SP; the
        /// key alone ties it to the block, and since no Order is set, data-contract serializers
        /// write members alphabetically rather than in declaration order.
        /// </summary>
        [DataMember(Name = "KG_LAM_SP")]
        internal double KgLamSp { get; set; }

        /// <summary>
        /// SI block: its nine members carry either the SI suffix or the digit 3.
        /// </summary>
        [DataMember(Name = "SVY_SI")]
        internal double SvySi { get; set; }
        [DataMember(Name = "SVX_SI")]
        internal double SvxSi { get; set; }
        [DataMember(Name = "KG_LAM_SI")]
        internal double KgLamSi { get; set; }
        [DataMember(Name = "MA_PZ_AG3")]
        internal double MaPzAg3 { get; set; }
        [DataMember(Name = "MA_PZ_FO3")]
        internal double MaPzFo3 { get; set; }
        [DataMember(Name = "MA_PG_LP3")]
        internal double MaPgLp3 { get; set; }
        [DataMember(Name = "MA_PG_PT3")]
        internal double MaPgPt3 { get; set; }
        [DataMember(Name = "MA_PG_CM3")]
        internal double MaPgCm3 { get; set; }
        [DataMember(Name = "MA_PG_PI3")]
        internal double MaPgPi3 { get; set; }
        /// <summary>
        /// CS block, paired with the digit 4 in its MA_ keys.
        /// </summary>
        [DataMember(Name = "SVY_CS")]
        internal double SvyCs { get; set; }
        [DataMember(Name = "SVX_CS")]
        internal double SvxCs { get; set; }
        [DataMember(Name = "KG_LAM_CS")]
        internal double KgLamCs { get; set; }
        [DataMember(Name = "MA_PZ_AG4")]
        internal double MaPzAg4 { get; set; }
        [DataMember(Name = "MA_PZ_FO4")]
        internal double MaPzFo4 { get; set; }
        [DataMember(Name = "MA_PG_LP4")]
        internal double MaPgLp4 { get; set; }
        [DataMember(Name = "MA_PG_PT4")]
        internal double MaPgPt4 { get; set; }
        [DataMember(Name = "MA_PG_CM4")]
        internal double MaPgCm4 { get; set; }
        [DataMember(Name = "MA_PG_PI4")]
        internal double MaPgPi4 { get; set; }

        /// <summary>
        /// CI block, paired with the digit 5; these are the last members of this part of the class.
        /// </summary>
        [DataMember(Name = "SVY_CI")]
        internal double SvyCi { get; set; }
        [DataMember(Name = "SVX_CI")]
        internal double SvxCi { get; set; }
        [DataMember(Name = "KG_LAM_CI")]
        internal double KgLamCi { get; set; }
        [DataMember(Name = "MA_PZ_AG5")]
        internal double MaPzAg5 { get; set; }
        [DataMember(Name = "MA_PZ_FO5")]
        internal double MaPzFo5 { get; set; }
        [DataMember(Name = "MA_PG_LP5")]
        internal double MaPgLp5 { get; set; }
        [DataMember(Name = "MA_PG_PT5")]
        internal double MaPgPt5 { get; set; }
        [DataMember(Name = "MA_PG_CM5")]
        internal double MaPgCm5 { get; set; }
        [DataMember(Name = "MA_PG_PI5")]
        internal double MaPgPi5 { get; set; }
    }
}
