// Proxies named SingletonHolder*: each stands for the one call, operator or member access its callers make.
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
    /// <summary>
    /// Access and Invoke are the same write to ThresholdRpdHeaderLow, so callers may use either
    /// name; the same holds wherever one holder has several methods with the same body.
    /// </summary>
    internal static class SingletonHolder005
    {
        internal static void Access(Variables a, double b) { a.ThresholdRpdHeaderLow = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdRpdHeaderLow = b; }
    }
    internal static class SingletonHolder008
    {
        internal static string Invoke(Variables a) { return a.DM_PK4; }
    }
    internal static class SingletonHolder0013
    {
        internal static void Call(Variables a, XML_T_TUBO_COLLETT b) { a.TUBO_COLLETTORE = b; }
    }
    internal static class SingletonHolder019
    {
        /// <summary>
        /// SpecLambdaCo written here is read back through SingletonHolder101.
        /// </summary>
        internal static void Invoke(Variables a, double b) { a.SpecLambdaCo = b; }
    }
    internal static class SingletonHolder0024
    {
        internal static double Get(Geometry a) { return a.PA_NA_MX; }
    }
    internal static class SingletonHolder028
    {
        /// <summary>
        /// Each MeasurementSet holder sets one active unit property only; the temperature holders
        /// each target a different quantity (TH_SUP_HTG, TH_EFT, TH_DT_SUB, TH_TC).
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.HumidityRatioUnit b) { a.ActiveAirUmidityMeasure = b; }
    }
    internal static class SingletonHolder0032
    {
        internal static void Invoke(Variables a, double b) { a.HeatFlowLb = b; }
    }
    internal static class SingletonHolder032
    {
        internal static string Get(XML_T_PLANT a) { return a.PlantCode; }
    }
    internal static class SingletonHolder0033
    {
        /// <summary>
        /// Returns a new instance built by the copy constructor, so later changes to the result are
        /// made on that new object rather than on the argument.
        /// </summary>
        internal static XML_T_LAV_TUBO Invoke(XML_T_LAV_TUBO a) { return new XML_T_LAV_TUBO(a); }
    }
    internal static class SingletonHolder036
    {
        internal static int Invoke(XML_T_SUDD_CIRCUITO a) { return a.ID; }
    }
    internal static class SingletonHolder037
    {
        internal static double Call(Variables a) { return a.DM_DIA_CG; }
        internal static double Invoke(Variables a) { return a.DM_DIA_CG; }
    }
    internal static class SingletonHolder040
    {
        internal static double Get(Geometry a) { return a.SVI_RB_ST; }
    }
    internal static class SingletonHolder052
    {
        internal static XML_T_MANDRINATURA Invoke(XML_T_MANDRINATURA a) { return new XML_T_MANDRINATURA(a); }
    }
    internal static class SingletonHolder057
    {
        /// <summary>
        /// This writes DM_LG_TOT on ResVariables; SingletonHolder123 writes the member of the same
        /// name on Variables, and SingletonHolder1102 reads the Variables one.
        /// </summary>
        internal static void Assign(ResVariables a, double b) { a.DM_LG_TOT = b; }
    }
    internal static class SingletonHolder059
    {
        /// <summary>
        /// The enumerator is IDisposable; a caller that steps it by hand instead of using foreach
        /// must dispose it itself.
        /// </summary>
        internal static IEnumerator<FanHolder<XML_T_FAN>> CallVirt(IEnumerable<FanHolder<XML_T_FAN>> a) { return a.GetEnumerator(); }
    }
    internal static class SingletonHolder0063
    {
        internal static double Get(Geometry a) { return a.K_ETAW; }
    }
    internal static class SingletonHolder069
    {
        /// <summary>
        /// The indexer adds a missing key or overwrites an existing value, so a repeated key never
        /// throws as Add would; a null key throws ArgumentNullException. All five methods perform
        /// this same write.
        /// </summary>
        internal static void Call(Dictionary<string, string> a, string b, string c) { a[b] = c; }
        internal static void Invoke(Dictionary<string, string> a, string b, string c) { a[b] = c; }
        internal static void Log(Dictionary<string, string> a, string b, string c) { a[b] = c; }
        internal static void Store(Dictionary<string, string> a, string b, string c) { a[b] = c; }
        internal static void Write(Dictionary<string, string> a, string b, string c) { a[b] = c; }
    }
    internal static class SingletonHolder0072
    {
        internal static double Access(Variables a) { return a.DM_DIA_C1; }
        internal static double Call(Variables a) { return a.DM_DIA_C1; }
        internal static double Invoke(Variables a) { return a.DM_DIA_C1; }
    }
    internal static class SingletonHolder074
    {
        internal static void Assign(ResVariables a, double b) { a.DM_DD = b; }
    }
    internal static class SingletonHolder076
    {
        /// <summary>
        /// Q_MIN and Q_MAX are set by separate holders, and nothing here keeps Q_MIN at or below
        /// Q_MAX.
        /// </summary>
        internal static void Call(XML_T_FAN a, double b) { a.Q_MIN = b; }
    }
    internal static class SingletonHolder0084
    {
        /// <summary>
        /// K values are set on Geometry; SingletonHolder0873 reads K5 from XML_GEOMETRY, which is a
        /// different type.
        /// </summary>
        internal static void Invoke(Geometry a, double b) { a.K6 = b; }
    }
    internal static class SingletonHolder094
    {
        internal static string Get(XML_TIPO_TUBO a) { return a.OP_TUB_SUR; }
    }
    internal static class SingletonHolder097
    {
        internal static double Invoke(Variables a) { return a.OPT_EMPTY_TUBES; }
    }
    internal static class SingletonHolder101
    {
        internal static double Invoke(Variables a) { return a.SpecLambdaCo; }
    }
    internal static class SingletonHolder0103
    {
        internal static void Assign(ResVariables a, string b) { a.USER_ID = b; }
    }
    internal static class SingletonHolder104
    {
        internal static void Assign(ResVariables a, double b) { a.DM_PK1 = b; }
    }
    internal static class SingletonHolder105
    {
        internal static void Invoke(Geometry a, double b) { a.DM_X_RB_PT = b; }
    }
    internal static class SingletonHolder108
    {
        internal static void Invoke(Geometry a, double b) { a.K5 = b; }
    }
    internal static class SingletonHolder111
    {
        internal static XML_T_PRESSA Invoke(XML_T_PRESSA a) { return new XML_T_PRESSA(a); }
    }
    internal static class SingletonHolder113
    {
        internal static void Assign(Variables a, string b) { a.FAN_DESCR = b; }
    }
    internal static class SingletonHolder115
    {
        internal static double Call(Variables a) { return a.ThresholdMassDryAirFluid; }
        internal static double Invoke(Variables a) { return a.ThresholdMassDryAirFluid; }
    }
    internal static class SingletonHolder116
    {
        /// <summary>
        /// The result is typed as Enum, a reference type, so == between two results compares
        /// references; compare units with Equals.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveFluidFlowMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveFluidFlowMeasure; }
    }
    internal static class SingletonHolder117
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob452B; }
    }
    internal static class SingletonHolder123
    {
        internal static void Invoke(Variables a, double b) { a.DM_LG_TOT = b; }
    }
    internal static class SingletonHolder124
    {
        internal static void Assign(ResVariables a, double b) { a.DM_DIA_CM = b; }
    }
    internal static class SingletonHolder0132
    {
        internal static double Access(Variables a) { return a.DM_C; }
        internal static double Call(Variables a) { return a.DM_C; }
        internal static double Invoke(Variables a) { return a.DM_C; }
    }
    internal static class SingletonHolder0133
    {
        internal static double Invoke(XML_T_TUBO_SCAMBIO a) { return a.OD_TUBI; }
    }
    internal static class SingletonHolder134
    {
        internal static void Invoke(Variables a, double b) { a.HeatFlowBl = b; }
    }
    internal static class SingletonHolder136
    {
        internal static void Call(XML_T_FAN a, double b) { a.Q_MAX = b; }
    }
    internal static class SingletonHolder140
    {
        internal static void Invoke(Geometry a, double b) { a.K12 = b; }
    }
    internal static class SingletonHolder141
    {
        internal static void Access(Variables a, double b) { a.ThresholdFpdHeader = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdFpdHeader = b; }
    }
    internal static class SingletonHolder0144
    {
        internal static string Invoke(XML_T_TUBO_COLLETT a) { return a.Model; }
    }
    internal static class SingletonHolder145
    {
        internal static double Get(Geometry a) { return a.SVI_RB_PT; }
    }
    internal static class SingletonHolder0194
    {
        internal static double Get(XML_GEOMETRY a) { return a.K13; }
    }
    internal static class SingletonHolder0202
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_SUP_HTG = b; }
    }
    internal static class SingletonHolder0212
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob417A; }
    }
    internal static class SingletonHolder0213
    {
        internal static void Assign(Variables a, double b) { a.DayCountLt = b; }
    }
    internal static class SingletonHolder0224
    {
        /// <summary>
        /// OTTIM exists on both Geometry and XML_GEOMETRY; this reads the Geometry one,
        /// SingletonHolder0592 the XML_GEOMETRY one.
        /// </summary>
        internal static string Get(Geometry a) { return a.OTTIM; }
    }
    internal static class SingletonHolder0243
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_EFT = b; }
    }
    internal static class SingletonHolder0294
    {
        internal static double Invoke(Variables a) { return a.VOL_COIL; }
    }
    internal static class SingletonHolder0312
    {
        internal static void Assign(Variables a, double b) { a.PoleCount = b; }
    }
    internal static class SingletonHolder0342
    {
        internal static void Invoke(Geometry a, double b) { a.K2 = b; }
    }
    internal static class SingletonHolder0372
    {
        internal static double Call(Variables a) { return a.DM_FH; }
        internal static double Invoke(Variables a) { return a.DM_FH; }
    }
    internal static class SingletonHolder0383
    {
        internal static int Get(Geometry a) { return a.UNI_GEOM; }
    }
    internal static class SingletonHolder0384
    {
        internal static double Invoke(Variables a) { return a.TH_FL_PERC_V; }
    }
    internal static class SingletonHolder0423
    {
        internal static void Invoke(Variables a, double b) { a.HeatFlowMb = b; }
    }
    internal static class SingletonHolder0454
    {
        internal static void Invoke(Variables a, double b) { a.TH_FL_PERC = b; }
    }
    internal static class SingletonHolder0484
    {
        internal static int Access(Variables a) { return a.FluidTypeInput2; }
        internal static int Call(Variables a) { return a.FluidTypeInput2; }
        internal static int Invoke(Variables a) { return a.FluidTypeInput2; }
    }
    internal static class SingletonHolder0502
    {
        internal static string Get() { return ResourceStrings.T_PLANTS; }
    }
    internal static class SingletonHolder0512
    {
        internal static string Get(Geometry a) { return a.PN_RB_ST; }
    }
    internal static class SingletonHolder0514
    {
        internal static void Assign(ResVariables a, double b) { a.DM_PK11 = b; }
    }
    internal static class SingletonHolder0532
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdEft = b; }
    }
    internal static class SingletonHolder0544
    {
        internal static string Call(Geometry a) { return a.PN_TU_NIP; }
        internal static string Get(Geometry a) { return a.PN_TU_NIP; }
        internal static string Invoke(Geometry a) { return a.PN_TU_NIP; }
    }
    internal static class SingletonHolder0573
    {
        /// <summary>
        /// TH_DL written here is read back through SingletonHolder1113.
        /// </summary>
        internal static void Invoke(Variables a, double b) { a.TH_DL = b; }
    }
    internal static class SingletonHolder0582
    {
        internal static string Get(Geometry a) { return a.COIL_USE; }
    }
    internal static class SingletonHolder0592
    {
        internal static string Get(XML_GEOMETRY a) { return a.OTTIM; }
    }
    internal static class SingletonHolder0612
    {
        internal static double Invoke(Variables a) { return a.TH_F_VEL; }
    }
    internal static class SingletonHolder0624
    {
        internal static double Invoke(Variables a) { return a.PREZZO3; }
    }
    internal static class SingletonHolder0633
    {
        /// <summary>
        /// TH_LAT_DB is read back through SingletonHolder0972; it is a different member from
        /// TH_LAT_DB_RQ, set by SingletonHolder1312.
        /// </summary>
        internal static void Invoke(Variables a, double b) { a.TH_LAT_DB = b; }
    }
    internal static class SingletonHolder0644
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdHighPowerOk = b; }
    }
    internal static class SingletonHolder0673
    {
        internal static void Assign(Variables a, double b) { a.AvCount = b; }
    }
    internal static class SingletonHolder0692
    {
        internal static double Invoke(Variables a) { return a.HeatFlowBs; }
    }
    internal static class SingletonHolder0742
    {
        internal static void Assign(ResVariables a, int b) { a.RANGE = b; }
    }
    internal static class SingletonHolder0753
    {
        internal static double Call(Variables a) { return a.DM_PK8; }
        internal static double Invoke(Variables a) { return a.DM_PK8; }
    }
    internal static class SingletonHolder0754
    {
        internal static double Get(XML_GEOMETRY a) { return a.K11; }
    }
    internal static class SingletonHolder0794
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_NOM_SD_PLT; }
    }
    internal static class SingletonHolder0812
    {
        /// <summary>
        /// SVI_RB_ST written here is read back through SingletonHolder040.
        /// </summary>
        internal static void Invoke(Geometry a, double b) { a.SVI_RB_ST = b; }
    }
    internal static class SingletonHolder0832
    {
        internal static void Invoke(Variables a, double b) { a.TH_EAU_ABS = b; }
    }
    internal static class SingletonHolder0834
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob134A; }
    }
    internal static class SingletonHolder0842
    {
        internal static double Get(Geometry a) { return a.K1; }
        internal static double GetValue(Geometry a) { return a.K1; }
    }
    internal static class SingletonHolder0863
    {
        internal static int Call(Variables a) { return a.OPT_METRIC_TUBE; }
    }
    internal static class SingletonHolder0873
    {
        internal static double Get(XML_GEOMETRY a) { return a.K5; }
    }
    internal static class SingletonHolder0884
    {
        internal static void Call(XML_T_FAN a, double b) { a.K3 = b; }
    }
    internal static class SingletonHolder0953
    {
        internal static void Assign(Variables a, double b) { a.ThresholdTotalPowerRequired = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdTotalPowerRequired = b; }
    }
    internal static class SingletonHolder0954
    {
        internal static void Invoke(Geometry a, int b) { a.ID = b; }
    }
    internal static class SingletonHolder0972
    {
        internal static double Invoke(Variables a) { return a.TH_LAT_DB; }
    }
    internal static class SingletonHolder0974
    {
        /// <summary>
        /// DM_DIA_CG written here is read back through SingletonHolder037.
        /// </summary>
        internal static void Call(Variables a, double b) { a.DM_DIA_CG = b; }
        internal static void Invoke(Variables a, double b) { a.DM_DIA_CG = b; }
    }
    internal static class SingletonHolder0984
    {
        internal static void Invoke(Geometry a, double b) { a.DM_X_RB_ST = b; }
    }
    internal static class SingletonHolder1002
    {
        /// <summary>
        /// Normalize and XML_T_TUBO_COLLETT_Clone are the same copy, and Normalize changes no
        /// values. A null argument throws NullReferenceException inside the copy constructor.
        /// </summary>
        internal static XML_T_TUBO_COLLETT Normalize(XML_T_TUBO_COLLETT a) { return new XML_T_TUBO_COLLETT(a); }
        internal static XML_T_TUBO_COLLETT XML_T_TUBO_COLLETT_Clone(XML_T_TUBO_COLLETT a) { return new XML_T_TUBO_COLLETT(a); }
    }
    internal static class SingletonHolder1012
    {
        internal static void Access(Variables a, double b) { a.DM_F0 = b; }
        internal static void Call(Variables a, double b) { a.DM_F0 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_F0 = b; }
    }
    internal static class SingletonHolder1044
    {
        internal static void Assign(ResVariables a, double b) { a.DM_E = b; }
    }
    internal static class SingletonHolder1052
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_DT_SUB = b; }
    }
    internal static class SingletonHolder1054
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdEnteringAirWb = b; }
    }
    internal static class SingletonHolder1064
    {
        internal static string Call() { return ResourceStrings.Fan; }
        internal static string GetName() { return ResourceStrings.Fan; }
    }
    internal static class SingletonHolder1072
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob454C; }
    }
    internal static class SingletonHolder1102
    {
        internal static double Invoke(Variables a) { return a.DM_LG_TOT; }
    }
    internal static class SingletonHolder1113
    {
        internal static double Access(Variables a) { return a.TH_DL; }
        internal static double Invoke(Variables a) { return a.TH_DL; }
    }
    internal static class SingletonHolder1172
    {
        internal static void Invoke(Variables a, double b) { a.TH_LAU_ABS = b; }
    }
    internal static class SingletonHolder1174
    {
        /// <summary>
        /// DM_PAS_RA written here is read back through SingletonHolder1303.
        /// </summary>
        internal static void Invoke(Geometry a, double b) { a.DM_PAS_RA = b; }
    }
    internal static class SingletonHolder1184
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob466A; }
    }
    internal static class SingletonHolder1243
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_TC = b; }
    }
    internal static class SingletonHolder1263
    {
        internal static void Assign(ResVariables a, double b) { a.DM_FIN_TH = b; }
    }
    internal static class SingletonHolder1284
    {
        internal static int Call(Variables a) { return a.FluidTypeInput1; }
    }
    internal static class SingletonHolder1303
    {
        internal static double Access(Geometry a) { return a.DM_PAS_RA; }
        internal static double Call(Geometry a) { return a.DM_PAS_RA; }
        internal static double Get(Geometry a) { return a.DM_PAS_RA; }
        internal static double Invoke(Geometry a) { return a.DM_PAS_RA; }
    }
    internal static class SingletonHolder1304
    {
        internal static void Invoke(Geometry a, double b) { a.K_DPA = b; }
    }
    internal static class SingletonHolder1312
    {
        internal static void Invoke(Variables a, double b) { a.TH_LAT_DB_RQ = b; }
    }
    internal static class SingletonHolder1323
    {
        internal static void Invoke(Variables a, double b) { a.QyMaSupply = b; }
    }
    internal static class SingletonHolder1343
    {
        internal static void Invoke(Variables a, string b) { a.OPT_FS_CD = b; }
    }
    internal static class SingletonHolder1354
    {
        internal static double Invoke(Variables a) { return a.Coefficient0; }
    }
    internal static class SingletonHolder1374
    {
        internal static void Invoke(Geometry a, double b) { a.DM_X_RIF_SP = b; }
    }
    internal static class SingletonHolder1392
    {
        internal static double Access(Geometry a) { return a.DM_LG_NIP; }
        internal static double Get(Geometry a) { return a.DM_LG_NIP; }
        internal static double Invoke(Geometry a) { return a.DM_LG_NIP; }
    }
    internal static class SingletonHolder0262
    {
        /// <summary>
        /// Each call creates a new IDisposable provider that the caller owns and must dispose. Mode
        /// defaults to CBC, and a random key and IV are generated unless Key and IV are set first.
        /// </summary>
        internal static TripleDESCryptoServiceProvider Call() { return new TripleDESCryptoServiceProvider(); }
    }
    internal static class SingletonHolder0293
    {
        /// <summary>
        /// DeclaringType is null for a method declared at module level rather than inside a type,
        /// so callers must allow for a null result.
        /// </summary>
        internal static Type CallVirt(MethodBase a) { return a.DeclaringType; }
    }
    internal static class SingletonHolder120
    {
        /// <summary>
        /// Clear releases the hash object's resources; the instance cannot compute hashes after
        /// this call.
        /// </summary>
        internal static void CallVirt(MD5CryptoServiceProvider a) { a.Clear(); }
    }
    internal static class SingletonHolder1282
    {
        /// <summary>
        /// The mode is taken when CreateEncryptor or CreateDecryptor runs, so it must be set before
        /// those calls; transforms created earlier keep the old mode.
        /// </summary>
        internal static void CallVirt(TripleDESCryptoServiceProvider a, CipherMode b) { a.Mode = b; }
    }
    internal static class SingletonHolder1384
    {
        /// <summary>
        /// Each call returns a new hash object owned by the caller; SingletonHolder120 supplies the
        /// matching Clear.
        /// </summary>
        internal static MD5CryptoServiceProvider Call() { return new MD5CryptoServiceProvider(); }
    }
}
