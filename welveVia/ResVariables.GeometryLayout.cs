/*
 * Holds part of the serializable state of ResVariables as a flat set of data-contract properties.
 * These cover integer operating parameters, node and length figures, collector and material codes,
 * transport values and geometry dimensions. Every auto-property just stores what is assigned.
 * Look-alike pairs such as HeaderSizeId and HeaderSizeIdCopy, or NominalVoltage and NV_REAL,
 * therefore change only when each is set on its own. CollectorSide and GEOMETRIA are the only
 * properties backed by explicit fields, and the GEOMETRIA setter stores the result of Copy rather
 * than the assigned object.
 */
using System.Runtime.Serialization;
using Holders;

namespace welveVia
{
    internal sealed partial class ResVariables
    {
        /// <summary>
        /// Most integer parameters get -1 from their initializer, but initializers run only when
        /// the constructor builds the object. DataContractSerializer creates instances without
        /// running them, so a member missing from the serialized data reads back as 0, not -1.
        /// </summary>
        [DataMember]
        internal int OperatingParam31 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam50 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam22 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam35 { get; set; } = -1;

        /// <summary>
        /// This property and HeaderSizeIdCopy have no initializer, so both start at 0. They are
        /// separate properties, and assigning one leaves the other unchanged.
        /// </summary>
        [DataMember]
        internal int HeaderSizeId { get; set; }
        [DataMember]
        internal int HeaderSizeIdCopy { get; set; }
        [DataMember]
        internal int OperatingParam24 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam20 { get; set; } = -1;

        [DataMember]
        internal double ThresholdApdDry { get; set; }

        [DataMember]
        internal int OperatingParam42 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam48 { get; set; } = -1;
        /// <summary>
        /// Starts at 0, unlike the -1 default of the integer parameters around it.
        /// </summary>
        [DataMember]
        internal int OperatingParam41 { get; set; } = 0;
        [DataMember]
        internal int OperatingParam21 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam23 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam30 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam13 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam44 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam45 { get; set; } = -1;

        /// <summary>
        /// Starts at 1, the only integer property here with that default.
        /// </summary>
        [DataMember]
        internal int OperatingParam07 { get; set; } = 1;

        [DataMember]
        internal int OperatingParam43 { get; set; } = -1;
        /// <summary>
        /// NominalVoltage and NV_REAL both start at 0 and are stored independently. Nothing here
        /// keeps them in step.
        /// </summary>
        [DataMember]
        internal int NominalVoltage { get; set; }
        [DataMember]
        internal int NV_REAL { get; set; }
        /// <summary>
        /// NU_TU_SALT and NU_TU_SALT_REAL are independent values with no link between them; both
        /// start at 0.0.
        /// </summary>
        [DataMember]
        internal double NU_TU_SALT { get; set; }
        [DataMember]
        internal double NU_TU_SALT_REAL { get; set; }
        [DataMember]
        internal double NuSpInt { get; set; }
        [DataMember]
        internal double NuAv { get; set; }
        [DataMember]
        internal double NuHdCovPlt { get; set; }
        [DataMember]
        internal double NuRbCovPlt { get; set; }
        [DataMember]
        internal double LengthL2 { get; set; }
        [DataMember]
        internal double TH_W_COND { get; set; }
        /// <summary>
        /// The node counts are stored as doubles, so fractional values are accepted without
        /// rounding or range checks.
        /// </summary>
        [DataMember]
        internal double NodeTotal { get; set; }
        [DataMember]
        internal double NodeRadial { get; set; }
        [DataMember]
        internal double NodePrimary { get; set; }
        [DataMember]
        internal double NPnext { get; set; }
        [DataMember]
        internal double NP_injection { get; set; }
        [DataMember]
        internal double NPnext_injection { get; set; }
        /// <summary>
        /// Reads and writes the variableSet field directly, with no check or conversion. Code that
        /// uses the field and code that uses this property see the same value.
        /// </summary>
        [DataMember]
        internal Variables.CoilMode CollectorSide
        {
            get { return variableSet; }
            set { variableSet = value; }
        }
        /// <summary>
        /// NOTE starts as an empty string. HdMaterialName and CAT_TRASP have no initializer and
        /// start as null, so readers of those two must allow for null.
        /// </summary>
        [DataMember]
        internal string NOTE { get; set; } = string.Empty;
        /// <summary>
        /// Both calculation flags start false, as does NoThresholdFpdRequired, which relies on the
        /// bool default.
        /// </summary>
        [DataMember]
        internal bool CALCOLO_VERIFICA { get; set; } = false;
        [DataMember]
        internal bool CALCOLO_FIND_MODE_STEVE { get; set; } = false;
        [DataMember]
        internal bool NoThresholdFpdRequired { get; set; }

        /// <summary>
        /// ConductorCount starts at -1 like most integer parameters, while OperatingParam02 below
        /// starts at 0.
        /// </summary>
        [DataMember]
        internal int ConductorCount { get; set; } = -1;
        [DataMember]
        internal int OperatingParam02 { get; set; } = 0;

        [DataMember]
        internal int OperatingParam03 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam01 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam09 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam04 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam06 { get; set; } = -1;
        [DataMember]
        internal int OperatingParam05 { get; set; } = -1;

        [DataMember]
        internal int OperatingParam08 { get; set; } = -1;

        /// <summary>
        /// The three MTL_COL values start at -1 and are set independently of one another.
        /// </summary>
        [DataMember]
        internal int MTL_COL_G { get; set; } = -1;
        [DataMember]
        internal int MTL_COL_M { get; set; } = -1;
        [DataMember]
        internal int MTL_COL_P { get; set; } = -1;
        [DataMember]
        internal string HdMaterialName { get; set; }
        [DataMember]
        internal double NuAh { get; set; }
        // --- trasporto -------------------
        [DataMember]
        internal double METRI_TRASP { get; set; }
        [DataMember]
        internal string CAT_TRASP { get; set; }
        /// <summary>
        /// Transport values carry no initializer and start at 0.0 for doubles and null for
        /// CAT_TRASP.
        /// </summary>
        [DataMember]
        internal double K_RIC_TRASP { get; set; }
        [DataMember]
        internal double KG_COIL { get; set; }
        [DataMember]
        internal int OperatingParam14 { get; set; } = -1;

        // --- geometria-------------------
        [DataMember]
        internal double LongTermGg { get; set; }
        /// <summary>
        /// The getter returns the stored geometryData instance itself, so a caller that changes the
        /// returned object changes this instance's geometry. The setter keeps value.Copy() instead
        /// of the caller's object. Deserialization assigns through this setter, so it also stores a
        /// copy.
        /// </summary>
        [DataMember]
        internal Geometry GEOMETRIA
        {
            get { return geometryData; }
            set { geometryData = value.Copy(); }
        }
        /// <summary>
        /// Defaults to Geometry.MANUALE. It is a separate string and is not updated when GEOMETRIA
        /// is assigned.
        /// </summary>
        [DataMember]
        internal string GEOM { get; set; } = Geometry.MANUALE;
        /// <summary>
        /// The dimension values from here on have no initializer and start at 0.0. No range is
        /// enforced, so negative or zero values are stored as given.
        /// </summary>
        [DataMember]
        internal double DeltaV1 { get; set; }
        [DataMember]
        internal double DeltaV2 { get; set; }
        [DataMember]
        internal double DimensionZrC2 { get; set; }
        [DataMember]
        internal double DimensionZrAxSl { get; set; }
        [DataMember]
        internal double DimensionZlPr { get; set; }
        [DataMember]
        internal double DimensionZlUr { get; set; }
        [DataMember]
        internal double DimensionZlC1 { get; set; }
        [DataMember]
        internal double DimensionZlC2 { get; set; }
        [DataMember]
        internal double DimensionZlAxSl { get; set; }
        [DataMember]
        internal double DM_Z_IAX_SLAB { get; set; }
        /// <summary>
        /// The only geometry flag with a true default.
        /// </summary>
        [DataMember]
        internal bool GEOM_OPTIM { get; set; } = true;
        /// <summary>
        /// Defaults to the literal shown, including its trailing space, which is kept as part of
        /// the value.
        /// </summary>
        [DataMember]
        internal string DeltaVText { get; set; } = "DV Omega ";
        [DataMember]
        internal double DM_Z_AX_SLAB { get; set; }
        [DataMember]
        internal double DimensionXpMx { get; set; }
        [DataMember]
        internal double DimensionXaMx { get; set; }
        [DataMember]
        internal double DimensionXaCop { get; set; }
        [DataMember]
        internal double DimensionXSpM { get; set; }
        [DataMember]
        internal double DimensionXRbMx { get; set; }
        [DataMember]
        internal double DimensionW { get; set; }
        [DataMember]
        internal double DimensionW0 { get; set; }
        [DataMember]
        internal double DimensionW1 { get; set; }
        [DataMember]
        internal double DimensionW2 { get; set; }
        [DataMember]
        internal double DimensionQyTa { get; set; }
        [DataMember]
        internal double DimensionQyTb { get; set; }
        [DataMember]
        internal double DimensionQyCs { get; set; }
        [DataMember]
        internal double DimensionQyCi { get; set; }
        [DataMember]
        internal double DimensionQxQl1 { get; set; }
        [DataMember]
        internal double DimensionQxQl2 { get; set; }
        /// <summary>
        /// DM_POS_ASOLE follows the same 0.0 default as the Dimension properties around it.
        /// </summary>
        [DataMember]
        internal double DM_POS_ASOLE { get; set; }
        [DataMember]
        internal double DimensionPgluSp { get; set; }
        [DataMember]
        internal double DimensionPgluSa { get; set; }
        [DataMember]
        internal double DimensionPgluSa1 { get; set; }
        [DataMember]
        internal double DimensionPgluSa2 { get; set; }
        [DataMember]
        internal double DimensionPgluSa3 { get; set; }
        [DataMember]
        internal double DimensionXpCop { get; set; }
        [DataMember]
        internal double DimensionPgcoSa { get; set; }
        [DataMember]
        internal double DimensionPgcoSp { get; set; }
        [DataMember]
        internal double DimensionPgSc { get; set; }
        [DataMember]
        internal double DimensionPasSp { get; set; }
        [DataMember]
        internal double DimensionLgTuM1 { get; set; }
        [DataMember]
        internal double DimensionLgFlDu { get; set; }
        [DataMember]
        internal double DimensionLgC1 { get; set; }
        [DataMember]
        internal double DimensionLgC2 { get; set; }
        [DataMember]
        internal double DimensionIaxTm { get; set; }
        /// <summary>
        /// The DM_IAX values close the geometry block. Like the other dimensions, they start at 0.0
        /// and accept any double.
        /// </summary>
        [DataMember]
        internal double DM_IAX_DUCT { get; set; }
        [DataMember]
        internal double DM_IAX_COL_MN { get; set; }
        [DataMember]
        internal double DM_IAX_COL_ST { get; set; }
    }
}
