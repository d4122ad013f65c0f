using System.Runtime.Serialization;

namespace welveVia
{
	/// <summary>
	/// A data-contract record. DataContractSerializer runs no constructor when it deserialises, so
	/// the embedded defaults never apply to a deserialised record. A member missing from the input
	/// stays null or zero. No Name or Order is set, so each DataMember is written under its
	/// property name in alphabetical order, and renaming a property changes the stored form.
	/// </summary>
	[DataContract]
	internal sealed class XML_T_PRESSA
	{
		/// <summary>
		/// Builds a record from the built-in defaults instead of leaving every member at its type
		/// default.
		/// </summary>
		internal XML_T_PRESSA()
		{
			// Defaults are read from consecutive offsets of the embedded data. Each Int32 takes 4
			// bytes and each Double 8: the ints sit at 98072 and 98076, the first double at 98080
			// and the next at 98088. The int at 98304 moves the following double to 98308, and the
			// last double starts at 98356. Inserting, removing or retyping one read shifts every
			// later offset.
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
		/// Copies another record value by value through Initialize, so a copy gets the same
		/// assignments as a record built from explicit values.
		/// </summary>
		internal XML_T_PRESSA(XML_T_PRESSA source)
		{
			// Each accessor reads one value from source, listed in Initialize's parameter order. A
			// string or double moved into a mismatched slot stops the build, but an int moved into
			// a double slot is accepted.
			this.Initialize(
				Holders.SelfHolder98.c860832f07fae05e733200ccf87453529(source),
				Holders.SelfHolder40.c860832f07fae05e733200ccf87453529(source),
				Holders.SharedHolder092.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonHolder0823.c860832f07fae05e733200ccf87453529(source),
				Holders.SharedHolder048.c860832f07fae05e733200ccf87453529(source),
				Holders.InstanceHolder0815.c860832f07fae05e733200ccf87453529(source),
				Holders.NodeMarker.c860832f07fae05e733200ccf87453529(source),
				Holders.InstanceHolder1174.c860832f07fae05e733200ccf87453529(source),
				Holders.InstanceHolder0834.c860832f07fae05e733200ccf87453529(source),
				Holders.InstanceHolder0032.c860832f07fae05e733200ccf87453529(source),
				Holders.SharedInstanceHolder059.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonMarker081.c860832f07fae05e733200ccf87453529(source),
				Holders.SharedInstanceHolder021.c860832f07fae05e733200ccf87453529(source),
				Holders.Holder0592.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonMarker054.c860832f07fae05e733200ccf87453529(source),
				Holders.CedarDune.c860832f07fae05e733200ccf87453529(source),
				Holders.c5cd02b6c5443ed0a2348315b1f1e6faf.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonMarker002.c860832f07fae05e733200ccf87453529(source),
				Holders.Holder0803.c860832f07fae05e733200ccf87453529(source),
				Holders.LakeHolder.c860832f07fae05e733200ccf87453529(source),
				Holders.InstanceHolder0915.c860832f07fae05e733200ccf87453529(source),
				Holders.Holder0903.c860832f07fae05e733200ccf87453529(source),
				Holders.Sentinel072.c860832f07fae05e733200ccf87453529(source),
				Holders.SelfHolder85.c860832f07fae05e733200ccf87453529(source),
				Holders.GraniteField.c860832f07fae05e733200ccf87453529(source),
				Holders.SelfHolder1182.c860832f07fae05e733200ccf87453529(source),
				Holders.InstanceHolder0947.c860832f07fae05e733200ccf87453529(source),
				Holders.InstanceHolder1005.c860832f07fae05e733200ccf87453529(source),
				Holders.CausewayHolder.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonHolder051.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonHolder030.c860832f07fae05e733200ccf87453529(source),
				Holders.ServiceHolder079.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonHolder114.c860832f07fae05e733200ccf87453529(source),
				Holders.Holder071.c860832f07fae05e733200ccf87453529(source),
				Holders.InstanceHolder090.c860832f07fae05e733200ccf87453529(source),
				Holders.c5cd1fd9631d79803d31844f57d67cd78.c860832f07fae05e733200ccf87453529(source),
				Holders.Holder1152.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonHolder1394.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonHolder0274.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonHolder0533.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonHolder0363.c860832f07fae05e733200ccf87453529(source),
				Holders.SharedInstanceHolder088.c860832f07fae05e733200ccf87453529(source),
				Holders.Holder1302.c860832f07fae05e733200ccf87453529(source),
				Holders.Sentinel010.c860832f07fae05e733200ccf87453529(source),
				Holders.ServiceHolder075.c860832f07fae05e733200ccf87453529(source),
				Holders.InstanceHolder1422.c860832f07fae05e733200ccf87453529(source),
				Holders.SharedInstanceHolder068.c860832f07fae05e733200ccf87453529(source),
				Holders.SingletonHolder004.c860832f07fae05e733200ccf87453529(source));
		}

		/// <summary>
		/// Takes every value in Initialize's order: ints at positions 1, 2, 7, 11 and 41, strings
		/// at 3 to 6, 8 to 10 and 12, and doubles everywhere else. An int argument converts
		/// implicitly to a double parameter, so an int swapped into a double slot still compiles
		/// and silently fills the wrong member.
		/// </summary>
		internal XML_T_PRESSA(int value1, int value2, string value3, string value4, string value5, string value6, int value7, string value8, string value9, string value10, int value11, string value12, double value13, double value14, double value15, double value16, double value17, double value18, double value19, double value20, double value21, double value22, double value23, double value24, double value25, double value26, double value27, double value28, double value29, double value30, double value31, double value32, double value33, double value34, double value35, double value36, double value37, double value38, double value39, double value40, int value41, double value42, double value43, double value44, double value45, double value46, double value47, double value48)
		{
			// Forwards unchanged, so this constructor applies no checks or conversions of its own.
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

		[DataMember]
		internal int Key { get; set; }

		[DataMember]
		internal int Prog { get; set; }

		[DataMember]
		internal double DiamMin { get; set; }

		[DataMember]
		internal double DiamMax { get; set; }

		/// <summary>
		/// Stores the 48 values on this instance one by one. They are 5 ints, 8 strings and 35
		/// doubles, matching the counts of int, string and double data members. Only the parameter
		/// position decides where a value goes, so all three constructors must pass values in this
		/// same order.
		/// </summary>
		private void Initialize(int value1, int value2, string value3, string value4, string value5, string value6, int value7, string value8, string value9, string value10, int value11, string value12, double value13, double value14, double value15, double value16, double value17, double value18, double value19, double value20, double value21, double value22, double value23, double value24, double value25, double value26, double value27, double value28, double value29, double value30, double value31, double value32, double value33, double value34, double value35, double value36, double value37, double value38, double value39, double value40, int value41, double value42, double value43, double value44, double value45, double value46, double value47, double value48)
		{
			Holders.SingletonHolder0964.c91b57255e37507017d0396d5e32e1f93(this, value1);
			Holders.SingletonHolder0704.c91b57255e37507017d0396d5e32e1f93(this, value2);
			Holders.YarrowHolder.c91b57255e37507017d0396d5e32e1f93(this, value3);
			Holders.c5a75acc6eec8ff0a46eae207cbe7400e.c91b57255e37507017d0396d5e32e1f93(this, value4);
			Holders.SelfHolder51.c91b57255e37507017d0396d5e32e1f93(this, value5);
			Holders.Holder1183.c91b57255e37507017d0396d5e32e1f93(this, value6);
			Holders.c5d6f9f129a9c02cd3c27b84d334ea878.c91b57255e37507017d0396d5e32e1f93(this, value7);
			Holders.SingletonHolder121.c91b57255e37507017d0396d5e32e1f93(this, value8);
			Holders.Holder0163.c91b57255e37507017d0396d5e32e1f93(this, value9);
			Holders.SharedHolder111.c91b57255e37507017d0396d5e32e1f93(this, value10);
			Holders.InstanceHolder085.c91b57255e37507017d0396d5e32e1f93(this, value11);
			Holders.SingletonHolder006.c91b57255e37507017d0396d5e32e1f93(this, value12);
			Holders.Holder0132.c91b57255e37507017d0396d5e32e1f93(this, value13);
			Holders.InstanceHolder0966.c91b57255e37507017d0396d5e32e1f93(this, value14);
			Holders.Sentinel007.c91b57255e37507017d0396d5e32e1f93(this, value15);
			Holders.SharedHolder088.c91b57255e37507017d0396d5e32e1f93(this, value16);
			Holders.InstanceHolder0365.c91b57255e37507017d0396d5e32e1f93(this, value17);
			Holders.Sentinel076.c91b57255e37507017d0396d5e32e1f93(this, value18);
			Holders.SingletonHolder1432.c91b57255e37507017d0396d5e32e1f93(this, value19);
			Holders.InstanceHolder0505.c91b57255e37507017d0396d5e32e1f93(this, value20);
			Holders.SelfHolder114.c91b57255e37507017d0396d5e32e1f93(this, value21);
			Holders.InstanceHolder1153.c91b57255e37507017d0396d5e32e1f93(this, value22);
			Holders.SingletonHolder022.c91b57255e37507017d0396d5e32e1f93(this, value23);
			Holders.Holder0912.c91b57255e37507017d0396d5e32e1f93(this, value24);
			Holders.SelfHolder057.c91b57255e37507017d0396d5e32e1f93(this, value25);
			Holders.SelfHolder0552.c91b57255e37507017d0396d5e32e1f93(this, value26);
			Holders.SingletonHolder084.c91b57255e37507017d0396d5e32e1f93(this, value27);
			Holders.SelfHolder103.c91b57255e37507017d0396d5e32e1f93(this, value28);
			Holders.InstanceHolder0672.c91b57255e37507017d0396d5e32e1f93(this, value29);
			Holders.InstanceHolder050.c91b57255e37507017d0396d5e32e1f93(this, value30);
			Holders.SelfHolder120.c91b57255e37507017d0396d5e32e1f93(this, value31);
			Holders.SharedInstanceHolder018.c91b57255e37507017d0396d5e32e1f93(this, value32);
			Holders.SingletonHolder0963.c91b57255e37507017d0396d5e32e1f93(this, value33);
			Holders.SingletonHolder0613.c91b57255e37507017d0396d5e32e1f93(this, value34);
			Holders.SelfHolder1353.c91b57255e37507017d0396d5e32e1f93(this, value35);
			Holders.InstanceHolder1312.c91b57255e37507017d0396d5e32e1f93(this, value36);
			Holders.ZinniaHolder.c91b57255e37507017d0396d5e32e1f93(this, value37);
			Holders.Holder1072.c91b57255e37507017d0396d5e32e1f93(this, value38);
			Holders.ServiceHolder045.c91b57255e37507017d0396d5e32e1f93(this, value39);
			Holders.Holder077.c91b57255e37507017d0396d5e32e1f93(this, value40);
			Holders.c5c9dbd41ecb56647cdaec2d1fb0853fd.c91b57255e37507017d0396d5e32e1f93(this, value41);
			Holders.SingletonHolder0504.c91b57255e37507017d0396d5e32e1f93(this, value42);
			Holders.Holder019.c91b57255e37507017d0396d5e32e1f93(this, value43);
			Holders.InstanceHolder0843.c91b57255e37507017d0396d5e32e1f93(this, value44);
			Holders.SingletonHolder0283.c91b57255e37507017d0396d5e32e1f93(this, value45);
			Holders.SelfHolder0522.c91b57255e37507017d0396d5e32e1f93(this, value46);
			Holders.c5c2fdd5f8dffaa845cae4b2d9a21e5a0.c91b57255e37507017d0396d5e32e1f93(this, value47);
			Holders.SharedHolder043.c91b57255e37507017d0396d5e32e1f93(this, value48);
		}
	}
}
