// Proxies named ServiceHolder*: each stands for the one call, operator or member access its callers make.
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
    internal static class ServiceHolder023
    {
        internal static double Invoke(Variables a) { return a.DM_FL; }
    }
    internal static class ServiceHolder024
    {
        internal static XML_T_PLANT Get(Geometry a) { return a.Plant; }
    }
    internal static class ServiceHolder025
    {
        /// <summary>
        /// Any PowerUnit value is stored exactly as given.
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.PowerUnit b) { a.ActivePowerMeasure = b; }
    }
    internal static class ServiceHolder037
    {
        internal static double Access(Variables a) { return a.DM_F; }
        internal static double Call(Variables a) { return a.DM_F; }
        internal static double Invoke(Variables a) { return a.DM_F; }
    }
    internal static class ServiceHolder049
    {
        /// <summary>
        /// Passes b straight to Calculation.ReadSecond, so any rule on the range of b belongs to
        /// that method.
        /// </summary>
        internal static string ReadSecond(Calculation a, int b) { return a.ReadSecond(b); }
    }
    internal static class ServiceHolder051
    {
        internal static double Access(Geometry a) { return a.DM_DIA_TB; }
        internal static double Get(Geometry a) { return a.DM_DIA_TB; }
        internal static double Invoke(Geometry a) { return a.DM_DIA_TB; }
    }
    internal static class ServiceHolder055
    {
        internal static void Invoke(Geometry a, string b) { a.PN_C1R = b; }
    }
    internal static class ServiceHolder058
    {
        internal static int Get(XML_GEOMETRY a) { return a.UNI_GEOM; }
    }
    internal static class ServiceHolder069
    {
        internal static void Assign(Variables a, double b) { a.TurnCount = b; }
    }
    internal static class ServiceHolder076
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.VolumeFlowUnit b) { a.ActiveFlowMeasure = b; }
    }
    internal static class ServiceHolder077
    {
        /// <summary>
        /// Unwraps the holder that SelfHolder026 yields from an enumerator.
        /// </summary>
        internal static XML_T_FAN CallVirt(FanHolder<XML_T_FAN> a) { return a.Value; }
    }
    internal static class ServiceHolder081
    {
        internal static void Invoke(Variables a, XML_T_MANDRINATURA b) { a.MANDRINATURA = b; }
    }
    internal static class ServiceHolder102
    {
        internal static void Invoke(Variables a, int b) { a.Option33 = b; }
    }
    internal static class ServiceHolder112
    {
        internal static double Access(Geometry a) { return a.DM_D; }
        internal static double Call(Geometry a) { return a.DM_D; }
        /// <summary>
        /// All four names read the same DM_D, which Sentinel058 writes.
        /// </summary>
        internal static double Get(Geometry a) { return a.DM_D; }
        internal static double Invoke(Geometry a) { return a.DM_D; }
    }
    internal static class ServiceHolder113
    {
        internal static double Invoke(Variables a) { return a.TH_REF_AD; }
    }
    internal static class ServiceHolder117
    {
        /// <summary>
        /// Both names write ThresholdMassFlowFluid, which SharedInstanceHolder093 reads.
        /// </summary>
        internal static void Access(Variables a, double b) { a.ThresholdMassFlowFluid = b; }
        internal static void Invoke(Variables a, double b) { a.ThresholdMassFlowFluid = b; }
    }
    internal static class ServiceHolder126
    {
        /// <summary>
        /// SharedInstanceHolder128 reads this flag back.
        /// </summary>
        internal static void Call(Variables a, bool b) { a.RESULT_RAW = b; }
    }
    internal static class ServiceHolder130
    {
        /// <summary>
        /// Targets ResVariables. SelfHolder0172 sets DM_Y on Variables.
        /// </summary>
        internal static void Assign(ResVariables a, double b) { a.DM_Y = b; }
    }
    internal static class ServiceHolder131
    {
        internal static void Access(Variables a, double b) { a.DM_PK9 = b; }
        internal static void Call(Variables a, double b) { a.DM_PK9 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_PK9 = b; }
    }
    internal static class ServiceHolder133
    {
        internal static double Invoke(Variables a) { return a.TH_REF_AP; }
    }
    internal static class ServiceHolder134
    {
        internal static double Invoke(Variables a) { return a.HeatFlowMb; }
    }
    internal static class ServiceHolder137
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.MassFlowUnit b) { a.ActiveAirMassMaFlowMeasure = b; }
    }
}
