// Proxies named InstanceHolder*: each stands for the one call, operator or member access its callers make.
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
    /// Every holder is static and keeps no state. Each method performs exactly one member access,
    /// call or operator and adds no checks, so a null instance argument throws
    /// NullReferenceException at that access. Leading zeros are part of the class names:
    /// InstanceHolder09, InstanceHolder9 and InstanceHolder009 would be three different classes, so
    /// match names character by character.
    /// </summary>
    internal static class InstanceHolder001
    {
        internal static void Invoke(Geometry a, double b) { a.K0 = b; }
    }
    internal static class InstanceHolder006
    {
        /// <summary>
        /// Both methods return the active unit boxed as System.Enum, and every call allocates a new
        /// box. Comparing two results with == compares references and is false even when the units
        /// are equal, so use Equals, or cast back to the concrete unit type first.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveLinearMeasure_DM_FL; }
        /// <summary>
        /// This returns the same value as FromMeasurements. Either name may be called, so keep the
        /// two bodies identical.
        /// </summary>
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveLinearMeasure_DM_FL; }
    }
    internal static class InstanceHolder06
    {
        internal static void Assign(ResVariables a, double b) { a.DM_F0 = b; }
    }
    internal static class InstanceHolder07
    {
        /// <summary>
        /// This reads the same member as InstanceHolder0957.Call, so the two classes can replace
        /// each other.
        /// </summary>
        internal static string Invoke(XML_T_TUBO_COLLETT a) { return a.Brand; }
    }
    internal static class InstanceHolder008
    {
        internal static void Assign(Variables a, double b) { a.AhCount = b; }
    }
    internal static class InstanceHolder09
    {
        /// <summary>
        /// Access and Invoke set the same member. Callers may use either name, so a change to one
        /// must be made to the other.
        /// </summary>
        internal static void Access(Variables a, double b) { a.ThresholdFpdRequired = b; }
        /// <summary>
        /// Like every setter here, this stores the value without a range check, so NaN, infinities
        /// and negative numbers pass straight through.
        /// </summary>
        internal static void Invoke(Variables a, double b) { a.ThresholdFpdRequired = b; }
    }
    internal static class InstanceHolder9
    {
        internal static double Invoke(Variables a) { return a.TH_REF_AD_DEN_D; }
    }
    internal static class InstanceHolder011
    {
        internal static double CallVirt(XML_T_FAN a) { return a.K1; }
    }
    internal static class InstanceHolder012
    {
        internal static double Invoke(XML_T_FREON a) { return a.HighPressureLimit; }
    }
    internal static class InstanceHolder12
    {
        /// <summary>
        /// hasDoc is read as an int, not a bool. Callers test the number itself, so no conversion
        /// happens here.
        /// </summary>
        internal static int Call(XML_T_TUBO_COLLETT a) { return a.hasDoc; }
    }
    internal static class InstanceHolder013
    {
        internal static int Invoke(Variables a) { return a.Option10; }
    }
    internal static class InstanceHolder13
    {
        internal static double Invoke(Variables a) { return a.ThresholdTotalPowerRequired; }
    }
    internal static class InstanceHolder20
    {
        internal static void Assign(Variables a, double b) { a.RadialCount = b; }
    }
    internal static class InstanceHolder22
    {
        internal static double Invoke(Variables a) { return a.ThresholdTotalPowerMin; }
    }
    internal static class InstanceHolder0025
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveAirUmidityMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveAirUmidityMeasure; }
    }
    internal static class InstanceHolder26
    {
        internal static void Assign(ResVariables a, double b) { a.DM_PG_CI = b; }
    }
    internal static class InstanceHolder0027
    {
        internal static void Invoke(Variables a, double b) { a.Q_MIN = b; }
    }
    internal static class InstanceHolder28
    {
        internal static double Get(XML_GEOMETRY a) { return a.SVI_RB_PT; }
    }
    internal static class InstanceHolder29
    {
        /// <summary>
        /// This returns the resource bytes as they are. Interpreting them is left to the caller,
        /// and nothing here checks their length or content.
        /// </summary>
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob407C; }
    }
    internal static class InstanceHolder031
    {
        internal static string Get(XML_GEOMETRY a) { return a.PN_RB_ST; }
    }
    internal static class InstanceHolder0033
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_LFT; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_LFT; }
    }
    internal static class InstanceHolder38
    {
        internal static string CallVirt(XML_T_FAN a) { return a.DESCRIPTION; }
    }
    internal static class InstanceHolder39
    {
        internal static double Access(Variables a) { return a.ThresholdFpdHeader; }
        internal static double Invoke(Variables a) { return a.ThresholdFpdHeader; }
    }
    internal static class InstanceHolder40
    {
        /// <summary>
        /// This sets the Option10 value that InstanceHolder013 reads. It takes an int, like the
        /// other Option setters shown except Option36.
        /// </summary>
        internal static void Invoke(Variables a, int b) { a.Option10 = b; }
    }
    internal static class InstanceHolder43
    {
        internal static void Invoke(Variables a, int b) { a.Option51 = b; }
    }
    internal static class InstanceHolder0044
    {
        /// <summary>
        /// This returns the resource string unchanged, and no fallback is applied if the resource
        /// is missing.
        /// </summary>
        internal static string GetName() { return ResourceStrings.T_LAV_TUBI; }
    }
    internal static class InstanceHolder045
    {
        /// <summary>
        /// The parameter type fixes which unit enum can be assigned, so a unit from another family
        /// does not compile here.
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.FluidMassFlowUnit b) { a.ActiveFluidMassFlowMeasure = b; }
    }
    internal static class InstanceHolder46
    {
        internal static void Access(Variables a, double b) { a.ThresholdFpdTotal = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdFpdTotal = b; }
    }
    internal static class InstanceHolder47
    {
        internal static void Invoke(Geometry a, string b) { a.PN_RB_SP = b; }
    }
    internal static class InstanceHolder049
    {
        internal static string Get(XML_GEOMETRY a) { return a.PN_RB_SP; }
    }
    internal static class InstanceHolder49
    {
        internal static double Get(Geometry a) { return a.K_DPA; }
    }
    internal static class InstanceHolder051
    {
        internal static void Assign(ResVariables a, double b) { a.DM_FH_MAX = b; }
    }
    internal static class InstanceHolder51
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdVolumeFluid = b; }
    }
    internal static class InstanceHolder54
    {
        internal static int Access(Variables a) { return a.Option32; }
        internal static int Invoke(Variables a) { return a.Option32; }
    }
    internal static class InstanceHolder056
    {
        /// <summary>
        /// Current is only valid after MoveNext has returned true. Before the first MoveNext or
        /// after the end, the value is undefined, so never call this without a successful MoveNext
        /// first.
        /// </summary>
        internal static KeyValuePair<string, JToken> Call(IEnumerator<KeyValuePair<string, JToken>> a) { return a.Current; }
    }
    internal static class InstanceHolder57
    {
        internal static double Invoke(Variables a) { return a.Coefficient32; }
    }
    internal static class InstanceHolder0062
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_X_RB_PT; }
    }
    internal static class InstanceHolder62
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_ST_SG; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_ST_SG; }
    }
    internal static class InstanceHolder0063
    {
        internal static void Assign(Variables a, string b) { a.OPT_FS_DX = b; }
        internal static void Invoke(Variables a, string b) { a.OPT_FS_DX = b; }
    }
    internal static class InstanceHolder0067
    {
        internal static double Invoke(XML_T_SUDD_CIRCUITO a) { return a.SPLIT1; }
    }
    internal static class InstanceHolder067
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_EAT_DB; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_EAT_DB; }
    }
    internal static class InstanceHolder068
    {
        internal static void Assign(Variables a, double b) { a.HeatFlowBa = b; }
        internal static void Invoke(Variables a, double b) { a.HeatFlowBa = b; }
    }
    internal static class InstanceHolder0075
    {
        /// <summary>
        /// Access, Call and Invoke all read DM_D and must stay identical. The matching setter is
        /// InstanceHolder1353.
        /// </summary>
        internal static double Access(Variables a) { return a.DM_D; }
        internal static double Call(Variables a) { return a.DM_D; }
        internal static double Invoke(Variables a) { return a.DM_D; }
    }
    internal static class InstanceHolder075
    {
        /// <summary>
        /// The list is a non-generic ArrayList, so callers must cast each element to its real type.
        /// A wrong cast fails at run time, not at compile time.
        /// </summary>
        internal static ArrayList Call(RowNumberCache a) { return a.RowsNumberList; }
    }
    internal static class InstanceHolder78
    {
        internal static string Get(XML_GEOMETRY a) { return a.GEOM; }
    }
    internal static class InstanceHolder80
    {
        internal static void Invoke(Geometry a, double b) { a.K13 = b; }
    }
    internal static class InstanceHolder0082
    {
        internal static void Call(Variables a, double b) { a.Coefficient12 = b; }
        internal static void Invoke(Variables a, double b) { a.Coefficient12 = b; }
    }
    internal static class InstanceHolder82
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdVolumeAFluid = b; }
    }
    internal static class InstanceHolder0083
    {
        internal static double Access(Variables a) { return a.DM_Y; }
        internal static double Call(Variables a) { return a.DM_Y; }
        internal static double Invoke(Variables a) { return a.DM_Y; }
    }
    internal static class InstanceHolder83
    {
        internal static void Invoke(Variables a, string b) { a.DM_PK4 = b; }
    }
    internal static class InstanceHolder084
    {
        /// <summary>
        /// Every call creates a new XML_T_FANS, and nothing is cached or reused between calls.
        /// </summary>
        internal static XML_T_FANS Call() { return new XML_T_FANS(); }
    }
    internal static class InstanceHolder86
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob600A; }
    }
    internal static class InstanceHolder089
    {
        /// <summary>
        /// Clear sets Count to zero but keeps the list's capacity. Any ResVariables objects still
        /// referenced elsewhere are unaffected.
        /// </summary>
        internal static void Call(List<ResVariables> a) { a.Clear(); }
    }
    internal static class InstanceHolder091
    {
        internal static void Invoke(Geometry a, double b) { a.DM_X_NIP_SP = b; }
    }
    internal static class InstanceHolder96
    {
        internal static void Call(XML_T_FAN a, string b) { a.DESCRIPTION = b; }
    }
    internal static class InstanceHolder100
    {
        internal static double CallVirt(XML_T_FAN a) { return a.K3; }
    }
    internal static class InstanceHolder0102
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob410A; }
    }
    internal static class InstanceHolder106
    {
        internal static void Access(Variables a, double b) { a.DM_PK7 = b; }
        internal static void Call(Variables a, double b) { a.DM_PK7 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_PK7 = b; }
    }
    internal static class InstanceHolder109
    {
        internal static double Invoke(Variables a) { return a.PREZZO2; }
    }
    internal static class InstanceHolder110
    {
        internal static void Assign(Variables a, double b) { a.SpInteger = b; }
    }
    internal static class InstanceHolder0114
    {
        internal static string Get(Geometry a) { return a.SURF; }
        internal static string GetValue(Geometry a) { return a.SURF; }
    }
    internal static class InstanceHolder117
    {
        internal static void Assign(Variables a, double b) { a.NP_injection = b; }
    }
    internal static class InstanceHolder121
    {
        /// <summary>
        /// This reads the same member as InstanceHolder1263.Invoke.
        /// </summary>
        internal static XML_T_TUBO_SCAMBIO Invoke(Variables a) { return a.TUBO_SCAMBIO; }
    }
    internal static class InstanceHolder0123
    {
        internal static void Invoke(Variables a, double b) { a.HeatFlowBs = b; }
    }
    internal static class InstanceHolder130
    {
        internal static void Assign(ResVariables a, double b) { a.DM_PK7 = b; }
    }
    internal static class InstanceHolder131
    {
        internal static string Get(XML_GEOMETRY a) { return a.PN_TU_NIP; }
    }
    internal static class InstanceHolder0132
    {
        internal static string Get(Geometry a) { return a.GEOM; }
    }
    internal static class InstanceHolder132
    {
        internal static void Assign(Variables a, string b) { a.OPT_FS_FH = b; }
        internal static void Invoke(Variables a, string b) { a.OPT_FS_FH = b; }
    }
    internal static class InstanceHolder0135
    {
        internal static void Assign(ResVariables a, double b) { a.DM_DIA_C3 = b; }
    }
    internal static class InstanceHolder135
    {
        internal static string Get(XML_GEOMETRY a) { return a.PN_LFT_LUG; }
    }
    internal static class InstanceHolder0136
    {
        /// <summary>
        /// Add appends at the end without checking for duplicates. The same ResVariables can appear
        /// more than once, and null is accepted.
        /// </summary>
        internal static void Call(List<ResVariables> a, ResVariables b) { a.Add(b); }
    }
    internal static class InstanceHolder0142
    {
        internal static double Invoke(Variables a) { return a.TH_REF_SLM; }
    }
    internal static class InstanceHolder143
    {
        internal static double Get(XML_GEOMETRY a) { return a.K0; }
    }
    internal static class InstanceHolder152
    {
        internal static double Get(XML_GEOMETRY a) { return a.EQCUR; }
    }
    internal static class InstanceHolder0153
    {
        internal static void Access(Variables a, double b) { a.ThresholdFpdOk = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdFpdOk = b; }
    }
    internal static class InstanceHolder0165
    {
        internal static double Invoke(Variables a) { return a.DM_FIN_TH; }
    }
    internal static class InstanceHolder0167
    {
        internal static double Invoke(Variables a) { return a.QyMaSupply; }
    }
    internal static class InstanceHolder0174
    {
        internal static double Call(Variables a) { return a.DM_DIA_CP; }
        internal static double Invoke(Variables a) { return a.DM_DIA_CP; }
    }
    internal static class InstanceHolder0182
    {
        internal static double Get(XML_GEOMETRY a) { return a.K1; }
    }
    internal static class InstanceHolder0186
    {
        internal static double Invoke(Variables a) { return a.TH_PERC_RPD_OK; }
    }
    internal static class InstanceHolder0195
    {
        internal static double Invoke(Variables a) { return a.DM_FL3; }
    }
    internal static class InstanceHolder0196
    {
        /// <summary>
        /// This sets the temperature unit that InstanceHolder0033 reads back as a boxed Enum.
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_LFT = b; }
    }
    internal static class InstanceHolder0207
    {
        internal static string Get(Geometry a) { return a.PN_C1R; }
    }
    internal static class InstanceHolder0216
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_X_RB_ST; }
    }
    internal static class InstanceHolder222
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob170; }
    }
    internal static class InstanceHolder0225
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob744; }
    }
    internal static class InstanceHolder0234
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.FluidFlowUnit b) { a.ActiveFluidFlowMeasure = b; }
    }
    internal static class InstanceHolder0236
    {
        internal static double Invoke(Variables a) { return a.TH_PERC_FPD_OK; }
    }
    internal static class InstanceHolder0263
    {
        internal static int Access(Variables a) { return a.Option33; }
        internal static int Invoke(Variables a) { return a.Option33; }
    }
    internal static class InstanceHolder0265
    {
        internal static double Invoke(Variables a) { return a.ThresholdFpdRequiredCold; }
    }
    internal static class InstanceHolder0274
    {
        internal static double Invoke(Variables a) { return a.Q_MIN; }
    }
    internal static class InstanceHolder0294
    {
        internal static double Invoke(Variables a) { return a.ThresholdRpdHeaderLow; }
    }
    internal static class InstanceHolder0313
    {
        internal static void Invoke(Geometry a, double b) { a.K1 = b; }
    }
    internal static class InstanceHolder0327
    {
        internal static void Assign(Variables a, double b) { a.PREZZO1 = b; }
        internal static void Invoke(Variables a, double b) { a.PREZZO1 = b; }
    }
    internal static class InstanceHolder0336
    {
        internal static void Call(Variables a, double b) { a.DM_DIA_C3 = b; }
    }
    internal static class InstanceHolder0357
    {
        internal static void Assign(Variables a, double b) { a.ThresholdApdOk = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdApdOk = b; }
    }
    internal static class InstanceHolder0364
    {
        internal static void Invoke(Variables a, double b) { a.TH_LAT_DB_RQ_TOL = b; }
    }
    internal static class InstanceHolder0366
    {
        internal static string GetName() { return ResourceStrings.T_TUBI_COLLETT; }
    }
    internal static class InstanceHolder0367
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.LinearUnit b) { a.ActiveLinearMeasure_PA = b; }
    }
    internal static class InstanceHolder0372
    {
        internal static void Assign(Variables a, int b) { a.OperatingPoint24 = b; }
    }
    internal static class InstanceHolder0384
    {
        internal static void Assign(Variables a, double b) { a.NPnext_injection = b; }
    }
    internal static class InstanceHolder0407
    {
        internal static void Invoke(Variables a, int b) { a.Option12 = b; }
    }
    internal static class InstanceHolder0415
    {
        internal static void Assign(Variables a, double b) { a.RollerBarCoverPlateCount = b; }
    }
    internal static class InstanceHolder0427
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdLauRel = b; }
    }
    internal static class InstanceHolder0447
    {
        internal static void Access(Variables a, double b) { a.DM_PK1 = b; }
        internal static void Call(Variables a, double b) { a.DM_PK1 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_PK1 = b; }
    }
    internal static class InstanceHolder0455
    {
        internal static void Invoke(Geometry a, double b) { a.PA_NA_MN = b; }
    }
    internal static class InstanceHolder0456
    {
        internal static void Invoke(Variables a, double b) { a.TH_F_VEL = b; }
    }
    internal static class InstanceHolder0467
    {
        internal static int Access(Variables a) { return a.TH_EXCH_TYP; }
        internal static int Call(Variables a) { return a.TH_EXCH_TYP; }
        internal static int Invoke(Variables a) { return a.TH_EXCH_TYP; }
    }
    internal static class InstanceHolder0473
    {
        internal static double Get(Geometry a) { return a.K13; }
    }
    internal static class InstanceHolder0483
    {
        /// <summary>
        /// b indexes the first dimension and c the second. Either value outside its dimension
        /// throws IndexOutOfRangeException; the call does not clamp.
        /// </summary>
        internal static double Invoke(double[,] a, int b, int c) { return a[b, c]; }
    }
    internal static class InstanceHolder0486
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob507A; }
    }
    internal static class InstanceHolder0487
    {
        /// <summary>
        /// The path is stored exactly as given, with no existence check and no normalisation.
        /// </summary>
        internal static void Apply(Calculation a, string b) { a.pathLic = b; }
    }
    internal static class InstanceHolder0502
    {
        internal static void Assign(Variables a, double b) { a.PREZZO4 = b; }
    }
    internal static class InstanceHolder0517
    {
        internal static double Get(XML_GEOMETRY a) { return a.PA_NA_MN; }
    }
    internal static class InstanceHolder0536
    {
        internal static double Get(XML_GEOMETRY a) { return a.PA_NA_MX; }
    }
    internal static class InstanceHolder0543
    {
        internal static string GetName() { return ResourceStrings.T_SUDD_CIRCUITI; }
    }
    internal static class InstanceHolder0552
    {
        internal static double Invoke(Variables a) { return a.TH_REF_AD_DEN; }
    }
    internal static class InstanceHolder0556
    {
        internal static double Call(Variables a) { return a.DM_PK10; }
        internal static double Invoke(Variables a) { return a.DM_PK10; }
    }
    internal static class InstanceHolder0567
    {
        internal static double Get(Geometry a) { return a.EQCUR; }
    }
    internal static class InstanceHolder0575
    {
        internal static double Invoke(Variables a) { return a.DM_FL2; }
    }
    internal static class InstanceHolder0577
    {
        internal static void Invoke(Geometry a, string b) { a.SURF = b; }
    }
    internal static class InstanceHolder0583
    {
        internal static void Invoke(Geometry a, string b) { a.COIL_USE = b; }
    }
    internal static class InstanceHolder0584
    {
        internal static void Assign(Variables a, double b) { a.NU_TU_SALT_REAL = b; }
    }
    internal static class InstanceHolder0596
    {
        /// <summary>
        /// Option36 takes a double here, unlike the int Option setters such as InstanceHolder40 and
        /// InstanceHolder43. Keep that type if callers are retargeted.
        /// </summary>
        internal static void Assign(Variables a, double b) { a.Option36 = b; }
    }
    internal static class InstanceHolder0607
    {
        internal static void Call(Variables a, double b) { a.DM_DIA_CM = b; }
        internal static void Invoke(Variables a, double b) { a.DM_DIA_CM = b; }
    }
    internal static class InstanceHolder0616
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob452A; }
    }
    internal static class InstanceHolder0632
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_X_NIP_SP; }
    }
    internal static class InstanceHolder0653
    {
        internal static void Assign(Variables a, double b) { a.NPnext = b; }
    }
    internal static class InstanceHolder0655
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_SUP_HTG; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_SUP_HTG; }
    }
    internal static class InstanceHolder0656
    {
        internal static void Assign(Variables a, double b) { a.PREZZO3_NO_MARKUP = b; }
    }
    internal static class InstanceHolder0662
    {
        internal static void Assign(ResVariables a, double b) { a.DM_F = b; }
    }
    internal static class InstanceHolder0665
    {
        internal static void Assign(Variables a, double b) { a.ThresholdApdDry = b; }
    }
    internal static class InstanceHolder0676
    {
        internal static double Access(Variables a) { return a.TH_FP; }
        internal static double Invoke(Variables a) { return a.TH_FP; }
    }
    internal static class InstanceHolder0687
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveFluidMassFlowMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveFluidMassFlowMeasure; }
    }
    internal static class InstanceHolder0722
    {
        internal static double Invoke(XML_T_FREON a) { return a.PressureDropOk; }
    }
    internal static class InstanceHolder0725
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_EFT; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_EFT; }
    }
    internal static class InstanceHolder0726
    {
        internal static double Get(XML_GEOMETRY a) { return a.MA_PR_NTMX; }
    }
    internal static class InstanceHolder0735
    {
        internal static void Invoke(Variables a, int b) { a.FluidTypeInput1 = b; }
    }
    internal static class InstanceHolder0752
    {
        /// <summary>
        /// All three methods return the same GEOMETRIA member of the Variables instance. Any of
        /// them may be used, and changes must be applied to all three.
        /// </summary>
        internal static Geometry Access(Variables a) { return a.GEOMETRIA; }
        internal static Geometry Call(Variables a) { return a.GEOMETRIA; }
        internal static Geometry Invoke(Variables a) { return a.GEOMETRIA; }
    }
    internal static class InstanceHolder0757
    {
        internal static void Invoke(Variables a, double b) { a.DM_FL3 = b; }
    }
    internal static class InstanceHolder0764
    {
        internal static double Access(Variables a) { return a.TH_VOL_LA_FL; }
        internal static double Invoke(Variables a) { return a.TH_VOL_LA_FL; }
    }
    internal static class InstanceHolder0765
    {
        internal static int Call(Variables a) { return a.OperatingPoint50; }
    }
    internal static class InstanceHolder0776
    {
        /// <summary>
        /// Access, Call, Get and Invoke are four names for one read of DM_E1. InstanceHolder0864 is
        /// the matching setter.
        /// </summary>
        internal static double Access(Geometry a) { return a.DM_E1; }
        internal static double Call(Geometry a) { return a.DM_E1; }
        internal static double Get(Geometry a) { return a.DM_E1; }
        internal static double Invoke(Geometry a) { return a.DM_E1; }
    }
    internal static class InstanceHolder0786
    {
        internal static void Access(Variables a, double b) { a.DM_FL = b; }
        internal static void Call(Variables a, double b) { a.DM_FL = b; }
        internal static void Invoke(Variables a, double b) { a.DM_FL = b; }
    }
    internal static class InstanceHolder0804
    {
        internal static void Call(Variables a, double b) { a.Coefficient22 = b; }
    }
    internal static class InstanceHolder0806
    {
        internal static void Invoke(Geometry a, double b) { a.K_ETAW = b; }
    }
    internal static class InstanceHolder0812
    {
        internal static void Assign(ResVariables a, double b) { a.DM_PK8 = b; }
    }
    internal static class InstanceHolder0823
    {
        internal static void Call(Variables a, double b) { a.DM_DIA_C1 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_DIA_C1 = b; }
    }
    internal static class InstanceHolder0826
    {
        internal static double Get(Geometry a) { return a.K3; }
        internal static double GetValue(Geometry a) { return a.K3; }
    }
    internal static class InstanceHolder0856
    {
        internal static int Access(Variables a) { return a.Option51; }
        internal static int Invoke(Variables a) { return a.Option51; }
    }
    internal static class InstanceHolder0857
    {
        internal static double Invoke(Variables a) { return a.TH_FL_PERC; }
    }
    internal static class InstanceHolder0863
    {
        internal static int Invoke(Variables a) { return a.Option40; }
    }
    internal static class InstanceHolder0864
    {
        internal static void Invoke(Geometry a, double b) { a.DM_E1 = b; }
    }
    internal static class InstanceHolder0867
    {
        internal static void Invoke(Variables a, double b) { a.Coefficient0 = b; }
    }
    internal static class InstanceHolder0883
    {
        internal static void Access(Variables a, double b) { a.ThresholdFpdTube = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdFpdTube = b; }
    }
    internal static class InstanceHolder0884
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_LAT_DB_RQ; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_LAT_DB_RQ; }
    }
    internal static class InstanceHolder0886
    {
        internal static void Assign(ResVariables a, double b) { a.DM_PK9 = b; }
    }
    internal static class InstanceHolder0896
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob410K; }
    }
    internal static class InstanceHolder0907
    {
        internal static void Invoke(Variables a, double b) { a.QyMaInferior = b; }
    }
    internal static class InstanceHolder0912
    {
        internal static void Access(Variables a, double b) { a.ThresholdRpdHeaderGreater = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdRpdHeaderGreater = b; }
    }
    internal static class InstanceHolder0914
    {
        internal static string Get(XML_GEOMETRY a) { return a.PN_C1R; }
    }
    internal static class InstanceHolder0946
    {
        internal static void Invoke(Variables a, int b) { a.AirTypeInput2 = b; }
    }
    internal static class InstanceHolder0957
    {
        internal static string Call(XML_T_TUBO_COLLETT a) { return a.Brand; }
    }
    internal static class InstanceHolder0963
    {
        internal static void Assign(ResVariables a, double b) { a.DM_DIA_C4 = b; }
    }
    internal static class InstanceHolder0964
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveAirDensityMaMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveAirDensityMaMeasure; }
    }
    internal static class InstanceHolder0965
    {
        internal static void Invoke(Geometry a, double b) { a.K11 = b; }
    }
    internal static class InstanceHolder0972
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.VelocityUnit b) { a.ActiveVelocityMeasure = b; }
    }
    internal static class InstanceHolder0974
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveAirMassMaFlowMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveAirMassMaFlowMeasure; }
    }
    internal static class InstanceHolder0977
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdTotalPowerMax = b; }
    }
    internal static class InstanceHolder0992
    {
        internal static void Assign(ResVariables a, double b) { a.DM_PK10 = b; }
    }
    internal static class InstanceHolder1007
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_E1; }
    }
    internal static class InstanceHolder1010
    {
        internal static void Invoke(Geometry a, double b) { a.DM_LG_NIP = b; }
    }
    internal static class InstanceHolder1016
    {
        internal static double Get(Geometry a) { return a.K5; }
        internal static double GetValue(Geometry a) { return a.K5; }
    }
    internal static class InstanceHolder1022
    {
        internal static string Get(XML_GEOMETRY a) { return a.COIL_USE; }
    }
    internal static class InstanceHolder1025
    {
        internal static void Invoke(Variables a, int b) { a.RANGE = b; }
    }
    internal static class InstanceHolder1027
    {
        internal static double Invoke(Variables a) { return a.ThresholdEnteringAirWb; }
    }
    internal static class InstanceHolder1028
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob1233Zde; }
    }
    internal static class InstanceHolder1032
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob227Ea; }
    }
    internal static class InstanceHolder1037
    {
        internal static void Invoke(Geometry a, double b) { a.DM_DIA_TB = b; }
    }
    internal static class InstanceHolder1044
    {
        internal static void Invoke(Geometry a, string b) { a.PN_RB_ST = b; }
    }
    internal static class InstanceHolder1048
    {
        internal static void Assign(Variables a, double b) { a.Pressure = b; }
    }
    internal static class InstanceHolder1054
    {
        internal static void Access(Variables a, double b) { a.ThresholdOverPowerRequired = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdOverPowerRequired = b; }
    }
    internal static class InstanceHolder1072
    {
        /// <summary>
        /// Apply, Get and Lookup all read IMIX the same way, so none of them does a lookup of its
        /// own.
        /// </summary>
        internal static int Apply(XML_T_FREON a) { return a.IMIX; }
        internal static int Get(XML_T_FREON a) { return a.IMIX; }
        internal static int Lookup(XML_T_FREON a) { return a.IMIX; }
    }
    internal static class InstanceHolder1073
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdApdWet3 = b; }
    }
    internal static class InstanceHolder1082
    {
        internal static void Assign(ResVariables a, double b) { a.DM_HFT = b; }
    }
    internal static class InstanceHolder1117
    {
        internal static string GetName() { return ResourceStrings.T_FINSSPACE; }
    }
    internal static class InstanceHolder1123
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob717; }
    }
    internal static class InstanceHolder1136
    {
        internal static void Invoke(Geometry a, string b) { a.OP_TUB_SUR = b; }
    }
    internal static class InstanceHolder1143
    {
        internal static void Assign(ResVariables a, string b) { a.DM_PK4 = b; }
    }
    internal static class InstanceHolder1158
    {
        internal static double Invoke(Variables a) { return a.HeatFlowHb; }
    }
    internal static class InstanceHolder1163
    {
        internal static double Call(Variables a) { return a.QyMaInferior; }
        internal static double Invoke(Variables a) { return a.QyMaInferior; }
    }
    internal static class InstanceHolder1164
    {
        internal static double Access(Variables a) { return a.DM_PK5; }
        internal static double Call(Variables a) { return a.DM_PK5; }
        internal static double Invoke(Variables a) { return a.DM_PK5; }
    }
    internal static class InstanceHolder1182
    {
        /// <summary>
        /// Call and GetCount both return the live element count. After InstanceHolder089.Call
        /// clears the list, the count is 0.
        /// </summary>
        internal static int Call(List<ResVariables> a) { return a.Count; }
        internal static int GetCount(List<ResVariables> a) { return a.Count; }
    }
    internal static class InstanceHolder1185
    {
        internal static string Get(Geometry a) { return a.PN_RB_PT; }
    }
    internal static class InstanceHolder1187
    {
        internal static int Invoke(Variables a) { return a.Option63; }
    }
    internal static class InstanceHolder1194
    {
        internal static double Access(Variables a) { return a.ThresholdOverPowerRequired; }
        internal static double Invoke(Variables a) { return a.ThresholdOverPowerRequired; }
    }
    internal static class InstanceHolder1202
    {
        internal static double Call(Variables a) { return a.DM_DIA_C4; }
        internal static double Invoke(Variables a) { return a.DM_DIA_C4; }
    }
    internal static class InstanceHolder1203
    {
        internal static void Assign(Variables a, double b) { a.HeatFlowHb = b; }
        internal static void Invoke(Variables a, double b) { a.HeatFlowHb = b; }
    }
    internal static class InstanceHolder1214
    {
        internal static void Invoke(Geometry a, double b) { a.SVI_RB_PT = b; }
    }
    internal static class InstanceHolder1215
    {
        internal static double Get(XML_GEOMETRY a) { return a.SVI_RB_ST; }
    }
    internal static class InstanceHolder1216
    {
        internal static double Call(Variables a) { return a.DM_DIA_C3; }
        internal static double Invoke(Variables a) { return a.DM_DIA_C3; }
    }
    internal static class InstanceHolder1228
    {
        internal static void Invoke(Variables a, int b) { a.OPT_METRIC_TUBE = b; }
    }
    internal static class InstanceHolder1235
    {
        internal static double Invoke(Variables a) { return a.DM_PG_CI; }
    }
    internal static class InstanceHolder1243
    {
        internal static void Call(XML_T_FAN a, double b) { a.K4 = b; }
    }
    internal static class InstanceHolder1247
    {
        internal static void Access(Variables a, double b) { a.VaporHeaderFlow = b; }
        internal static void Invoke(Variables a, double b) { a.VaporHeaderFlow = b; }
    }
    internal static class InstanceHolder1254
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.MassFlowUnit b) { a.ActiveAirMassFlowMeasure = b; }
    }
    internal static class InstanceHolder1262
    {
        internal static double Access(Variables a) { return a.ThresholdFpdTube; }
        internal static double Invoke(Variables a) { return a.ThresholdFpdTube; }
    }
    internal static class InstanceHolder1263
    {
        internal static XML_T_TUBO_SCAMBIO Invoke(Variables a) { return a.TUBO_SCAMBIO; }
    }
    internal static class InstanceHolder1264
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob454A; }
    }
    internal static class InstanceHolder1268
    {
        internal static void Invoke(Variables a, double b) { a.HeatFlowBr = b; }
    }
    internal static class InstanceHolder1272
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.LinearUnit b) { a.ActiveLinearMeasure_DM_FH_MAX = b; }
    }
    internal static class InstanceHolder1275
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveAirMassDaFlowMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveAirMassDaFlowMeasure; }
    }
    internal static class InstanceHolder1278
    {
        internal static int Get(XML_T_PLANT a) { return a.ID; }
    }
    internal static class InstanceHolder1296
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.MassFlowUnit b) { a.ActiveAirMassDaFlowMeasure = b; }
    }
    internal static class InstanceHolder1302
    {
        internal static void Assign(Variables a, int b) { a.HeaderSizeId = b; }
    }
    internal static class InstanceHolder1308
    {
        internal static double Invoke(Variables a) { return a.DM_PK11; }
    }
    internal static class InstanceHolder1332
    {
        internal static void Access(Variables a, double b) { a.DM_PK2 = b; }
        internal static void Call(Variables a, double b) { a.DM_PK2 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_PK2 = b; }
    }
    internal static class InstanceHolder1346
    {
        internal static double Get(Geometry a) { return a.K6; }
        internal static double GetValue(Geometry a) { return a.K6; }
    }
    internal static class InstanceHolder1353
    {
        internal static void Access(Variables a, double b) { a.DM_D = b; }
        internal static void Call(Variables a, double b) { a.DM_D = b; }
        internal static void Invoke(Variables a, double b) { a.DM_D = b; }
    }
    internal static class InstanceHolder1362
    {
        internal static void Invoke(Variables a, double b) { a.TH_REF_AD = b; }
    }
    internal static class InstanceHolder1365
    {
        internal static void Call(Variables a, int b) { a.Option40 = b; }
    }
    internal static class InstanceHolder1367
    {
        internal static double Invoke(Variables a) { return a.ThresholdTotalPower; }
    }
    internal static class InstanceHolder1368
    {
        internal static string Call() { return ResourceStrings.Units; }
    }
    internal static class InstanceHolder1376
    {
        internal static double Invoke(XML_T_FREON a) { return a.EvaporatorPressureDropOk; }
    }
    internal static class InstanceHolder1377
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob448A; }
    }
    internal static class InstanceHolder1414
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdLift = b; }
    }
    internal static class InstanceHolder1423
    {
        internal static double Call(Variables a) { return a.ThresholdTotalPowerMax; }
        internal static double Invoke(Variables a) { return a.ThresholdTotalPowerMax; }
    }
    internal static class InstanceHolderFive
    {
        /// <summary>
        /// This is the only holder here that reads DM_PAS_TU.
        /// </summary>
        internal static double Get(XML_GEOMETRY a) { return a.DM_PAS_TU; }
    }
    internal static class InstanceHolder0184
    {
        /// <summary>
        /// CreateEncryptor with no arguments uses the provider's current Key and IV, and the
        /// transform keeps the Padding that is set at the moment it is created. Set Padding through
        /// InstanceHolder1036 before this call, because changing it afterwards does not affect a
        /// transform that already exists. The caller owns the returned ICryptoTransform and must
        /// dispose it.
        /// </summary>
        internal static ICryptoTransform CallVirt(TripleDESCryptoServiceProvider a) { return a.CreateEncryptor(); }
    }
    internal static class InstanceHolder0192
    {
        /// <summary>
        /// The trace is taken inside this method, so frame 0 is this proxy and the frame that
        /// called it is at index 1. Code that picks a frame by index must count this extra frame.
        /// The JIT may also inline small methods, so their frames can be missing.
        /// </summary>
        internal static StackTrace Call() { return new StackTrace(); }
    }
    internal static class InstanceHolder0545
    {
        /// <summary>
        /// The result can be null for a frame that has no managed method behind it. It can also be
        /// a MethodInfo or a ConstructorInfo, so check the type rather than assuming a plain
        /// method.
        /// </summary>
        internal static MethodBase CallVirt(StackFrame a) { return a.GetMethod(); }
    }
    internal static class InstanceHolder062
    {
        /// <summary>
        /// Invalid UTF-8 sequences do not throw here. They become U+FFFD, so a corrupted buffer
        /// still produces a string. A leading byte-order mark is not stripped and decodes to
        /// U+FEFF. A null array throws ArgumentNullException.
        /// </summary>
        internal static string CallVirt(Encoding a, byte[] b) { return a.GetString(b); }
    }
    internal static class InstanceHolder0633
    {
        /// <summary>
        /// Depending on the runtime, the result can be null or an empty array when no frames were
        /// captured. Callers should check for both before indexing.
        /// </summary>
        internal static StackFrame[] CallVirt(StackTrace a) { return a.GetFrames(); }
    }
    internal static class InstanceHolder0805
    {
        /// <summary>
        /// All three methods return the same shared Encoding.UTF8 instance, which uses replacement
        /// fallback rather than throwing. Its GetBytes writes no byte-order mark, although
        /// GetPreamble reports one.
        /// </summary>
        internal static Encoding Call() { return Encoding.UTF8; }
        internal static Encoding Get() { return Encoding.UTF8; }
        internal static Encoding Invoke() { return Encoding.UTF8; }
    }
    internal static class InstanceHolder0997
    {
        /// <summary>
        /// This uses Assembly's == operator, not a custom comparison. Two nulls compare equal, and
        /// a null compared with a loaded assembly is false.
        /// </summary>
        internal static bool Call(Assembly a, Assembly b) { return a == b; }
    }
    internal static class InstanceHolder1036
    {
        /// <summary>
        /// TripleDES uses an 8-byte block. With PaddingMode.None, the input to the final block must
        /// be a whole number of blocks, for example 16 bytes but not 13, or the transform throws.
        /// Zeros pads with zero bytes, which cannot be told apart from trailing zeros in the data.
        /// PKCS7 always adds 1 to 8 bytes, so 16 bytes of input encrypt to 24.
        /// </summary>
        internal static void CallVirt(TripleDESCryptoServiceProvider a, PaddingMode b) { a.Padding = b; }
    }
    internal static class InstanceHolder1056
    {
        /// <summary>
        /// b is the offset and c the length within a. The call throws if a is null, if either value
        /// is negative, or if b + c exceeds a.Length. The output has 4 * ceil(c / 3) characters
        /// with = padding and no line breaks; for example, 10 bytes give 16 characters and 0 bytes
        /// give an empty string.
        /// </summary>
        internal static string Call(byte[] a, int b, int c) { return Convert.ToBase64String(a, b, c); }
    }
}
