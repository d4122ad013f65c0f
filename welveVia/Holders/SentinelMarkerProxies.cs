// Proxies named Sentinel* and *Marker: each stands for the one call, operator or member access its callers make.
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
    internal static class ChildMarker
    {
        /// <summary>
        /// Clear sets Count to 0 but keeps the capacity. Anything else holding this same list sees
        /// it empty afterwards.
        /// </summary>
        internal static void Call(List<Variables> a) { a.Clear(); }
    }
    internal static class Sentinel001
    {
        internal static void Assign(ResVariables a, double b) { a.DM_DIA_CG = b; }
    }
    internal static class Sentinel002
    {
        /// <summary>
        /// Access, Call and Invoke write the same DM_PK10 and must stay in step.
        /// </summary>
        internal static void Access(Variables a, double b) { a.DM_PK10 = b; }
        internal static void Call(Variables a, double b) { a.DM_PK10 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_PK10 = b; }
    }
    internal static class Sentinel004
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.DensityUnit b) { a.ActiveAirDensityMaMeasure = b; }
    }
    internal static class Sentinel016
    {
        internal static void Access(Variables a, double b) { a.DM_PK11 = b; }
        internal static void Call(Variables a, double b) { a.DM_PK11 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_PK11 = b; }
    }
    internal static class Sentinel030
    {
        internal static void Assign(Variables a, XML_T_ALETTA b) { a.ALETTA = b; }
    }
    internal static class Sentinel033
    {
        internal static void Invoke(Geometry a, double b) { a.EQCUR = b; }
    }
    internal static class Sentinel034
    {
        internal static double CallVirt(XML_T_FAN a) { return a.Q_MIN; }
    }
    internal static class Sentinel035
    {
        internal static void Assign(ResVariables a, double b) { a.DM_DIA_C_TMP = b; }
    }
    internal static class Sentinel036
    {
        /// <summary>
        /// Boxed as Enum on each call, so compare results with Equals.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_ST_HG; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_ST_HG; }
    }
    internal static class Sentinel038
    {
        /// <summary>
        /// Sets Geometry.SURF_ST. SharedInstanceHolder067 reads SURF_ST from XML_GEOMETRY instead.
        /// </summary>
        internal static void Invoke(Geometry a, bool b) { a.SURF_ST = b; }
    }
    internal static class Sentinel039
    {
        /// <summary>
        /// Writes SpecLambdaSp, which SelfHolder018 reads.
        /// </summary>
        internal static void Invoke(Variables a, double b) { a.SpecLambdaSp = b; }
    }
    internal static class Sentinel042
    {
        internal static double Invoke(Variables a) { return a.PREZZO1; }
    }
    internal static class Sentinel044
    {
        internal static void Assign(ResVariables a, double b) { a.TH_F_VEL = b; }
    }
    internal static class Sentinel056
    {
        internal static int Get(XML_GEOMETRY a) { return a.ID; }
    }
    internal static class Sentinel058
    {
        /// <summary>
        /// Writes Geometry.DM_D, which ServiceHolder112 reads under four names.
        /// </summary>
        internal static void Invoke(Geometry a, double b) { a.DM_D = b; }
    }
    internal static class Sentinel060
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob718; }
    }
    internal static class Sentinel061
    {
        internal static void Assign(ResVariables a, int b) { a.OPT_METRIC_TUBE = b; }
    }
    internal static class Sentinel068
    {
        internal static void Assign(Variables a, double b) { a.TH_W_COND = b; }
    }
    internal static class Sentinel082
    {
        internal static void Call(Variables a, XML_T_TUBO_COLLETT b) { a.TUBO_COLLETTORE_P = b; }
    }
    internal static class Sentinel096
    {
        internal static void Invoke(Variables a, int b) { a.TH_EXCH_TYP = b; }
    }
    internal static class Sentinel105
    {
        internal static void Assign(Variables a, double b) { a.METRI_TRASP = b; }
    }
    internal static class Sentinel110
    {
        internal static void Call(Variables a, int b) { a.OperatingPoint50 = b; }
    }
    internal static class Sentinel111
    {
        /// <summary>
        /// Reads ThresholdAirSpeed, written by SelfHolder1072.
        /// </summary>
        internal static double Invoke(Variables a) { return a.ThresholdAirSpeed; }
    }
    internal static class Sentinel135
    {
        /// <summary>
        /// Writes DM_FH on ResVariables. SharedInstanceHolder029 writes it on Variables.
        /// </summary>
        internal static void Assign(ResVariables a, double b) { a.DM_FH = b; }
    }
    internal static class SingletonMarker006
    {
        internal static void Access(Variables a, double b) { a.DM_FIN_TH = b; }
        internal static void Call(Variables a, double b) { a.DM_FIN_TH = b; }
        internal static void Invoke(Variables a, double b) { a.DM_FIN_TH = b; }
    }
    internal static class SingletonMarker025
    {
        internal static int Invoke(Variables a) { return a.Option34; }
    }
    internal static class SingletonMarker035
    {
        internal static void Assign(ResVariables a, XML_T_TUBO_SCAMBIO b) { a.TUBO_SCAMBIO = b; }
    }
    internal static class SingletonMarker036
    {
        internal static double Invoke(XML_T_SUDD_CIRCUITO a) { return a.SPLIT2; }
    }
    internal static class SingletonMarker058
    {
        internal static void Assign(ResVariables a, int b) { a.AirTypeInput1 = b; }
    }
    internal static class SingletonMarker061
    {
        internal static double Access(Geometry a) { return a.DM_X_NIP_SP; }
        internal static double Get(Geometry a) { return a.DM_X_NIP_SP; }
        internal static double Invoke(Geometry a) { return a.DM_X_NIP_SP; }
    }
    internal static class SingletonMarker062
    {
        internal static void Invoke(Variables a, double b) { a.DM_PG_CI = b; }
    }
    internal static class SingletonMarker065
    {
        internal static double Call(XML_T_PARAMETER a) { return a.VALUE; }
    }
    internal static class SingletonMarker082
    {
        internal static double Invoke(Variables a) { return a.HeatFlowBp; }
    }
    internal static class SingletonMarker087
    {
        internal static double Invoke(XML_T_TUBO_SCAMBIO a) { return a.OD_TUBI; }
    }
    internal static class SingletonMarker088
    {
        internal static void Assign(ResVariables a, double b) { a.DM_PK2 = b; }
    }
    internal static class SingletonMarker091
    {
        internal static void Call(Variables a, double b) { a.DM_DIA_C4 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_DIA_C4 = b; }
    }
    internal static class SingletonMarker100
    {
        /// <summary>
        /// Same boxing rule: results are separate boxes, so == is reference equality.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveAirMassFlowMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveAirMassFlowMeasure; }
    }
    internal static class SingletonMarker104
    {
        internal static void Call(Variables a, double b) { a.DM_DIA_CP = b; }
        internal static void Invoke(Variables a, double b) { a.DM_DIA_CP = b; }
    }
    internal static class SingletonMarker109
    {
        internal static void Invoke(Variables a, int b) { a.Option63 = b; }
    }
    internal static class SingletonMarker111
    {
        internal static double Invoke(XML_T_FREON a) { return a.EvaporationPressure; }
    }
    internal static class SingletonMarker118
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveVelocityMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveVelocityMeasure; }
    }
    internal static class SingletonMarker119
    {
        internal static void Invoke(Variables a, double b) { a.TH_REF_SLM = b; }
    }
    internal static class SingletonMarker120
    {
        internal static void Invoke(Variables a, double b) { a.DM_HFT = b; }
    }
    internal static class SingletonMarker124
    {
        internal static double Access(Variables a) { return a.DM_DIA_C_TMP; }
        internal static double Call(Variables a) { return a.DM_DIA_C_TMP; }
        internal static double Invoke(Variables a) { return a.DM_DIA_C_TMP; }
    }
    internal static class SingletonMarker127
    {
        internal static void Assign(Variables a, double b) { a.Option68 = b; }
    }
    internal static class SingletonMarker138
    {
        internal static int CallVirt(XML_T_FAN a) { return a.ID; }
    }
    internal static class Sentinel008
    {
        /// <summary>
        /// ComputeHash reads all of b and returns a new 16-byte array. An empty b still gives 16
        /// bytes, and a null b throws ArgumentNullException.
        /// </summary>
        internal static byte[] CallVirt(MD5CryptoServiceProvider a, byte[] b) { return a.ComputeHash(b); }
    }
    internal static class Sentinel134
    {
        /// <summary>
        /// != on strings compares contents ordinally and case-sensitively, not references. "abc"
        /// against "ABC" gives true, two nulls give false, and null against "" gives true. All four
        /// names return the same result.
        /// </summary>
        internal static bool Apply(string a, string b) { return a != b; }
        internal static bool Call(string a, string b) { return a != b; }
        internal static bool Differs(string a, string b) { return a != b; }
        internal static bool Invoke(string a, string b) { return a != b; }
    }
    internal static class SingletonMarker007
    {
        /// <summary>
        /// GetExecutingAssembly returns the assembly that contains this class. Call and Invoke give
        /// the same result.
        /// </summary>
        internal static Assembly Call() { return Assembly.GetExecutingAssembly(); }
        internal static Assembly Invoke() { return Assembly.GetExecutingAssembly(); }
    }
}
