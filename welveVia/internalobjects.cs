using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Diagnostics.Contracts;

using Holders;

namespace welveVia {
	/// <summary>
	/// Result variables
	/// </summary>
	internal sealed partial class ResVariables {
		internal enum CircuitMode : int {
			E            = -999999,
			ROOM_ATMOS   = 1,
			REFRIG_WATER = 2,
		}

		[DataMember]
		internal string DESCR_NOZZLE_S {
			get { return descrNozzleS; }
			set { descrNozzleS = value; }
		}
		[DataMember]
		internal double DI_NUM_CAP_S {
			get { return diNumCapS; }
			set { diNumCapS = value; }
		}
		[DataMember]
		internal double DI_NUM_CAP_I {
			get { return diNumCapI; }
			set { diNumCapI = value; }
		}
		[DataMember]
		internal double NU_COLL1 {
			get { return nuColl1; }
			set { nuColl1 = value; }
		}
		[DataMember]
		internal bool CIRC_SYM {
			get { return circSymmetry; }
			set { circSymmetry = value; }
		}
		[DataMember]
		internal double VEL_CAP {
			get { return velCap; }
			set { velCap = value; }
		}
		[DataMember]
		internal double VOL_CAP {
			get { return volCap; }
			set { volCap = value; }
		}
		[DataMember]
		internal double CHARGE_CAP {
			get { return chargeCap; }
			set { chargeCap = value; }
		}
		[DataMember]
		internal double DM_D_AT_DIST1 {
			get { return dmDAtDist1; }
			set { dmDAtDist1 = value; }
		}
		[DataMember]
		internal double DM_D_AT_DIST_I {
			get { return dmDAtDistI; }
			set { dmDAtDistI = value; }
		}
		[DataMember]
		internal double DM_D_AT_DIST_S {
			get { return dmDAtDistS; }
			set { dmDAtDistS = value; }
		}
		[DataMember]
		internal string DM_AT_DIST_I {
			get { return dmAtDistI; }
			set { dmAtDistI = value; }
		}
		[DataMember]
		internal double DM_D_DIST_I {
			get { return dmDDistI; }
			set { dmDDistI = value; }
		}
		[DataMember]
		internal string DM_AT_DIST_S {
			get { return dmAtDistS; }
			set { dmAtDistS = value; }
		}
		[DataMember]
		internal double DM_D_DIST_S {
			get { return dmDDistS; }
			set { dmDDistS = value; }
		}
		[DataMember]
		internal double VOL_AT_DIST {
			get { return volAtDist; }
			set { volAtDist = value; }
		}
		[DataMember]
		internal double CHARGE_ATT_DIST {
			get { return chargeAttDist; }
			set { chargeAttDist = value; }
		}
		[DataMember]
		internal double VOL_CIRC {
			get { return volCirc; }
			set { volCirc = value; }
		}
		/// <summary>
		/// Calculate total liquid volume (liquid + vapor) in exchangers (not header included)
		/// </summary>
		[DataMember]
		internal double VOL_TOT {
			get { return volTot; }
			set { volTot = value; }
		}
		/// <summary>
		/// Total charge of exchangers (circuitry only, header excluded)
		/// </summary>
		[DataMember]
		internal double CHARGE_CIRC {
			get { return chargeCirc; }
			set { chargeCirc = value; }
		}
		/// <summary> Opening of expansion valve </summary>
		[DataMember]
		internal double OP_VENT {
			get { return opVent; }
			set { opVent = value; }
		}
		/// <summary> Coil's name </summary>
		[DataMember]
		internal string NAMER {
			get { return namer; }
			set { namer = value; }
		}
		/// <summary>
		/// The serialized key is the Name given here, not the property name. Renaming the property
		/// keeps stored data readable, but changing Name does not.
		/// </summary>
		[DataMember(Name = "T")]
		internal double Temperature {
			get { return tempValue; }
			set { tempValue = value; }
		}
		[DataMember(Name = "TBB")]
		internal double TemperatureBubble {
			get { return tbb; }
			set { tbb = value; }
		}
		[DataMember]
		internal double TMP {
			get { return tmp; }
			set { tmp = value; }
		}
		[DataMember(Name = "TDW")]
		internal double TemperatureDewPoint {
			get { return tdw; }
			set { tdw = value; }
		}
		[DataMember(Name = "P")]
		internal double Pressure {
			get { return pressure; }
			set { pressure = value; }
		}
		[DataMember(Name = "H")]
		internal double Enthalpy {
			get { return enthalpy; }
			set { enthalpy = value; }
		}
		[DataMember(Name = "HBB")]
		internal double EnthalpyBubble {
			get { return hbb; }
			set { hbb = value; }
		}
		[DataMember(Name = "S")]
		internal double Entropy {
			get { return entropy; }
			set { entropy = value; }
		}
		[DataMember(Name = "X")]
		internal double Quality {
			get { return quality; }
			set { quality = value; }
		}
		/// <summary>
		/// This member has no DataMember attribute, so data-contract serialization neither writes
		/// nor restores it.
		/// </summary>
		internal CoilCalculator3 REFRIG {
			get { return processParameters; }
			set { processParameters = value; }
		}
	}

	[DataContract]
	internal sealed class XML_T_MANDRINATURE {
		private  XML_T_MANDRINATURE() {	
			// tentativo di caricamento di file xml in risorsa 
			try {
				DataContractSerializer ser = new DataContractSerializer(typeof(List<XML_T_MANDRINATURA>));

				byte[] RESO = Properties.Resources.MANDRINATURE;
				MemoryStream stream1 = new MemoryStream(RESO);

				// Default quotas bound string length and depth. A resource that exceeds them makes
				// ReadObject throw, and the list is left null.
				XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(stream1, new XmlDictionaryReaderQuotas());

				// If reading the resource fails, the exception is swallowed and MandrinatureList
				// stays null. Both lookups then fall back to their embedded defaults.
				MandrinatureList = (List<XML_T_MANDRINATURA>)ser.ReadObject(reader);

				stream1.Dispose();
			} catch { }
		}

		private static XML_T_MANDRINATURE sM1 = null;

		/// <summary>
		/// Lista di dati di mandrinature 
		/// </summary>
		[DataMember]
		internal List<XML_T_MANDRINATURA> MandrinatureList {
			get; set;
		}

		internal static XML_T_MANDRINATURE GetInstance() {
			// The table is loaded once, on first call. Later calls reuse that instance and never
			// retry a failed load.
			if (sM1 == null) {sM1 = new XML_T_MANDRINATURE();}

			return sM1;
		}

		/// <summary>
		/// Get mandrinatura data (dime) from recall values
		/// </summary>
		/// <param name="materialeS">Material</param>
		/// <param name="D">Pipe diameter</param>
		/// <param name="ordinaS">order by ... dime or beta</param>
		/// <param name="qualits">qualit&agrave;</param>
		/// <param name="beta">beta</param>
		/// <param name="dime">dime</param>		
		internal void LookupValues(string materialeS, int D, string ordinaS, string qualits, out double beta, out double dime) { // dati mandrinatura imposti.
			// Out values are set to the embedded defaults before the query runs, so they are
			// always assigned, even when the list is null or the query throws.
			beta = EmbeddedDataReader.ReadDouble(103772);
			dime = EmbeddedDataReader.ReadDouble(103780);

			try {
				var rst = from qua in MandrinatureList
				          where (qua.GEOM == materialeS) && (qua.IDPLANT == D) && (qua.COIL_USE == ordinaS) && (qua.X_REFERENCE == qualits)
				          select new {qua.MA_EX_MNL, qua.MA_EX_MXL};
				foreach (var qua in rst) {
					// Matching rows can only raise each value, never lower it below its default.
					// Beta and dime are maximised separately, so with several matching rows they
					// may come from different rows.
					beta = Math.Max((double)qua.MA_EX_MNL, beta);
					dime = Math.Max((double)qua.MA_EX_MXL, dime);
				}
			} catch { }
		}

		/// <summary>
		/// circuiti di mandrinatura
		/// </summary>
		/// <param name="materialeS">tipo di materiale</param>
		/// <param name="D">diametro</param>
		internal double LookupValue(string materialeS, int D) { // leggo circuiti di mandrinatura
			try {
				var rst = from qua in MandrinatureList
				          where (qua.GEOM == materialeS) && (qua.IDPLANT == D)
				          select new {qua.MA_EX_MXT};
				// Only the first matching row in list order is used. Any further rows with the
				// same material and diameter are ignored.
				foreach (var qua in rst) {
					return (double)qua.MA_EX_MXT;
				}
			} catch { }

			// Reached when no row matches or the lookup throws, including when the list never
			// loaded.
			return EmbeddedDataReader.ReadDouble(103788);
		}

		/// <summary>
		/// Mandrel records for a coil: same geometry and coil use, the expansion type given by the
		/// option, the coil value within MA_EX_MNR..MXR, the expansion length within MA_EX_MNL..MXL,
		/// and the exchange tube's diameter and wall as the record's tube size (MA_EX_TB_MT) and
		/// thickness (MA_EX_TB_SP). The coil diameter and volume have no field in the record.
		/// </summary>
		internal System.Collections.ArrayList Search(string geom, string coilUse, double coilValue, double length, double coilDiameter, double coilVolume, int type, double tubeDiameter, double tubeWall) {
			var found = new System.Collections.ArrayList();
			double size, thickness;
			try {
				foreach (XML_T_MANDRINATURA qua in MandrinatureList) {
					if ((qua.GEOM == geom) && (qua.COIL_USE == coilUse) && (qua.MA_EX_TY == type)
					    && (qua.MA_EX_MNR <= coilValue) && (coilValue <= qua.MA_EX_MXR) && (qua.MA_EX_MNL <= length) && (length <= qua.MA_EX_MXL)
					    && double.TryParse(qua.MA_EX_TB_MT, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out size) && (size == tubeDiameter)
					    && double.TryParse(qua.MA_EX_TB_SP, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out thickness) && (thickness == tubeWall))
						found.Add(qua);
				}
			} catch { }
			return found;
		}
	}
}
