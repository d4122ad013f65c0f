/*
 * Declares part of ResVariables as a flat set of serializable values: doubles, ints and strings
 * held in plain auto-properties, plus four object-typed properties that keep private copies of
 * what is assigned. Every property carries [DataMember], so a data-contract serializer reads and
 * writes it by name. The setters are the only place any copying happens. Nothing here validates
 * the values or ties one to another, so any constraints between them are left to the code that
 * fills them.
 */
using System.Runtime.Serialization;

namespace welveVia
{
    internal sealed partial class ResVariables
    {
        /// <summary>
        /// Plain auto-property with no range or NaN check. The attribute gives no Name or Order, so
        /// the member is written under its own name and, like the other unordered members, sorted
        /// alphabetically by the serializer rather than kept in source order.
        /// </summary>
        [DataMember]
        internal double DM_IAX_2M { get; set; }

        [DataMember]
        internal double DM_DIA_RIV { get; set; }

        [DataMember]
        internal double DM_CPGL_SP { get; set; }

        [DataMember]
        internal double DM_CPGL_SA { get; set; }

        [DataMember]
        internal double DM_PG_CS { get; set; }

        [DataMember]
        internal double DM_IAX_COL { get; set; }

        [DataMember]
        internal double DM_CPGC_SP { get; set; }

        [DataMember]
        internal double DM_CPGC_SA { get; set; }

        [DataMember]
        internal double DM_CPG_SA_SP { get; set; }

        [DataMember]
        internal double DM_CPG_CI { get; set; }

        [DataMember]
        internal double DM_CPG_CS { get; set; }

        [DataMember]
        internal double DH1 { get; set; }

        [DataMember]
        internal double DH2 { get; set; }

        /// <summary>
        /// DH is a string while DH1 and DH2 are doubles; nothing here converts between them or
        /// keeps them consistent.
        /// </summary>
        [DataMember]
        internal string DH { get; set; }

        /// <summary>
        /// Ints such as CALC_TYPE and BATCH accept any value, zero and negatives included; no
        /// setter maps or checks them.
        /// </summary>
        [DataMember]
        internal int CALC_TYPE { get; set; }

        [DataMember]
        internal int BATCH { get; set; }

        [DataMember]
        internal int NU_MAN { get; set; }

        [DataMember]
        internal int NU_RA_ALI_IN { get; set; }

        [DataMember]
        internal int NU_RA_ALI_OUT { get; set; }

        /// <summary>
        /// The eight OFFSET_ properties are independent doubles. Declaring them out then in, 4 down
        /// to 1 and back up, has no effect on the serialized layout, because member order comes
        /// from the names.
        /// </summary>
        [DataMember]
        internal double OFFSET_OUT4 { get; set; }

        [DataMember]
        internal double OFFSET_OUT3 { get; set; }

        [DataMember]
        internal double OFFSET_OUT2 { get; set; }

        [DataMember]
        internal double OFFSET_OUT1 { get; set; }

        [DataMember]
        internal double OFFSET_IN1 { get; set; }

        [DataMember]
        internal double OFFSET_IN2 { get; set; }

        [DataMember]
        internal double OFFSET_IN3 { get; set; }

        [DataMember]
        internal double OFFSET_IN4 { get; set; }

        [DataMember]
        internal int NUM_NIP_UR { get; set; }

        [DataMember]
        internal int NUM_NIP_PmoR { get; set; }

        [DataMember]
        internal int NUM_NIP_TmoR { get; set; }

        [DataMember]
        internal int NUM_NIP_QmoR { get; set; }

        [DataMember]
        internal int NUM_NIP_1R { get; set; }

        [DataMember]
        internal int NUM_NIP_2R { get; set; }

        [DataMember]
        internal int NUM_NIP_3R { get; set; }

        [DataMember]
        internal int NUM_NIP_4R { get; set; }

        [DataMember]
        internal string TH_REFR { get; set; }

        [DataMember]
        internal double TH_CP_DW { get; set; }

        [DataMember]
        internal double TH_TITOLO { get; set; }

        [DataMember]
        internal double TH_ST_SG { get; set; }

        [DataMember]
        internal double TH_EV_T_MID { get; set; }

        [DataMember]
        internal double TH_EP_DW { get; set; }

        [DataMember]
        internal double TH_EP_SG { get; set; }

        [DataMember]
        internal double TH_ET_SG { get; set; }

        [DataMember]
        internal double TH_EH_SG { get; set; }

        [DataMember]
        internal double TH_ED_SG { get; set; }

        [DataMember]
        internal double TH_ET_DW { get; set; }

        [DataMember]
        internal double TH_EH_DW { get; set; }

        [DataMember]
        internal double TH_ED_DW { get; set; }

        [DataMember]
        internal double TH_EP_LQ { get; set; }

        [DataMember]
        internal double TH_EH_LQ { get; set; }

        [DataMember]
        internal double TH_ED_LQ { get; set; }

        [DataMember]
        internal double TH_ET_LQ { get; set; }

        [DataMember]
        internal double TH_SUP_HTG { get; set; }

        [DataMember]
        internal double TH_RPD_RQ { get; set; }

        [DataMember]
        internal double TH_RPD_OK { get; set; }

        [DataMember]
        internal int OP_62 { get; set; }

        [DataMember]
        internal int OP_65 { get; set; }

        [DataMember]
        internal int OP_66 { get; set; }

        [DataMember]
        internal int OP_67 { get; set; }

        /// <summary>
        /// DM_DIA_CAP is a string and DM_DIA_CAP66 an int; this code does not link the two.
        /// </summary>
        [DataMember]
        internal string DM_DIA_CAP { get; set; }

        [DataMember]
        internal int DM_DIA_CAP66 { get; set; }

        [DataMember]
        internal int DIST_TYPE { get; set; }

        [DataMember]
        internal int OP_NIT_DRY { get; set; }

        [DataMember]
        internal int OP_64 { get; set; }

        /// <summary>
        /// The setter stores value.clone() in circuitSubdivisionA, so later edits to the object the
        /// caller passed in do not reach this instance. The getter returns the field without
        /// cloning, so changes made through the returned object do alter what is stored.
        /// Deserialization assigns through this setter too, so the deserialized object is cloned
        /// once more before it is kept.
        /// </summary>
        [DataMember]
        internal XML_T_SUDD_CIRCUITO SUDDCIRC_COLL
        {
            get
            {
                return circuitSubdivisionA;
            }

            set
            {
                circuitSubdivisionA = value.clone();
            }
        }

        /// <summary>
        /// Follows the same copy-on-assign rule, backed by circuitSubdivisionB. Assigning one
        /// object to both SUDDCIRC_COLL and SUDDCIRC_DISTR therefore yields two independent clones.
        /// </summary>
        [DataMember]
        internal XML_T_SUDD_CIRCUITO SUDDCIRC_DISTR
        {
            get
            {
                return circuitSubdivisionB;
            }

            set
            {
                circuitSubdivisionB = value.clone();
            }
        }

        [DataMember]
        internal string OP_TUB_SUR { get; set; }

        [DataMember]
        internal double DM_PG_CIK { get; set; }

        [DataMember]
        internal double DM_PG_CSK { get; set; }

        [DataMember]
        internal double DM_PGLU_SAK { get; set; }

        [DataMember]
        internal double DM_PGLU_SPK { get; set; }

        [DataMember]
        internal double TH_ST_HG { get; set; }

        [DataMember]
        internal double TH_DESUP_HTG { get; set; }

        [DataMember]
        internal double THP_AIR_SPD { get; set; }

        [DataMember]
        internal double THP_COND_T { get; set; }

        [DataMember]
        internal double THP_EAT_DB { get; set; }

        [DataMember]
        internal double THP_EAT_WB { get; set; }

        [DataMember]
        internal double THP_EAU_REL { get; set; }

        [DataMember]
        internal double THP_EAU_ABS { get; set; }

        [DataMember]
        internal double THP_MAS_A_FL { get; set; }

        [DataMember]
        internal double THP_SUBCOOL { get; set; }

        [DataMember]
        internal double THP_VOL_A_FL { get; set; }

        [DataMember]
        internal double TH_CD_T_MID { get; set; }

        /// <summary>
        /// Serialized under the name A, not Area. Changing this Name breaks reading data written
        /// earlier, while renaming the property alone does not. Member names must be unique within
        /// the contract, and no other member here uses A.
        /// </summary>
        [DataMember(Name = "A")]
        internal double Area { get; set; }

        /// <summary>
        /// B through G and C1 to C4 carry no Name, so each one serializes under its own property
        /// name.
        /// </summary>
        [DataMember]
        internal double B { get; set; }

        [DataMember]
        internal double C { get; set; }

        [DataMember]
        internal double D { get; set; }

        [DataMember]
        internal double E { get; set; }

        [DataMember]
        internal double F { get; set; }

        [DataMember]
        internal double G { get; set; }

        [DataMember]
        internal double C1 { get; set; }

        [DataMember]
        internal double C2 { get; set; }

        [DataMember]
        internal double C3 { get; set; }

        [DataMember]
        internal double C4 { get; set; }

        /// <summary>
        /// Copies on set into distributionA and returns the field unchanged on get, following the
        /// same rule as the SUDDCIRC_ properties.
        /// </summary>
        [DataMember]
        internal XML_T_DISTRIBUZIONE DISTR_DM_D_AT_DIST_1
        {
            get
            {
                return distributionA;
            }

            set
            {
                distributionA = value.clone();
            }
        }

        /// <summary>
        /// Backed by distributionB, which is separate from distributionA, so the two never share an
        /// instance through these setters.
        /// </summary>
        [DataMember]
        internal XML_T_DISTRIBUZIONE DISTR_DM_D_AT_DIST_2
        {
            get
            {
                return distributionB;
            }

            set
            {
                distributionB = value.clone();
            }
        }

        /// <summary>
        /// No setter here ties DX_MN to DX_MX or keeps DX1 to DX4 between them.
        /// </summary>
        [DataMember]
        internal double DX_MN { get; set; }

        [DataMember]
        internal double DX_MX { get; set; }

        [DataMember]
        internal double DX1 { get; set; }

        [DataMember]
        internal double DX2 { get; set; }

        [DataMember]
        internal double DX3 { get; set; }

        [DataMember]
        internal double DX4 { get; set; }

        /// <summary>
        /// FRAZ1 and FRAZ2 accept any double; nothing here keeps them in a range or relates one to
        /// the other.
        /// </summary>
        [DataMember]
        internal double FRAZ1 { get; set; }

        [DataMember]
        internal double FRAZ2 { get; set; }

        [DataMember]
        internal double DM_IAX_COL2 { get; set; }

        [DataMember]
        internal double DM_IAX_COL3 { get; set; }

        [DataMember]
        internal double DM_IAX_COL4 { get; set; }

        /// <summary>
        /// DM_ZL_AX_C1, DM_ZR_AX_C1 and DM_ZR_AX_DI are plain doubles, like DM_IAX_COL2 to
        /// DM_IAX_COL4 above, with no check or copy on set.
        /// </summary>
        [DataMember]
        internal double DM_ZL_AX_C1 { get; set; }

        [DataMember]
        internal double DM_ZR_AX_C1 { get; set; }

        [DataMember]
        internal double DM_ZR_AX_DI { get; set; }
    }
}
