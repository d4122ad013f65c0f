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
		private Geometry geometryData;
		private XML_T_MANDRINATURA tubeExpansion;
		private XML_T_LAV_TUBO tubeMachiningA;
		private XML_T_LAV_TUBO tubeMachiningB;
		private XML_T_PRESSA pressData;
		private XML_T_DISTRIBUZIONE distributionA;
		private XML_T_DISTRIBUZIONE distributionB;
		private XML_T_SUDD_CIRCUITO circuitSubdivisionA;
		private XML_T_SUDD_CIRCUITO circuitSubdivisionB;
		private bool circSymmetry;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double tempValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double tbb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double tmp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double tdw;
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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Holders.CoilCalculator3 processParameters;
        }
}
