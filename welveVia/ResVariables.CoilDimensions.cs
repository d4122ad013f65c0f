/*
 * Holds one part of the partial ResVariables class: a flat set of serializable values for the
 * coil, and a method that turns a MeasurementSet into 29 description strings. Most members are
 * plain auto-properties marked [DataMember], so they are read and written directly. Eleven
 * TUBO_COLLETTORE properties are different: each setter passes the incoming value through
 * SingletonHolder1002.XML_T_TUBO_COLLETT_Clone and stores what that call returns. LoadEnumCodes is
 * separate from the serialized data: it fills private codeText fields that carry no [DataMember]
 * attribute.
 */
namespace welveVia
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using Holders;

    internal sealed partial class ResVariables
    {
        /// <summary>
        /// Every [DataMember] here has no Name argument, so a data-contract serializer uses the
        /// property name itself as the member name. Renaming any of these properties changes the
        /// serialized form that stored or exchanged data must match.
        /// </summary>
        [DataMember]
        internal bool RESULT_RAW { get; set; }

        /// <summary>
        /// The four type-input integers have no range checks in their setters, so any int,
        /// including zero or a negative value, is stored as given.
        /// </summary>
        [DataMember]
        internal int AirTypeInput1 { get; set; }

        [DataMember]
        internal int AirTypeInput2 { get; set; }

        [DataMember]
        internal int FluidTypeInput1 { get; set; }

        [DataMember]
        internal int FluidTypeInput2 { get; set; }

        /// <summary>
        /// The string members USER_ID, COIL_USE and DM_PK4 are null until assigned, so readers must
        /// handle null.
        /// </summary>
        [DataMember]
        internal string USER_ID { get; set; }

        [DataMember]
        internal string COIL_USE { get; set; }

        /// <summary>
        /// The double auto-properties from here to TH_F_VEL have no validation; each stays 0.0
        /// until something assigns it.
        /// </summary>
        [DataMember]
        internal double DM_DIA_C1 { get; set; }

        [DataMember]
        internal double DM_DIA_C_TMP { get; set; }

        [DataMember]
        internal double DM_DIA_C2 { get; set; }

        [DataMember]
        internal double DM_DIA_C3 { get; set; }

        [DataMember]
        internal double DM_DIA_C4 { get; set; }

        [DataMember]
        internal double DM_DIA_CG { get; set; }

        [DataMember]
        internal double DM_DIA_CM { get; set; }

        [DataMember]
        internal double DM_DIA_CP { get; set; }

        [DataMember]
        internal double DM_FH { get; set; }

        [DataMember]
        internal double DM_FW { get; set; }

        [DataMember]
        internal double DM_Y { get; set; }

        [DataMember]
        internal double DM_C { get; set; }

        [DataMember]
        internal double DM_D { get; set; }

        [DataMember]
        internal double DM_DD { get; set; }

        [DataMember]
        internal double DM_E { get; set; }

        [DataMember]
        internal double DM_F { get; set; }

        [DataMember]
        internal double DM_F0 { get; set; }

        [DataMember]
        internal double DM_PK1 { get; set; }

        [DataMember]
        internal double DM_PK2 { get; set; }

        [DataMember]
        internal double DM_PK3 { get; set; }

        /// <summary>
        /// DM_PK4 is typed string, while DM_PK1 to DM_PK3 and DM_PK5 to DM_PK11 are double, so code
        /// that walks the DM_PK series cannot treat all eleven the same way.
        /// </summary>
        [DataMember]
        internal string DM_PK4 { get; set; }

        [DataMember]
        internal double DM_PK5 { get; set; }

        [DataMember]
        internal double DM_PK6 { get; set; }

        [DataMember]
        internal double DM_PK7 { get; set; }

        [DataMember]
        internal double DM_PK8 { get; set; }

        [DataMember]
        internal double DM_PK9 { get; set; }

        [DataMember]
        internal double DM_PK10 { get; set; }

        [DataMember]
        internal double DM_PK11 { get; set; }

        [DataMember]
        internal double DM_FH_MAX { get; set; }

        [DataMember]
        internal double DM_FIN_TH { get; set; }

        [DataMember]
        internal double DM_FL { get; set; }

        [DataMember]
        internal double DM_FL1 { get; set; }

        [DataMember]
        internal double DM_FL2 { get; set; }

        [DataMember]
        internal double DM_FL3 { get; set; }

        [DataMember]
        internal double DM_PG_CI { get; set; }

        [DataMember]
        internal double DM_LG_TOT { get; set; }

        [DataMember]
        internal double DM_HFT { get; set; }

        [DataMember]
        internal double VOL_CO1 { get; set; }

        [DataMember]
        internal double VOL_COIL { get; set; }

        [DataMember]
        internal double TH_F_VEL { get; set; }

        /// <summary>
        /// ALETTA and TUBO_SCAMBIO are plain auto-properties: they store exactly the reference they
        /// are given, with no clone step like the one in the TUBO_COLLETTORE setters below.
        /// </summary>
        [DataMember]
        internal XML_T_ALETTA ALETTA { get; set; }

        [DataMember]
        internal XML_T_TUBO_SCAMBIO TUBO_SCAMBIO { get; set; }

        /// <summary>
        /// Backing field for TUBO_COLLETTORE. Nothing in this file writes it except the setter, so
        /// it only ever holds a value returned by the clone call.
        /// </summary>
        private XML_T_TUBO_COLLETT headerTubeA;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE
        {
            get
            {
                return this.headerTubeA;
            }

            set
            {
                // The setter stores the result of XML_T_TUBO_COLLETT_Clone rather than value
                // itself, so the stored object is not necessarily the caller's instance. If a
                // serializer assigns this property while reading data, it goes through this line
                // too.
                this.headerTubeA = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }
        /// <summary>
        /// The backing fields are named in two styles, headerTubeA to headerTubeC and then
        /// pTUBO_COLLETTORE_*, but all eleven play the same role. Each is written only by its own
        /// property's clone-based setter.
        /// </summary>
        private XML_T_TUBO_COLLETT headerTubeB;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_P
        {
            get
            {
                return this.headerTubeB;
            }

            set
            {
                // Same clone-on-set rule as TUBO_COLLETTORE: headerTubeB receives the clone
                // result, not the assigned reference.
                this.headerTubeB = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }

        private XML_T_TUBO_COLLETT headerTubeC;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_M
        {
            get
            {
                return this.headerTubeC;
            }

            set
            {
                // headerTubeC, behind TUBO_COLLETTORE_M, is filled by the same clone call.
                this.headerTubeC = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }

        private XML_T_TUBO_COLLETT pTUBO_COLLETTORE_G;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_G
        {
            get
            {
                return this.pTUBO_COLLETTORE_G;
            }

            set
            {
                // The _G variant follows the same pattern, so reading TUBO_COLLETTORE_G returns
                // the stored clone result.
                this.pTUBO_COLLETTORE_G = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }

        private XML_T_TUBO_COLLETT pTUBO_COLLETTORE_1;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_1
        {
            get
            {
                return this.pTUBO_COLLETTORE_1;
            }

            set
            {
                // The numbered variants _1 to _4 each keep their own field. Assigning one never
                // touches the others, even if the same source object is assigned to several.
                this.pTUBO_COLLETTORE_1 = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }

        private XML_T_TUBO_COLLETT pTUBO_COLLETTORE_2;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_2
        {
            get
            {
                return this.pTUBO_COLLETTORE_2;
            }

            set
            {
                this.pTUBO_COLLETTORE_2 = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }

        private XML_T_TUBO_COLLETT pTUBO_COLLETTORE_3;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_3
        {
            get
            {
                return this.pTUBO_COLLETTORE_3;
            }

            set
            {
                // For example, assigning one object X to both TUBO_COLLETTORE_3 and
                // TUBO_COLLETTORE_4 makes two separate clone calls, one per field.
                this.pTUBO_COLLETTORE_3 = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }

        private XML_T_TUBO_COLLETT pTUBO_COLLETTORE_4;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_4
        {
            get
            {
                return this.pTUBO_COLLETTORE_4;
            }

            set
            {
                this.pTUBO_COLLETTORE_4 = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }

        private XML_T_TUBO_COLLETT pTUBO_COLLETTORE_DM_D_AT_DIST_1;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_DM_D_AT_DIST_1
        {
            get
            {
                return this.pTUBO_COLLETTORE_DM_D_AT_DIST_1;
            }

            set
            {
                // The DM_D_AT_DIST_1 and _2 properties use the same setter pattern as the numbered
                // ones.
                this.pTUBO_COLLETTORE_DM_D_AT_DIST_1 = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }

        private XML_T_TUBO_COLLETT pTUBO_COLLETTORE_DM_D_AT_DIST_2;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_DM_D_AT_DIST_2
        {
            get
            {
                return this.pTUBO_COLLETTORE_DM_D_AT_DIST_2;
            }

            set
            {
                this.pTUBO_COLLETTORE_DM_D_AT_DIST_2 = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }

        private XML_T_TUBO_COLLETT pTUBO_COLLETTORE_CAP;
        [DataMember]
        internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_CAP
        {
            get
            {
                return this.pTUBO_COLLETTORE_CAP;
            }

            set
            {
                // TUBO_COLLETTORE_CAP is the last of the eleven clone-on-set properties in this
                // file.
                this.pTUBO_COLLETTORE_CAP = SingletonHolder1002.XML_T_TUBO_COLLETT_Clone(value);
            }
        }

        /// <summary>
        /// The TH_ doubles below are plain serialized auto-properties again, with no clone or
        /// validation logic.
        /// </summary>
        [DataMember]
        internal double TH_REF_SLM { get; set; }

        [DataMember]
        internal double TH_REF_AP { get; set; }

        [DataMember]
        internal double TH_REF_AD { get; set; }

        [DataMember]
        internal double TH_REF_AD_DEN { get; set; }

        [DataMember]
        internal double TH_REF_AD_DEN_D { get; set; }

        [DataMember]
        internal double TH_DL { get; set; }

        [DataMember]
        internal double TH_FP { get; set; }

        [DataMember]
        internal double TH_LAD { get; set; }

        [DataMember]
        internal double TH_VOL_LA_FL { get; set; }

        /// <summary>
        /// These 29 fields are written only by LoadEnumCodes in this file. Each holds null until
        /// that method runs.
        /// </summary>
        private string codeText01;
        private string codeText02;
        private string codeText03;
        private string codeText04;
        private string codeText05;
        private string codeText06;
        private string codeText07;
        private string codeText08;
        private string codeText09;
        private string codeText10;
        private string codeText11;
        private string codeText12;
        private string codeText13;
        private string codeText14;
        private string codeText15;
        private string codeText16;
        private string codeText17;
        private string codeText18;
        private string codeText19;
        private string codeText20;
        private string codeText21;
        private string codeText22;
        private string codeText23;
        private string codeText24;
        private string codeText25;
        private string codeText26;
        private string codeText27;
        private string codeText28;
        private string codeText29;

        /// <summary>
        /// Fills codeText01 to codeText29 in order. For each field it asks a different type's
        /// FromMeasurements to pick a value from measurements, then takes that value's description
        /// through EnumHelper.GetEnumDescription. Calling the method again overwrites all 29 fields
        /// from the new MeasurementSet.
        /// </summary>
        internal void LoadEnumCodes(MeasurementSet measurements)
        {
            // The pairing is fixed by position: codeText01 comes from InstanceHolder0964,
            // codeText02 from Holder0582, and so on up to codeText29. Reordering these lines
            // changes which description lands in which field.
            codeText01 = EnumHelper.GetEnumDescription(InstanceHolder0964.FromMeasurements(measurements));
            codeText02 = EnumHelper.GetEnumDescription(Holder0582.FromMeasurements(measurements));
            codeText03 = EnumHelper.GetEnumDescription(CodeKind03.FromMeasurements(measurements));
            codeText04 = EnumHelper.GetEnumDescription(InstanceHolder006.FromMeasurements(measurements));
            codeText05 = EnumHelper.GetEnumDescription(GlacierHolder.FromMeasurements(measurements));
            codeText06 = EnumHelper.GetEnumDescription(Holder099.FromMeasurements(measurements));
            codeText07 = EnumHelper.GetEnumDescription(Holder0043.FromMeasurements(measurements));
            codeText08 = EnumHelper.GetEnumDescription(Holder100.FromMeasurements(measurements));
            codeText09 = EnumHelper.GetEnumDescription(InstanceHolder0884.FromMeasurements(measurements));
            codeText10 = EnumHelper.GetEnumDescription(InstanceHolder067.FromMeasurements(measurements));
            codeText11 = EnumHelper.GetEnumDescription(CodeKind11.FromMeasurements(measurements));
            codeText12 = EnumHelper.GetEnumDescription(InstanceHolder0725.FromMeasurements(measurements));
            codeText13 = EnumHelper.GetEnumDescription(InstanceHolder0033.FromMeasurements(measurements));
            codeText14 = EnumHelper.GetEnumDescription(InstanceHolder62.FromMeasurements(measurements));
            // The calls do not depend on one another. If one of them throws, the fields assigned
            // before it already hold new text, and the ones after it keep their earlier values.
            codeText15 = EnumHelper.GetEnumDescription(Sentinel036.FromMeasurements(measurements));
            codeText16 = EnumHelper.GetEnumDescription(InstanceHolder0655.FromMeasurements(measurements));
            codeText17 = EnumHelper.GetEnumDescription(SelfHolder31.FromMeasurements(measurements));
            codeText18 = EnumHelper.GetEnumDescription(CodeKind18.FromMeasurements(measurements));
            codeText19 = EnumHelper.GetEnumDescription(SelfHolder129.FromMeasurements(measurements));
            codeText20 = EnumHelper.GetEnumDescription(SelfHolder1223.FromMeasurements(measurements));
            codeText21 = EnumHelper.GetEnumDescription(CodeKind21.FromMeasurements(measurements));
            codeText22 = EnumHelper.GetEnumDescription(SingletonHolder116.FromMeasurements(measurements));
            codeText23 = EnumHelper.GetEnumDescription(CodeKind23.FromMeasurements(measurements));
            codeText24 = EnumHelper.GetEnumDescription(SingletonMarker118.FromMeasurements(measurements));
            codeText25 = EnumHelper.GetEnumDescription(InstanceHolder0025.FromMeasurements(measurements));
            codeText26 = EnumHelper.GetEnumDescription(SingletonMarker100.FromMeasurements(measurements));
            codeText27 = EnumHelper.GetEnumDescription(InstanceHolder1275.FromMeasurements(measurements));
            codeText28 = EnumHelper.GetEnumDescription(InstanceHolder0974.FromMeasurements(measurements));
            // This is the last assignment. After it returns, every one of the 29 fields reflects
            // the same measurements argument.
            codeText29 = EnumHelper.GetEnumDescription(InstanceHolder0687.FromMeasurements(measurements));
        }
    }


}
