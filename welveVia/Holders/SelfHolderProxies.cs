// Proxies named SelfHolder*: each stands for the one call, operator or member access its callers make.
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
    internal static class SelfHolder05
    {
        /// <summary>
        /// Every proxy here that takes an instance needs it non-null; reading or writing a member
        /// through null throws NullReferenceException.
        /// </summary>
        internal static double Invoke(Variables a) { return a.ThresholdEnteringAirDb; }
    }
    internal static class SelfHolder007
    {
        internal static void Invoke(Variables a, int b) { a.Option11 = b; }
    }
    internal static class SelfHolder0012
    {
        /// <summary>
        /// Stores any TemperatureUnit value exactly as given, with no range check at this point.
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_DT_SUR = b; }
    }
    internal static class SelfHolder016
    {
        internal static double Invoke(Variables a) { return a.ThresholdHighPowerOk; }
    }
    internal static class SelfHolder17
    {
        internal static void Invoke(Variables a, int b) { a.Option32 = b; }
    }
    internal static class SelfHolder018
    {
        internal static double Invoke(Variables a) { return a.SpecLambdaSp; }
    }
    internal static class SelfHolder19
    {
        /// <summary>
        /// Reads OperatingPoint31, which SelfHolder0992 writes.
        /// </summary>
        internal static int SelectMode(Variables a) { return a.OperatingPoint31; }
    }
    internal static class SelfHolder0022
    {
        /// <summary>
        /// ParametersList comes back typed as object, so callers must cast it.
        /// SharedInstanceHolder035 stores it from a List&lt;XML_T_PARAMETER&gt;.
        /// </summary>
        internal static object Invoke(ParameterStore a) { return a.ParametersList; }
    }
    internal static class SelfHolder026
    {
        /// <summary>
        /// Current only has a defined value after MoveNext on a has returned true. Before the first
        /// MoveNext, or once it has returned false, the interface promises nothing.
        /// </summary>
        internal static FanHolder<XML_T_FAN> CallVirt(IEnumerator<FanHolder<XML_T_FAN>> a) { return a.Current; }
    }
    internal static class SelfHolder28
    {
        internal static double Invoke(XML_T_FREON a) { return a.COEFF_CT; }
    }
    internal static class SelfHolder30
    {
        internal static double Invoke(Variables a) { return a.OPT_RESULT_FOR_ROW; }
    }
    internal static class SelfHolder31
    {
        /// <summary>
        /// Returning the enum as Enum boxes it, so each call allocates, and == between two results
        /// compares references. Compare results with Equals. FromMeasurements and GetCode are the
        /// same read.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_TC; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_TC; }
    }
    internal static class SelfHolder0032
    {
        internal static bool Call(Variables a) { return a.TH_FPD_RQ_MAX; }
    }
    internal static class SelfHolder032
    {
        /// <summary>
        /// Call and Invoke are the same read. Keep both bodies in step so either name gives the
        /// same value.
        /// </summary>
        internal static double Call(Variables a) { return a.DM_DIA_CM; }
        internal static double Invoke(Variables a) { return a.DM_DIA_CM; }
    }
    internal static class SelfHolder034
    {
        /// <summary>
        /// Passing the pair by ref avoids copying the struct. The caller must hand over a variable,
        /// not a property result or a foreach iteration variable, since neither can be passed by
        /// ref.
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_EAT_WB = b; }
    }
    internal static class SelfHolder35
    {
        internal static double CallVirt(XML_T_FAN a) { return a.K0; }
    }
    internal static class SelfHolder38
    {
        internal static double Invoke(Variables a) { return a.Coefficient12; }
    }
    internal static class SelfHolder044
    {
        internal static string Invoke(Variables a) { return a.OPT_FS_CD; }
    }
    internal static class SelfHolder048
    {
        /// <summary>
        /// Writes VOL_COIL on Variables. SelfHolder0672 writes the member of the same name on
        /// ResVariables, a different type.
        /// </summary>
        internal static void Invoke(Variables a, double b) { a.VOL_COIL = b; }
    }
    internal static class SelfHolder49
    {
        /// <summary>
        /// Returns whatever ResourceStrings.BinaryBlob424A yields; this method makes no copy of it.
        /// </summary>
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob424A; }
    }
    internal static class SelfHolder050
    {
        internal static string GetName() { return ResourceStrings.T_ALETTE; }
    }
    internal static class SelfHolder052
    {
        /// <summary>
        /// Access, Call and Invoke all read DM_PK1 and must stay identical.
        /// </summary>
        internal static double Access(Variables a) { return a.DM_PK1; }
        internal static double Call(Variables a) { return a.DM_PK1; }
        internal static double Invoke(Variables a) { return a.DM_PK1; }
    }
    internal static class SelfHolder52
    {
        internal static int Access(Variables a) { return a.ILIQ; }
        internal static int Call(Variables a) { return a.ILIQ; }
        internal static int Invoke(Variables a) { return a.ILIQ; }
    }
    internal static class SelfHolder54
    {
        /// <summary>
        /// All three names write DM_DD; any change has to be made to each.
        /// </summary>
        internal static void Access(Variables a, double b) { a.DM_DD = b; }
        internal static void Call(Variables a, double b) { a.DM_DD = b; }
        internal static void Invoke(Variables a, double b) { a.DM_DD = b; }
    }
    internal static class SelfHolder056
    {
        internal static string Get(Geometry a) { return a.PN_RB_SP; }
    }
    internal static class SelfHolder64
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdTotalPower = b; }
    }
    internal static class SelfHolder66
    {
        internal static void Invoke(Variables a, double b) { a.TH_PERC_RPD_OK = b; }
    }
    internal static class SelfHolder071
    {
        internal static void Call(Variables a, int b) { a.AirTypeInput1 = b; }
        internal static void Invoke(Variables a, int b) { a.AirTypeInput1 = b; }
    }
    internal static class SelfHolder72
    {
        internal static void Invoke(Variables a, double b) { a.Q_MAX = b; }
    }
    internal static class SelfHolder075
    {
        internal static double Access(Variables a) { return a.DM_PK6; }
        internal static double Call(Variables a) { return a.DM_PK6; }
        internal static double Invoke(Variables a) { return a.DM_PK6; }
    }
    internal static class SelfHolder080
    {
        internal static JToken Invoke(ref KeyValuePair<string, JToken> a) { return a.Value; }
    }
    internal static class SelfHolder081
    {
        internal static double Invoke(Variables a) { return a.TH_LAT_DB_RQ_TOL; }
    }
    internal static class SelfHolder82
    {
        /// <summary>
        /// Reads MA_PR_NTMX, which SharedHolder027 writes.
        /// </summary>
        internal static double Get(Geometry a) { return a.MA_PR_NTMX; }
    }
    internal static class SelfHolder100
    {
        internal static double Access(Variables a) { return a.DM_E; }
        internal static double Call(Variables a) { return a.DM_E; }
        internal static double Invoke(Variables a) { return a.DM_E; }
    }
    internal static class SelfHolder0102
    {
        internal static int Invoke(XML_T_FREON a) { return a.Id; }
    }
    internal static class SelfHolder105
    {
        internal static List<XML_T_FAN> Call(XML_T_FANS a) { return a.Fan_List; }
    }
    internal static class SelfHolder111
    {
        internal static void Invoke(Variables a, int b) { a.Option61 = b; }
    }
    internal static class SelfHolder115
    {
        internal static void Invoke(Variables a, double b) { a.HeatFlowWetBulb = b; }
    }
    internal static class SelfHolder121
    {
        /// <summary>
        /// Sets Variables.TUBO_SCAMBIO. SingletonMarker035 sets it on ResVariables.
        /// </summary>
        internal static void Assign(Variables a, XML_T_TUBO_SCAMBIO b) { a.TUBO_SCAMBIO = b; }
    }
    internal static class SelfHolder0122
    {
        internal static string GetName() { return ResourceStrings.T_PRESSE; }
    }
    internal static class SelfHolder123
    {
        internal static string Get(XML_GEOMETRY a) { return a.PN_RB_PT; }
    }
    internal static class SelfHolder124
    {
        internal static double Access(Variables a) { return a.DM_F0; }
        internal static double Call(Variables a) { return a.DM_F0; }
        internal static double Invoke(Variables a) { return a.DM_F0; }
    }
    internal static class SelfHolder127
    {
        /// <summary>
        /// Builds a new XML_T_PLANT on every call, so equal arguments still yield distinct
        /// instances.
        /// </summary>
        internal static XML_T_PLANT Invoke(int a, string b) { return new XML_T_PLANT(a, b); }
    }
    internal static class SelfHolder128
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob515B; }
    }
    internal static class SelfHolder129
    {
        /// <summary>
        /// Same boxing rule as SelfHolder31: compare results with Equals, not ==.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_DT_SUR; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_DT_SUR; }
    }
    internal static class SelfHolder130
    {
        internal static string Get(Geometry a) { return a.TB_LAYOUT; }
    }
    internal static class SelfHolder140
    {
        internal static void Call(RowNumberCache a, ArrayList b) { a.RowsNumberList = b; }
    }
    internal static class SelfHolder142
    {
        /// <summary>
        /// Writes TB_LAYOUT, which SelfHolder130 reads back.
        /// </summary>
        internal static void Invoke(Geometry a, string b) { a.TB_LAYOUT = b; }
    }
    internal static class SelfHolder0172
    {
        /// <summary>
        /// Sets Variables.DM_Y. ServiceHolder130 sets DM_Y on ResVariables.
        /// </summary>
        internal static void Call(Variables a, double b) { a.DM_Y = b; }
        internal static void Invoke(Variables a, double b) { a.DM_Y = b; }
    }
    internal static class SelfHolder0212
    {
        internal static void Assign(Variables a, string b) { a.OPT_FS_FC = b; }
    }
    internal static class SelfHolder0252
    {
        internal static void Assign(ResVariables a, double b) { a.DM_PK5 = b; }
    }
    internal static class SelfHolder0282
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob1270; }
    }
    internal static class SelfHolder0322
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.DensityUnit b) { a.ActiveAirDensityDaMeasure = b; }
    }
    internal static class SelfHolder0352
    {
        internal static void Call(XML_T_FAN a, double b) { a.K1 = b; }
    }
    internal static class SelfHolder0412
    {
        internal static double Invoke(XML_T_FREON a) { return a.CondensationPressure; }
    }
    internal static class SelfHolder0432
    {
        internal static void Invoke(Geometry a, string b) { a.GEOM = b; }
    }
    internal static class SelfHolder0462
    {
        internal static void Assign(Variables a, double b) { a.ThresholdMassMoistAirFluid = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdMassMoistAirFluid = b; }
    }
    internal static class SelfHolder0492
    {
        internal static void Assign(Variables a, double b) { a.TH_PERC_FPD_OK = b; }
        internal static void Invoke(Variables a, double b) { a.TH_PERC_FPD_OK = b; }
    }
    internal static class SelfHolder0672
    {
        internal static void Assign(ResVariables a, double b) { a.VOL_COIL = b; }
    }
    internal static class SelfHolder0692
    {
        internal static double Get(Geometry a) { return a.DM_X_RB_PT; }
        internal static double Invoke(Geometry a) { return a.DM_X_RB_PT; }
    }
    internal static class SelfHolder0792
    {
        internal static double Call(Variables a) { return a.TH_VOL_A_FL_OUT; }
        internal static double Invoke(Variables a) { return a.TH_VOL_A_FL_OUT; }
    }
    internal static class SelfHolder0852
    {
        internal static string Get(XML_GEOMETRY a) { return a.TB_LAYOUT; }
    }
    internal static class SelfHolder0942
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdFpdRequiredCold = b; }
    }
    internal static class SelfHolder0992
    {
        /// <summary>
        /// Writes OperatingPoint31, which SelfHolder19.SelectMode reads.
        /// </summary>
        internal static void Call(Variables a, int b) { a.OperatingPoint31 = b; }
    }
    internal static class SelfHolder1072
    {
        /// <summary>
        /// Writes ThresholdAirSpeed, which Sentinel111 reads.
        /// </summary>
        internal static void Invoke(Variables a, double b) { a.ThresholdAirSpeed = b; }
    }
    internal static class SelfHolder1093
    {
        internal static void Access(Variables a, double b) { a.TH_VOL_LA_FL = b; }
        internal static void Invoke(Variables a, double b) { a.TH_VOL_LA_FL = b; }
    }
    internal static class SelfHolder1123
    {
        /// <summary>
        /// Reads K3 from XML_GEOMETRY. SharedHolder085 writes K3 on Geometry, which is a different
        /// type.
        /// </summary>
        internal static double Get(XML_GEOMETRY a) { return a.K3; }
    }
    internal static class SelfHolder1223
    {
        /// <summary>
        /// Boxed as Enum on every call, so compare results with Equals.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveWeightMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveWeightMeasure; }
    }
    internal static class SelfHolder1413
    {
        internal static void Access(Variables a, double b) { a.DM_C = b; }
        internal static void Call(Variables a, double b) { a.DM_C = b; }
        internal static void Invoke(Variables a, double b) { a.DM_C = b; }
    }
    internal static class SelfHolder1442
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob407F; }
    }
    internal static class SelfHolder010
    {
        /// <summary>
        /// TransformFinalBlock reads d bytes of b from offset c and completes the transform. c and
        /// d must lie inside b, or it throws. The result is a new array whose length can differ
        /// from d once padding applies: 10 bytes through a 16-byte block cipher with PKCS7 padding
        /// come out as 16.
        /// </summary>
        internal static byte[] CallVirt(ICryptoTransform a, byte[] b, int c, int d) { return a.TransformFinalBlock(b, c, d); }
    }
    internal static class SelfHolder1212
    {
        /// <summary>
        /// FullName is the display name: simple name, version, culture and public key token. It
        /// changes whenever any of those change, so it should not be treated as a fixed string.
        /// </summary>
        internal static string CallVirt(Assembly a) { return a.FullName; }
    }
}
