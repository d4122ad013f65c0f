/*
 * Loads a list of XML_T_LAV_TUBO records once, by deserializing an XML resource string with
 * DataContractSerializer, and keeps it in one static instance returned by GetInstance. FindRecords
 * filters those records by customer, order, progressive numbers and a measure inside each record's
 * min/max range. ComputeRange widens a starting min/max over one customer's records. Any error
 * while loading or querying is swallowed, so after a failed load LavTubiList stays null and both
 * queries fall back to their defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Diagnostics;
using Holders;

namespace welveVia
{

	[DataContract]
	internal sealed partial class XML_T_LAV_TUBI
	{

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<XML_T_LAV_TUBO> _LavTubiList;

		private XML_T_LAV_TUBI()
		{
			try
			{
				DataContractSerializer dataContractSerializer = new DataContractSerializer(typeof(List<XML_T_LAV_TUBO>));
				byte[] bytes = Encoding.UTF8.GetBytes(strXmlFile);
				var strmMemoryStream = new MemoryStream(bytes);
				// The reader uses default quotas, and the whole resource text is parsed as a list
				// of records.
				var dxdrDerivedXmlReader = XmlDictionaryReader.CreateTextReader(strmMemoryStream, new XmlDictionaryReaderQuotas());
				this.LavTubiList = (List<XML_T_LAV_TUBO>)dataContractSerializer.ReadObject(dxdrDerivedXmlReader);
				strmMemoryStream.Close();
			}
			catch { }
		}

		private static XML_T_LAV_TUBI _instance = null;

		private static string strXmlFile
		{
			get { return ResourceStrings.T_LAV_TUBI; }
		}


		[DataMember]
		internal List<XML_T_LAV_TUBO> LavTubiList
		{
			get { return _LavTubiList; }
			set { _LavTubiList = value; }
		}

		/// <summary>
		/// The constructor runs only on the first call; later calls return the cached instance,
		/// even one whose load failed.
		/// </summary>
		internal static XML_T_LAV_TUBI GetInstance()
		{
			if (_instance == null)
			{
				_instance = new XML_T_LAV_TUBI();
			}
			return _instance;
		}

		internal ArrayList FindRecords(string strCustomerId, string strOrderId, int intProgrOrdine, int intProgrRif, double dblMisura)
		{
			ArrayList alTubo = new ArrayList();
			string strProgrOrdine;
			string strProgrRif;
			strProgrOrdine = "";
			strProgrRif = "";
			// Zero becomes an empty string, so it only matches records whose field is empty, while
			// for example 3 matches "3".
			if (intProgrOrdine != 0) strProgrOrdine = intProgrOrdine.ToString();
			if (intProgrRif != 0) strProgrRif = intProgrRif.ToString();
			try
			{
				// The measure bounds are inclusive, so a record with DM_FL_MIN 10 and DM_FL_MAX 20
				// matches a measure of 20.
				var query = (from t in this.LavTubiList
							 where t.FlgLavoraMisura == System.Convert.ToInt32(ParameterStore.GetInstance().MaxMisuraCode) && t.GEOM == strCustomerId && t.CodiceOrdine == strOrderId && t.ProgrRiferimentoOrdine == strProgrOrdine && t.ProgrRiga == strProgrRif && dblMisura >= t.DM_FL_MIN && dblMisura <= t.DM_FL_MAX
							 select new { Tubo = t });
				// For this one embedded value the row filter is replaced by a match on any of
				// three stored strings, and every other condition stays the same.
				if (intProgrRif == EmbeddedDataReader.ReadInt32(104152))
				{
					query = (from t in this.LavTubiList
							 where t.FlgLavoraMisura == System.Convert.ToInt32(ParameterStore.GetInstance().MaxMisuraCode) && t.GEOM == strCustomerId && t.CodiceOrdine == strOrderId && t.ProgrRiferimentoOrdine == strProgrOrdine && (t.ProgrRiga == StringTable.ReadInternedString(24832) || t.ProgrRiga == StringTable.ReadInternedString(24820) || t.ProgrRiga == StringTable.ReadInternedString(24826)) && dblMisura >= t.DM_FL_MIN && dblMisura <= t.DM_FL_MAX
							 select new { Tubo = t });
				}
				using (var rs = query.GetEnumerator())
				{
					while (rs.MoveNext())
					{
						var stu = rs.Current;
						alTubo.Add(stu.Tubo);
					}
				}
				return alTubo;
			}
			catch { }
			return alTubo;
		}

		internal void ComputeRange(string strCodCliente, int intProgrRif, out double dblMisuraInizio, out double dblMisuraFine)
		{
			// If no record matches the customer, both outputs keep these embedded starting values.
			dblMisuraInizio = EmbeddedDataReader.ReadDouble(104156);
			dblMisuraFine = EmbeddedDataReader.ReadDouble(104164);
			try
			{
				var query = (from t in this.LavTubiList
							 where t.GEOM == strCodCliente
							 select new { Tubo = t });
				using (var rs = query.GetEnumerator())
				{
					while (rs.MoveNext())
					{
						var m = rs.Current;
						dblMisuraInizio = Math.Min(m.Tubo.DM_FL_MIN, dblMisuraInizio);
						dblMisuraFine = Math.Max(m.Tubo.DM_FL_MAX, dblMisuraFine);
					}
				}
			}
			catch { }
		}


	}
}
