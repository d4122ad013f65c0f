/*
 * Holds a flat set of Int32, Double, Boolean and string values for the Variables class. Each one
 * is exposed as an internal property marked [DataMember], so a data contract serializer can write
 * it out and read it back. Each property simply passes through to one backing member, with no
 * validation, conversion or side effect, so whatever is set is returned and serialized unchanged.
 * Where a DataMember Name is given, that short key appears in serialized data instead of the
 * property name; otherwise the property name itself is the key. No property depends on another,
 * and callers may set them in any order.
 */
using System;
using System.Runtime.Serialization;


#pragma warning disable 
namespace welveVia
{
    internal sealed partial class Variables
    {
        /// <summary>
        /// Int32 backing field, 0 until set. A data contract deserializer does not run constructors
        /// or field initializers, so a key that is absent from the stored data also leaves 0 here.
        /// </summary>
        private Int32 operatingPoint31;
        /// <summary>
        /// The serialized key is "OP_31", not the property name. Renaming OperatingPoint31 leaves
        /// stored data readable, but changing this Name string orphans every value saved under the
        /// old key.
        /// </summary>
        [DataMember(Name = "OP_31")]
        internal Int32 OperatingPoint31
        {
            // The getter returns the field directly and the setter stores any Int32, including
            // negatives, without a range check.
            get{return this.operatingPoint31;}
            set{this.operatingPoint31 = value;}
        }
        /// <summary>
        /// Each OperatingPointNN property owns a separate field, so setting OperatingPoint50 never
        /// affects OperatingPoint31 or any other numbered sibling.
        /// </summary>
        private Int32 operatingPoint50;
        [DataMember(Name = "OP_50")]
        internal Int32 OperatingPoint50
        {
            get{return this.operatingPoint50;}
            set{this.operatingPoint50 = value;}
        }
        /// <summary>
        /// A stored value for "OP_22" that does not parse as an Int32, such as 2.5, makes
        /// deserialization of the whole object fail rather than just this member.
        /// </summary>
        private Int32 operatingPoint22;
        [DataMember(Name = "OP_22")]
        internal Int32 OperatingPoint22
        {
            get{return this.operatingPoint22;}
            set{this.operatingPoint22 = value;}
        }
        private Int32 operatingPoint35;
        [DataMember(Name = "OP_35")]
        internal Int32 OperatingPoint35
        {
            get{return this.operatingPoint35;}
            set{this.operatingPoint35 = value;}
        }
        /// <summary>
        /// Int32 field serialized under "OP_HDR_SZ_ID", which follows the same OP_ key prefix as
        /// the numbered members above.
        /// </summary>
        private Int32 headerSizeId;
        [DataMember(Name = "OP_HDR_SZ_ID")]
        internal Int32 HeaderSizeId
        {
            get {return this.headerSizeId;}
            set {this.headerSizeId = value;}
        }
        /// <summary>
        /// This field is independent of headerSizeId. Its key differs only by the lowercase suffix
        /// "_c", and because data contract keys are case-sensitive, "OP_HDR_SZ_ID_C" would not bind
        /// here.
        /// </summary>
        private Int32 headerSizeIdSecondary;
        [DataMember(Name = "OP_HDR_SZ_ID_c")]
        internal Int32 HeaderSizeIdSecondary
        {
            get {return this.headerSizeIdSecondary;}
            set {this.headerSizeIdSecondary = value;}
        }
        private Int32 operatingPoint24;
        [DataMember(Name = "OP_24")]
        internal Int32 OperatingPoint24
        {
            get{return this.operatingPoint24;}
            set{this.operatingPoint24 = value;}
        }
        private Int32 operatingPoint20;
        [DataMember(Name = "OP_20")]
        internal Int32 OperatingPoint20
        {
            get{return this.operatingPoint20;}
            set{this.operatingPoint20 = value;}
        }
        /// <summary>
        /// A Double under "TH_APD_DRY". The setter takes NaN and infinities as well as ordinary
        /// values, and they round-trip through serialization like any other number.
        /// </summary>
        private Double thresholdApdDry;
        [DataMember(Name = "TH_APD_DRY")]
        internal Double ThresholdApdDry
        {
            get {return this.thresholdApdDry;}
            set {this.thresholdApdDry = value;}
        }
        private Int32 operatingPoint42;
        [DataMember(Name = "OP_42")]
        internal Int32 OperatingPoint42
        {
            get{return this.operatingPoint42;}
            set{this.operatingPoint42 = value;}
        }
        private Int32 operatingPoint48;
        [DataMember(Name = "OP_48")]
        internal Int32 OperatingPoint48
        {
            get{return this.operatingPoint48;}
            set{this.operatingPoint48 = value;}
        }
        private Int32 operatingPoint41;
        [DataMember(Name = "OP_41")]
        internal Int32 OperatingPoint41
        {
            get{return this.operatingPoint41;}
            set{this.operatingPoint41 = value;}
        }
        private Int32 operatingPoint21;
        [DataMember(Name = "OP_21")]
        internal Int32 OperatingPoint21
        {
            get{return this.operatingPoint21;}
            set{this.operatingPoint21 = value;}
        }
        private Int32 operatingPoint23;
        [DataMember(Name = "OP_23")]
        internal Int32 OperatingPoint23
        {
            get{return this.operatingPoint23;}
            set{this.operatingPoint23 = value;}
        }
        private Int32 operatingPoint30;
        [DataMember(Name = "OP_30")]
        internal Int32 OperatingPoint30
        {
            get{return this.operatingPoint30;}
            set{this.operatingPoint30 = value;}
        }
        /// <summary>
        /// The numbered OP_ members appear in no numeric order in this file. Without an Order on
        /// DataMember, the serializer writes them alphabetically by key, so "OP_13" is emitted
        /// before "OP_22".
        /// </summary>
        private Int32 operatingPoint13;
        [DataMember(Name = "OP_13")]
        internal Int32 OperatingPoint13
        {
            get{return this.operatingPoint13;}
            set{this.operatingPoint13 = value;}
        }
        private Int32 operatingPoint44;
        [DataMember(Name = "OP_44")]
        internal Int32 OperatingPoint44
        {
            get{return this.operatingPoint44;}
            set{this.operatingPoint44 = value;}
        }
        private Int32 operatingPoint45;
        [DataMember(Name = "OP_45")]
        internal Int32 OperatingPoint45
        {
            get{return this.operatingPoint45;}
            set{this.operatingPoint45 = value;}
        }
        private Int32 operatingPoint07;
        [DataMember(Name = "OP_07")]
        internal Int32 OperatingPoint07
        {
            get{return this.operatingPoint07;}
            set{this.operatingPoint07 = value;}
        }
        private Int32 operatingPoint43;
        [DataMember(Name = "OP_43")]
        internal Int32 OperatingPoint43
        {
            get{return this.operatingPoint43;}
            set{this.operatingPoint43 = value;}
        }
        /// <summary>
        /// Serialized under the short key "NV", while its sibling nominalValueReal below has no
        /// Name and is keyed by its property name.
        /// </summary>
        private Int32 nominalValue;
        [DataMember(Name = "NV")]
        internal Int32 NominalValue
        {
            get {return this.nominalValue;}
            set {this.nominalValue = value;}
        }
        /// <summary>
        /// The attribute carries no Name, so the key is exactly "NV_REAL". Renaming this property
        /// would change the stored key and break reading data saved earlier.
        /// </summary>
        private Int32 nominalValueReal;
        [DataMember]
        internal Int32 NV_REAL
        {
            get {return this.nominalValueReal;}
            set {this.nominalValueReal = value;}
        }
        /// <summary>
        /// NU_TU_SALT and NU_TU_SALT_REAL use two separate Double fields, so writing one leaves the
        /// other at its previous value.
        /// </summary>
        private Double nuTuSalt;
        [DataMember]
        internal Double NU_TU_SALT
        {
            get {return this.nuTuSalt;}
            set {this.nuTuSalt = value;}
        }
        private Double nuTuSaltReal;
        [DataMember]
        internal Double NU_TU_SALT_REAL
        {
            get {return this.nuTuSaltReal;}
            set {this.nuTuSaltReal = value;}
        }
        /// <summary>
        /// The property is named SpInteger but declared Double, so the setter keeps fractional
        /// values such as 2.5 without rounding.
        /// </summary>
        private Double spInteger;
        [DataMember(Name = "NU_SP_INT")]
        internal Double SpInteger
        {
            get {return this.spInteger;}
            set {this.spInteger = value;}
        }
        /// <summary>
        /// The Count-style members here are Double rather than Int32, so values like 3.7 are stored
        /// and serialized as given.
        /// </summary>
        private Double avCount;
        [DataMember(Name = "NU_AV")]
        internal Double AvCount
        {
            get {return this.avCount;}
            set {this.avCount = value;}
        }
        private Double headCoverPlateCount;
        [DataMember(Name = "NU_HD_COV_PLT")]
        internal Double HeadCoverPlateCount
        {
            get {return this.headCoverPlateCount;}
            set {this.headCoverPlateCount = value;}
        }
        private Double rollerBarCoverPlateCount;
        [DataMember(Name = "NU_RB_COV_PLT")]
        internal Double RollerBarCoverPlateCount
        {
            get {return this.rollerBarCoverPlateCount;}
            set {this.rollerBarCoverPlateCount = value;}
        }
        /// <summary>
        /// A plain Double under the key "L2", with no unit conversion in either the getter or the
        /// setter.
        /// </summary>
        private Double inductance2;
        [DataMember(Name = "L2")]
        internal Double Inductance2
        {
            get {return this.inductance2;}
            set {this.inductance2 = value;}
        }
        /// <summary>
        /// No Name is given, so the serialized key is the property name "TH_W_COND".
        /// </summary>
        private Double thWCond;
        [DataMember]
        internal Double TH_W_COND
        {
            get {return this.thWCond;}
            set {this.thWCond = value;}
        }
        /// <summary>
        /// The keys "NT", "NR" and "NP" are two letters long. An accidental clash with another
        /// member's key would make the data contract invalid, so new keys must stay unique.
        /// </summary>
        private Double turnCount;
        [DataMember(Name = "NT")]
        internal Double TurnCount
        {
            get {return this.turnCount;}
            set {this.turnCount = value;}
        }
        private Double radialCount;
        [DataMember(Name = "NR")]
        internal Double RadialCount
        {
            get {return this.radialCount;}
            set {this.radialCount = value;}
        }
        private Double poleCount;
        [DataMember(Name = "NP")]
        internal Double PoleCount
        {
            get {return this.poleCount;}
            set {this.poleCount = value;}
        }
        /// <summary>
        /// poleCount and the three fields below (NPnext, NP_injection and NPnext_injection) are
        /// four independent Doubles. Keys are the exact property names, with their mixed case.
        /// </summary>
        private Double poleCountNext;
        [DataMember]
        internal Double NPnext
        {
            get {return this.poleCountNext;}
            set {this.poleCountNext = value;}
        }
        private Double poleCountInjection;
        [DataMember]
        internal Double NP_injection
        {
            get {return this.poleCountInjection;}
            set {this.poleCountInjection = value;}
        }
        private Double poleCountNextInjection;
        [DataMember]
        internal Double NPnext_injection
        {
            get {return this.poleCountNextInjection;}
            set {this.poleCountNextInjection = value;}
        }
        /// <summary>
        /// There is no backing field in this block; the property reads and writes the class member
        /// collectorSide directly under the key "CollectorSide". Any code changing that member
        /// changes what is serialized here.
        /// </summary>
        [DataMember]
        internal Variables.CoilMode CollectorSide
        {
            get {return this.collectorSide;}
            set {this.collectorSide = value;}
        }
        /// <summary>
        /// String field, null until assigned. A null value is written as a null entry and read back
        /// as null, not as an empty string.
        /// </summary>
        private string note;
        [DataMember]
        internal string NOTE
        {
            get {return this.note;}
            set {this.note = value;}
        }
        /// <summary>
        /// Boolean field, false by default and also after reading data that lacks the
        /// "CALCOLO_VERIFICA" key.
        /// </summary>
        private Boolean calcoloVerifica;
        [DataMember]
        internal Boolean CALCOLO_VERIFICA
        {
            get {return this.calcoloVerifica;}
            set {this.calcoloVerifica = value;}
        }
        /// <summary>
        /// The field name and the property name differ. The serialized key follows the property, so
        /// it is "CALCOLO_FIND_MODE_STEVE".
        /// </summary>
        private Boolean calcoloFindMode;
        [DataMember]
        internal Boolean CALCOLO_FIND_MODE_STEVE
        {
            get {return this.calcoloFindMode;}
            set {this.calcoloFindMode = value;}
        }
        /// <summary>
        /// Boolean under "NO_TH_FPD_RQ". The getter and setter are direct, so a toggle takes effect
        /// immediately for any reader of the property.
        /// </summary>
        private Boolean noThresholdFpdRequest;
        [DataMember(Name = "NO_TH_FPD_RQ")]
        internal Boolean NoThresholdFpdRequest
        {
            get{return this.noThresholdFpdRequest;}
            set{this.noThresholdFpdRequest = value;}
        }
        /// <summary>
        /// Int32, unlike the Double count fields above, so a stored value for "NC" must be a whole
        /// number or deserialization fails.
        /// </summary>
        private Int32 conductorCount;
        [DataMember(Name = "NC")]
        internal Int32 ConductorCount
        {
            get {return this.conductorCount;}
            set {this.conductorCount = value;}
        }
        /// <summary>
        /// OperatingPoint01 through OperatingPoint09 are declared out of sequence. Their serialized
        /// order is still "OP_01", "OP_02" and so on, because ordering follows the keys
        /// alphabetically.
        /// </summary>
        private Int32 operatingPoint02;
        [DataMember(Name = "OP_02")]
        internal Int32 OperatingPoint02
        {
            get{return this.operatingPoint02;}
            set{this.operatingPoint02 = value;}
        }
        private Int32 operatingPoint03;
        [DataMember(Name = "OP_03")]
        internal Int32 OperatingPoint03
        {
            get{return this.operatingPoint03;}
            set{this.operatingPoint03 = value;}
        }
        private Int32 operatingPoint01;
        [DataMember(Name = "OP_01")]
        internal Int32 OperatingPoint01
        {
            get{return this.operatingPoint01;}
            set{this.operatingPoint01 = value;}
        }
        private Int32 operatingPoint09;
        [DataMember(Name = "OP_09")]
        internal Int32 OperatingPoint09
        {
            get{return this.operatingPoint09;}
            set{this.operatingPoint09 = value;}
        }
        private Int32 operatingPoint04;
        [DataMember(Name = "OP_04")]
        internal Int32 OperatingPoint04
        {
            get{return this.operatingPoint04;}
            set{this.operatingPoint04 = value;}
        }
        private Int32 operatingPoint06;
        [DataMember(Name = "OP_06")]
        internal Int32 OperatingPoint06
        {
            get{return this.operatingPoint06;}
            set{this.operatingPoint06 = value;}
        }
        private Int32 operatingPoint05;
        [DataMember(Name = "OP_05")]
        internal Int32 OperatingPoint05
        {
            get{return this.operatingPoint05;}
            set{this.operatingPoint05 = value;}
        }
        private Int32 operatingPoint08;
        [DataMember(Name = "OP_08")]
        internal Int32 OperatingPoint08
        {
            get{return this.operatingPoint08;}
            set{this.operatingPoint08 = value;}
        }
        /// <summary>
        /// MTL_COL_G, MTL_COL_M and MTL_COL_P are three separate Int32 fields, each keyed by its
        /// own property name.
        /// </summary>
        private Int32 mtlColG;
        [DataMember]
        internal Int32 MTL_COL_G
        {
            get {return this.mtlColG;}
            set {this.mtlColG = value;}
        }
        private Int32 mtlColM;
        [DataMember]
        internal Int32 MTL_COL_M
        {
            get {return this.mtlColM;}
            set {this.mtlColM = value;}
        }
        private Int32 mtlColP;
        [DataMember]
        internal Int32 MTL_COL_P
        {
            get {return this.mtlColP;}
            set {this.mtlColP = value;}
        }
        /// <summary>
        /// String under "M_HD_MTL". Any text, including an empty string or null, is accepted and
        /// stored unchanged.
        /// </summary>
        private string headMaterial;
        [DataMember(Name = "M_HD_MTL")]
        internal string HeadMaterial
        {
            get {return this.headMaterial;}
            set {this.headMaterial = value;}
        }
        private Double ahCount;
        [DataMember(Name = "NU_AH")]
        internal Double AhCount
        {
            get {return this.ahCount;}
            set {this.ahCount = value;}
        }
        /// <summary>
        /// The keys for METRI_TRASP, CAT_TRASP and K_RIC_TRASP are the property names themselves,
        /// so those names are part of the stored format.
        /// </summary>
        private Double metriTrasp;
        [DataMember]
        internal Double METRI_TRASP
        {
            get {return this.metriTrasp;}
            set {this.metriTrasp = value;}
        }
        /// <summary>
        /// A string between two Doubles. It defaults to null, while its numeric neighbours default
        /// to 0.
        /// </summary>
        private string catTrasp;
        [DataMember]
        internal string CAT_TRASP
        {
            get {return this.catTrasp;}
            set {this.catTrasp = value;}
        }
        private Double kRicTrasp;
        [DataMember]
        internal Double K_RIC_TRASP
        {
            get {return this.kRicTrasp;}
            set {this.kRicTrasp = value;}
        }
        /// <summary>
        /// Double keyed "KG_COIL". It is stored as assigned and does not update any other member.
        /// </summary>
        private Double kgCoil;
        [DataMember]
        internal Double KG_COIL
        {
            get {return this.kgCoil;}
            set {this.kgCoil = value;}
        }
        private Int32 operatingPoint14;
        [DataMember(Name = "OP_14")]
        internal Int32 OperatingPoint14
        {
            get{return this.operatingPoint14;}
            set{this.operatingPoint14 = value;}
        }
        /// <summary>
        /// Double despite the DayCountLt name, so values such as 1.5 under "GG_LT" survive a round
        /// trip.
        /// </summary>
        private Double dayCountLt;
        [DataMember(Name = "GG_LT")]
        internal Double DayCountLt
        {
            get {return this.dayCountLt;}
            set {this.dayCountLt = value;}
        }
        /// <summary>
        /// There is no backing field here; the property passes straight through to the GeometryData
        /// member. A value read from the "GEOMETRIA" key replaces GeometryData, and changes made
        /// through GeometryData are what this key writes out.
        /// </summary>
        [DataMember]
        internal Geometry GEOMETRIA
        {
            get {return this.GeometryData;}
            set {this.GeometryData = value;}
        }
        /// <summary>
        /// This string is separate from GEOMETRIA. Setting GEOM does not touch GeometryData, and
        /// setting GEOMETRIA does not touch GEOM.
        /// </summary>
        private string geom;
        [DataMember]
        internal string GEOM
        {
            get {return this.geom;}
            set {this.geom = value;}
        }
        /// <summary>
        /// "DV1" and "DV2" are two Doubles that are independent of the string keyed "DV" further
        /// down. The keys share a prefix but not storage.
        /// </summary>
        private Double deltaVoltage1;
        [DataMember(Name = "DV1")]
        internal Double DeltaVoltage1
        {
            get {return this.deltaVoltage1;}
            set {this.deltaVoltage1 = value;}
        }
        private Double deltaVoltage2;
        [DataMember(Name = "DV2")]
        internal Double DeltaVoltage2
        {
            get {return this.deltaVoltage2;}
            set {this.deltaVoltage2 = value;}
        }
        /// <summary>
        /// The DM_ keyed dimension Doubles from here on all use the same plain pass-through
        /// pattern. The serialized key is the Name string, and the property name is free to change.
        /// </summary>
        private Double dimensionZrC2;
        [DataMember(Name = "DM_ZR_C2")]
        internal Double DimensionZrC2
        {
            get {return this.dimensionZrC2;}
            set {this.dimensionZrC2 = value;}
        }
        private Double dimensionZrAxSl;
        [DataMember(Name = "DM_ZR_AX_SL")]
        internal Double DimensionZrAxSl
        {
            get {return this.dimensionZrAxSl;}
            set {this.dimensionZrAxSl = value;}
        }
        private Double dimensionZlPr;
        [DataMember(Name = "DM_ZL_PR")]
        internal Double DimensionZlPr
        {
            get {return this.dimensionZlPr;}
            set {this.dimensionZlPr = value;}
        }
        private Double dimensionZlUr;
        [DataMember(Name = "DM_ZL_UR")]
        internal Double DimensionZlUr
        {
            get {return this.dimensionZlUr;}
            set {this.dimensionZlUr = value;}
        }
        private Double dimensionZlC1;
        [DataMember(Name = "DM_ZL_C1")]
        internal Double DimensionZlC1
        {
            get {return this.dimensionZlC1;}
            set {this.dimensionZlC1 = value;}
        }
        private Double dimensionZlC2;
        [DataMember(Name = "DM_ZL_C2")]
        internal Double DimensionZlC2
        {
            get {return this.dimensionZlC2;}
            set {this.dimensionZlC2 = value;}
        }
        private Double dimensionZlAxSl;
        [DataMember(Name = "DM_ZL_AX_SL")]
        internal Double DimensionZlAxSl
        {
            get {return this.dimensionZlAxSl;}
            set {this.dimensionZlAxSl = value;}
        }
        /// <summary>
        /// No Name is given, so the key is "DM_Z_IAX_SLAB", spelled exactly like the property.
        /// </summary>
        private Double dimensionZIaxSlab;
        [DataMember]
        internal Double DM_Z_IAX_SLAB
        {
            get {return this.dimensionZIaxSlab;}
            set {this.dimensionZIaxSlab = value;}
        }
        /// <summary>
        /// A Boolean among the dimension Doubles. It defaults to false and is stored under the
        /// property name "GEOM_OPTIM".
        /// </summary>
        private Boolean geomOptim;
        [DataMember]
        internal Boolean GEOM_OPTIM
        {
            get { return this.geomOptim; }
            set { this.geomOptim = value; }
        }
        /// <summary>
        /// Declared string, not Double, even though nearby "DV1" and "DV2" are numeric. A stored
        /// number under "DV" would not bind to this string member.
        /// </summary>
        private string voltageLabel;
        [DataMember(Name = "DV")]
        internal string VoltageLabel
        {
            get { return this.voltageLabel; }
            set { this.voltageLabel = value; }
        }
        /// <summary>
        /// The key "DM_Z_AX_SLAB" differs from "DM_Z_IAX_SLAB" above by a single letter, so the two
        /// keys stay distinct.
        /// </summary>
        private Double dimensionZAxSlab;
        [DataMember]
        internal Double DM_Z_AX_SLAB
        {
            get {return this.dimensionZAxSlab;}
            set {this.dimensionZAxSlab = value;}
        }
        private Double dimensionXpMx;
        [DataMember(Name = "DM_XP_MX")]
        internal Double DimensionXpMx
        {
            get {return this.dimensionXpMx;}
            set {this.dimensionXpMx = value;}
        }
        private Double dimensionXaMx;
        [DataMember(Name = "DM_XA_MX")]
        internal Double DimensionXaMx
        {
            get {return this.dimensionXaMx;}
            set {this.dimensionXaMx = value;}
        }
        private Double dimensionXaCop;
        [DataMember(Name = "DM_XA_COP")]
        internal Double DimensionXaCop
        {
            get {return this.dimensionXaCop;}
            set {this.dimensionXaCop = value;}
        }
        private Double dimensionXSpM;
        [DataMember(Name = "DM_X_SP_M")]
        internal Double DimensionXSpM
        {
            get {return this.dimensionXSpM;}
            set {this.dimensionXSpM = value;}
        }
        private Double dimensionXRbMx;
        [DataMember(Name = "DM_X_RB_MX")]
        internal Double DimensionXRbMx
        {
            get {return this.dimensionXRbMx;}
            set {this.dimensionXRbMx = value;}
        }
        /// <summary>
        /// DimensionW and W0, W1 and W2 each have their own field. Their keys sort as "DM_W",
        /// "DM_W0", "DM_W1", "DM_W2" when written.
        /// </summary>
        private Double dimensionW;
        [DataMember(Name = "DM_W")]
        internal Double DimensionW
        {
            get {return this.dimensionW;}
            set {this.dimensionW = value;}
        }
        private Double dimensionW0;
        [DataMember(Name = "DM_W0")]
        internal Double DimensionW0
        {
            get {return this.dimensionW0;}
            set {this.dimensionW0 = value;}
        }
        private Double dimensionW1;
        [DataMember(Name = "DM_W1")]
        internal Double DimensionW1
        {
            get {return this.dimensionW1;}
            set {this.dimensionW1 = value;}
        }
        private Double dimensionW2;
        [DataMember(Name = "DM_W2")]
        internal Double DimensionW2
        {
            get {return this.dimensionW2;}
            set {this.dimensionW2 = value;}
        }
        /// <summary>
        /// The four DM_QY_ dimensions are unrelated fields. Nothing enforces any relation between
        /// their values, such as one exceeding another.
        /// </summary>
        private Double dimensionQyTa;
        [DataMember(Name = "DM_QY_TA")]
        internal Double DimensionQyTa
        {
            get {return this.dimensionQyTa;}
            set {this.dimensionQyTa = value;}
        }
        private Double dimensionQyTb;
        [DataMember(Name = "DM_QY_TB")]
        internal Double DimensionQyTb
        {
            get {return this.dimensionQyTb;}
            set {this.dimensionQyTb = value;}
        }
        private Double dimensionQyCs;
        [DataMember(Name = "DM_QY_CS")]
        internal Double DimensionQyCs
        {
            get {return this.dimensionQyCs;}
            set {this.dimensionQyCs = value;}
        }
        private Double dimensionQyCi;
        [DataMember(Name = "DM_QY_CI")]
        internal Double DimensionQyCi
        {
            get {return this.dimensionQyCi;}
            set {this.dimensionQyCi = value;}
        }
        private Double dimensionQxQl1;
        [DataMember(Name = "DM_QX_QL1")]
        internal Double DimensionQxQl1
        {
            get {return this.dimensionQxQl1;}
            set {this.dimensionQxQl1 = value;}
        }
        private Double dimensionQxQl2;
        [DataMember(Name = "DM_QX_QL2")]
        internal Double DimensionQxQl2
        {
            get {return this.dimensionQxQl2;}
            set {this.dimensionQxQl2 = value;}
        }
        /// <summary>
        /// No Name is given, so the key is "DM_POS_ASOLE". This differs from the neighbouring
        /// members, whose keys come from explicit Names.
        /// </summary>
        private Double dimensionPosAsole;
        [DataMember]
        internal Double DM_POS_ASOLE
        {
            get {return this.dimensionPosAsole;}
            set {this.dimensionPosAsole = value;}
        }
        /// <summary>
        /// DimensionPgluSp and the four DimensionPgluSa variants that follow are five independent
        /// Doubles. Setting DimensionPgluSa does not fill the numbered ones.
        /// </summary>
        private Double dimensionPgluSp;
        [DataMember(Name = "DM_PGLU_SP")]
        internal Double DimensionPgluSp
        {
            get {return this.dimensionPgluSp;}
            set {this.dimensionPgluSp = value;}
        }
        private Double dimensionPgluSa;
        [DataMember(Name = "DM_PGLU_SA")]
        internal Double DimensionPgluSa
        {
            get {return this.dimensionPgluSa;}
            set {this.dimensionPgluSa = value;}
        }
        private Double dimensionPgluSa1;
        [DataMember(Name = "DM_PGLU_SA1")]
        internal Double DimensionPgluSa1
        {
            get {return this.dimensionPgluSa1;}
            set {this.dimensionPgluSa1 = value;}
        }
        private Double dimensionPgluSa2;
        [DataMember(Name = "DM_PGLU_SA2")]
        internal Double DimensionPgluSa2
        {
            get {return this.dimensionPgluSa2;}
            set {this.dimensionPgluSa2 = value;}
        }
        private Double dimensionPgluSa3;
        [DataMember(Name = "DM_PGLU_SA3")]
        internal Double DimensionPgluSa3
        {
            get {return this.dimensionPgluSa3;}
            set {this.dimensionPgluSa3 = value;}
        }
        private Double dimensionXpCop;
        [DataMember(Name = "DM_XP_COP")]
        internal Double DimensionXpCop
        {
            get {return this.dimensionXpCop;}
            set {this.dimensionXpCop = value;}
        }
        private Double dimensionPgcoSa;
        [DataMember(Name = "DM_PGCO_SA")]
        internal Double DimensionPgcoSa
        {
            get {return this.dimensionPgcoSa;}
            set {this.dimensionPgcoSa = value;}
        }
        private Double dimensionPgcoSp;
        [DataMember(Name = "DM_PGCO_SP")]
        internal Double DimensionPgcoSp
        {
            get {return this.dimensionPgcoSp;}
            set {this.dimensionPgcoSp = value;}
        }
        /// <summary>
        /// A Double under "DM_PG_SC". Like its neighbours, it keeps 0 after reading data that lacks
        /// the key.
        /// </summary>
        private Double dimensionPgSc;
        [DataMember(Name = "DM_PG_SC")]
        internal Double DimensionPgSc
        {
            get {return this.dimensionPgSc;}
            set {this.dimensionPgSc = value;}
        }
        private Double dimensionPasSp;
        [DataMember(Name = "DM_PAS_SP")]
        internal Double DimensionPasSp
        {
            get {return this.dimensionPasSp;}
            set {this.dimensionPasSp = value;}
        }
        /// <summary>
        /// The DM_LG_ dimensions accept any Double, including negative values, because the setter
        /// performs no check.
        /// </summary>
        private Double dimensionLgTuM1;
        [DataMember(Name = "DM_LG_TU_M1")]
        internal Double DimensionLgTuM1
        {
            get {return this.dimensionLgTuM1;}
            set {this.dimensionLgTuM1 = value;}
        }
        private Double dimensionLgFlDu;
        [DataMember(Name = "DM_LG_FL_DU")]
        internal Double DimensionLgFlDu
        {
            get {return this.dimensionLgFlDu;}
            set {this.dimensionLgFlDu = value;}
        }
        private Double dimensionLgC1;
        [DataMember(Name = "DM_LG_C1")]
        internal Double DimensionLgC1
        {
            get {return this.dimensionLgC1;}
            set {this.dimensionLgC1 = value;}
        }
        private Double dimensionLgC2;
        [DataMember(Name = "DM_LG_C2")]
        internal Double DimensionLgC2
        {
            get {return this.dimensionLgC2;}
            set {this.dimensionLgC2 = value;}
        }
        private Double dimensionIaxTm;
        [DataMember(Name = "DM_IAX_TM")]
        internal Double DimensionIaxTm
        {
            get {return this.dimensionIaxTm;}
            set {this.dimensionIaxTm = value;}
        }
        /// <summary>
        /// The last three dimensions have no Name, so "DM_IAX_DUCT", "DM_IAX_COL_MN" and
        /// "DM_IAX_COL_ST" are the property names themselves.
        /// </summary>
        private Double dimensionIaxDuct;
        [DataMember]
        internal Double DM_IAX_DUCT
        {
            get {return this.dimensionIaxDuct;}
            set {this.dimensionIaxDuct = value;}
        }
        private Double dimensionIaxColMn;
        [DataMember]
        internal Double DM_IAX_COL_MN
        {
            get {return this.dimensionIaxColMn;}
            set {this.dimensionIaxColMn = value;}
        }
        /// <summary>
        /// When written, "DM_IAX_COL_MN" sorts before "DM_IAX_COL_ST", even though neither sets an
        /// Order.
        /// </summary>
        private Double dimensionIaxColSt;
        [DataMember]
        internal Double DM_IAX_COL_ST
        {
            get {return this.dimensionIaxColSt;}
            set {this.dimensionIaxColSt = value;}
        }

    }
}
