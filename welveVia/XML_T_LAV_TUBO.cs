/*
 * Holds one flat record of ints, doubles and strings marked for data-contract serialization. The
 * parameterless constructor seeds every numeric member from EmbeddedDataReader at fixed offsets
 * and sets every string to empty, while the copy constructor takes each value from another
 * instance. Both constructors route the first thirty-two members through the private Initialize,
 * which assigns them by parameter position. The last four members, FlgLavoraMisura through
 * ProgrRiga, are set only by the copy constructor.
 */
using System.Runtime.Serialization;
using Holders;

namespace welveVia
{
    /// <summary>
    /// Data contracts are opt-in, so only members carrying DataMember are serialized; that is why
    /// internal properties still round-trip, and a newly added property is dropped unless it also
    /// gets DataMember.
    /// </summary>
    [DataContract]
    sealed class XML_T_LAV_TUBO
    {
        /// <summary>
        /// The read offsets form one contiguous run: each ReadInt32 advances the next offset by 4
        /// and each ReadDouble by 8 (104172 then 104176 for two ints, then 104180 and 104188 for
        /// doubles). Inserting or reordering a value means shifting every later offset.
        /// FlgLavoraMisura stays 0 and the other three trailing strings stay null here, since they
        /// are never assigned.
        /// </summary>
        internal XML_T_LAV_TUBO()
        {
            // Arguments are matched to Initialize purely by position, so each read or empty string
            // must sit exactly where its parameter is declared.
            Initialize(EmbeddedDataReader.ReadInt32(104172), "", EmbeddedDataReader.ReadInt32(104176), "", "", "", "", "", "",
                  EmbeddedDataReader.ReadDouble(104180), EmbeddedDataReader.ReadDouble(104188), "", "", EmbeddedDataReader.ReadDouble(104196), "", EmbeddedDataReader.ReadInt32(104204),
                  EmbeddedDataReader.ReadDouble(104208), EmbeddedDataReader.ReadDouble(104216), EmbeddedDataReader.ReadDouble(104224), EmbeddedDataReader.ReadDouble(104232), EmbeddedDataReader.ReadDouble(104240), EmbeddedDataReader.ReadDouble(104248), EmbeddedDataReader.ReadDouble(104256),
                  EmbeddedDataReader.ReadDouble(104264), EmbeddedDataReader.ReadDouble(104272), EmbeddedDataReader.ReadDouble(104280), EmbeddedDataReader.ReadDouble(104288), EmbeddedDataReader.ReadDouble(104296), EmbeddedDataReader.ReadDouble(104304),
                  EmbeddedDataReader.ReadDouble(104312), "", "");
        }

        /// <summary>
        /// A null source throws NullReferenceException on the first property read. Strings are
        /// immutable, so sharing their references with source cannot leak later edits between the
        /// two instances.
        /// </summary>
        internal XML_T_LAV_TUBO(XML_T_LAV_TUBO source)
        {
            Initialize(source.ID, source.DESCRIZIONE, source.IDPLANT, source.GEOM,
                  source.COIL_USE, source.MA_TU_TB_MT, source.MA_HP_ST, source.MA_HP_PT,
                  source.MA_TUBI, source.DM_FL_MIN, source.DM_FL_MAX,
                  source.MA_TU_PY, source.MA_TU_TB_SP, source.CTC, source.BICCH_YN,
                  source.MA_TU_VIE, source.MA_TU_SCA, source.BICCHIERE_MM, source.T_TU_AVANZ, source.T_TU_TAGLIO,
                  source.T_TU_BICCH, source.T_TU_PIEGA, source.T_TU_ESTRAZ, source.T_TU_SCAR,
                  source.SETUP_COEFF, source.T_TU_PM_SETUP, source.T_TU_PM_ARM, source.T_TU_PM_COIL, source.K_TU_OP,
                  source.K_TU, source.FLAG_UT, source.X_SERIAL_NUMBER);
            // These four members are not parameters of Initialize, so they must be copied here;
            // removing these lines would leave them at 0 and null in the copy.
            FlgLavoraMisura = source.FlgLavoraMisura;
            CodiceOrdine = source.CodiceOrdine;
            ProgrRiferimentoOrdine = source.ProgrRiferimentoOrdine;
            ProgrRiga = source.ProgrRiga;
        }

        [DataMember]
        internal int ID { get; set; }
        [DataMember]
        internal string DESCRIZIONE { get; set; }
        [DataMember]
        internal int IDPLANT { get; set; }
        [DataMember]
        internal string GEOM { get; set; }
        [DataMember]
        internal string COIL_USE { get; set; }
        [DataMember]
        internal string MA_TU_TB_MT { get; set; }
        [DataMember]
        internal string MA_HP_ST { get; set; }
        [DataMember]
        internal string MA_HP_PT { get; set; }
        [DataMember]
        internal string MA_TUBI { get; set; }
        [DataMember]
        internal double DM_FL_MIN { get; set; }
        [DataMember]
        internal double DM_FL_MAX { get; set; }
        [DataMember]
        internal string MA_TU_PY { get; set; }
        [DataMember]
        internal string MA_TU_TB_SP { get; set; }
        [DataMember]
        internal double CTC { get; set; }
        [DataMember]
        internal string BICCH_YN { get; set; }
        [DataMember]
        internal int MA_TU_VIE { get; set; }
        [DataMember]
        internal double MA_TU_SCA { get; set; }
        [DataMember]
        internal double BICCHIERE_MM { get; set; }
        [DataMember]
        internal double T_TU_AVANZ { get; set; }
        [DataMember]
        internal double T_TU_TAGLIO { get; set; }
        [DataMember]
        internal double T_TU_BICCH { get; set; }
        [DataMember]
        internal double T_TU_PIEGA { get; set; }
        [DataMember]
        internal double T_TU_ESTRAZ { get; set; }
        [DataMember]
        internal double T_TU_SCAR { get; set; }
        [DataMember]
        internal double SETUP_COEFF { get; set; }
        [DataMember]
        internal double T_TU_PM_SETUP { get; set; }
        [DataMember]
        internal double T_TU_PM_ARM { get; set; }
        [DataMember]
        internal double T_TU_PM_COIL { get; set; }
        [DataMember]
        internal double K_TU_OP { get; set; }
        [DataMember]
        internal double K_TU { get; set; }
        [DataMember]
        internal string FLAG_UT { get; set; }
        [DataMember]
        internal string X_SERIAL_NUMBER { get; set; }
        [DataMember]
        internal int FlgLavoraMisura { get; set; }
        [DataMember]
        internal string CodiceOrdine { get; set; }
        [DataMember]
        internal string ProgrRiferimentoOrdine { get; set; }
        [DataMember]
        internal string ProgrRiga { get; set; }

        /// <summary>
        /// Assignment is positional, and long runs of parameters share a type (twelve consecutive
        /// doubles from feedTime to tubeFactor), so swapping two arguments at a call site compiles
        /// silently and stores values in the wrong members. The parameter names do not match the
        /// property names; the properties are what gets serialized.
        /// </summary>
        void Initialize(int id, string description, int plantId, string geometry, string coilUse, string tubeMaterial, string hairpinSt, string hairpinPt, string tubes, double finDiameterMin, double finDiameterMax, string tubePy, string tubeThickness, double ctc, string bellEnd, int circuits, double tubeSca, double bellLength, double feedTime, double cutTime, double bellTime, double bendTime, double extractionTime, double unloadTime, double setupCoefficient, double setupTime, double armTime, double coilTime, double operatorFactor, double tubeFactor, string flagUt, string serialNumber)
        {
            this.ID = id;
            this.DESCRIZIONE = description;
            this.IDPLANT = plantId;
            this.GEOM = geometry;
            this.COIL_USE = coilUse;
            this.MA_TU_TB_MT = tubeMaterial;
            this.MA_HP_ST = hairpinSt;
            this.MA_HP_PT = hairpinPt;
            this.MA_TUBI = tubes;
            this.DM_FL_MIN = finDiameterMin;
            this.DM_FL_MAX = finDiameterMax;
            this.MA_TU_PY = tubePy;
            this.MA_TU_TB_SP = tubeThickness;
            this.CTC = ctc;
            this.BICCH_YN = bellEnd;
            // MA_TU_VIE is the only int between the surrounding doubles, so its argument must be
            // an int at this position or the call will not compile.
            this.MA_TU_VIE = circuits;
            this.MA_TU_SCA = tubeSca;
            this.BICCHIERE_MM = bellLength;
            this.T_TU_AVANZ = feedTime;
            this.T_TU_TAGLIO = cutTime;
            this.T_TU_BICCH = bellTime;
            this.T_TU_PIEGA = bendTime;
            this.T_TU_ESTRAZ = extractionTime;
            this.T_TU_SCAR = unloadTime;
            this.SETUP_COEFF = setupCoefficient;
            this.T_TU_PM_SETUP = setupTime;
            this.T_TU_PM_ARM = armTime;
            this.T_TU_PM_COIL = coilTime;
            this.K_TU_OP = operatorFactor;
            this.K_TU = tubeFactor;
            this.FLAG_UT = flagUt;
            // This is the last assignment; any member added after it must either get a new
            // parameter here, with both call sites updated, or be set separately as the copy
            // constructor does.
            this.X_SERIAL_NUMBER = serialNumber;
        }
    }
}
