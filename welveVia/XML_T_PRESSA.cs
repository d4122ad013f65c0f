/*
 * Holds one record of integer, text and floating-point values as internal properties marked for
 * data-contract serialization. Each of the three constructors passes its values to Initialize,
 * which assigns 48 of them by position. The parameterless constructor reads its numbers from
 * Holders.EmbeddedDataReader, the copy constructor takes them from another instance, and the third
 * takes them from the caller. Four further members lie outside that path.
 */
using System.Runtime.Serialization;

namespace welveVia
{
	/// <summary>
	/// With no Name or Order on the members, DataContractSerializer uses the property names as
	/// element names and orders them alphabetically. It also creates instances without running any
	/// constructor, so deserialized objects get their values only from the incoming data.
	/// </summary>
	[DataContract]
	internal sealed class XML_T_PRESSA
	{
		/// <summary>
		/// Builds a default instance. The argument passed to the reader grows by 4 after each
		/// ReadInt32 and by 8 after each ReadDouble, matching the sizes of int and double:
		/// ReadInt32(98304) is followed by ReadDouble(98308), and the doubles then advance to
		/// 98356.
		/// </summary>
		internal XML_T_PRESSA()
		{
			// The eight text fields get empty strings rather than null, so code reading them after
			// this constructor needs no null check.
			this.Initialize(
				Holders.EmbeddedDataReader.ReadInt32(98064),
				Holders.EmbeddedDataReader.ReadInt32(98068),
				"",
				"",
				"",
				"",
				Holders.EmbeddedDataReader.ReadInt32(98072),
				"",
				"",
				"",
				Holders.EmbeddedDataReader.ReadInt32(98076),
				"",
				Holders.EmbeddedDataReader.ReadDouble(98080),
				Holders.EmbeddedDataReader.ReadDouble(98088),
				Holders.EmbeddedDataReader.ReadDouble(98096),
				Holders.EmbeddedDataReader.ReadDouble(98104),
				Holders.EmbeddedDataReader.ReadDouble(98112),
				Holders.EmbeddedDataReader.ReadDouble(98120),
				Holders.EmbeddedDataReader.ReadDouble(98128),
				Holders.EmbeddedDataReader.ReadDouble(98136),
				Holders.EmbeddedDataReader.ReadDouble(98144),
				Holders.EmbeddedDataReader.ReadDouble(98152),
				Holders.EmbeddedDataReader.ReadDouble(98160),
				Holders.EmbeddedDataReader.ReadDouble(98168),
				Holders.EmbeddedDataReader.ReadDouble(98176),
				Holders.EmbeddedDataReader.ReadDouble(98184),
				Holders.EmbeddedDataReader.ReadDouble(98192),
				Holders.EmbeddedDataReader.ReadDouble(98200),
				Holders.EmbeddedDataReader.ReadDouble(98208),
				Holders.EmbeddedDataReader.ReadDouble(98216),
				Holders.EmbeddedDataReader.ReadDouble(98224),
				Holders.EmbeddedDataReader.ReadDouble(98232),
				Holders.EmbeddedDataReader.ReadDouble(98240),
				Holders.EmbeddedDataReader.ReadDouble(98248),
				Holders.EmbeddedDataReader.ReadDouble(98256),
				Holders.EmbeddedDataReader.ReadDouble(98264),
				Holders.EmbeddedDataReader.ReadDouble(98272),
				Holders.EmbeddedDataReader.ReadDouble(98280),
				Holders.EmbeddedDataReader.ReadDouble(98288),
				Holders.EmbeddedDataReader.ReadDouble(98296),
				Holders.EmbeddedDataReader.ReadInt32(98304),
				Holders.EmbeddedDataReader.ReadDouble(98308),
				Holders.EmbeddedDataReader.ReadDouble(98316),
				Holders.EmbeddedDataReader.ReadDouble(98324),
				Holders.EmbeddedDataReader.ReadDouble(98332),
				Holders.EmbeddedDataReader.ReadDouble(98340),
				Holders.EmbeddedDataReader.ReadDouble(98348),
				Holders.EmbeddedDataReader.ReadDouble(98356));
		}

		/// <summary>
		/// Copies the 48 values handled by Initialize from source. Key, Prog, DiamMin and DiamMax
		/// are not copied and stay zero in the new instance. A null source throws
		/// NullReferenceException on the first property read.
		/// </summary>
		internal XML_T_PRESSA(XML_T_PRESSA source)
		{
			// Arguments follow Initialize's parameter order, not the order the properties are
			// declared in; for example, UNI_GEOM sits between DM_LH and DM_LP here.
			this.Initialize(
				source.ID,
				source.IDGEOM,
				source.DESCR_LINE,
				source.DESCR_PRESS,
				source.DESCR_SUCT,
				source.DESCR_UNCOIL,
				source.IDPLANT,
				source.DIE,
				source.GEOM,
				source.SURF,
				source.PRIORITY,
				source.RIPPLED_EDGE,
				source.MA_PR_PAMN,
				source.MA_PR_PAMX,
				source.MA_PR_NTMN,
				source.MA_PR_NTMN1,
				source.MA_PR_NTMX,
				source.MA_PR_NR,
				source.MA_PR_PR,
				source.MA_PR_SPM,
				source.MA_PR_DIS,
				source.MA_PR_SCA,
				source.PESO_MAX,
				source.T_PR_RO_IM,
				source.K_PR_OP,
				source.K_PR,
				source.T_PR_PM1,
				source.T_PR_PM2,
				source.T_PR_PM3,
				source.T_PR_PM4,
				source.T_PR_PM5,
				source.K_MO,
				source.DM_DIA_C,
				source.DM_PAS_RA,
				source.DM_PAS_TU,
				source.MA_PR_SPMN,
				source.MA_PR_SPMX,
				source.PD,
				source.XF,
				source.DM_LH,
				source.UNI_GEOM,
				source.DM_LP,
				source.DM_TETA,
				source.K_DPA_FIN,
				source.K_DPA_WET,
				source.K_XJ_FIN,
				source.LIM1_PA,
				source.LIM2_PA);
		}

		/// <summary>
		/// Takes all 48 values positionally and stores them as given, with no checks, so null
		/// strings or any double value, including NaN, are kept unchanged.
		/// </summary>
		internal XML_T_PRESSA(int value1, int value2, string value3, string value4, string value5, string value6, int value7, string value8, string value9, string value10, int value11, string value12, double value13, double value14, double value15, double value16, double value17, double value18, double value19, double value20, double value21, double value22, double value23, double value24, double value25, double value26, double value27, double value28, double value29, double value30, double value31, double value32, double value33, double value34, double value35, double value36, double value37, double value38, double value39, double value40, int value41, double value42, double value43, double value44, double value45, double value46, double value47, double value48)
		{
			this.Initialize(value1, value2, value3, value4, value5, value6, value7, value8, value9, value10, value11, value12, value13, value14, value15, value16, value17, value18, value19, value20, value21, value22, value23, value24, value25, value26, value27, value28, value29, value30, value31, value32, value33, value34, value35, value36, value37, value38, value39, value40, value41, value42, value43, value44, value45, value46, value47, value48);
		}

		[DataMember]
		internal string DESCR_LINE { get; set; }

		[DataMember]
		internal string DESCR_PRESS { get; set; }

		[DataMember]
		internal string DESCR_SUCT { get; set; }

		[DataMember]
		internal string DESCR_UNCOIL { get; set; }

		[DataMember]
		internal string DIE { get; set; }

		[DataMember]
		internal int ID { get; set; }

		[DataMember]
		internal int IDGEOM { get; set; }

		[DataMember]
		internal int IDPLANT { get; set; }

		[DataMember]
		internal string GEOM { get; set; }

		[DataMember]
		internal string SURF { get; set; }

		[DataMember]
		internal int PRIORITY { get; set; }

		[DataMember]
		internal string RIPPLED_EDGE { get; set; }

		[DataMember]
		internal double MA_PR_PAMN { get; set; }

		[DataMember]
		internal double MA_PR_PAMX { get; set; }

		[DataMember]
		internal double MA_PR_NTMN { get; set; }

		[DataMember]
		internal double MA_PR_NTMN1 { get; set; }

		[DataMember]
		internal double MA_PR_NTMX { get; set; }

		[DataMember]
		internal double MA_PR_NR { get; set; }

		[DataMember]
		internal double MA_PR_PR { get; set; }

		[DataMember]
		internal double MA_PR_SPM { get; set; }

		[DataMember]
		internal double MA_PR_DIS { get; set; }

		[DataMember]
		internal double MA_PR_SCA { get; set; }

		[DataMember]
		internal double PESO_MAX { get; set; }

		[DataMember]
		internal double T_PR_RO_IM { get; set; }

		[DataMember]
		internal double K_PR_OP { get; set; }

		[DataMember]
		internal double K_PR { get; set; }

		[DataMember]
		internal double T_PR_PM1 { get; set; }

		[DataMember]
		internal double T_PR_PM2 { get; set; }

		[DataMember]
		internal double T_PR_PM3 { get; set; }

		[DataMember]
		internal double T_PR_PM4 { get; set; }

		[DataMember]
		internal double T_PR_PM5 { get; set; }

		[DataMember]
		internal double K_MO { get; set; }

		[DataMember]
		internal double DM_DIA_C { get; set; }

		[DataMember]
		internal double DM_PAS_RA { get; set; }

		[DataMember]
		internal double DM_PAS_TU { get; set; }

		[DataMember]
		internal double MA_PR_SPMN { get; set; }

		[DataMember]
		internal double MA_PR_SPMX { get; set; }

		[DataMember]
		internal double PD { get; set; }

		[DataMember]
		internal double XF { get; set; }

		[DataMember]
		internal double DM_LH { get; set; }

		[DataMember]
		internal double DM_LP { get; set; }

		[DataMember]
		internal double DM_TETA { get; set; }

		/// <summary>
		/// Declared among the doubles but filled from the int in the 41st position of Initialize,
		/// between DM_LH and DM_LP.
		/// </summary>
		[DataMember]
		internal int UNI_GEOM { get; set; }

		[DataMember]
		internal double K_DPA_FIN { get; set; }

		[DataMember]
		internal double K_DPA_WET { get; set; }

		[DataMember]
		internal double K_XJ_FIN { get; set; }

		[DataMember]
		internal double LIM1_PA { get; set; }

		[DataMember]
		internal double LIM2_PA { get; set; }

		/// <summary>
		/// Key, Prog, DiamMin and DiamMax are serialized like the other members but are not
		/// parameters of Initialize. Only direct assignment or deserialization gives them values;
		/// otherwise they stay zero.
		/// </summary>
		[DataMember]
		internal int Key { get; set; }

		[DataMember]
		internal int Prog { get; set; }

		[DataMember]
		internal double DiamMin { get; set; }

		[DataMember]
		internal double DiamMax { get; set; }

		/// <summary>
		/// This is the one place that maps argument positions to properties. Adding a field means
		/// adding a parameter here and an argument at the same position in all three constructors.
		/// </summary>
		private void Initialize(int value1, int value2, string value3, string value4, string value5, string value6, int value7, string value8, string value9, string value10, int value11, string value12, double value13, double value14, double value15, double value16, double value17, double value18, double value19, double value20, double value21, double value22, double value23, double value24, double value25, double value26, double value27, double value28, double value29, double value30, double value31, double value32, double value33, double value34, double value35, double value36, double value37, double value38, double value39, double value40, int value41, double value42, double value43, double value44, double value45, double value46, double value47, double value48)
		{
			// ID, IDGEOM, IDPLANT and PRIORITY receive value1, value2, value7 and value11, the
			// four ints ahead of the doubles. The text fields take positions 3 to 6, 8 to 10 and
			// 12.
			this.ID = value1;
			this.IDGEOM = value2;
			this.DESCR_LINE = value3;
			this.DESCR_PRESS = value4;
			this.DESCR_SUCT = value5;
			this.DESCR_UNCOIL = value6;
			this.IDPLANT = value7;
			this.DIE = value8;
			this.GEOM = value9;
			this.SURF = value10;
			this.PRIORITY = value11;
			this.RIPPLED_EDGE = value12;
			// value13 to value40 map straight onto the doubles MA_PR_PAMN through DM_LH, in the
			// same order in which those properties are declared.
			this.MA_PR_PAMN = value13;
			this.MA_PR_PAMX = value14;
			this.MA_PR_NTMN = value15;
			this.MA_PR_NTMN1 = value16;
			this.MA_PR_NTMX = value17;
			this.MA_PR_NR = value18;
			this.MA_PR_PR = value19;
			this.MA_PR_SPM = value20;
			this.MA_PR_DIS = value21;
			this.MA_PR_SCA = value22;
			this.PESO_MAX = value23;
			this.T_PR_RO_IM = value24;
			this.K_PR_OP = value25;
			this.K_PR = value26;
			this.T_PR_PM1 = value27;
			this.T_PR_PM2 = value28;
			this.T_PR_PM3 = value29;
			this.T_PR_PM4 = value30;
			this.T_PR_PM5 = value31;
			this.K_MO = value32;
			this.DM_DIA_C = value33;
			this.DM_PAS_RA = value34;
			this.DM_PAS_TU = value35;
			this.MA_PR_SPMN = value36;
			this.MA_PR_SPMX = value37;
			this.PD = value38;
			this.XF = value39;
			this.DM_LH = value40;
			// An int converts implicitly to double, so a caller that shifts arguments by one
			// position can still compile while values land in the wrong properties. Only a double
			// passed into this int slot is rejected by the compiler.
			this.UNI_GEOM = value41;
			this.DM_LP = value42;
			this.DM_TETA = value43;
			this.K_DPA_FIN = value44;
			this.K_DPA_WET = value45;
			this.K_XJ_FIN = value46;
			this.LIM1_PA = value47;
			this.LIM2_PA = value48;
		}
	}
}
