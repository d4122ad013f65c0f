/*
 * Declares serializable values on Variables. Most are doubles; there are also strings, one bool,
 * one int and five properties that hold XML_T_* objects. The plain values are auto-properties that
 * store and return exactly what is assigned. The five object-typed properties work differently:
 * each setter passes the incoming value through Invoke on a Holders.SingletonHolder member and
 * stores that result, and the getter returns the stored result, so a read after a write may yield
 * a different object than the one assigned. A data-contract serializer that fills these DataMember
 * properties goes through the same setters, so deserialized objects take the same conversion.
 */
namespace welveVia
{
    using System.Runtime.Serialization;

    internal sealed partial class Variables
    {
        /// <summary>
        /// Backing store for LAV_TUBO_MA_TUBI_Y. It holds whatever SingletonHolder0033 returned for
        /// the last assigned value and is null unless assigned.
        /// </summary>
        private XML_T_LAV_TUBO lavTuboMaTubiY;

        /// <summary>
        /// Backing store for LAV_TUBO_MA_HP_PT_Y, filled only with SingletonHolder0033 output when
        /// set through that property.
        /// </summary>
        private XML_T_LAV_TUBO lavTuboMaHpPtY;

        /// <summary>
        /// Backing store for LAV_TUBO_MA_HP_ST_Y, filled the same way through SingletonHolder0033.
        /// </summary>
        private XML_T_LAV_TUBO lavTuboMaHpStY;

        /// <summary>
        /// Double auto-properties like this one start at 0 and keep exactly the assigned value. No
        /// setter in this group checks range, sign or NaN, so callers must validate before
        /// assigning.
        /// </summary>
        [DataMember]
        internal double TM_TE_PM { get; set; }

        [DataMember]
        internal double TU_TE_PM { get; set; }

        [DataMember]
        internal double TM_TE_LV { get; set; }

        [DataMember]
        internal double TU_TE_LV { get; set; }

        [DataMember]
        internal double T_TE_LV1 { get; set; }

        [DataMember]
        internal double T_TE_LV3 { get; set; }

        [DataMember]
        internal double T_TE_LV4 { get; set; }

        [DataMember]
        internal double T_TE_LV5 { get; set; }

        [DataMember]
        internal double T_TE_LV7 { get; set; }

        [DataMember]
        internal double T_TE_LV8 { get; set; }

        [DataMember]
        internal double T_TE_LV9 { get; set; }

        [DataMember]
        internal double T_HD_PM3 { get; set; }

        [DataMember]
        internal double T_HD_LV8 { get; set; }

        [DataMember]
        internal double T_FM_COMB { get; set; }

        [DataMember]
        internal double TU_FM_PM { get; set; }

        [DataMember]
        internal double TM_FM_PM { get; set; }

        [DataMember]
        internal double TU_FM_LV { get; set; }

        [DataMember]
        internal double TM_FM_LV { get; set; }

        [DataMember]
        internal double T_FM_TR1 { get; set; }

        [DataMember]
        internal double T_FM_PO1 { get; set; }

        [DataMember]
        internal double T_FM_AS1 { get; set; }

        [DataMember]
        internal double T_FM_TR2 { get; set; }

        [DataMember]
        internal double T_FM_PO2 { get; set; }

        [DataMember]
        internal double T_FM_AS2 { get; set; }

        [DataMember]
        internal double T_FM_TR3 { get; set; }

        [DataMember]
        internal double T_FM_PO3 { get; set; }

        [DataMember]
        internal double T_FM_AS3 { get; set; }

        [DataMember]
        internal double T_FM_TR4 { get; set; }

        [DataMember]
        internal double T_FM_PO4 { get; set; }

        [DataMember]
        internal double T_FM_AS4 { get; set; }

        /// <summary>
        /// K_PK is stored as given. Nothing in this declaration multiplies or combines it with the
        /// TU_PK_*, TM_PK_* or T_PK_* values below, so any relation between them is kept by whoever
        /// assigns them.
        /// </summary>
        [DataMember]
        internal double K_PK { get; set; }

        [DataMember]
        internal double TU_PK_PM { get; set; }

        [DataMember]
        internal double TM_PK_PM { get; set; }

        [DataMember]
        internal double TU_PK_LV { get; set; }

        [DataMember]
        internal double TM_PK_LV { get; set; }

        [DataMember]
        internal double T_PK_PM { get; set; }

        [DataMember]
        internal double T_PK_LV2 { get; set; }

        [DataMember]
        internal double T_PK_LV3 { get; set; }

        [DataMember]
        internal double T_PK_LV4 { get; set; }

        [DataMember]
        internal double T_PK_LV5 { get; set; }

        [DataMember]
        internal double T_PK_LV6 { get; set; }

        [DataMember]
        internal double T_PK_LV7 { get; set; }

        [DataMember]
        internal double T_PK_LV1 { get; set; }

        [DataMember]
        internal double OP_MONO { get; set; }

        [DataMember]
        internal double DM_LG_TU_MC { get; set; }

        [DataMember]
        internal double DM_LG_TU_ML { get; set; }

        [DataMember]
        internal double NU_M014 { get; set; }

        [DataMember]
        internal double NU_M015 { get; set; }

        [DataMember]
        internal double NU_M016 { get; set; }

        [DataMember]
        internal double NU_M017 { get; set; }

        [DataMember]
        internal double GR_M010 { get; set; }

        [DataMember]
        internal double GR_M014 { get; set; }

        /// <summary>
        /// MANDRINATURA has no field of its own: it reads and writes TubeExpansion, so both names
        /// show one value. A write through this property goes through SingletonHolder052; a direct
        /// write to TubeExpansion does not pass through this setter.
        /// </summary>
        [DataMember]
        internal XML_T_MANDRINATURA MANDRINATURA
        {
            get { return TubeExpansion; }
            // The holder's result is stored rather than value itself. A caller that keeps the
            // original object should re-read MANDRINATURA to see what was actually kept.
            set { TubeExpansion = Holders.SingletonHolder052.Invoke(value); }
        }

        [DataMember]
        internal XML_T_LAV_TUBO LAV_TUBO_MA_TUBI_Y
        {
            get { return lavTuboMaTubiY; }
            // All three LAV_TUBO properties use the same SingletonHolder0033, so equal inputs take
            // the same conversion whichever of the three receives them.
            set { lavTuboMaTubiY = Holders.SingletonHolder0033.Invoke(value); }
        }

        [DataMember]
        internal XML_T_LAV_TUBO LAV_TUBO_MA_HP_PT_Y
        {
            get { return lavTuboMaHpPtY; }
            // Same pattern as LAV_TUBO_MA_TUBI_Y, but this property stores into its own field, so
            // setting one LAV_TUBO property leaves the others unchanged.
            set { lavTuboMaHpPtY = Holders.SingletonHolder0033.Invoke(value); }
        }

        [DataMember]
        internal XML_T_LAV_TUBO LAV_TUBO_MA_HP_ST_Y
        {
            get { return lavTuboMaHpStY; }
            // Same conversion through SingletonHolder0033, stored in lavTuboMaHpStY only.
            set { lavTuboMaHpStY = Holders.SingletonHolder0033.Invoke(value); }
        }

        /// <summary>
        /// PRESSA mirrors MANDRINATURA: it reads and writes PressSpec, and a write through this
        /// property first passes the value through SingletonHolder111.
        /// </summary>
        [DataMember]
        internal XML_T_PRESSA PRESSA
        {
            get { return PressSpec; }
            set { PressSpec = Holders.SingletonHolder111.Invoke(value); }
        }

        /// <summary>
        /// The TOTALE_* values are stored as assigned. Nothing here sums them from the per-step
        /// times above, so changing a step time does not update a total.
        /// </summary>
        [DataMember]
        internal double TOTALE_STD { get; set; }

        [DataMember]
        internal double TOTALE_PO { get; set; }

        [DataMember]
        internal double TOTALE_SP { get; set; }

        [DataMember]
        internal double MAX_INTERAX_CURVA_CORTA { get; set; }

        [DataMember]
        internal double MAX_INTERAX_CURVA_LUNGA { get; set; }

        [DataMember]
        internal double NTE { get; set; }

        [DataMember]
        internal double FO_STD { get; set; }

        [DataMember]
        internal double FO_PO { get; set; }

        [DataMember]
        internal double TUBO_DRITTO { get; set; }

        [DataMember]
        internal double CONSUMO_NASTRO_X_RANGO { get; set; }

        [DataMember]
        internal double NU_RIV1 { get; set; }

        [DataMember]
        internal double NU_RIV2 { get; set; }

        [DataMember]
        internal double NU_RIV3 { get; set; }

        [DataMember]
        internal double NU_RIV4 { get; set; }

        [DataMember]
        internal double NU_RIV5 { get; set; }

        [DataMember]
        internal double NU_RIV6 { get; set; }

        [DataMember]
        internal double NU_RIV7 { get; set; }

        [DataMember]
        internal double NU_RIV8 { get; set; }

        [DataMember]
        internal double K_FM { get; set; }

        [DataMember]
        internal double NU_MAN_FF { get; set; }

        [DataMember]
        internal double NU_FL_16 { get; set; }

        [DataMember]
        internal double NU_VICT { get; set; }

        [DataMember]
        internal double NU_BO_OT { get; set; }

        [DataMember]
        internal double NU_VT_OT { get; set; }

        [DataMember]
        internal double NU_TB_MZ { get; set; }

        [DataMember]
        internal double DM_Z_IAX_SL_ST { get; set; }

        [DataMember]
        internal double DM_ZAX_M { get; set; }

        /// <summary>
        /// String members such as PN_OTH_JT default to null, not an empty string, so readers should
        /// expect null when nothing was assigned or deserialized.
        /// </summary>
        [DataMember]
        internal string PN_OTH_JT { get; set; }

        [DataMember]
        internal string PN_STR_JT { get; set; }

        [DataMember]
        internal string PN_DADO_M6 { get; set; }

        [DataMember]
        internal string PN_VITE_M6 { get; set; }

        [DataMember]
        internal string PN_VITE_M8 { get; set; }

        [DataMember]
        internal string PN_DADO_M8 { get; set; }

        /// <summary>
        /// From here on the numeric members follow the same rule as the earlier doubles. Each is a
        /// plain double with no unit or range enforced by the setter.
        /// </summary>
        [DataMember]
        internal double MA_TU_SCA { get; set; }

        [DataMember]
        internal double PREZZO1A { get; set; }

        [DataMember]
        internal double PREZZO1B { get; set; }

        [DataMember]
        internal double PREZZO1C { get; set; }

        [DataMember]
        internal double PREZZO1D { get; set; }

        [DataMember]
        internal double LISTINO { get; set; }

        [DataMember]
        internal double NU_GOLF6 { get; set; }

        [DataMember]
        internal double CO_TRASP { get; set; }

        [DataMember]
        internal double NU_IMB_TRUCK { get; set; }

        [DataMember]
        internal double CO_TRUCK { get; set; }

        [DataMember]
        internal double MAGG_PERC { get; set; }

        [DataMember]
        internal double ORE_UT { get; set; }

        [DataMember]
        internal double SP_LAM_DP { get; set; }

        [DataMember]
        internal string PN_LAM_DP { get; set; }

        [DataMember]
        internal double SP_LAM_PG { get; set; }

        [DataMember]
        internal double NU_IMB_BATCH { get; set; }

        /// <summary>
        /// The only bool in this part. It defaults to false, so an unset value reads the same as an
        /// explicit false.
        /// </summary>
        [DataMember]
        internal bool LANCIO_PREL_OK { get; set; }

        [DataMember]
        internal double NALIM_PREL { get; set; }

        [DataMember]
        internal double DPCOLL_PREL { get; set; }

        [DataMember]
        internal double DPR_PREL { get; set; }

        [DataMember]
        internal double DCOLLINT_PREL { get; set; }

        [DataMember]
        internal double OP_PRESSP { get; set; }

        [DataMember]
        internal double OP_PRESSM { get; set; }

        [DataMember]
        internal double OP_PRESSG { get; set; }

        /// <summary>
        /// OP_H_L is an int while the OP_PRESS* neighbours are doubles. Assigning a computed double
        /// therefore needs an explicit cast, which truncates toward zero; for example, 2.7 becomes
        /// 2 and -2.7 becomes -2.
        /// </summary>
        [DataMember]
        internal int OP_H_L { get; set; }

        /// <summary>
        /// The ID_OFFSET_* strings are stored verbatim with no format check, and default to null
        /// like the other strings.
        /// </summary>
        [DataMember]
        internal string ID_OFFSET_DR { get; set; }

        [DataMember]
        internal string ID_OFFSET_PG1 { get; set; }

        [DataMember]
        internal string ID_OFFSET_PG2 { get; set; }
    }
}
