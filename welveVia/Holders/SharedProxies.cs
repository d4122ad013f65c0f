// Proxies named SharedHolder*, SharedInstanceHolder* and SharedMarker: each stands for the one call, operator or member access its callers make.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using welveVia;

namespace Holders
{
    internal static class SharedHolder001
    {
        internal static string Invoke() { return ResourceStrings.T_PARAMETERS; }
    }
    internal static class SharedHolder003
    {
        internal static double Call(Variables a) { return a.TH_LAU_ABS; }
        internal static double Invoke(Variables a) { return a.TH_LAU_ABS; }
    }
    internal static class SharedHolder004
    {
        /// <summary>
        /// Assign and Invoke both write REFRIG and must stay identical.
        /// </summary>
        internal static void Assign(Variables a, CoilCalculator3 b) { a.REFRIG = b; }
        internal static void Invoke(Variables a, CoilCalculator3 b) { a.REFRIG = b; }
    }
    internal static class SharedHolder009
    {
        internal static double Invoke(Variables a) { return a.ThresholdFpdRequiredHot; }
    }
    internal static class SharedHolder024
    {
        internal static string Invoke(Variables a) { return a.COIL_USE; }
    }
    internal static class SharedHolder026
    {
        /// <summary>
        /// Each call constructs a fresh Variables, so state set on one instance is never seen
        /// through another.
        /// </summary>
        internal static Variables Invoke() { return new Variables(); }
    }
    internal static class SharedHolder027
    {
        /// <summary>
        /// Writes MA_PR_NTMX, which SelfHolder82 reads.
        /// </summary>
        internal static void Invoke(Geometry a, double b) { a.MA_PR_NTMX = b; }
    }
    internal static class SharedHolder031
    {
        internal static void Assign(Variables a, double b) { a.HeadCoverPlateCount = b; }
    }
    internal static class SharedHolder038
    {
        internal static void Assign(ResVariables a, int b) { a.FluidTypeInput2 = b; }
    }
    internal static class SharedHolder055
    {
        /// <summary>
        /// Get and GetValue return the same K2.
        /// </summary>
        internal static double Get(Geometry a) { return a.K2; }
        internal static double GetValue(Geometry a) { return a.K2; }
    }
    internal static class SharedHolder067
    {
        internal static double Call(Variables a) { return a.DM_FW; }
        internal static double Invoke(Variables a) { return a.DM_FW; }
    }
    internal static class SharedHolder073
    {
        internal static double Invoke(Variables a) { return a.ThresholdVolumeAFluid; }
    }
    internal static class SharedHolder076
    {
        internal static void Assign(ResVariables a, XML_T_ALETTA b) { a.ALETTA = b; }
    }
    internal static class SharedHolder077
    {
        /// <summary>
        /// Targets ResVariables. Sentinel058 writes DM_D on Geometry.
        /// </summary>
        internal static void Assign(ResVariables a, double b) { a.DM_D = b; }
    }
    internal static class SharedHolder081
    {
        /// <summary>
        /// Writes VOL_CO1 on ResVariables. SharedInstanceHolder135 reads it from Variables.
        /// </summary>
        internal static void Assign(ResVariables a, double b) { a.VOL_CO1 = b; }
    }
    internal static class SharedHolder085
    {
        /// <summary>
        /// Writes K3 on Geometry. SelfHolder1123 reads K3 from XML_GEOMETRY, a different type.
        /// </summary>
        internal static void Invoke(Geometry a, double b) { a.K3 = b; }
    }
    internal static class SharedHolder098
    {
        internal static double Call(Variables a) { return a.ThresholdLowPowerOk; }
        internal static double Invoke(Variables a) { return a.ThresholdLowPowerOk; }
    }
    internal static class SharedHolder102
    {
        /// <summary>
        /// Reads DM_PK9, written by ServiceHolder131.
        /// </summary>
        internal static double Call(Variables a) { return a.DM_PK9; }
        internal static double Invoke(Variables a) { return a.DM_PK9; }
    }
    internal static class SharedHolder103
    {
        internal static void Assign(Variables a, int b) { a.OperatingPoint22 = b; }
    }
    internal static class SharedHolder119
    {
        internal static void Assign(ResVariables a, int b) { a.FluidTypeInput1 = b; }
    }
    internal static class SharedHolder121
    {
        internal static void Access(Variables a, double b) { a.DM_PK8 = b; }
        internal static void Call(Variables a, double b) { a.DM_PK8 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_PK8 = b; }
    }
    internal static class SharedHolder124
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob1234Ze; }
    }
    internal static class SharedHolder131
    {
        internal static double Invoke(Variables a) { return a.TH_LAT_DB_RQ; }
    }
    internal static class SharedInstanceHolder001
    {
        internal static void Invoke(Geometry a, string b) { a.PN_LFT_LUG = b; }
    }
    internal static class SharedInstanceHolder004
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_E2; }
    }
    internal static class SharedInstanceHolder016
    {
        internal static void Invoke(Variables a, double b) { a.TH_REF_AD_DEN = b; }
    }
    internal static class SharedInstanceHolder029
    {
        /// <summary>
        /// Writes DM_FH on Variables. Sentinel135 writes the same name on ResVariables.
        /// </summary>
        internal static void Call(Variables a, double b) { a.DM_FH = b; }
        internal static void Invoke(Variables a, double b) { a.DM_FH = b; }
    }
    internal static class SharedInstanceHolder030
    {
        internal static void Assign(ResVariables a, string b) { a.OPT_FS_DX = b; }
    }
    internal static class SharedInstanceHolder034
    {
        internal static XML_T_TUBO_COLLETT Call(Variables a) { return a.TUBO_COLLETTORE; }
    }
    internal static class SharedInstanceHolder035
    {
        /// <summary>
        /// Sets ParametersList, which SelfHolder0022 hands back typed only as object.
        /// </summary>
        internal static void Invoke(ParameterStore a, List<XML_T_PARAMETER> b) { a.ParametersList = b; }
    }
    internal static class SharedInstanceHolder036
    {
        internal static double Get(Geometry a) { return a.K12; }
    }
    internal static class SharedInstanceHolder040
    {
        internal static double Invoke(Variables a) { return a.DM_FH_MAX; }
    }
    internal static class SharedInstanceHolder044
    {
        /// <summary>
        /// Access, Call and Invoke read the same DM_PK2. SingletonMarker088 writes DM_PK2 on
        /// ResVariables.
        /// </summary>
        internal static double Access(Variables a) { return a.DM_PK2; }
        internal static double Call(Variables a) { return a.DM_PK2; }
        internal static double Invoke(Variables a) { return a.DM_PK2; }
    }
    internal static class SharedInstanceHolder053
    {
        internal static void Invoke(Variables a, double b) { a.DM_FL1 = b; }
    }
    internal static class SharedInstanceHolder062
    {
        internal static void Invoke(Variables a, double b) { a.TH_FL_PERC_V = b; }
    }
    internal static class SharedInstanceHolder065
    {
        internal static double Access(Variables a) { return a.VaporHeaderFlow; }
        internal static double Invoke(Variables a) { return a.VaporHeaderFlow; }
    }
    internal static class SharedInstanceHolder067
    {
        /// <summary>
        /// Reads SURF_ST from XML_GEOMETRY. Sentinel038 writes it on Geometry.
        /// </summary>
        internal static bool Get(XML_GEOMETRY a) { return a.SURF_ST; }
    }
    internal static class SharedInstanceHolder072
    {
        internal static void Assign(Variables a, double b) { a.PREZZO3 = b; }
        internal static void Invoke(Variables a, double b) { a.PREZZO3 = b; }
    }
    internal static class SharedInstanceHolder075
    {
        internal static void Access(Variables a, double b) { a.DM_FH_MAX = b; }
        /// <summary>
        /// Writes DM_FH_MAX, which SharedInstanceHolder040 reads.
        /// </summary>
        internal static void Call(Variables a, double b) { a.DM_FH_MAX = b; }
        internal static void Invoke(Variables a, double b) { a.DM_FH_MAX = b; }
    }
    internal static class SharedInstanceHolder077
    {
        /// <summary>
        /// Sets K2 on the fan. SelfHolder0352 sets K1, and SelfHolder35 reads K0.
        /// </summary>
        internal static void Call(XML_T_FAN a, double b) { a.K2 = b; }
    }
    internal static class SharedInstanceHolder093
    {
        internal static double Access(Variables a) { return a.ThresholdMassFlowFluid; }
        internal static double Invoke(Variables a) { return a.ThresholdMassFlowFluid; }
    }
    internal static class SharedInstanceHolder097
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob245Fa; }
    }
    internal static class SharedInstanceHolder118
    {
        internal static double Get(XML_GEOMETRY a) { return a.K_ETAW; }
    }
    internal static class SharedInstanceHolder120
    {
        internal static void Assign(Variables a, int b) { a.OperatingPoint20 = b; }
    }
    internal static class SharedInstanceHolder122
    {
        internal static string Get() { return ResourceStrings.T_GEOMETRIES; }
        /// <summary>
        /// Get and GetName return the same resource string.
        /// </summary>
        internal static string GetName() { return ResourceStrings.T_GEOMETRIES; }
    }
    internal static class SharedInstanceHolder128
    {
        /// <summary>
        /// All three names read RESULT_RAW, which ServiceHolder126 writes.
        /// </summary>
        internal static bool Access(Variables a) { return a.RESULT_RAW; }
        internal static bool Call(Variables a) { return a.RESULT_RAW; }
        internal static bool Invoke(Variables a) { return a.RESULT_RAW; }
    }
    internal static class SharedInstanceHolder132
    {
        internal static double Get(XML_T_FREON a) { return a.CondenserMassFlux; }
        internal static double Invoke(XML_T_FREON a) { return a.CondenserMassFlux; }
    }
    internal static class SharedInstanceHolder135
    {
        internal static double Access(Variables a) { return a.VOL_CO1; }
        internal static double Invoke(Variables a) { return a.VOL_CO1; }
    }
    internal static class SharedMarker
    {
        internal static void Access(Variables a, double b) { a.DM_PK5 = b; }
        /// <summary>
        /// Writes DM_PK5 on Variables. SelfHolder0252 writes DM_PK5 on ResVariables.
        /// </summary>
        internal static void Call(Variables a, double b) { a.DM_PK5 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_PK5 = b; }
    }
}
