/*
 * Stores the numeric dimensions, flow-type inputs, tube and fin records and thermal values as
 * internal properties marked [DataMember], so a data-contract serializer writes and reads them by
 * property name. Most properties are plain get/set pairs over a private field and check nothing.
 * The exceptions are the manifold tube properties, which pass every assigned value through
 * SingletonHolder1002.Normalize, and ALETTA and TUBO_SCAMBIO, which forward to FinSpec and
 * ExchangerTube instead of owning a field. CacheEnumValues is separate from these: it reads codes
 * from a MeasurementSet and stores their description texts in private fields. Those texts match
 * the set only as it was at the time of the call.
 */
namespace welveVia
{
	using Holders;
	using System;
	using System.Runtime.Serialization;

	internal sealed partial class Variables
	{
		/// <summary>
		/// These cached texts carry no [DataMember], unlike the properties further down, so they
		/// are not part of the serialized form. Their values come from CacheEnumValues, which
		/// assigns each field once per call.
		/// </summary>
		private string instanceHolder0964Description;
		private string holder0582Description;
		private string codeKind03Description;
		private string instanceHolder006Description;
		private string glacierHolderDescription;
		private string holder099Description;
		private string holder0043Description;
		private string holder100Description;
		private string instanceHolder0884Description;
		private string instanceHolder067Description;
		private string codeKind11Description;
		private string instanceHolder0725Description;
		private string instanceHolder0033Description;
		private string instanceHolder62Description;
		private string sentinel036Description;
		private string instanceHolder0655Description;
		private string selfHolder31Description;
		private string codeKind18Description;
		private string selfHolder129Description;
		private string selfHolder1223Description;
		private string codeKind21Description;
		private string singletonHolder116Description;
		private string codeKind23Description;
		private string singletonMarker118Description;
		private string instanceHolder0025Description;
		private string singletonMarker100Description;
		private string instanceHolder1275Description;
		private string instanceHolder0974Description;
		private string instanceHolder0687Description;

		/// <summary>
		/// Copies a readable description for each measurement code the given set reports into the
		/// matching description field. This is a snapshot: if the set's codes change later, the
		/// stored descriptions keep the old text until this method runs again.
		/// </summary>
		internal void CacheEnumValues(MeasurementSet a)
		{
			// Each line asks a holder type's static GetCode for one code from the set, converts it
			// to text and stores it in one field. The lines do not depend on each other, so their
			// order does not matter. If one call throws, the fields assigned before it already
			// hold the new text and the ones after it keep what they held before.
			this.instanceHolder0964Description = EnumHelper.GetEnumDescription(InstanceHolder0964.GetCode(a));
			this.holder0582Description = EnumHelper.GetEnumDescription(Holder0582.GetCode(a));
			this.codeKind03Description = EnumHelper.GetEnumDescription(CodeKind03.GetCode(a));
			this.instanceHolder006Description = EnumHelper.GetEnumDescription(InstanceHolder006.GetCode(a));
			this.glacierHolderDescription = EnumHelper.GetEnumDescription(GlacierHolder.GetCode(a));
			this.holder099Description = EnumHelper.GetEnumDescription(Holder099.GetCode(a));
			this.holder0043Description = EnumHelper.GetEnumDescription(Holder0043.GetCode(a));
			this.holder100Description = EnumHelper.GetEnumDescription(Holder100.GetCode(a));
			this.instanceHolder0884Description = EnumHelper.GetEnumDescription(InstanceHolder0884.GetCode(a));
			this.instanceHolder067Description = EnumHelper.GetEnumDescription(InstanceHolder067.GetCode(a));
			this.codeKind11Description = EnumHelper.GetEnumDescription(CodeKind11.GetCode(a));
			this.instanceHolder0725Description = EnumHelper.GetEnumDescription(InstanceHolder0725.GetCode(a));
			this.instanceHolder0033Description = EnumHelper.GetEnumDescription(InstanceHolder0033.GetCode(a));
			this.instanceHolder62Description = EnumHelper.GetEnumDescription(InstanceHolder62.GetCode(a));
			this.sentinel036Description = EnumHelper.GetEnumDescription(Sentinel036.GetCode(a));
			this.instanceHolder0655Description = EnumHelper.GetEnumDescription(InstanceHolder0655.GetCode(a));
			this.selfHolder31Description = EnumHelper.GetEnumDescription(SelfHolder31.GetCode(a));
			this.codeKind18Description = EnumHelper.GetEnumDescription(CodeKind18.GetCode(a));
			this.selfHolder129Description = EnumHelper.GetEnumDescription(SelfHolder129.GetCode(a));
			this.selfHolder1223Description = EnumHelper.GetEnumDescription(SelfHolder1223.GetCode(a));
			this.codeKind21Description = EnumHelper.GetEnumDescription(CodeKind21.GetCode(a));
			this.singletonHolder116Description = EnumHelper.GetEnumDescription(SingletonHolder116.GetCode(a));
			this.codeKind23Description = EnumHelper.GetEnumDescription(CodeKind23.GetCode(a));
			this.singletonMarker118Description = EnumHelper.GetEnumDescription(SingletonMarker118.GetCode(a));
			this.instanceHolder0025Description = EnumHelper.GetEnumDescription(InstanceHolder0025.GetCode(a));
			this.singletonMarker100Description = EnumHelper.GetEnumDescription(SingletonMarker100.GetCode(a));
			this.instanceHolder1275Description = EnumHelper.GetEnumDescription(InstanceHolder1275.GetCode(a));
			this.instanceHolder0974Description = EnumHelper.GetEnumDescription(InstanceHolder0974.GetCode(a));
			this.instanceHolder0687Description = EnumHelper.GetEnumDescription(InstanceHolder0687.GetCode(a));
		}

		/// <summary>
		/// The factor is kept as a double; the setter takes a whole number, as Calculation passes it
		/// after truncating the value it read.
		/// </summary>
		private double materialCorrectionFactor;

		/// <summary>
		/// This is a method pair, not a property with [DataMember], so the serializer neither
		/// writes nor reads the factor. Its value has to be set again after loading.
		/// </summary>
		internal double GetMaterialCorrectionFactor()
		{
			return this.materialCorrectionFactor;
		}

		/// <summary>
		/// The int widens to double without loss, so passing 3 stores 3.0. A fractional value such
		/// as 2.7 cannot arrive through this setter, so the getter only returns whole numbers set
		/// here.
		/// </summary>
		internal void SetMaterialCorrectionFactor(int value)
		{
			this.materialCorrectionFactor = value;
		}

		/// <summary>
		/// DataContractSerializer writes internal members too, because they carry [DataMember]. No
		/// Name is given, so the property name is the serialized name. Renaming any property here
		/// stops data saved under the old name from loading into it.
		/// </summary>
		private bool resultRaw;
		/// <summary>
		/// A bool defaults to false, so a loaded object keeps false when the saved data has no
		/// element for this name.
		/// </summary>
		[DataMember]
		internal bool RESULT_RAW
		{
			get
			{
				return this.resultRaw;
			}
			set
			{
				this.resultRaw = value;
			}
		}

		/// <summary>
		/// Both air type inputs are stored as plain ints with no range check. Setting one leaves
		/// the other unchanged, and 0 is the default until a value is assigned.
		/// </summary>
		private int airTypeInput1;
		[DataMember]
		internal int AirTypeInput1
		{
			get
			{
				return this.airTypeInput1;
			}
			set
			{
				this.airTypeInput1 = value;
			}
		}

		private int airTypeInput2;
		[DataMember]
		internal int AirTypeInput2
		{
			get
			{
				return this.airTypeInput2;
			}
			set
			{
				this.airTypeInput2 = value;
			}
		}

		/// <summary>
		/// The fluid type inputs follow the same pattern as the air type inputs: two independent
		/// ints, stored as given, with 0 as the default.
		/// </summary>
		private int fluidTypeInput1;
		[DataMember]
		internal int FluidTypeInput1
		{
			get
			{
				return this.fluidTypeInput1;
			}
			set
			{
				this.fluidTypeInput1 = value;
			}
		}

		private int fluidTypeInput2;
		[DataMember]
		internal int FluidTypeInput2
		{
			get
			{
				return this.fluidTypeInput2;
			}
			set
			{
				this.fluidTypeInput2 = value;
			}
		}

		/// <summary>
		/// Stays null until it is set, and a null value is serialized as such.
		/// </summary>
		private string userId;
		[DataMember]
		internal string USER_ID
		{
			get => this.userId;
			set => this.userId = value;
		}

		/// <summary>
		/// The text is stored exactly as assigned. Nothing here matches it against a list of
		/// allowed uses, and empty and null are both kept.
		/// </summary>
		private string coilUse;
		[DataMember]
		internal string COIL_USE
		{
			get
			{
				return this.coilUse;
			}
			set
			{
				this.coilUse = value;
			}
		}

		/// <summary>
		/// None of the dimension setters check their input. Zero, negative, NaN or infinite values
		/// are stored and serialized as given, so the code that reads them has to handle those
		/// cases.
		/// </summary>
		private double dmDiaC1;
		[DataMember]
		internal double DM_DIA_C1
		{
			get
			{
				return this.dmDiaC1;
			}
			set
			{
				this.dmDiaC1 = value;
			}
		}

		/// <summary>
		/// Despite the temporary-looking name, this value is a [DataMember] and is saved and
		/// restored with the permanent dimensions.
		/// </summary>
		private double dmDiaCTmp;
		[DataMember]
		internal double DM_DIA_C_TMP
		{
			get => this.dmDiaCTmp;
			set => this.dmDiaCTmp = value;
		}

		/// <summary>
		/// Each numbered diameter is its own field. Assigning DM_DIA_C2 leaves DM_DIA_C1, DM_DIA_C3
		/// and DM_DIA_C4 unchanged.
		/// </summary>
		private double dmDiaC2;
		[DataMember]
		internal double DM_DIA_C2
		{
			get
			{
				return this.dmDiaC2;
			}
			set
			{
				this.dmDiaC2 = value;
			}
		}

		private double dmDiaC3;
		[DataMember]
		internal double DM_DIA_C3
		{
			get
			{
				return this.dmDiaC3;
			}
			set
			{
				this.dmDiaC3 = value;
			}
		}

		private double dmDiaC4;
		[DataMember]
		internal double DM_DIA_C4
		{
			get
			{
				return this.dmDiaC4;
			}
			set
			{
				this.dmDiaC4 = value;
			}
		}

		private double dmDiaCG;
		[DataMember]
		internal double DM_DIA_CG
		{
			get
			{
				return this.dmDiaCG;
			}
			set
			{
				this.dmDiaCG = value;
			}
		}

		private double dmDiaCM;
		[DataMember]
		internal double DM_DIA_CM
		{
			get
			{
				return this.dmDiaCM;
			}
			set
			{
				this.dmDiaCM = value;
			}
		}

		private double dmDiaCP;
		[DataMember]
		internal double DM_DIA_CP
		{
			get
			{
				return this.dmDiaCP;
			}
			set
			{
				this.dmDiaCP = value;
			}
		}

		private double dmFH;
		[DataMember]
		internal double DM_FH
		{
			get
			{
				return this.dmFH;
			}
			set
			{
				this.dmFH = value;
			}
		}

		private double dmFW;
		[DataMember]
		internal double DM_FW
		{
			get
			{
				return this.dmFW;
			}
			set
			{
				this.dmFW = value;
			}
		}

		/// <summary>
		/// The expression-bodied accessors from here on behave the same as the block-bodied ones
		/// above. Only their layout differs.
		/// </summary>
		private double dmY;
		[DataMember]
		internal double DM_Y
		{
			get => this.dmY;
			set => this.dmY = value;
		}

		private double dmC;
		[DataMember]
		internal double DM_C
		{
			get => this.dmC;
			set => this.dmC = value;
		}

		private double dmD;
		[DataMember]
		internal double DM_D
		{
			get => this.dmD;
			set => this.dmD = value;
		}

		private double dmDD;
		[DataMember]
		internal double DM_DD
		{
			get => this.dmDD;
			set => this.dmDD = value;
		}

		private double dmE;
		[DataMember]
		internal double DM_E
		{
			get => this.dmE;
			set => this.dmE = value;
		}

		private double dmF;
		[DataMember]
		internal double DM_F
		{
			get => this.dmF;
			set => this.dmF = value;
		}

		private double dmF0;
		[DataMember]
		internal double DM_F0
		{
			get => this.dmF0;
			set => this.dmF0 = value;
		}

		/// <summary>
		/// DM_PK1 to DM_PK11 are independent doubles except DM_PK4. Code that loops over them has
		/// to treat DM_PK4 separately, because it is text.
		/// </summary>
		private double dmPK1;
		[DataMember]
		internal double DM_PK1
		{
			get => this.dmPK1;
			set => this.dmPK1 = value;
		}

		private double dmPK2;
		[DataMember]
		internal double DM_PK2
		{
			get => this.dmPK2;
			set => this.dmPK2 = value;
		}

		private double dmPK3;
		[DataMember]
		internal double DM_PK3
		{
			get => this.dmPK3;
			set => this.dmPK3 = value;
		}

		/// <summary>
		/// This is the only DM_PK value held as a string rather than a double. It serializes as
		/// text and stays null until it is set.
		/// </summary>
		private string dmPK4;
		[DataMember]
		internal string DM_PK4
		{
			get => this.dmPK4;
			set => this.dmPK4 = value;
		}

		private double dmPK5;
		[DataMember]
		internal double DM_PK5
		{
			get => this.dmPK5;
			set => this.dmPK5 = value;
		}

		private double dmPK6;
		[DataMember]
		internal double DM_PK6
		{
			get => this.dmPK6;
			set => this.dmPK6 = value;
		}

		private double dmPK7;
		[DataMember]
		internal double DM_PK7
		{
			get => this.dmPK7;
			set => this.dmPK7 = value;
		}

		private double dmPK8;
		[DataMember]
		internal double DM_PK8
		{
			get => this.dmPK8;
			set => this.dmPK8 = value;
		}

		private double dmPK9;
		[DataMember]
		internal double DM_PK9
		{
			get => this.dmPK9;
			set => this.dmPK9 = value;
		}

		private double dmPK10;
		[DataMember]
		internal double DM_PK10
		{
			get => this.dmPK10;
			set => this.dmPK10 = value;
		}

		private double dmPK11;
		[DataMember]
		internal double DM_PK11
		{
			get => this.dmPK11;
			set => this.dmPK11 = value;
		}

		/// <summary>
		/// Nothing here compares DM_FH with DM_FH_MAX. A value of 50 for DM_FH next to a maximum of
		/// 40 is stored and saved without complaint.
		/// </summary>
		private double dmFHMax;
		[DataMember]
		internal double DM_FH_MAX
		{
			get
			{
				return this.dmFHMax;
			}
			set
			{
				this.dmFHMax = value;
			}
		}

		private double dmFinTh;
		[DataMember]
		internal double DM_FIN_TH
		{
			get
			{
				return this.dmFinTh;
			}
			set
			{
				this.dmFinTh = value;
			}
		}

		/// <summary>
		/// DM_FL is not computed from DM_FL1, DM_FL2 and DM_FL3. Each is set on its own, so with
		/// parts 10, 20 and 30 DM_FL keeps whatever was assigned to it, not 60.
		/// </summary>
		private double dmFL;
		[DataMember]
		internal double DM_FL
		{
			get
			{
				return this.dmFL;
			}
			set
			{
				this.dmFL = value;
			}
		}

		private double dmFL1;
		[DataMember]
		internal double DM_FL1
		{
			get
			{
				return this.dmFL1;
			}
			set
			{
				this.dmFL1 = value;
			}
		}

		private double dmFL2;
		[DataMember]
		internal double DM_FL2
		{
			get
			{
				return this.dmFL2;
			}
			set
			{
				this.dmFL2 = value;
			}
		}

		private double dmFL3;
		[DataMember]
		internal double DM_FL3
		{
			get
			{
				return this.dmFL3;
			}
			set
			{
				this.dmFL3 = value;
			}
		}

		private double dmPgCi;
		[DataMember]
		internal double DM_PG_CI
		{
			get
			{
				return this.dmPgCi;
			}
			set
			{
				this.dmPgCi = value;
			}
		}

		/// <summary>
		/// The total is a stored value, not a sum worked out from the other lengths here. It only
		/// changes when something assigns it.
		/// </summary>
		private double dmLgTot;
		[DataMember]
		internal double DM_LG_TOT
		{
			get
			{
				return this.dmLgTot;
			}
			set
			{
				this.dmLgTot = value;
			}
		}

		private double dmHFT;
		[DataMember]
		internal double DM_HFT
		{
			get
			{
				return this.dmHFT;
			}
			set
			{
				this.dmHFT = value;
			}
		}

		/// <summary>
		/// Volumes are stored as given. Nothing here derives them from the dimensions, so they can
		/// fall out of step if a dimension changes later.
		/// </summary>
		private double volCo1;
		[DataMember]
		internal double VOL_CO1
		{
			get => this.volCo1;
			set => this.volCo1 = value;
		}

		private double volCoil;
		[DataMember]
		internal double VOL_COIL
		{
			get => this.volCoil;
			set => this.volCoil = value;
		}

		/// <summary>
		/// This velocity is stored as assigned. Nothing here recomputes it from the dimensions or
		/// the thermal values below.
		/// </summary>
		private double thFVel;
		[DataMember]
		internal double TH_F_VEL
		{
			get
			{
				return this.thFVel;
			}
			set
			{
				this.thFVel = value;
			}
		}

		/// <summary>
		/// ALETTA and TUBO_SCAMBIO own no field. Serializing writes whatever FinSpec and
		/// ExchangerTube hold at that moment, and assigning either property replaces the record for
		/// all code that reads those members.
		/// </summary>
		[DataMember]
		internal XML_T_ALETTA ALETTA
		{
			// Unlike the manifold tubes, the fin and exchange tube specs are stored exactly as
			// assigned, with no normalization.
			get => this.FinSpec;
			set => this.FinSpec = value;
		}

		[DataMember]
		internal XML_T_TUBO_SCAMBIO TUBO_SCAMBIO
		{
			get => this.ExchangerTube;
			set => this.ExchangerTube = value;
		}

		/// <summary>
		/// This property reads and writes ManifoldTubeA. The constructor fills ManifoldTubeA
		/// directly with a new record, not through this setter.
		/// </summary>
		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE
		{
			get
			{
				return this.ManifoldTubeA;
			}
			set
			{
				// Every manifold tube setter passes the value through
				// SingletonHolder1002.Normalize before storing it. The getter returns the
				// normalized object, so it may not be the instance that was assigned.
				// DataContractSerializer fills [DataMember] properties through their setters, so
				// loaded data is normalized in the same way.
				this.ManifoldTubeA = SingletonHolder1002.Normalize(value);
			}
		}

		/// <summary>
		/// This is a separate record from TUBO_COLLETTORE. Assigning one leaves the other's object
		/// unchanged, because each is normalized and stored into its own member.
		/// </summary>
		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_P
		{
			get
			{
				return this.ManifoldTubeB;
			}
			set
			{
				this.ManifoldTubeB = SingletonHolder1002.Normalize(value);
			}
		}

		/// <summary>
		/// The constructor assigns manifoldTubeM and the other lower-case manifold fields directly.
		/// A newly built object therefore holds records that have not passed through Normalize
		/// until the matching property setter is used.
		/// </summary>
		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_M
		{
			get
			{
				return this.manifoldTubeM;
			}
			set
			{
				this.manifoldTubeM = SingletonHolder1002.Normalize(value);
			}
		}

		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_G
		{
			get
			{
				return this.manifoldTubeG;
			}
			set
			{
				this.manifoldTubeG = SingletonHolder1002.Normalize(value);
			}
		}

		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_1
		{
			get
			{
				return this.manifoldTube1;
			}
			set
			{
				this.manifoldTube1 = SingletonHolder1002.Normalize(value);
			}
		}

		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_2
		{
			get
			{
				return this.manifoldTube2;
			}
			set
			{
				this.manifoldTube2 = SingletonHolder1002.Normalize(value);
			}
		}

		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_3
		{
			get
			{
				return this.manifoldTube3;
			}
			set
			{
				this.manifoldTube3 = SingletonHolder1002.Normalize(value);
			}
		}

		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_4
		{
			get
			{
				return this.manifoldTube4;
			}
			set
			{
				this.manifoldTube4 = SingletonHolder1002.Normalize(value);
			}
		}

		/// <summary>
		/// The two distributor records are distinct members. Assigning the same object to both
		/// still normalizes it twice, once in each setter.
		/// </summary>
		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_DM_D_AT_DIST_1
		{
			get
			{
				return this.manifoldTubeDistributor1;
			}
			set
			{
				this.manifoldTubeDistributor1 = SingletonHolder1002.Normalize(value);
			}
		}

		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_DM_D_AT_DIST_2
		{
			get
			{
				return this.manifoldTubeDistributor2;
			}
			set
			{
				this.manifoldTubeDistributor2 = SingletonHolder1002.Normalize(value);
			}
		}

		/// <summary>
		/// This is the last manifold tube property, and it follows the same pattern as the ones
		/// above: the getter returns the stored member and the setter stores the normalized value.
		/// </summary>
		[DataMember]
		internal XML_T_TUBO_COLLETT TUBO_COLLETTORE_CAP
		{
			get
			{
				return this.manifoldTubeCap;
			}
			set
			{
				this.manifoldTubeCap = SingletonHolder1002.Normalize(value);
			}
		}

		/// <summary>
		/// The thermal reference values are plain stored inputs or results with no validation.
		/// Whatever the calculation writes here is persisted unchanged.
		/// </summary>
		private double thRefSlm;
		[DataMember]
		internal double TH_REF_SLM
		{
			get
			{
				return this.thRefSlm;
			}
			set
			{
				this.thRefSlm = value;
			}
		}

		private double thRefAp;
		[DataMember]
		internal double TH_REF_AP
		{
			get
			{
				return this.thRefAp;
			}
			set
			{
				this.thRefAp = value;
			}
		}

		private double thRefAd;
		[DataMember]
		internal double TH_REF_AD
		{
			get
			{
				return this.thRefAd;
			}
			set
			{
				this.thRefAd = value;
			}
		}

		/// <summary>
		/// This value is stored independently of TH_REF_AD and TH_REF_AD_DEN_D. Setting it
		/// recomputes neither, and a zero is kept as zero.
		/// </summary>
		private double thRefAdDen;
		[DataMember]
		internal double TH_REF_AD_DEN
		{
			get
			{
				return this.thRefAdDen;
			}
			set
			{
				this.thRefAdDen = value;
			}
		}

		private double thRefAdDenD;
		[DataMember]
		internal double TH_REF_AD_DEN_D
		{
			get
			{
				return this.thRefAdDenD;
			}
			set
			{
				this.thRefAdDenD = value;
			}
		}

		private double thDL;
		[DataMember]
		internal double TH_DL
		{
			get => this.thDL;
			set => this.thDL = value;
		}

		private double thFP;
		[DataMember]
		internal double TH_FP
		{
			get
			{
				return this.thFP;
			}
			set
			{
				this.thFP = value;
			}
		}

		/// <summary>
		/// Like the other thermal values, this is a plain double with no check. NaN or a negative
		/// value is written out as given.
		/// </summary>
		private double thLad;
		[DataMember]
		internal double TH_LAD
		{
			get => this.thLad;
			set => this.thLad = value;
		}

		/// <summary>
		/// This is the last serialized member in this part. A new member is only saved if it gets
		/// [DataMember] as well; any member without it is left out of the saved data.
		/// </summary>
		private double thVolLaFl;
		[DataMember]
		internal double TH_VOL_LA_FL
		{
			get => this.thVolLaFl;
			set => this.thVolLaFl = value;
		}
	}
}
