/*
 * Holds one flat record of 55 internal auto-properties, mostly doubles with a few ints and
 * strings, all marked for data-contract serialization. Both constructors go through the private
 * Init, which assigns 53 of those properties from positional arguments. The default constructor
 * feeds Init numbers read from Holders.EmbeddedDataReader at fixed offsets, with empty strings for
 * every text value. The copy constructor feeds Init another instance's values and then sets the
 * two properties Init never touches.
 */
using System.Runtime.Serialization;

namespace welveVia
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, internal ones included.
    /// With no Name given, each property's own name is its serialized name, so renaming a property
    /// changes the serialized form.
    /// </summary>
    [DataContract]
    internal sealed class XML_T_MANDRINATURA
    {

        /// <summary>
        /// Numeric defaults come from the embedded data rather than literals, so changing a default
        /// means changing that data, not this code.
        /// </summary>
        internal XML_T_MANDRINATURA()
        {
            // Reads three ints at offsets 103796, 103800 and 103804 for ID, MA_EX_TY and IDPLANT.
            // Then 38 doubles at offsets 103808 through 104104 fill MA_EX_COP through K_EX, and
            // four more at 104112 through 104136 fill the DM_PG_* values. All eight string
            // arguments are "", so a default record has empty strings, never null. The arguments
            // are matched by position only, so inserting or reordering one shifts every later
            // value into the wrong property without a compile error.
            Init(Holders.EmbeddedDataReader.ReadInt32(103796), "", Holders.EmbeddedDataReader.ReadInt32(103800), Holders.EmbeddedDataReader.ReadInt32(103804), "", "", "", Holders.EmbeddedDataReader.ReadDouble(103808), Holders.EmbeddedDataReader.ReadDouble(103816), Holders.EmbeddedDataReader.ReadDouble(103824), Holders.EmbeddedDataReader.ReadDouble(103832), Holders.EmbeddedDataReader.ReadDouble(103840), Holders.EmbeddedDataReader.ReadDouble(103848), Holders.EmbeddedDataReader.ReadDouble(103856), Holders.EmbeddedDataReader.ReadDouble(103864), Holders.EmbeddedDataReader.ReadDouble(103872), Holders.EmbeddedDataReader.ReadDouble(103880), Holders.EmbeddedDataReader.ReadDouble(103888), Holders.EmbeddedDataReader.ReadDouble(103896), Holders.EmbeddedDataReader.ReadDouble(103904), Holders.EmbeddedDataReader.ReadDouble(103912), Holders.EmbeddedDataReader.ReadDouble(103920), Holders.EmbeddedDataReader.ReadDouble(103928), Holders.EmbeddedDataReader.ReadDouble(103936), Holders.EmbeddedDataReader.ReadDouble(103944), Holders.EmbeddedDataReader.ReadDouble(103952), Holders.EmbeddedDataReader.ReadDouble(103960), Holders.EmbeddedDataReader.ReadDouble(103968), Holders.EmbeddedDataReader.ReadDouble(103976), Holders.EmbeddedDataReader.ReadDouble(103984), Holders.EmbeddedDataReader.ReadDouble(103992), Holders.EmbeddedDataReader.ReadDouble(104000), Holders.EmbeddedDataReader.ReadDouble(104008), Holders.EmbeddedDataReader.ReadDouble(104016), Holders.EmbeddedDataReader.ReadDouble(104024), Holders.EmbeddedDataReader.ReadDouble(104032), Holders.EmbeddedDataReader.ReadDouble(104040), Holders.EmbeddedDataReader.ReadDouble(104048), Holders.EmbeddedDataReader.ReadDouble(104056), Holders.EmbeddedDataReader.ReadDouble(104064), Holders.EmbeddedDataReader.ReadDouble(104072), Holders.EmbeddedDataReader.ReadDouble(104080), Holders.EmbeddedDataReader.ReadDouble(104088), Holders.EmbeddedDataReader.ReadDouble(104096), Holders.EmbeddedDataReader.ReadDouble(104104), "", "", "", Holders.EmbeddedDataReader.ReadDouble(104112), Holders.EmbeddedDataReader.ReadDouble(104120), Holders.EmbeddedDataReader.ReadDouble(104128), Holders.EmbeddedDataReader.ReadDouble(104136), "");
        }

        /// <summary>
        /// Makes a copy property by property. Strings are shared by reference, which is harmless
        /// because .NET strings are immutable. Passing null throws NullReferenceException on the
        /// first read of a.
        /// </summary>
        internal XML_T_MANDRINATURA(XML_T_MANDRINATURA a)
        {
            // The argument order must follow Init's parameter list exactly, including FLAG_UT
            // placed after MA_EX_TB_SP and before the DM_PG_* values. This differs from the order
            // the properties are declared in.
            Init(a.ID, a.DESCRIZIONE, a.MA_EX_TY, a.IDPLANT, a.GEOM, a.COIL_USE, a.MA_EX_HP, a.MA_EX_COP, a.MA_EX_MNR, a.MA_EX_MXR, a.MA_EX_MNL, a.MA_EX_MXL, a.MA_EX_MXT, a.MA_EX_MXK, a.MA_EX_PTY, a.MA_EX_SKG, a.MA_EX_TPC, a.MA_EX_RPC, a.T_EX_EXP, a.T_EX_RIT, a.T_EX_PM1, a.T_EX_PM2, a.T_EX_PM3, a.T_EX_PM4, a.T_EX_PM5, a.T_EX_PM6, a.T_EX_PM7, a.T_EX_PM8, a.T_EX_HANDL, a.T_EX_CTRL, a.T_EX_BLT, a.T_EX_BICCH, a.T_EX_POSZ, a.T_EX_MO_OR, a.T_EX_MO_VE, a.K_EX_OP, a.MA_EX_RA, a.MA_EX_RP, a.MA_EX_BA, a.MA_EX_BP, a.MA_BZ_RA, a.MA_BZ_RP, a.MA_BZ_BA, a.MA_BZ_BP, a.K_EX, a.MA_EX_TB_MT, a.MA_EX_TB_SP, a.FLAG_UT, a.DM_PG_HP_PT, a.DM_PG_HP_ST, a.DM_PG_TB_PT, a.DM_PG_TB_ST, a.X_REFERENCE);
            // Assigned here because Init has no parameters for these two. Without these lines a
            // copy would silently reset both to 0.
            MA_EX_MN_TRM = a.MA_EX_MN_TRM;
            MA_EX_PCT_TRM = a.MA_EX_PCT_TRM;
        }

        /// <summary>
        /// Properties from here on have no logic of their own. Their values come from Init, from
        /// the extra assignments in the copy constructor, or from whatever sets them after
        /// construction.
        /// </summary>
        [DataMember]
        internal int ID { get; set; }

        [DataMember]
        internal string DESCRIZIONE { get; set; }

        [DataMember]
        internal int MA_EX_TY { get; set; }

        [DataMember]
        internal int IDPLANT { get; set; }

        [DataMember]
        internal string GEOM { get; set; }

        [DataMember]
        internal string COIL_USE { get; set; }

        /// <summary>
        /// Declared as a string although its MA_EX_* neighbours are doubles, so it takes the "" in
        /// Init's seventh position, not an embedded double.
        /// </summary>
        [DataMember]
        internal string MA_EX_HP { get; set; }

        [DataMember]
        internal double MA_EX_COP { get; set; }

        [DataMember]
        internal double MA_EX_MNR { get; set; }

        [DataMember]
        internal double MA_EX_MXR { get; set; }

        [DataMember]
        internal double MA_EX_MNL { get; set; }

        [DataMember]
        internal double MA_EX_MXL { get; set; }

        [DataMember]
        internal double MA_EX_MXT { get; set; }

        [DataMember]
        internal double MA_EX_MXK { get; set; }

        [DataMember]
        internal double MA_EX_PTY { get; set; }

        [DataMember]
        internal double MA_EX_SKG { get; set; }

        [DataMember]
        internal double MA_EX_TPC { get; set; }

        [DataMember]
        internal double MA_EX_RPC { get; set; }

        [DataMember]
        internal double T_EX_EXP { get; set; }

        [DataMember]
        internal double T_EX_RIT { get; set; }

        [DataMember]
        internal double T_EX_PM1 { get; set; }

        [DataMember]
        internal double T_EX_PM2 { get; set; }

        [DataMember]
        internal double T_EX_PM3 { get; set; }

        [DataMember]
        internal double T_EX_PM4 { get; set; }

        [DataMember]
        internal double T_EX_PM5 { get; set; }

        [DataMember]
        internal double T_EX_PM6 { get; set; }

        [DataMember]
        internal double T_EX_PM7 { get; set; }

        [DataMember]
        internal double T_EX_PM8 { get; set; }

        [DataMember]
        internal double T_EX_HANDL { get; set; }

        [DataMember]
        internal double T_EX_CTRL { get; set; }

        [DataMember]
        internal double T_EX_BLT { get; set; }

        [DataMember]
        internal double T_EX_BICCH { get; set; }

        [DataMember]
        internal double T_EX_POSZ { get; set; }

        [DataMember]
        internal double T_EX_MO_OR { get; set; }

        [DataMember]
        internal double T_EX_MO_VE { get; set; }

        [DataMember]
        internal double K_EX_OP { get; set; }

        [DataMember]
        internal double MA_EX_RA { get; set; }

        [DataMember]
        internal double MA_EX_RP { get; set; }

        [DataMember]
        internal double MA_EX_BA { get; set; }

        [DataMember]
        internal double MA_EX_BP { get; set; }

        [DataMember]
        internal double MA_BZ_RA { get; set; }

        [DataMember]
        internal double MA_BZ_RP { get; set; }

        [DataMember]
        internal double MA_BZ_BA { get; set; }

        [DataMember]
        internal double MA_BZ_BP { get; set; }

        [DataMember]
        internal double K_EX { get; set; }

        /// <summary>
        /// Like the other string properties, this is "" after the default constructor. After a copy
        /// or an outside assignment it may hold null.
        /// </summary>
        [DataMember]
        internal string MA_EX_TB_MT { get; set; }

        [DataMember]
        internal string MA_EX_TB_SP { get; set; }

        [DataMember]
        internal double DM_PG_HP_PT { get; set; }

        [DataMember]
        internal double DM_PG_HP_ST { get; set; }

        [DataMember]
        internal double DM_PG_TB_PT { get; set; }

        [DataMember]
        internal double DM_PG_TB_ST { get; set; }

        /// <summary>
        /// Init never assigns these two properties. The default constructor does not set them, so
        /// they hold 0 unless assigned afterwards, copied from another record or read from
        /// serialized data.
        /// </summary>
        [DataMember]
        internal int MA_EX_MN_TRM { get; set; }

        [DataMember]
        internal int MA_EX_PCT_TRM { get; set; }

        /// <summary>
        /// Init receives this value as its third-from-last argument, ahead of the four DM_PG_*
        /// doubles, even though it is declared after them.
        /// </summary>
        [DataMember]
        internal string FLAG_UT { get; set; }

        [DataMember]
        internal string X_REFERENCE { get; set; }

        /// <summary>
        /// Assigns each argument to its matching property with no validation, range check or null
        /// check. NaN, negative values and null strings are stored as given. Each value is assigned
        /// independently of the others, so the order of the assignments has no effect.
        /// </summary>
        private void Init(int id, string descrizione, int maExTy, int idPlant, string geom, string coilUse, string maExHp, double maExCop, double maExMnr, double maExMxr, double maExMnl, double maExMxl, double maExMxt, double maExMxk, double maExPty, double maExSkg, double maExTpc, double maExRpc, double tExExp, double tExRit, double tExPm1, double tExPm2, double tExPm3, double tExPm4, double tExPm5, double tExPm6, double tExPm7, double tExPm8, double tExHandl, double tExCtrl, double tExBlt, double tExBicch, double tExPosz, double tExMoOr, double tExMoVe, double kExOp, double maExRa, double maExRp, double maExBa, double maExBp, double maBzRa, double maBzRp, double maBzBa, double maBzBp, double kEx, string maExTbMt, string maExTbSp, string flagUt, double dmPgHpPt, double dmPgHpSt, double dmPgTbPt, double dmPgTbSt, string xReference)
        {
            ID = id;
            DESCRIZIONE = descrizione;
            MA_EX_TY = maExTy;
            IDPLANT = idPlant;
            GEOM = geom;
            COIL_USE = coilUse;
            MA_EX_HP = maExHp;
            MA_EX_COP = maExCop;
            MA_EX_MNR = maExMnr;
            MA_EX_MXR = maExMxr;
            MA_EX_MNL = maExMnl;
            MA_EX_MXL = maExMxl;
            MA_EX_MXT = maExMxt;
            MA_EX_MXK = maExMxk;
            MA_EX_PTY = maExPty;
            MA_EX_SKG = maExSkg;
            MA_EX_TPC = maExTpc;
            MA_EX_RPC = maExRpc;
            T_EX_EXP = tExExp;
            T_EX_RIT = tExRit;
            T_EX_PM1 = tExPm1;
            T_EX_PM2 = tExPm2;
            T_EX_PM3 = tExPm3;
            T_EX_PM4 = tExPm4;
            T_EX_PM5 = tExPm5;
            T_EX_PM6 = tExPm6;
            T_EX_PM7 = tExPm7;
            T_EX_PM8 = tExPm8;
            T_EX_HANDL = tExHandl;
            T_EX_CTRL = tExCtrl;
            T_EX_BLT = tExBlt;
            T_EX_BICCH = tExBicch;
            T_EX_POSZ = tExPosz;
            T_EX_MO_OR = tExMoOr;
            T_EX_MO_VE = tExMoVe;
            K_EX_OP = kExOp;
            MA_EX_RA = maExRa;
            MA_EX_RP = maExRp;
            MA_EX_BA = maExBa;
            MA_EX_BP = maExBp;
            MA_BZ_RA = maBzRa;
            MA_BZ_RP = maBzRp;
            MA_BZ_BA = maBzBa;
            MA_BZ_BP = maBzBp;
            K_EX = kEx;
            MA_EX_TB_MT = maExTbMt;
            MA_EX_TB_SP = maExTbSp;
            FLAG_UT = flagUt;
            // These four doubles come after the three string arguments in the signature, so in the
            // default constructor they take the last four embedded reads, not the ones next to
            // K_EX.
            DM_PG_HP_PT = dmPgHpPt;
            DM_PG_HP_ST = dmPgHpSt;
            DM_PG_TB_PT = dmPgTbPt;
            DM_PG_TB_ST = dmPgTbSt;
            // X_REFERENCE is the final parameter. Any new property added to Init needs the same
            // change in both constructor calls.
            X_REFERENCE = xReference;
        }

    }
}
