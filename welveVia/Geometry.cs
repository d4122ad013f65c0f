/*
 * Holds one geometry record as a data-contract object. It has an integer id and unit value, a
 * plant reference, a set of text codes, one flag and many double-valued dimensions and
 * coefficients, each behind a plain get/set property that the serializer writes. Three
 * constructors build a record: one from embedded default data, one from another Geometry, and one
 * from an XML geometry element together with its plant and tube type. All three funnel their
 * values positionally into the private Initialize, so none of them writes a backing field
 * directly. Copy is a thin wrapper over the copy constructor.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace welveVia
{
    /// <summary>
    /// Only the members marked DataMember, which are the properties and not the fields, take part
    /// in data-contract serialization. DataContractSerializer does not run a constructor when it
    /// deserializes, so the defaults set by the parameterless constructor do not apply to a
    /// deserialized record. Any member missing from the data keeps the CLR default: zero, false or
    /// null.
    /// </summary>
    [DataContract]
    internal sealed class Geometry
    {
        /// <summary>
        /// Every backing field is hidden from debugger variable windows, so each value shows once,
        /// under its property, rather than twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        /// <summary>
        /// The one member typed as a plant object rather than a primitive or string. Its accessors
        /// store and return whatever reference is given, null included.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XML_T_PLANT plant;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string geom;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string surf;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ottim;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool surfSt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string coilUse;

        /// <summary>
        /// The double fields from here on get no range checks or rounding in this class. Zero,
        /// negative, NaN or infinity are stored exactly as supplied.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmDiaTb;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmPasTu;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmPasRa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double paNaMn;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double paNaMx;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pnTuNip;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmLgNip;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmXNipSp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmXRifSp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmXRbSt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmXRbPt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pnRbSt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pnRbPt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pnRbSp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double sviRbSt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double sviRbPt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pnLftLug;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pnC1r;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string opTubSur;

        /// <summary>
        /// The block of double coefficients starts here. Initialize takes the values after kDpa as
        /// number1 to number16, mixed with tbLayout and uniGeom, so those parameters carry no field
        /// names.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double kDpa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int uniGeom;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string tbLayout;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double maPrNtmx;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double k11;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double k12;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double k13;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double k0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double k1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double k2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double k3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double k5;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double k6;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double kEtaw;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double eqcur;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmD;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmE1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmE2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmNomSdPlt;

        /// <summary>
        /// The serialized member name is the property name. Renaming any DataMember property
        /// changes the names in the serialized form, and data written under the old name will no
        /// longer load into it.
        /// </summary>
        [DataMember]
        internal int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// The setter replaces the reference and does not copy the plant object. Two records given
        /// the same plant therefore share it.
        /// </summary>
        [DataMember]
        internal XML_T_PLANT Plant
        {
            get
            {
                return plant;
            }
            set
            {
                plant = value;
            }
        }

        [DataMember]
        internal string GEOM
        {
            get
            {
                return geom;
            }
            set
            {
                geom = value;
            }
        }

        [DataMember]
        internal string SURF
        {
            get
            {
                return surf;
            }
            set
            {
                surf = value;
            }
        }

        [DataMember]
        internal string OTTIM
        {
            get
            {
                return ottim;
            }
            set
            {
                ottim = value;
            }
        }

        /// <summary>
        /// The one boolean member. The parameterless constructor derives its default from an
        /// embedded integer, treating any nonzero value as true.
        /// </summary>
        [DataMember]
        internal bool SURF_ST
        {
            get
            {
                return surfSt;
            }
            set
            {
                surfSt = value;
            }
        }

        [DataMember]
        internal string COIL_USE
        {
            get
            {
                return coilUse;
            }
            set
            {
                coilUse = value;
            }
        }

        [DataMember]
        internal double DM_DIA_TB
        {
            get
            {
                return dmDiaTb;
            }
            set
            {
                dmDiaTb = value;
            }
        }

        [DataMember]
        internal double DM_PAS_TU
        {
            get
            {
                return dmPasTu;
            }
            set
            {
                dmPasTu = value;
            }
        }

        [DataMember]
        internal double DM_PAS_RA
        {
            get
            {
                return dmPasRa;
            }
            set
            {
                dmPasRa = value;
            }
        }

        [DataMember]
        internal double PA_NA_MN
        {
            get
            {
                return paNaMn;
            }
            set
            {
                paNaMn = value;
            }
        }

        [DataMember]
        internal double PA_NA_MX
        {
            get
            {
                return paNaMx;
            }
            set
            {
                paNaMx = value;
            }
        }

        [DataMember]
        internal string PN_TU_NIP
        {
            get
            {
                return pnTuNip;
            }
            set
            {
                pnTuNip = value;
            }
        }

        [DataMember]
        internal double DM_LG_NIP
        {
            get
            {
                return dmLgNip;
            }
            set
            {
                dmLgNip = value;
            }
        }

        [DataMember]
        internal double DM_X_NIP_SP
        {
            get
            {
                return dmXNipSp;
            }
            set
            {
                dmXNipSp = value;
            }
        }

        [DataMember]
        internal double DM_X_RIF_SP
        {
            get
            {
                return dmXRifSp;
            }
            set
            {
                dmXRifSp = value;
            }
        }

        [DataMember]
        internal double DM_X_RB_ST
        {
            get
            {
                return dmXRbSt;
            }
            set
            {
                dmXRbSt = value;
            }
        }

        [DataMember]
        internal double DM_X_RB_PT
        {
            get
            {
                return dmXRbPt;
            }
            set
            {
                dmXRbPt = value;
            }
        }

        [DataMember]
        internal string PN_RB_ST
        {
            get
            {
                return pnRbSt;
            }
            set
            {
                pnRbSt = value;
            }
        }

        [DataMember]
        internal string PN_RB_PT
        {
            get
            {
                return pnRbPt;
            }
            set
            {
                pnRbPt = value;
            }
        }

        [DataMember]
        internal string PN_RB_SP
        {
            get
            {
                return pnRbSp;
            }
            set
            {
                pnRbSp = value;
            }
        }

        [DataMember]
        internal double SVI_RB_ST
        {
            get
            {
                return sviRbSt;
            }
            set
            {
                sviRbSt = value;
            }
        }

        [DataMember]
        internal double SVI_RB_PT
        {
            get
            {
                return sviRbPt;
            }
            set
            {
                sviRbPt = value;
            }
        }

        [DataMember]
        internal string PN_LFT_LUG
        {
            get
            {
                return pnLftLug;
            }
            set
            {
                pnLftLug = value;
            }
        }

        [DataMember]
        internal string PN_C1R
        {
            get
            {
                return pnC1r;
            }
            set
            {
                pnC1r = value;
            }
        }

        [DataMember]
        internal string OP_TUB_SUR
        {
            get
            {
                return opTubSur;
            }
            set
            {
                opTubSur = value;
            }
        }

        [DataMember]
        internal double K_DPA
        {
            get
            {
                return kDpa;
            }
            set
            {
                kDpa = value;
            }
        }

        /// <summary>
        /// Integer member that sits among the doubles. In the Initialize parameter list it comes
        /// between number4 and number5, not beside kDpa as in the field order.
        /// </summary>
        [DataMember]
        internal int UNI_GEOM
        {
            get
            {
                return uniGeom;
            }
            set
            {
                uniGeom = value;
            }
        }

        /// <summary>
        /// Text member that Initialize receives just before the unnamed number parameters, and not
        /// next to UNI_GEOM as in the field order.
        /// </summary>
        [DataMember]
        internal string TB_LAYOUT
        {
            get
            {
                return tbLayout;
            }
            set
            {
                tbLayout = value;
            }
        }

        [DataMember]
        internal double MA_PR_NTMX
        {
            get
            {
                return maPrNtmx;
            }
            set
            {
                maPrNtmx = value;
            }
        }

        [DataMember]
        internal double K11
        {
            get
            {
                return k11;
            }
            set
            {
                k11 = value;
            }
        }

        [DataMember]
        internal double K12
        {
            get
            {
                return k12;
            }
            set
            {
                k12 = value;
            }
        }

        [DataMember]
        internal double K13
        {
            get
            {
                return k13;
            }
            set
            {
                k13 = value;
            }
        }

        [DataMember]
        internal double K0
        {
            get
            {
                return k0;
            }
            set
            {
                k0 = value;
            }
        }

        [DataMember]
        internal double K1
        {
            get
            {
                return k1;
            }
            set
            {
                k1 = value;
            }
        }

        [DataMember]
        internal double K2
        {
            get
            {
                return k2;
            }
            set
            {
                k2 = value;
            }
        }

        [DataMember]
        internal double K3
        {
            get
            {
                return k3;
            }
            set
            {
                k3 = value;
            }
        }

        [DataMember]
        internal double K5
        {
            get
            {
                return k5;
            }
            set
            {
                k5 = value;
            }
        }

        [DataMember]
        internal double K6
        {
            get
            {
                return k6;
            }
            set
            {
                k6 = value;
            }
        }

        [DataMember]
        internal double K_ETAW
        {
            get
            {
                return kEtaw;
            }
            set
            {
                kEtaw = value;
            }
        }

        [DataMember]
        internal double EQCUR
        {
            get
            {
                return eqcur;
            }
            set
            {
                eqcur = value;
            }
        }

        [DataMember]
        internal double DM_D
        {
            get
            {
                return dmD;
            }
            set
            {
                dmD = value;
            }
        }

        [DataMember]
        internal double DM_E1
        {
            get
            {
                return dmE1;
            }
            set
            {
                dmE1 = value;
            }
        }

        [DataMember]
        internal double DM_E2
        {
            get
            {
                return dmE2;
            }
            set
            {
                dmE2 = value;
            }
        }

        /// <summary>
        /// Last serialized member. Like the others, its value is set only through its setter or
        /// through Initialize, and it is never derived from other fields.
        /// </summary>
        [DataMember]
        internal double DM_NOM_SD_PLT
        {
            get
            {
                return dmNomSdPlt;
            }
            set
            {
                dmNomSdPlt = value;
            }
        }

        /// <summary>
        /// Builds a record from embedded default data. The int and double values are read from the
        /// embedded data reader at fixed positions. Every text parameter, including the plant name,
        /// is an empty string.
        /// </summary>
        internal Geometry()
        {
            // The flag argument is the embedded integer compared with zero, so 0 gives false and 1
            // or -1 gives true. The reads run left to right in argument order, so a reordered
            // argument must take its matching read with it, or values land in the wrong parameter.
            Initialize(Holders.EmbeddedDataReader.ReadInt32(105060), Holders.EmbeddedDataReader.ReadInt32(105064), "", "", "", "", Holders.EmbeddedDataReader.ReadInt32(105068) != 0, "", Holders.EmbeddedDataReader.ReadDouble(105072), Holders.EmbeddedDataReader.ReadDouble(105080), Holders.EmbeddedDataReader.ReadDouble(105088), Holders.EmbeddedDataReader.ReadDouble(105096), Holders.EmbeddedDataReader.ReadDouble(105104), "", Holders.EmbeddedDataReader.ReadDouble(105112), Holders.EmbeddedDataReader.ReadDouble(105120), Holders.EmbeddedDataReader.ReadDouble(105128), Holders.EmbeddedDataReader.ReadDouble(105136), Holders.EmbeddedDataReader.ReadDouble(105144), "", "", "", Holders.EmbeddedDataReader.ReadDouble(105152), Holders.EmbeddedDataReader.ReadDouble(105160), "", "", "", Holders.EmbeddedDataReader.ReadDouble(105168), "", Holders.EmbeddedDataReader.ReadDouble(105176), Holders.EmbeddedDataReader.ReadDouble(105184), Holders.EmbeddedDataReader.ReadDouble(105192), Holders.EmbeddedDataReader.ReadDouble(105200), Holders.EmbeddedDataReader.ReadInt32(105208), Holders.EmbeddedDataReader.ReadDouble(105212), Holders.EmbeddedDataReader.ReadDouble(105220), Holders.EmbeddedDataReader.ReadDouble(105228), Holders.EmbeddedDataReader.ReadDouble(105236), Holders.EmbeddedDataReader.ReadDouble(105244), Holders.EmbeddedDataReader.ReadDouble(105252), Holders.EmbeddedDataReader.ReadDouble(105260), Holders.EmbeddedDataReader.ReadDouble(105268), Holders.EmbeddedDataReader.ReadDouble(105276), Holders.EmbeddedDataReader.ReadDouble(105284), Holders.EmbeddedDataReader.ReadDouble(105292), Holders.EmbeddedDataReader.ReadDouble(105300));
        }

        /// <summary>
        /// Builds a record from the values of an existing Geometry. Each argument is obtained by
        /// passing source to a Holders member and is handed to Initialize in the same positional
        /// order the other constructors use.
        /// </summary>
        internal Geometry(Geometry source)
        {
            // The plant id and plant name are not read from source directly. ServiceHolder024 is
            // applied to source first, and its result goes through InstanceHolder1278 and
            // SingletonHolder032. The XML constructor applies those same two holders to xmlPlant,
            // so both constructors take plant values along one path. Every other argument,
            // including the one in the opTubSur position, comes straight from source.
            Initialize(Holders.Holder105.Get(source), Holders.InstanceHolder1278.Get(Holders.ServiceHolder024.Get(source)), Holders.SingletonHolder032.Get(Holders.ServiceHolder024.Get(source)), Holders.InstanceHolder0132.Get(source), Holders.InstanceHolder0114.Get(source), Holders.SingletonHolder0224.Get(source), Holders.QuillHolder.Get(source), Holders.SingletonHolder0582.Get(source), Holders.ServiceHolder051.Get(source), Holders.GeometryNumbers.Get(source), Holders.SingletonHolder1303.Get(source), Holders.WetlandHolder.Get(source), Holders.SingletonHolder0024.Get(source), Holders.SingletonHolder0544.Get(source), Holders.SingletonHolder1392.Get(source), Holders.SingletonMarker061.Get(source), Holders.GetterHolder17.Get(source), Holders.Holder0353.Get(source), Holders.SelfHolder0692.Get(source), Holders.SingletonHolder0512.Get(source), Holders.InstanceHolder1185.Get(source), Holders.SelfHolder056.Get(source), Holders.SingletonHolder040.Get(source), Holders.SingletonHolder145.Get(source), Holders.GetterHolder25.Get(source), Holders.InstanceHolder0207.Get(source), Holders.Holder004.Get(source), Holders.InstanceHolder49.Get(source), Holders.SelfHolder130.Get(source), Holders.SelfHolder82.Get(source), Holders.GetterHolder31.Get(source), Holders.SharedInstanceHolder036.Get(source), Holders.InstanceHolder0473.Get(source), Holders.SingletonHolder0383.Get(source), Holders.GetterHolder35.Get(source), Holders.SingletonHolder0842.Get(source), Holders.SharedHolder055.Get(source), Holders.InstanceHolder0826.Get(source), Holders.InstanceHolder1016.Get(source), Holders.InstanceHolder1346.Get(source), Holders.SingletonHolder0063.Get(source), Holders.InstanceHolder0567.Get(source), Holders.ServiceHolder112.Get(source), Holders.InstanceHolder0776.Get(source), Holders.Holder0972.Get(source), Holders.Holder0883.Get(source));
        }

        /// <summary>
        /// A new record with the values of this one.
        /// </summary>
        internal Geometry Copy()
        {
            // The copy constructor gathers every value through the Holders getters and Initialize,
            // not through the properties or fields of this instance.
            return new Geometry(this);
        }

        /// <summary>
        /// Geometry code of a manually entered geometry, read from the resource set under its own
        /// name.
        /// </summary>
        internal static string MANUALE
        {
            // The string is looked up on every get and is not cached, so a change to
            // ResourceStrings.Culture changes later results. The key is the property's own name,
            // so renaming the property changes the key. ResourceManager.GetString returns null
            // when no resource has that key.
            get { return Holders.ResourceStrings.ResourceManager.GetString(nameof(MANUALE), Holders.ResourceStrings.Culture); }
        }

        /// <summary>
        /// Builds a record from an XML geometry element. Apart from the plant id and name, which
        /// come from xmlPlant, and one argument, which comes from tubeType, every value is read
        /// from xmlGeometry.
        /// </summary>
        internal Geometry(XML_GEOMETRY xmlGeometry, XML_T_PLANT xmlPlant, XML_TIPO_TUBO tubeType)
        {
            // The argument in the opTubSur position, the 27th, is read from tubeType through
            // SingletonHolder094 and not from xmlGeometry. A record's opTubSur value therefore
            // follows the tube type passed in, even when the same XML geometry is used with
            // different tube types.
            Initialize(Holders.Sentinel056.Get(xmlGeometry), Holders.InstanceHolder1278.Get(xmlPlant), Holders.SingletonHolder032.Get(xmlPlant), Holders.InstanceHolder78.Get(xmlGeometry), Holders.CedarNode.Get(xmlGeometry), Holders.SingletonHolder0592.Get(xmlGeometry), Holders.SharedInstanceHolder067.Get(xmlGeometry), Holders.InstanceHolder1022.Get(xmlGeometry), Holders.XmlGetterHolder09.Get(xmlGeometry), Holders.InstanceHolderFive.Get(xmlGeometry), Holders.Holder0283.Get(xmlGeometry), Holders.InstanceHolder0517.Get(xmlGeometry), Holders.InstanceHolder0536.Get(xmlGeometry), Holders.InstanceHolder131.Get(xmlGeometry), Holders.XmlGetterHolder15.Get(xmlGeometry), Holders.InstanceHolder0632.Get(xmlGeometry), Holders.Holder0933.Get(xmlGeometry), Holders.InstanceHolder0216.Get(xmlGeometry), Holders.InstanceHolder0062.Get(xmlGeometry), Holders.InstanceHolder031.Get(xmlGeometry), Holders.SelfHolder123.Get(xmlGeometry), Holders.InstanceHolder049.Get(xmlGeometry), Holders.InstanceHolder1215.Get(xmlGeometry), Holders.InstanceHolder28.Get(xmlGeometry), Holders.InstanceHolder135.Get(xmlGeometry), Holders.InstanceHolder0914.Get(xmlGeometry), Holders.SingletonHolder094.Get(tubeType), Holders.GroveHolder.Get(xmlGeometry), Holders.SelfHolder0852.Get(xmlGeometry), Holders.InstanceHolder0726.Get(xmlGeometry), Holders.SingletonHolder0754.Get(xmlGeometry), Holders.XmlGetterHolder32.Get(xmlGeometry), Holders.SingletonHolder0194.Get(xmlGeometry), Holders.ServiceHolder058.Get(xmlGeometry), Holders.InstanceHolder143.Get(xmlGeometry), Holders.InstanceHolder0182.Get(xmlGeometry), Holders.XenonHolder.Get(xmlGeometry), Holders.SelfHolder1123.Get(xmlGeometry), Holders.SingletonHolder0873.Get(xmlGeometry), Holders.FlintHolder.Get(xmlGeometry), Holders.SharedInstanceHolder118.Get(xmlGeometry), Holders.InstanceHolder152.Get(xmlGeometry), Holders.XmlGetterHolder43.Get(xmlGeometry), Holders.InstanceHolder1007.Get(xmlGeometry), Holders.SharedInstanceHolder004.Get(xmlGeometry), Holders.SingletonHolder0794.Get(xmlGeometry));
        }

        /// <summary>
        /// Common setup for every constructor. Many parameters share a type, above all the long run
        /// of doubles named number1 to number16, so a caller that swaps two of them still compiles
        /// and silently stores the values in the wrong slots. The argument order at each call site
        /// must match this list exactly.
        /// </summary>
        private void Initialize(int id, int plantId, string plantName, string geom, string surf, string ottim, bool surfSt, string coilUse, double dmDiaTb, double dmPasTu, double dmPasRa, double paNaMn, double paNaMx, string pnTuNip, double dmLgNip, double dmXNipSp, double dmXRifSp, double dmXRbSt, double dmXRbPt, string pnRbSt, string pnRbPt, string pnRbSp, double sviRbSt, double sviRbPt, string pnLftLug, string pnC1r, string opTubSur, double kDpa, string tbLayout, double number1, double number2, double number3, double number4, int uniGeom, double number5, double number6, double number7, double number8, double number9, double number10, double number11, double number12, double number13, double number14, double number15, double number16)
        {
            // Each step passes this instance and one argument to a separate Holders member, in
            // parameter order. Moving a step or pairing it with a different argument changes which
            // value each member receives.
            Holders.SingletonHolder0954.Invoke(this, id);
            // The one step that takes two parameters. plantId and plantName are first combined by
            // SelfHolder127, and only its result reaches Holder0503 with this instance.
            Holders.Holder0503.Invoke(this, Holders.SelfHolder127.Invoke(plantId, plantName));
            Holders.SelfHolder0432.Invoke(this, geom);
            Holders.InstanceHolder0577.Invoke(this, surf);
            Holders.CedarCairn.Invoke(this, ottim);
            // The flag arrives as a ready bool here. Each constructor does its own conversion
            // beforehand, such as the nonzero test in the parameterless constructor.
            Holders.Sentinel038.Invoke(this, surfSt);
            Holders.InstanceHolder0583.Invoke(this, coilUse);
            Holders.InstanceHolder1037.Invoke(this, dmDiaTb);
            Holders.SetterHolder09.Invoke(this, dmPasTu);
            Holders.SingletonHolder1174.Invoke(this, dmPasRa);
            Holders.InstanceHolder0455.Invoke(this, paNaMn);
            Holders.SetterHolder12.Invoke(this, paNaMx);
            Holders.Holder102.Invoke(this, pnTuNip);
            Holders.InstanceHolder1010.Invoke(this, dmLgNip);
            Holders.InstanceHolder091.Invoke(this, dmXNipSp);
            Holders.SingletonHolder1374.Invoke(this, dmXRifSp);
            Holders.SingletonHolder0984.Invoke(this, dmXRbSt);
            Holders.SingletonHolder105.Invoke(this, dmXRbPt);
            Holders.InstanceHolder1044.Invoke(this, pnRbSt);
            Holders.IrisKnoll.Invoke(this, pnRbPt);
            Holders.InstanceHolder47.Invoke(this, pnRbSp);
            Holders.SingletonHolder0812.Invoke(this, sviRbSt);
            Holders.InstanceHolder1214.Invoke(this, sviRbPt);
            Holders.SharedInstanceHolder001.Invoke(this, pnLftLug);
            Holders.ServiceHolder055.Invoke(this, pnC1r);
            Holders.InstanceHolder1136.Invoke(this, opTubSur);
            Holders.SingletonHolder1304.Invoke(this, kDpa);
            // tbLayout is handled before the numeric block, as in the parameter list, even though
            // the text fields are otherwise grouped earlier.
            Holders.SelfHolder142.Invoke(this, tbLayout);
            // number1 to number4 are handed on one by one, each to its own Holders member. Their
            // meaning comes only from their position in the call.
            Holders.SharedHolder027.Invoke(this, number1);
            Holders.InstanceHolder0965.Invoke(this, number2);
            Holders.SingletonHolder140.Invoke(this, number3);
            Holders.InstanceHolder80.Invoke(this, number4);
            // uniGeom breaks the numeric run here, after number4. This matches its place in the
            // parameter list, so every caller must put the int argument between the fourth and
            // fifth unnamed doubles.
            Holders.Holder062.Invoke(this, uniGeom);
            // number5 to number16 follow in order, each through its own Holders member. Inserting
            // a parameter anywhere in this run shifts every later value unless every constructor's
            // call is updated in step.
            Holders.InstanceHolder001.Invoke(this, number5);
            Holders.InstanceHolder0313.Invoke(this, number6);
            Holders.SingletonHolder0342.Invoke(this, number7);
            Holders.SharedHolder085.Invoke(this, number8);
            Holders.SingletonHolder108.Invoke(this, number9);
            Holders.SingletonHolder0084.Invoke(this, number10);
            Holders.InstanceHolder0806.Invoke(this, number11);
            Holders.Sentinel033.Invoke(this, number12);
            Holders.Sentinel058.Invoke(this, number13);
            Holders.InstanceHolder0864.Invoke(this, number14);
            Holders.SetterHolder45.Invoke(this, number15);
            // Last step of Initialize. No validation or derived value follows, so a record is
            // complete once the final positional argument has been handed on.
            Holders.SetterHolder46.Invoke(this, number16);
        }
    }
}
