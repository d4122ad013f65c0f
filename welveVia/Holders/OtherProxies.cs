// Proxies named the other names: each stands for the one call, operator or member access its callers make.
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
    internal static class AltitudeBinder
    {
        /// <summary>
        /// ProxyHolder04 writes the same ActiveAltitudeMeasure, so both must keep the same target.
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.AltitudeUnit b) { a.ActiveAltitudeMeasure = b; }
    }
    internal static class AmberAnchor
    {
        internal static void Assign(Variables a, int b) { a.OperatingPoint35 = b; }
    }
    internal static class AmberField
    {
        /// <summary>
        /// Call and Invoke write the same Variables.DM_FW. MireHolder writes DM_FW on ResVariables,
        /// a different object, so the two are not interchangeable.
        /// </summary>
        internal static void Call(Variables a, double b) { a.DM_FW = b; }
        internal static void Invoke(Variables a, double b) { a.DM_FW = b; }
    }
    internal static class AmberGrove
    {
        internal static string GetName() { return ResourceStrings.T_FREON; }
    }
    internal static class AmberHaven
    {
        internal static void Invoke(Variables a, double b) { a.OPT_EMPTY_TUBES = b; }
    }
    internal static class AmberMesa
    {
        internal static void Invoke(XML_T_TUBO_COLLETT a, double b) { a.D3 = b; }
    }
    internal static class AmberPier
    {
        internal static void Assign(ResVariables a, double b) { a.DM_DIA_C1 = b; }
    }
    internal static class AmberReef
    {
        internal static double Invoke(Variables a) { return a.TH_FL_PERC; }
    }
    internal static class AnchorHolder
    {
        /// <summary>
        /// This returns whatever the resource property returns. Callers should treat the bytes as
        /// read-only, because a change could reach other readers of the same blob.
        /// </summary>
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob513A; }
    }
    internal static class ArborHolder
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob407A; }
    }
    internal static class BasaltAnchor
    {
        internal static string Invoke(XML_T_TUBO_SCAMBIO a) { return a.PN_TUBO; }
    }
    internal static class BasaltGrove
    {
        internal static void Invoke(Variables a, int b) { a.ILIQ = b; }
    }
    internal static class BasaltLagoon
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob123; }
    }
    internal static class BasaltNode
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.MassUnit b) { a.ActiveWeightMeasure = b; }
    }
    internal static class BasaltPier
    {
        internal static void Call(Variables a, double b) { a.DM_DIA_C_TMP = b; }
    }
    internal static class BayouHolder
    {
        internal static void Assign(Variables a, double b) { a.Inductance2 = b; }
    }
    internal static class BirchHolder
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob32; }
    }
    internal static class CedarCairn
    {
        internal static void Invoke(Geometry a, string b) { a.OTTIM = b; }
    }
    internal static class CedarMesa
    {
        internal static double Invoke(Variables a) { return a.ThresholdMassMoistAirFluid; }
    }
    internal static class CedarNode
    {
        internal static string Get(XML_GEOMETRY a) { return a.SURF; }
    }
    internal static class CobaltHolder
    {
        internal static void Invoke(Variables a, double b) { a.TH_REF_AD_DEN_D = b; }
    }
    internal static class CodeKind03
    {
        /// <summary>
        /// Converting the enum to Enum boxes it. The returned object is a snapshot, so a later
        /// change to the active unit on the set does not show in it. FromMeasurements and GetCode
        /// must stay identical.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveAirDensityDaMaMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveAirDensityDaMaMeasure; }
    }
    internal static class CodeKind11
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_EAT_WB; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_EAT_WB; }
    }
    internal static class CodeKind18
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_DT_SUB; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveTemperatureMeasure_TH_DT_SUB; }
    }
    internal static class CodeKind21
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActivePowerMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActivePowerMeasure; }
    }
    internal static class CodeKind23
    {
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveFlowMeasure; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveFlowMeasure; }
    }
    internal static class CoilNameReader
    {
        /// <summary>
        /// This returns the tube object itself, so changes made through it show up on the Variables
        /// instance.
        /// </summary>
        internal static XML_T_TUBO_SCAMBIO Invoke(Variables a) { return a.TUBO_SCAMBIO; }
    }
    internal static class ConfigBinder
    {
        internal static void Apply(Calculation a, string b) { a.LicenseKey = b; }
    }
    internal static class ConfigWriter
    {
        internal static void Invoke(Variables a, string b) { a.COIL_USE = b; }
    }
    internal static class CopseHolder
    {
        /// <summary>
        /// The three names return the same RANGE and must change together.
        /// </summary>
        internal static int Access(Variables a) { return a.RANGE; }
        internal static int Call(Variables a) { return a.RANGE; }
        internal static int Invoke(Variables a) { return a.RANGE; }
    }
    internal static class DellHolder
    {
        internal static double Call(Variables a) { return a.HeatFlowWetBulb; }
        internal static double Invoke(Variables a) { return a.HeatFlowWetBulb; }
    }
    internal static class DictionaryWriter
    {
        /// <summary>
        /// Add does not overwrite: a key already present throws ArgumentException and a null key
        /// throws ArgumentNullException. A null value is stored as given.
        /// </summary>
        internal static void Add(Dictionary<string, string> a, string b, string c) { a.Add(b, c); }
    }
    internal static class DriftLagoon
    {
        internal static void Assign(ResVariables a, double b) { a.DM_FL1 = b; }
    }
    internal static class DriftNode
    {
        internal static double Invoke(Variables a) { return a.HeatFlowBa; }
    }
    internal static class DuneHolder
    {
        internal static void Call(Variables a, string b) { a.USER_ID = b; }
    }
    internal static class DunesHolder
    {
        internal static double Access(Variables a) { return a.TH_LAD; }
        internal static double Invoke(Variables a) { return a.TH_LAD; }
    }
    internal static class ElmHolder
    {
        internal static double Invoke(Variables a) { return a.ThresholdApdOk; }
    }
    internal static class EmberDune
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdTotalPowerMin = b; }
    }
    internal static class EmberInlet
    {
        internal static void Assign(ResVariables a, double b) { a.DM_FL2 = b; }
    }
    internal static class EmberNode
    {
        internal static string GetName() { return ResourceStrings.AirPressureDrop; }
    }
    internal static class EmberOrbit
    {
        internal static int Call(Variables a) { return a.Option12; }
        internal static int Invoke(Variables a) { return a.Option12; }
    }
    internal static class EmberReef
    {
        internal static void Assign(ResVariables a, double b) { a.DM_PK6 = b; }
    }
    internal static class ExtraOneReader
    {
        internal static double Access(Variables a) { return a.ThresholdFpdOk; }
        internal static double Invoke(Variables a) { return a.ThresholdFpdOk; }
    }
    internal static class ExtraTwoReader
    {
        internal static double Access(Variables a) { return a.ThresholdFpdRequired; }
        internal static double Invoke(Variables a) { return a.ThresholdFpdRequired; }
    }
    internal static class FlintHaven
    {
        internal static double Invoke(XML_T_SUDD_CIRCUITO a) { return a.SPLIT4; }
    }
    internal static class FlintHolder
    {
        internal static double Get(XML_GEOMETRY a) { return a.K6; }
    }
    internal static class FlintPier
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob450A; }
    }
    internal static class GeometryCoefficientHolder
    {
        /// <summary>
        /// GetterHolder35 reads the same Geometry.K0, so the two are interchangeable only while
        /// both point at it.
        /// </summary>
        internal static double GetValue(Geometry a) { return a.K0; }
    }
    internal static class GeometryNumbers
    {
        /// <summary>
        /// Access, Call, Get and Invoke all return DM_PAS_TU. Callers keep whichever name they use,
        /// so changing one alone splits their behaviour.
        /// </summary>
        internal static double Access(Geometry a) { return a.DM_PAS_TU; }
        internal static double Call(Geometry a) { return a.DM_PAS_TU; }
        internal static double Get(Geometry a) { return a.DM_PAS_TU; }
        internal static double Invoke(Geometry a) { return a.DM_PAS_TU; }
    }
    internal static class GetterHolder17
    {
        internal static double Get(Geometry a) { return a.DM_X_RIF_SP; }
    }
    internal static class GetterHolder25
    {
        internal static string Get(Geometry a) { return a.PN_LFT_LUG; }
    }
    internal static class GetterHolder31
    {
        internal static double Get(Geometry a) { return a.K11; }
    }
    internal static class GetterHolder35
    {
        internal static double Get(Geometry a) { return a.K0; }
    }
    internal static class GlacierHolder
    {
        /// <summary>
        /// Like the CodeKind holders, this returns a boxed snapshot of the active linear unit, and
        /// both methods must stay identical.
        /// </summary>
        internal static Enum FromMeasurements(MeasurementSet a) { return a.ActiveLinearMeasure_DM_FH_MAX; }
        internal static Enum GetCode(MeasurementSet a) { return a.ActiveLinearMeasure_DM_FH_MAX; }
    }
    internal static class GraniteKnoll
    {
        internal static void Invoke(Variables a, int b) { a.FluidTypeInput2 = b; }
    }
    internal static class GraniteMesa
    {
        internal static string Invoke() { return ResourceStrings.config; }
    }
    internal static class GroveHolder
    {
        internal static double Get(XML_GEOMETRY a) { return a.K_DPA; }
    }
    internal static class HarborCairn
    {
        /// <summary>
        /// Forwards the index unchanged, so range checks are those of Calculation.ReadFirst.
        /// </summary>
        internal static string ReadFirst(Calculation a, int b) { return a.ReadFirst(b); }
    }
    internal static class HarborField
    {
        internal static string Invoke(StringValueAttribute a) { return a.Value; }
    }
    internal static class HarborMesa
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob22; }
    }
    internal static class HummockHolder
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_EAT_DB = b; }
    }
    internal static class InletHolder
    {
        /// <summary>
        /// Access and Invoke both write TH_LAD, and DunesHolder reads it back. Keep the writer and
        /// the reader on the same member.
        /// </summary>
        internal static void Access(Variables a, double b) { a.TH_LAD = b; }
        internal static void Invoke(Variables a, double b) { a.TH_LAD = b; }
    }
    internal static class IrisAnchor
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.LinearUnit b) { a.ActiveLinearMeasure_DM_LG_CAP = b; }
    }
    internal static class IrisKnoll
    {
        internal static void Invoke(Geometry a, string b) { a.PN_RB_PT = b; }
    }
    internal static class JadeField
    {
        internal static void Invoke(Variables a, double b) { a.TH_REF_AP = b; }
    }
    internal static class JadeKnoll
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdEauRelative = b; }
    }
    internal static class KnollHolder
    {
        internal static double Invoke(Variables a) { return a.ThresholdApdWet; }
    }
    internal static class LanternHolder
    {
        internal static void Assign(Variables a, double b) { a.PREZZO2_NO_MARKUP = b; }
    }
    internal static class LimitHolder
    {
        internal static double Invoke(Variables a) { return a.ThresholdTotalPowerNominal; }
    }
    internal static class LimitReader
    {
        internal static double Access(Variables a) { return a.ThresholdFpdTotal; }
        internal static double Invoke(Variables a) { return a.ThresholdFpdTotal; }
    }
    internal static class MireHolder
    {
        internal static void Assign(ResVariables a, double b) { a.DM_FW = b; }
    }
    internal static class NozzleCipherIV
    {
        internal static string GetName() { return ResourceStrings.Nozzle; }
    }
    internal static class OffsetHolder
    {
        internal static void Invoke(Variables a, double b) { a.OPT_RESULT_FOR_ROW = b; }
    }
    internal static class OperationReader
    {
        internal static int Call(Variables a) { return a.CALC_TYPE; }
    }
    internal static class OutcropHolder
    {
        internal static void Assign(Variables a, double b) { a.HeatFlowBp = b; }
        internal static void Invoke(Variables a, double b) { a.HeatFlowBp = b; }
    }
    internal static class PartValueReader
    {
        /// <summary>
        /// Returns the record's Value as stored, so a record with no value yields whatever that
        /// default is.
        /// </summary>
        internal static XML_T_PARAMETER Call(PartRecord<XML_T_PARAMETER> a) { return a.Value; }
    }
    internal static class PrairieHolder
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob434A; }
    }
    internal static class ProxyHolder01
    {
        internal static void Invoke(Variables a, double b) { a.TH_VOL_A_FL_OUT = b; }
    }
    internal static class ProxyHolder02
    {
        /// <summary>
        /// TemperatureStHgBinder writes the same ActiveTemperatureMeasure_TH_ST_HG, so both must
        /// keep the same target.
        /// </summary>
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_ST_HG = b; }
    }
    internal static class ProxyHolder03
    {
        internal static double Invoke(Variables a) { return a.TH_EAU_ABS; }
    }
    internal static class ProxyHolder04
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.AltitudeUnit b) { a.ActiveAltitudeMeasure = b; }
    }
    internal static class ProxyHolder05
    {
        internal static double Invoke(Variables a) { return a.ThresholdEft; }
    }
    internal static class QuartzHolder
    {
        /// <summary>
        /// ViscosityHolder reads Coefficient42 back, so the writer and the reader must name the
        /// same member.
        /// </summary>
        internal static void Invoke(Variables a, double b) { a.Coefficient42 = b; }
    }
    internal static class QuillHolder
    {
        internal static bool Get(Geometry a) { return a.SURF_ST; }
    }
    internal static class RelayHolder01
    {
        internal static void Assign(ResVariables a, double b) { a.DM_DIA_C2 = b; }
    }
    internal static class RelayHolder02
    {
        internal static void Assign(ResVariables a, double b) { a.DM_C = b; }
    }
    internal static class RelayHolder03
    {
        internal static void Assign(ResVariables a, string b) { a.COIL_USE = b; }
    }
    internal static class RelayHolder04
    {
        internal static void Assign(ResVariables a, double b) { a.DM_FL = b; }
    }
    internal static class RelayHolder05
    {
        internal static void Assign(ResVariables a, string b) { a.OPT_FS_CD = b; }
    }
    internal static class RelayHolder06
    {
        internal static void Assign(ResVariables a, double b) { a.TH_REF_SLM = b; }
    }
    internal static class ResourceHolder10
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob290; }
    }
    internal static class ResourceHolder27
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob454B; }
    }
    internal static class ResourceHolder29
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob455A; }
    }
    internal static class ResultCommitter
    {
        /// <summary>
        /// Call and Invoke both append at the end, so the list keeps the order in which results
        /// arrive. Duplicates and null are kept as they come. Change both together or callers will
        /// diverge.
        /// </summary>
        internal static void Call(List<Variables> a, Variables b) { a.Add(b); }
        internal static void Invoke(List<Variables> a, Variables b) { a.Add(b); }
    }
    internal static class RidgeHolder
    {
        internal static string Call(Variables a) { return a.USER_ID; }
        internal static string Invoke(Variables a) { return a.USER_ID; }
    }
    internal static class ScaleHolder
    {
        internal static double Invoke(Variables a) { return a.HeatFlowBl; }
    }
    internal static class SequoiaHolder
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.PressureUnit b) { a.ActivePressureMeasure = b; }
    }
    internal static class SetterHolder09
    {
        /// <summary>
        /// GeometryNumbers reads DM_PAS_TU back through four names.
        /// </summary>
        internal static void Invoke(Geometry a, double b) { a.DM_PAS_TU = b; }
    }
    internal static class SetterHolder12
    {
        internal static void Invoke(Geometry a, double b) { a.PA_NA_MX = b; }
    }
    internal static class SetterHolder45
    {
        internal static void Invoke(Geometry a, double b) { a.DM_E2 = b; }
    }
    internal static class SetterHolder46
    {
        internal static void Invoke(Geometry a, double b) { a.DM_NOM_SD_PLT = b; }
    }
    internal static class SierraHolder
    {
        internal static byte[] Invoke() { return ResourceStrings.BinaryBlob502; }
    }
    internal static class SpecificHeatHolder
    {
        internal static double Invoke(Variables a) { return a.ThresholdVolumeFluid; }
    }
    internal static class SpringHolder
    {
        internal static double Access(Variables a) { return a.DM_DIA_C2; }
        internal static double Call(Variables a) { return a.DM_DIA_C2; }
        internal static double Invoke(Variables a) { return a.DM_DIA_C2; }
    }
    internal static class StateReader
    {
        internal static double Invoke(Variables a) { return a.HeatFlowLb; }
    }
    internal static class StoreTorsion
    {
        internal static void Invoke(Variables a, double b) { a.VOL_CO1 = b; }
    }
    internal static class TagReader
    {
        internal static double Call(Variables a) { return a.ThresholdLift; }
    }
    internal static class TemperatureStHgBinder
    {
        internal static void Invoke(MeasurementSet a, MeasurementSet.TemperatureUnit b) { a.ActiveTemperatureMeasure_TH_ST_HG = b; }
    }
    internal static class TerraceHolder
    {
        internal static void Assign(ResVariables a, double b) { a.DM_FL3 = b; }
    }
    internal static class ThicketHolder
    {
        /// <summary>
        /// The three names write the same DM_PK3 and must change together.
        /// </summary>
        internal static void Access(Variables a, double b) { a.DM_PK3 = b; }
        internal static void Call(Variables a, double b) { a.DM_PK3 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_PK3 = b; }
    }
    internal static class ThistleHolder
    {
        /// <summary>
        /// SpringHolder reads DM_DIA_C2 back. ResVariables has its own DM_DIA_C2, set through
        /// RelayHolder01.
        /// </summary>
        internal static void Call(Variables a, double b) { a.DM_DIA_C2 = b; }
        internal static void Invoke(Variables a, double b) { a.DM_DIA_C2 = b; }
    }
    internal static class TubeCollettFactory
    {
        /// <summary>
        /// Every call returns a new instance, so callers never share one through this factory.
        /// </summary>
        internal static XML_T_TUBO_COLLETT Create() { return new XML_T_TUBO_COLLETT(); }
    }
    internal static class TubeWallReader
    {
        /// <summary>
        /// The three names return the same D2 and must change together.
        /// </summary>
        internal static double Call(XML_T_TUBO_COLLETT a) { return a.D2; }
        internal static double Evaluate(XML_T_TUBO_COLLETT a) { return a.D2; }
        internal static double Invoke(XML_T_TUBO_COLLETT a) { return a.D2; }
    }
    internal static class TundraHolder
    {
        /// <summary>
        /// The four names return the same NC and must change together.
        /// </summary>
        internal static int Access(XML_T_SUDD_CIRCUITO a) { return a.NC; }
        internal static int Apply(XML_T_SUDD_CIRCUITO a) { return a.NC; }
        internal static int Get(XML_T_SUDD_CIRCUITO a) { return a.NC; }
        internal static int Invoke(XML_T_SUDD_CIRCUITO a) { return a.NC; }
    }
    internal static class ValueWriterM
    {
        internal static void Invoke(Variables a, int b) { a.Option34 = b; }
    }
    internal static class VariableRegistrar10
    {
        internal static void Assign(Variables a, double b) { a.PREZZO4_NO_MARKUP = b; }
    }
    internal static class VariableRegistrar14
    {
        internal static void Assign(Variables a, double b) { a.Option38 = b; }
    }
    internal static class VariableRegistrar30
    {
        internal static void Assign(Variables a, int b) { a.HeaderSizeIdSecondary = b; }
    }
    internal static class ViscosityHolder
    {
        internal static double Invoke(Variables a) { return a.Coefficient42; }
    }
    internal static class WetlandHolder
    {
        internal static double Get(Geometry a) { return a.PA_NA_MN; }
    }
    internal static class WillowHolder
    {
        internal static void Invoke(Variables a, double b) { a.ThresholdLowPowerOk = b; }
    }
    internal static class XenonHolder
    {
        internal static double Get(XML_GEOMETRY a) { return a.K2; }
    }
    internal static class XmlGetterHolder09
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_DIA_TB; }
    }
    internal static class XmlGetterHolder15
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_LG_NIP; }
    }
    internal static class XmlGetterHolder32
    {
        internal static double Get(XML_GEOMETRY a) { return a.K12; }
    }
    internal static class XmlGetterHolder43
    {
        internal static double Get(XML_GEOMETRY a) { return a.DM_D; }
    }
    internal static class GraniteAnchor
    {
        /// <summary>
        /// Clear releases the provider and wipes the key it holds, so call it only after the last
        /// CreateDecryptor and after any use of the provider's Key or IV. Using the provider after
        /// this throws ObjectDisposedException.
        /// </summary>
        internal static void CallVirt(TripleDESCryptoServiceProvider a) { a.Clear(); }
    }
    internal static class InputDecoder
    {
        /// <summary>
        /// Whitespace is ignored. The remaining length must be a multiple of 4, and every 4
        /// characters yield 3 bytes, less one byte per trailing '='. For example, 32 characters
        /// with no padding give the 24 bytes a three-key Triple DES key needs. Null throws
        /// ArgumentNullException, and bad characters or a bad length throw FormatException.
        /// </summary>
        internal static byte[] Call(string a) { return Convert.FromBase64String(a); }
    }
    internal static class KeyAssigner
    {
        /// <summary>
        /// The key must be set before OrchardHolder.CallVirt. A decryptor already created keeps the
        /// key it was built with, so setting a new key afterwards changes only decryptors made
        /// later. Triple DES takes 16 or 24 bytes. Any other length throws CryptographicException,
        /// and null throws ArgumentNullException.
        /// </summary>
        internal static void CallVirt(TripleDESCryptoServiceProvider a, byte[] b) { a.Key = b; }
    }
    internal static class OrchardHolder
    {
        /// <summary>
        /// The decryptor is built from the provider's current Key, IV, Mode and Padding. Unless
        /// changed, Mode is CBC and Padding is PKCS7. The caller owns the returned transform and
        /// should dispose it. An IV that was never set is generated at random, and data encrypted
        /// under another IV then decrypts wrongly in its first block.
        /// </summary>
        internal static ICryptoTransform CallVirt(TripleDESCryptoServiceProvider a) { return a.CreateDecryptor(); }
    }
    internal static class TypeAssemblyHolder
    {
        /// <summary>
        /// This is the assembly that declares the type, which may differ from the running or
        /// calling assembly.
        /// </summary>
        internal static Assembly Call(Type a) { return a.Assembly; }
    }
}
