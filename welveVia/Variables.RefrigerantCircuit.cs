/*
 * Holds part of the Variables class: refrigerant-circuit, distribution and thermal inputs as
 * properties, each marked [DataMember] so a data-contract serializer, such as the JSON one whose
 * namespace is imported, can read and write it. Every property has an initializer, so a new
 * Variables starts with a full default set and needs no setup call. SUDDCIRC_COLL and
 * DISTR_DM_D_AT_DIST_1 store nothing themselves and pass through to CircuitDividerA and
 * DistributionA, so that state is shared with those members. Some members are written under short
 * names set in DataMember(Name=...), which keeps the stored format apart from the C# names.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;

namespace welveVia
{
    internal sealed partial class Variables
    {
        [DataMember]
        internal double DM_IAX_2M { get; set; } = 430;
        [DataMember]
        internal double DM_DIA_RIV { get; set; } = 9.52;
        [DataMember]
        internal double DM_CPGL_SP { get; set; } = 0.5;
        //CALORE SPECIFICO DEL GAS LIQUIDO
        [DataMember]
        internal double DM_CPGL_SA { get; set; } = 0.48;
        //CALORE SPECIFICO DEL GAS LIQUIDO
        [DataMember]
        internal double DM_PG_CS { get; set; } = 0;
        ////////////////// colleting tube data
        [DataMember]
        internal double DM_IAX_COL { get; set; } = 0;
        //SPESSORE COLLETTORE
        [DataMember]
        internal double DM_CPGC_SP { get; set; } = 0;
        //CALORE SPECIFICO DELLA PARETE DEL CIRCUITO COLLETTORE
        [DataMember]
        internal double DM_CPGC_SA { get; set; } = 0;
        //CALORE SPECIFICO DELLA PARETE DEL CIRCUITO COLLETTORE
        [DataMember]
        internal double DM_CPG_SA_SP { get; set; } = 0;
        //DIFFERENZA DEL CALORE SPECIFICO del tubo colleting  DM_CPGC_SA - DM_CPGC_SP
        [DataMember]
        internal double DM_CPG_CI { get; set; } = 0;
        //COMPRESSIBILITà GAS INGRESSO DISTRIBUTORE 2M
        [DataMember]
        internal double DM_CPG_CS { get; set; } = 0;
        //COMPRESSIBILITà GAS USCITA DISTRIBUTORE 2M
        [DataMember]
        internal double DH1 { get; set; } = 0;
        //INTERFACCIA DELLE TUBAZIONI CON I RITORNI AD U - 180°
        [DataMember]
        internal double DH2 { get; set; } = 0;
        //INTERFACCIA DELLE TUBAZIONI CON I RITORNI AD U - 180°
        [DataMember]
        internal string DH { get; set; } = "";
        //INTERFACCIA DELLE TUBAZIONI CON I RITORNI AD U - 180°

        [DataMember]
        internal int CALC_TYPE { get; set; } = 0;
        [DataMember]
        internal int BATCH { get; set; } = 1;
        [DataMember]
        internal int NU_MAN { get; set; } = 0;
        [DataMember]
        internal int NU_RA_ALI_IN { get; set; } = 1;
        [DataMember]
        internal int NU_RA_ALI_OUT { get; set; } = 1;
        /// <summary>
        /// The eight OFFSET_ members, OUT4 down to OUT1 and IN1 up to IN4, all default to 0.02.
        /// They are separate properties, not an array, so each is stored under its own name, and
        /// adding a fifth position means declaring a new member.
        /// </summary>
        [DataMember]
        internal double OFFSET_OUT4 { get; set; } = 0.02;
        [DataMember]
        internal double OFFSET_OUT3 { get; set; } = 0.02;
        [DataMember]
        internal double OFFSET_OUT2 { get; set; } = 0.02;
        [DataMember]
        internal double OFFSET_OUT1 { get; set; } = 0.02;
        [DataMember]
        internal double OFFSET_IN1 { get; set; } = 0.02;
        [DataMember]
        internal double OFFSET_IN2 { get; set; } = 0.02;
        [DataMember]
        internal double OFFSET_IN3 { get; set; } = 0.02;
        [DataMember]
        internal double OFFSET_IN4 { get; set; } = 0.02;
        /// <summary>
        /// The NUM_NIP_ members are ints, each with its own default: 10, 2, 25, 18, 15, 30, 15 and
        /// 50 in the order declared.
        /// </summary>
        [DataMember]
        internal int NUM_NIP_UR { get; set; } = 10;
        [DataMember]
        internal int NUM_NIP_PmoR { get; set; } = 2;
        [DataMember]
        internal int NUM_NIP_TmoR { get; set; } = 25;
        [DataMember]
        internal int NUM_NIP_QmoR { get; set; } = 18;
        [DataMember]
        internal int NUM_NIP_1R { get; set; } = 15;
        [DataMember]
        internal int NUM_NIP_2R { get; set; } = 30;
        [DataMember]
        internal int NUM_NIP_3R { get; set; } = 15;
        [DataMember]
        internal int NUM_NIP_4R { get; set; } = 50;
        /// <summary>
        /// The refrigerant is kept as free text that defaults to R410A. Nothing here limits it to a
        /// list of allowed values, so any string set or read in is kept as it is.
        /// </summary>
        [DataMember]
        internal string TH_REFR { get; set; } = "R410A";
        [DataMember]
        internal double TH_CP_DW { get; set; } = 2;
        [DataMember]
        internal double TH_TITOLO { get; set; } = 0;
        [DataMember]
        internal double TH_ST_SG { get; set; } = 0;
        [DataMember]
        internal double TH_EV_T_MID { get; set; } = 10;
        [DataMember]
        internal double TH_EP_DW { get; set; } = 0.34;
        [DataMember]
        internal double TH_EP_SG { get; set; } = 1;
        [DataMember]
        internal double TH_ET_SG { get; set; } = 0;
        [DataMember]
        internal double TH_EH_SG { get; set; } = 0;
        [DataMember]
        internal double TH_ED_SG { get; set; } = 0;
        [DataMember]
        internal double TH_ET_DW { get; set; } = 1;
        [DataMember]
        internal double TH_EH_DW { get; set; } = 0;
        [DataMember]
        internal double TH_ED_DW { get; set; } = 0;
        [DataMember]
        internal double TH_EP_LQ { get; set; } = 1;
        [DataMember]
        internal double TH_EH_LQ { get; set; } = 0;
        [DataMember]
        internal double TH_ED_LQ { get; set; } = 0;
        [DataMember]
        internal double TH_ET_LQ { get; set; } = 1.1;
        [DataMember]
        internal double TH_SUP_HTG { get; set; } = 1.6;
        [DataMember]
        internal double TH_RPD_RQ { get; set; } = 0;
        [DataMember]
        internal double TH_RPD_OK { get; set; } = 0;
        /// <summary>
        /// The OP_ switches are ints, not bools, with defaults 1, 1, 0 and 0. Because they are
        /// ints, any integer value is accepted here, not only 0 and 1.
        /// </summary>
        [DataMember]
        internal int OP_62 { get; set; } = 1;
        [DataMember]
        internal int OP_65 { get; set; } = 1;
        [DataMember]
        internal int OP_66 { get; set; } = 0;
        [DataMember]
        internal int OP_67 { get; set; } = 0;
        /// <summary>
        /// The default packs three space-separated numbers into one string. Code that reads it must
        /// split the text rather than treat it as a single value, unlike DM_DIA_CAP66 just below,
        /// which is an int.
        /// </summary>
        [DataMember]
        internal string DM_DIA_CAP { get; set; } = "30 60 90";
        [DataMember]
        internal int DM_DIA_CAP66 { get; set; } = 0;
        [DataMember]
        internal int DIST_TYPE { get; set; } = 0;
        [DataMember]
        internal int OP_NIT_DRY { get; set; } = 0;
        [DataMember]
        internal int OP_64 { get; set; } = 0;
        /// <summary>
        /// Has no backing field of its own. Getting returns CircuitDividerA and setting replaces
        /// it, so a value read in under this name, null included, becomes CircuitDividerA, and
        /// changes made through either name are seen through the other.
        /// </summary>
        [DataMember]
        internal XML_T_SUDD_CIRCUITO SUDDCIRC_COLL
        {
            get { return CircuitDividerA; }
            set { CircuitDividerA = value; }
        }
        /// <summary>
        /// Unlike SUDDCIRC_COLL, this member owns its storage. Each new Variables gets its own
        /// XML_T_SUDD_CIRCUITO instance, so two instances never share it unless one is assigned to
        /// the other.
        /// </summary>
        [DataMember]
        internal XML_T_SUDD_CIRCUITO SUDDCIRC_DISTR { get; set; } = new XML_T_SUDD_CIRCUITO();
        [DataMember]
        internal string OP_TUB_SUR { get; set; } = "";//Y3/N Y3 in DORRETIX
        [DataMember]
        internal double DM_PG_CIK { get; set; } = 0;
        [DataMember]
        internal double DM_PG_CSK { get; set; } = 0;
        [DataMember]
        internal double DM_PGLU_SAK { get; set; } = 0;
        [DataMember]
        internal double DM_PGLU_SPK { get; set; } = 0;
        [DataMember]
        internal double TH_ST_HG { get; set; } = 1.2;
        [DataMember]
        internal double TH_DESUP_HTG { get; set; } = 0;
        [DataMember]
        internal double THP_AIR_SPD { get; set; } = 0;
        [DataMember]
        internal double THP_COND_T { get; set; } = 0;
        [DataMember]
        internal double THP_EAT_DB { get; set; } = 7;
        [DataMember]
        internal double THP_EAT_WB { get; set; } = 6;
        [DataMember]
        internal double THP_EAU_REL { get; set; } = 0.4;
        [DataMember]
        internal double THP_EAU_ABS { get; set; } = 0.29;
        [DataMember]
        internal double THP_MAS_A_FL { get; set; } = 0;
        [DataMember]
        internal double THP_SUBCOOL { get; set; } = 5;
        [DataMember]
        internal double THP_VOL_A_FL { get; set; } = 0;
        [DataMember]
        internal double TH_CD_T_MID { get; set; } = 0;
        /// <summary>
        /// The stored name is A, not Alpha. Renaming the property leaves existing data readable,
        /// but changing Name stops older data from filling it. The letters do not follow the Greek
        /// names: Phi is written as F and Eta as G.
        /// </summary>
        [DataMember(Name = "A")]
        internal double Alpha { get; set; } = 0;
        [DataMember(Name = "B")]
        internal double Beta { get; set; } = 0;
        [DataMember(Name = "C")]
        internal double Gamma { get; set; } = 0;
        [DataMember(Name = "D")]
        internal double Delta { get; set; } = 0;
        [DataMember(Name = "E")]
        internal double Epsilon { get; set; } = 0;
        [DataMember(Name = "F")]
        internal double Phi { get; set; } = 0;
        [DataMember(Name = "G")]
        internal double Eta { get; set; } = 0;
        /// <summary>
        /// Coefficient1 to Coefficient4 are written as C1 to C4. These names are distinct from the
        /// single-letter C used by Gamma, and a new member must not reuse any of these short names.
        /// </summary>
        [DataMember(Name = "C1")]
        internal double Coefficient1 { get; set; } = 0;
        [DataMember(Name = "C2")]
        internal double Coefficient2 { get; set; } = 0;
        [DataMember(Name = "C3")]
        internal double Coefficient3 { get; set; } = 0;
        [DataMember(Name = "C4")]
        internal double Coefficient4 { get; set; } = 0;

        /// <summary>
        /// Forwards to DistributionA in the same way SUDDCIRC_COLL forwards to CircuitDividerA.
        /// DISTR_DM_D_AT_DIST_2 below has its own instance instead, so the two distribution members
        /// follow different ownership rules.
        /// </summary>
        [DataMember]
        internal XML_T_DISTRIBUZIONE DISTR_DM_D_AT_DIST_1
        {
            get { return DistributionA; }
            set { DistributionA = value; }
        }
        [DataMember]
        internal XML_T_DISTRIBUZIONE DISTR_DM_D_AT_DIST_2 { get; set; } = new XML_T_DISTRIBUZIONE();
        /// <summary>
        /// DX_MN and DX_MX both default to 1.65, so the pair starts with equal values until one of
        /// them is set.
        /// </summary>
        [DataMember]
        internal double DX_MN { get; set; } = 1.65;
        [DataMember]
        internal double DX_MX { get; set; } = 1.65;
        [DataMember]
        internal double DX1 { get; set; } = 0;
        [DataMember]
        internal double DX2 { get; set; } = 0;
        [DataMember]
        internal double DX3 { get; set; } = 0;
        [DataMember]
        internal double DX4 { get; set; } = 0;
        [DataMember]
        internal double FRAZ1 { get; set; } = 0;
        [DataMember]
        internal double FRAZ2 { get; set; } = 0;

        //tubo curvatura aumentata caso2/caso4

        [DataMember]
        internal double DM_IAX_COL2 { get; set; } = 0;
        //spessore parete esterna curva nel tratto 2/4
        [DataMember]
        internal double DM_IAX_COL3 { get; set; } = 0;
        //spessore intermedio callecting tube INNER WALL
        [DataMember]
        internal double DM_IAX_COL4 { get; set; } = 0;
        //spessore esterno callecting tube OUTER WALL

        [DataMember]
        internal double DM_ZL_AX_C1 { get; set; } = 0;
        [DataMember]
        internal double DM_ZR_AX_C1 { get; set; } = 0;
        /// <summary>
        /// Like DM_ZL_AX_C1 and DM_ZR_AX_C1, this starts at 0. A reader cannot tell a value that
        /// was never set from a real zero.
        /// </summary>
        [DataMember]
        internal double DM_ZR_AX_DI { get; set; } = 0;

    }
    
}
