// Proxies named Holder*: each stands for the one call, operator or member access its callers make.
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
    internal static class Holder002
    {
        internal static double Call(XML_T_FREON a) { return a.RatedMass; }
    }
    internal static class Holder004
    {
        internal static string Get(Geometry a) { return a.OP_TUB_SUR; }
    }
    internal static class Holder006
    {
        /// <summary>
        /// Access, Call and Invoke have the same body and callers pick one by name. Change all
        /// three together, or call sites that look equivalent will start to differ.
        /// </summary>
        internal static void Access(Variables a, double b) { a.DM_F = b; }
        internal static void Call(Variables a, double b) { a.DM_F = b; }
        internal static void Invoke(Variables a, double b) { a.DM_F = b; }
    }
    internal static class Holder010
    {
        /// <summary>
        /// Both methods return Count, so an empty list gives 0. A null list throws
        /// NullReferenceException rather than giving 0.
        /// </summary>
        internal static int Call(List<Variables> a) { return a.Count; }
        internal static int GetCount(List<Variables> a) { return a.Count; }
    }
    internal static class Holder017
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob449A; }
    }
    internal static class Holder023
    {
        internal static double Invoke(Variables a) { return a.ThresholdRpdHeaderGreater; }
    }
    internal static class Holder031
    {
        internal static string GetName() { return ResourceStrings.T_HDR_SELECT; }
    }
    internal static class Holder0043
    {
        /// <summary>
        /// The return type is System.Enum, so an enum-typed member comes back boxed in a new object
        /// on every call. Compare two results with Equals, because == on Enum compares references
        /// and is false for separate boxes of the same unit.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveLinearMeasure_DM_LG_CAP; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveLinearMeasure_DM_LG_CAP; }
    }
    internal static class Holder045
    {
        internal static double Access(Variables a) { return a.DM_HFT; }
        internal static double Invoke(Variables a) { return a.DM_HFT; }
    }
    internal static class Holder046
    {
        internal static string GetName() { return ResourceStrings.T_OPTIONS; }
    }
    internal static class Holder048
    {
        internal static double Call(XML_T_TUBO_COLLETT a) { return a.D1; }
        internal static double Invoke(XML_T_TUBO_COLLETT a) { return a.D1; }
    }
    internal static class Holder062
    {
        internal static void Invoke(Geometry a, int b) { a.UNI_GEOM = b; }
    }
    internal static class Holder069
    {
        internal static double Call(Variables a) { return a.ThresholdLauRel; }
    }
    internal static class Holder084
    {
        internal static double Invoke(Variables a) { return a.DM_FL1; }
    }
    internal static class Holder089
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdApdWet = b; }
    }
    internal static class Holder098
    {
        /// <summary>
        /// The parameter is typed as TemperatureUnit, so callers pass the unit as that enum, not as
        /// a raw number.
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_ST_SG = b; }
    }
    internal static class Holder099
    {
        /// <summary>
        /// Same boxing as Holder0043: compare results with Equals, not ==.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveLinearMeasure_PA; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveLinearMeasure_PA; }
    }
    internal static class Holder100
    {
        /// <summary>
        /// Same boxing as Holder0043: compare results with Equals, not ==.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveAltitudeMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveAltitudeMeasure; }
    }
    internal static class Holder102
    {
        internal static void Invoke(Geometry a, string b) { a.PN_TU_NIP = b; }
    }
    internal static class Holder103
    {
        internal static int Call(XML_T_TUBO_COLLETT a) { return a.Code; }
        internal static int Invoke(XML_T_TUBO_COLLETT a) { return a.Code; }
    }
    internal static class Holder105
    {
        internal static int Get(Geometry a) { return a.ID; }
    }
    internal static class Holder108
    {
        internal static string Invoke() { return ResourceStrings.Data; }
    }
    internal static class Holder0112
    {
        internal static void Assign(Variables a, double b) { a.ThresholdMassDryAirFluid = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdMassDryAirFluid = b; }
    }
    internal static class Holder0113
    {
        internal static double Invoke(Variables a) { return a.Coefficient22; }
    }
    internal static class Holder115
    {
        internal static void Access(Variables a, double b) { a.ThresholdFpdRequiredHot = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdFpdRequiredHot = b; }
    }
    internal static class Holder118
    {
        internal static void Call(XML_T_FAN a, int b) { a.ID = b; }
    }
    internal static class Holder126
    {
        internal static double CallVirt(XML_T_FAN a) { return a.K2; }
    }
    internal static class Holder0172
    {
        internal static double Invoke(XML_T_SUDD_CIRCUITO a) { return a.SPLIT3; }
    }
    internal static class Holder0222
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdEnteringAirDb = b; }
    }
    internal static class Holder0223
    {
        /// <summary>
        /// The target here is ResVariables, not Variables.
        /// </summary>
        internal static void Assign(ResVariables a, double b) { a.DM_DIA_CP = b; }
    }
    internal static class Holder0233
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob404A; }
    }
    internal static class Holder0253
    {
        /// <summary>
        /// Access, Call and Invoke have the same body; keep them in step.
        /// </summary>
        internal static void Access(Variables a, double b) { a.DM_E = b; }
        internal static void Call(Variables a, double b) { a.DM_E = b; }
        internal static void Invoke(Variables a, double b) { a.DM_E = b; }
    }
    internal static class Holder0263
    {
        internal static void Assign(Variables a, double b) { a.K_RIC_TRASP = b; }
    }
    internal static class Holder0283
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_PAS_RA; }
    }
    internal static class Holder0293
    {
        internal static string GetName() { return ResourceStrings.T_FLUID_TYPE; }
    }
    internal static class Holder0322
    {
        internal static void Assign(Variables a, double b) { a.PREZZO1_NO_MARKUP = b; }
    }
    internal static class Holder0352
    {
        /// <summary>
        /// The parameter is LinearUnit; the member set here is not one of those read through
        /// Holder0043 or Holder099.
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.LinearUnit b) { a.ActiveLinearMeasure_DM_FL = b; }
    }
    internal static class Holder0353
    {
        internal static double Get(Geometry a) { return a.DM_X_RB_ST; }
        internal static double Invoke(Geometry a) { return a.DM_X_RB_ST; }
    }
    internal static class Holder0372
    {
        internal static void Invoke(Variables a, double b) { a.TH_FP = b; }
    }
    internal static class Holder0382
    {
        internal static double Invoke(Variables a) { return a.Q_MAX; }
    }
    internal static class Holder0422
    {
        internal static double Invoke(XML_T_TUBO_SCAMBIO a) { return a.SP_TUBI; }
    }
    internal static class Holder0433
    {
        internal static double Invoke(Variables a) { return a.PREZZO4; }
    }
    internal static class Holder0503
    {
        internal static void Invoke(Geometry a, XML_T_PLANT b) { a.Plant = b; }
    }
    internal static class Holder0513
    {
        /// <summary>
        /// Access, Call and Invoke have the same body; keep them in step.
        /// </summary>
        internal static void Access(Variables a, double b) { a.DM_PK6 = b; }
        internal static void Call(Variables a, double b) { a.DM_PK6 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_PK6 = b; }
    }
    internal static class Holder0523
    {
        internal static void Call(XML_T_FAN a, double b) { a.K0 = b; }
    }
    internal static class Holder0533
    {
        internal static double Invoke(Variables a) { return a.HeatFlowBr; }
    }
    internal static class Holder0572
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob1234Yf; }
    }
    internal static class Holder0582
    {
        /// <summary>
        /// Same boxing as Holder0043: compare results with Equals, not ==.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveAirDensityDaMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveAirDensityDaMeasure; }
    }
    internal static class Holder0622
    {
        internal static XML_T_SUDD_CIRCUITO Access(Variables a) { return a.SUDDCIRC_COLL; }
        internal static XML_T_SUDD_CIRCUITO Invoke(Variables a) { return a.SUDDCIRC_COLL; }
    }
    internal static class Holder0632
    {
        internal static int Call(Variables a) { return a.AirTypeInput2; }
        internal static int Invoke(Variables a) { return a.AirTypeInput2; }
    }
    internal static class Holder0653
    {
        internal static void Assign(Variables a, double b) { a.NU_TU_SALT = b; }
    }
    internal static class Holder0673
    {
        /// <summary>
        /// This writes DM_PK3 on ResVariables; Holder0923 reads the member of the same name on
        /// Variables, a distinct parameter type.
        /// </summary>
        internal static void Assign(ResVariables a, double b) { a.DM_PK3 = b; }
    }
    internal static class Holder0703
    {
        internal static double CallVirt(XML_T_FAN a) { return a.K4; }
    }
    internal static class Holder0723
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdTotalPowerNominal = b; }
    }
    internal static class Holder0753
    {
        /// <summary>
        /// The three getters return the same D3; keep them in step.
        /// </summary>
        internal static double Access(XML_T_TUBO_COLLETT a) { return a.D3; }
        internal static double Call(XML_T_TUBO_COLLETT a) { return a.D3; }
        internal static double Invoke(XML_T_TUBO_COLLETT a) { return a.D3; }
    }
    internal static class Holder0822
    {
        internal static string GetName() { return ResourceStrings.T_TIPO_TUBO; }
    }
    internal static class Holder0853
    {
        internal static int Access(Variables a) { return a.Option61; }
        internal static int Invoke(Variables a) { return a.Option61; }
    }
    internal static class Holder0883
    {
        /// <summary>
        /// All four getters return DM_NOM_SD_PLT; changing one alone would make call sites
        /// disagree.
        /// </summary>
        internal static double Access(Geometry a) { return a.DM_NOM_SD_PLT; }
        internal static double Call(Geometry a) { return a.DM_NOM_SD_PLT; }
        internal static double Get(Geometry a) { return a.DM_NOM_SD_PLT; }
        internal static double Invoke(Geometry a) { return a.DM_NOM_SD_PLT; }
    }
    internal static class Holder0893
    {
        /// <summary>
        /// Access, Call and Invoke have the same body; keep them in step.
        /// </summary>
        internal static double Access(Variables a) { return a.DM_PK7; }
        internal static double Call(Variables a) { return a.DM_PK7; }
        internal static double Invoke(Variables a) { return a.DM_PK7; }
    }
    internal static class Holder0923
    {
        /// <summary>
        /// Access, Call and Invoke have the same body; keep them in step.
        /// </summary>
        internal static double Access(Variables a) { return a.DM_PK3; }
        internal static double Call(Variables a) { return a.DM_PK3; }
        internal static double Invoke(Variables a) { return a.DM_PK3; }
    }
    internal static class Holder0933
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_X_RIF_SP; }
    }
    internal static class Holder0972
    {
        /// <summary>
        /// All four getters return DM_E2; keep them identical.
        /// </summary>
        internal static double Access(Geometry a) { return a.DM_E2; }
        internal static double Call(Geometry a) { return a.DM_E2; }
        internal static double Get(Geometry a) { return a.DM_E2; }
        internal static double Invoke(Geometry a) { return a.DM_E2; }
    }
    internal static class Holder1053
    {
        /// <summary>
        /// This writes AirTypeInput2 on ResVariables; Holder0632 reads the member of the same name
        /// on Variables, a distinct parameter type.
        /// </summary>
        internal static void Assign(ResVariables a, int b) { a.AirTypeInput2 = b; }
    }
    internal static class Holder1063
    {
        /// <summary>
        /// The parameter is typed as TemperatureUnit, like Holder098, but this sets a different
        /// measure.
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_LAT_DB_RQ = b; }
    }
    internal static class Holder1082
    {
        internal static void Invoke(ParameterStore a, int b) { a.IDPLANT = b; }
    }
    internal static class Holder1083
    {
        /// <summary>
        /// Access, Call and Invoke have the same body; keep them in step.
        /// </summary>
        internal static double Access(Variables a) { return a.DM_DD; }
        internal static double Call(Variables a) { return a.DM_DD; }
        internal static double Invoke(Variables a) { return a.DM_DD; }
    }
    internal static class Holder1132
    {
        internal static void Call(XML_T_FANS a, List<XML_T_FAN> b) { a.Fan_List = b; }
    }
    internal static class Holder1133
    {
        internal static void Invoke(Variables a, double b) { a.DM_FL2 = b; }
    }
    internal static class Holder1142
    {
        internal static double Call(XML_T_TUBO_COLLETT a) { return a.Weight; }
    }
    internal static class Holder1153
    {
        internal static void Invoke(Variables a, double b) { a.Coefficient32 = b; }
    }
    internal static class Holder1213
    {
        internal static int Access(Variables a) { return a.Option11; }
        internal static int Invoke(Variables a) { return a.Option11; }
    }
    internal static class Holder1243
    {
        internal static void Assign(Variables a, string b) { a.SURF = b; }
    }
    internal static class Holder1253
    {
        internal static void Assign(Variables a, double b) { a.KG_COIL = b; }
    }
    internal static class Holder1312
    {
        internal static double Invoke(Variables a) { return a.ThresholdEauRelative; }
    }
    internal static class Holder1352
    {
        internal static void Assign(Variables a, double b) { a.PREZZO2 = b; }
        internal static void Invoke(Variables a, double b) { a.PREZZO2 = b; }
    }
    /// <summary>
    /// KeyValuePair is a struct, so taking it by ref reads Key without copying the pair. The
    /// argument must be an assignable variable such as a local, field or array element. A foreach
    /// iteration variable cannot be passed by ref, so copy it into a local first. Reading Key
    /// leaves the pair unchanged.
    /// </summary>
    internal static class Holder5676
    {
        internal static string Invoke(ref KeyValuePair<string, JToken> a) { return a.Key; }
    }
}
