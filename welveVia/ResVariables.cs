/*
 * Declares one part of a sealed, internal partial class whose code here is only private state: a
 * SafeHandle for a native resource, a coil mode value, geometry and several record types, a block
 * of path and file strings, long runs of numbered text, numeric, integer and flag parameters, and
 * a debugger-hidden group of calculation values. No method in this declaration reads or writes
 * these fields, so no call order is set here. Each field starts at its language default until
 * assigned: numbers at zero, booleans false, strings null.
 */
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Holders;
using Newtonsoft.Json;

// ----------------------- ResVariables -----------------------
namespace welveVia
{
	[DataContract]
	internal sealed partial class ResVariables
	{
		/// <summary>
		/// The native resource sits in a SafeHandle, so its Dispose or finalizer releases it even
		/// when no explicit close happens.
		/// </summary>
		private SafeHandle nativeHandle;
		/// <summary>
		/// None of the fields in this part carry DataMember, so under the class's DataContract
		/// attribute DataContractSerializer skips them. A field must be marked to be written out.
		/// </summary>
		private Variables.CoilMode variableSet;
		/// <summary>
		/// XmlSerializer, whose namespace is imported, writes only public fields and properties, so
		/// none of these private fields would appear in its output. Json.NET honours the
		/// DataContract opt-in and likewise skips members that carry no DataMember.
		/// </summary>
		private Geometry geometryData;
		private XML_T_MANDRINATURA tubeExpansion;
		/// <summary>
		/// The A and B suffixes pair fields of the same type: tube machining, distribution and
		/// circuit subdivision each exist twice. Code that handles one side must use the matching
		/// letter throughout, because both fields accept the same type and the compiler cannot
		/// catch a swapped pair.
		/// </summary>
		private XML_T_LAV_TUBO tubeMachiningA;
		private XML_T_LAV_TUBO tubeMachiningB;
		private XML_T_PRESSA pressData;
		private XML_T_DISTRIBUZIONE distributionA;
		private XML_T_DISTRIBUZIONE distributionB;
		private XML_T_SUDD_CIRCUITO circuitSubdivisionA;
		private XML_T_SUDD_CIRCUITO circuitSubdivisionB;
		/// <summary>
		/// Both flags start false, so a reader cannot tell an explicit false from a value that was
		/// never set.
		/// </summary>
		private bool circSymmetry;
		private bool bDorretixCoilsLoadResultFileValuesConfiguration;
		/// <summary>
		/// Every string in this block starts null. Code that joins these into paths or compares
		/// them must handle null as well as empty values, since nothing in this declaration assigns
		/// them.
		/// </summary>
		private string pathPercorsoCliente;
		private string m_strFileXMLattivo;
		private string pathPercorsoComune;
		private string g_strFileParametriConfigurazione;
		private string strCartellaPercorsoCliente;
		private string strCartellaPercorsoComune;
		private string strFileXMLAppoggio;
		private string strDatiCertificatiServerSCRIPT;
		private string strDisegnoRaccordoSCAMBIATORE;
		private string strFileControlloDuttiCollettori;
		private string strFileControlloPassoMontanti;
		private string strFileControlloCircuitoDistribuzione;
		private string m_strLastAccessedDatiCircuito;
		private string m_strLastAccessedDatiCircuitoStaffa;
		private string strPathApplicazioneDiRiferimento;
		private string strFileDwgTubo;
		private string strFileDwgTuboConSede;
		private string strFileMIM;
		private string strFileIGS;
		private string strcFileSTP;
		/// <summary>
		/// The numbered fields are counted per type rather than by position: numericParam08 is
		/// followed by integerParam01 to 03 and then numericParam09. The suffix therefore says
		/// nothing about where a field sits or how it relates to its neighbours.
		/// </summary>
		private string textParam01;
		private string textParam02;
		private string textParam03;
		private string textParam04;
		private string textParam05;
		private string textParam06;
		private string textParam07;
		private string textParam08;
		private string textParam09;
		/// <summary>
		/// These doubles start at 0.0, so zero is both the default and a possible assigned value.
		/// Nothing here records which of them have been set.
		/// </summary>
		private double numericParam01;
		private double numericParam02;
		private double numericParam03;
		private double numericParam04;
		private double numericParam05;
		private double numericParam06;
		private double numericParam07;
		private double numericParam08;
		private int integerParam01;
		private int integerParam02;
		private int integerParam03;
		private double numericParam09;
		private double numericParam10;
		private double numericParam11;
		private double numericParam12;
		private double numericParam13;
		private double numericParam14;
		private double numericParam15;
		private double numericParam16;
		private double numericParam17;
		private double numericParam18;
		private double numericParam19;
		private double numericParam20;
		private double numericParam21;
		private double numericParam22;
		private double numericParam23;
		private double numericParam24;
		private double numericParam25;
		private double numericParam26;
		private double numericParam27;
		private double numericParam28;
		private double numericParam29;
		private double numericParam30;
		private double numericParam31;
		private double numericParam32;
		private double numericParam33;
		private double numericParam34;
		private double numericParam35;
		private double numericParam36;
		private double numericParam37;
		private double numericParam38;
		private double numericParam39;
		private double numericParam40;
		private double numericParam41;
		private double numericParam42;
		private double numericParam43;
		private double numericParam44;
		private double numericParam45;
		private double numericParam46;
		private double numericParam47;
		private bool flagParam01;
		private double numericParam48;
		private double numericParam49;
		private double numericParam50;
		private double numericParam51;
		private int integerParam04;
		private int integerParam05;
		private int integerParam06;
		private double numericParam52;
		private double numericParam53;
		private double numericParam54;
		private double numericParam55;
		private double numericParam56;
		private double numericParam57;
		private bool flagParam02;
		private double numericParam58;
		private double numericParam59;
		private double numericParam60;
		private double numericParam61;
		private double numericParam62;
		private double numericParam63;
		private double numericParam64;
		private double numericParam65;
		private double numericParam66;
		private double numericParam67;
		private double numericParam68;
		private double numericParam69;
		private double numericParam70;
		private int integerParam07;
		private int integerParam08;
		private double numericParam71;
		private double numericParam72;
		/// <summary>
		/// textParam10 to 15 continue the same text series after the numeric blocks and, like
		/// textParam01 to 09, start null.
		/// </summary>
		private string textParam10;
		private string textParam11;
		private string textParam12;
		private double numericParam73;
		private double numericParam74;
		private double numericParam75;
		private double numericParam76;
		private double numericParam77;
		private int integerParam09;
		private string textParam13;
		private string textParam14;
		private string textParam15;
		private bool flagParam03;

        /// <summary>
        /// DebuggerBrowsable Never hides this field and every marked field below from the
        /// debugger's variable windows. It changes nothing at run time or in serialization. The
        /// fields above carry no such attribute and stay visible while debugging.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XML_T_ALETTA finData;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XML_T_TUBO_SCAMBIO exchangerTubeData;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string descrNozzleS;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double diNumCapS;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double diNumCapI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double nuColl1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double velCap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double volCap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double chargeCap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmDAtDist1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmDAtDistI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmDAtDistS;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string dmAtDistI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmDDistI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string dmAtDistS;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double dmDDistS;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double volAtDist;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double chargeAttDist;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double volCirc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double volTot;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double chargeCirc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double opVent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string namer;
        /// <summary>
        /// tempValue, tbb, tmp and tdw are plain doubles whose default 0.0 cannot be told apart
        /// from an assigned zero, so code that reads them cannot detect an unset value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double tempValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double tbb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double tmp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double tdw;
        /// <summary>
        /// pressure, enthalpy, hbb, entropy and quality follow the same rule: each starts at 0.0
        /// and carries no marker of having been computed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double pressure;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double enthalpy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double hbb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double entropy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double quality;
        /// <summary>
        /// The qualified name picks the Holders type even if another visible namespace declares a
        /// type with the same name. Because CoilCalculator3 is a reference-typed field, it remains
        /// null until assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Holders.CoilCalculator3 processParameters;
        }
}
