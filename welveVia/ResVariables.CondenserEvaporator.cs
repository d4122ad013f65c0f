/*
 * Holds one part of a sealed partial class as a flat bag of auto-properties: doubles, ints, bools
 * and strings, with no logic of their own. Each property is marked as a data member so a data
 * contract serializer can write it out and read it back, through its setter, even though the
 * properties are internal. Where an attribute gives a Name, that string is the serialized key;
 * otherwise the property name itself is the key. Serialized names must stay unique across every
 * part of this partial class, or the contract is rejected when the serializer builds it.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace welveVia
{
    // classe con le variabili che serviranno per la serializzazione
	internal sealed partial class ResVariables
	{
		#region "dichiaro variabili da serializzare"
		/// <summary>
		/// The key here is "DM_ZL_AX_DI", so renaming the property leaves the serialized form
		/// unchanged, while editing the Name string breaks payloads already written with the old
		/// key. Members that set no Order are written sorted by serialized name, not in the order
		/// they are declared here.
		/// </summary>
		[DataMemberAttribute(Name = "DM_ZL_AX_DI")]    internal double AxialZoneDiameterDi { get; set; }
		/// <summary>
		/// With no Name given, the property name is the key, so renaming this property changes the
		/// serialized form and stops old data from filling it.
		/// </summary>
		[DataMemberAttribute]    internal double DESURR { get; set; }
		[DataMemberAttribute]    internal double TCOND_EVA { get; set; }
		[DataMemberAttribute]    internal double TCOND_KON { get; set; }
		[DataMemberAttribute]    internal double SOTT_EVA { get; set; }
		[DataMemberAttribute]    internal double SOTT_KON { get; set; }
		[DataMemberAttribute]    internal double TITI { get; set; }
		[DataMemberAttribute]    internal double PSAT_KON { get; set; }
		[DataMemberAttribute]    internal double RESA_KON { get; set; }
		[DataMemberAttribute]    internal double SURR { get; set; }
		/// <summary>
		/// The C# name and the serialized key differ here, so searches of serialized data must use
		/// "RMF_TOT" and not the property name.
		/// </summary>
		[DataMemberAttribute(Name = "RMF_TOT")]    internal double TotalRefrigerantMassFlow { get; set; }
		[DataMemberAttribute]    internal double PORTGLO_KON { get; set; }
		[DataMemberAttribute]    internal double THP_LAT_DB { get; set; }
		[DataMemberAttribute(Name = "THP_LAU_REL")]    internal double RelativeLatentLoad { get; set; }
		[DataMemberAttribute(Name = "TH_APD_KON")]    internal double CondenserApproachDifference { get; set; }
		[DataMemberAttribute]    internal double THP_REF_AP { get; set; }
		[DataMemberAttribute]    internal double THP_REF_AD_DEN { get; set; }
		[DataMemberAttribute]    internal double TEVA_KON { get; set; }
		[DataMemberAttribute(Name = "TH_DPF_SH")]    internal double SuperheatPressureDrop { get; set; }
		[DataMemberAttribute(Name = "TH_DPF_EV")]    internal double EvaporatorPressureDrop { get; set; }
		[DataMemberAttribute(Name = "TH_WPD_TOT_KON")]    internal double CondenserTotalWaterPressureDrop { get; set; }
		[DataMemberAttribute(Name = "XI_KON")]    internal double CondenserQualityIndex { get; set; }
		[DataMemberAttribute]    internal double TCUSC_KON { get; set; }
		[DataMemberAttribute]    internal double TCUSC_EVA { get; set; }
		/// <summary>
		/// A string member missing from the input stays null, because the data contract serializer
		/// does not run constructors or initializers when it reads. Callers must allow for null as
		/// well as empty.
		/// </summary>
		[DataMemberAttribute(Name = "CAT_PED")]    internal string CatalogueCode { get; set; }
		/// <summary>
		/// An int member missing from the input reads as 0, so an absent key cannot be told apart
		/// from an explicit zero.
		/// </summary>
		[DataMemberAttribute(Name = "OP_52")]    internal int OptionCode52 { get; set; }
		[DataMemberAttribute(Name = "OP_53")]    internal int OptionCode53 { get; set; }
		[DataMemberAttribute(Name = "OP_55")]    internal int OptionCode55 { get; set; }
		/// <summary>
		/// These four unnamed counts use their property names as keys and follow the same
		/// default-to-zero rule on missing input.
		/// </summary>
		[DataMemberAttribute]    internal int NU_COL1 { get; set; }
		[DataMemberAttribute]    internal int NU_COL2 { get; set; }
		[DataMemberAttribute]    internal int NU_COL3 { get; set; }
		[DataMemberAttribute]    internal int NU_COL4 { get; set; }
		/// <summary>
		/// The keys NV1 to NV4 are written under the property names given here. Code that reads the
		/// payload must use the keys, not these names.
		/// </summary>
		[DataMemberAttribute(Name = "NV1")]    internal int VoltageOne { get; set; }
		[DataMemberAttribute(Name = "NV2")]    internal int VoltageTwo { get; set; }
		[DataMemberAttribute(Name = "NV3")]    internal int VoltageThree { get; set; }
		[DataMemberAttribute(Name = "NV4")]    internal int VoltageFour { get; set; }
		[DataMemberAttribute]    internal int NU_UN_DISC { get; set; }
		[DataMemberAttribute(Name = "NU_UN_45")]    internal int UnitCount45 { get; set; }
		/// <summary>
		/// This member is a double while the neighbouring counts are ints, so it can carry a
		/// fractional value in the payload.
		/// </summary>
		[DataMemberAttribute]    internal double NU_UN_FORM { get; set; }
		[DataMemberAttribute(Name = "DM_LG_M1")]    internal double LongitudinalDiameterM1 { get; set; }
		[DataMemberAttribute]    internal int NU_DISC { get; set; }
		[DataMemberAttribute(Name = "NU_VE_DR")]    internal double DriveVentCount { get; set; }
		[DataMemberAttribute(Name = "DM_LG_TU_C1")]    internal double LongitudinalTubeDiameterC1 { get; set; }
		[DataMemberAttribute(Name = "DM_ZR_AX_RDX")]    internal double AxialRightRadialDiameter { get; set; }
		[DataMemberAttribute(Name = "DM_ZR_AX_RSX")]    internal double AxialRightLeftDiameter { get; set; }
		[DataMemberAttribute(Name = "DM_ZL_AX_RSX")]    internal double AxialLeftLeftDiameter { get; set; }
		/// <summary>
		/// A bool member missing from the input reads as false, the same as an explicit false.
		/// </summary>
		[DataMemberAttribute]    internal bool INPUT_NP { get; set; }
		[DataMemberAttribute]    internal bool INPUT_NV { get; set; }
		/// <summary>
		/// These strings are unnamed, so their keys are the property names exactly as written,
		/// including case.
		/// </summary>
		[DataMemberAttribute]    internal string CODICE_BATTERIA { get; set; }
		[DataMemberAttribute]    internal string DESCR_BATT { get; set; }
		[DataMemberAttribute]    internal string CUSTOMER_ORDER { get; set; }
		[DataMemberAttribute]    internal string CODICE_BATTERIA_COIL { get; set; }
		[DataMemberAttribute]    internal string DN_COLL3 { get; set; }
		[DataMemberAttribute]    internal string DN_COLL1 { get; set; }
		/// <summary>
		/// The TU_ keys form a grid of suffixes H1 to H3, with or without C, each with LV or PM.
		/// Adding a row means adding both its LV and PM members with matching keys.
		/// </summary>
		[DataMemberAttribute(Name = "TU_H1_PM")]    internal double TubeRowOnePressureMax { get; set; }
		[DataMemberAttribute(Name = "TU_H2_PM")]    internal double TubeRowTwoPressureMax { get; set; }
		[DataMemberAttribute(Name = "TU_H3_PM")]    internal double TubeRowThreePressureMax { get; set; }
		[DataMemberAttribute(Name = "TU_H1_LV")]    internal double TubeRowOneLevel { get; set; }
		[DataMemberAttribute(Name = "TU_H2_LV")]    internal double TubeRowTwoLevel { get; set; }
		[DataMemberAttribute(Name = "TU_H3_LV")]    internal double TubeRowThreeLevel { get; set; }
		[DataMemberAttribute(Name = "TU_H1C_LV")]    internal double TubeRowOneCircuitLevel { get; set; }
		[DataMemberAttribute(Name = "TU_H2C_LV")]    internal double TubeRowTwoCircuitLevel { get; set; }
		[DataMemberAttribute(Name = "TU_H3C_LV")]    internal double TubeRowThreeCircuitLevel { get; set; }
		[DataMemberAttribute(Name = "TU_H1C_PM")]    internal double TubeRowOneCircuitPressureMax { get; set; }
		[DataMemberAttribute(Name = "TU_H2C_PM")]    internal double TubeRowTwoCircuitPressureMax { get; set; }
		[DataMemberAttribute(Name = "TU_H3C_PM")]    internal double TubeRowThreeCircuitPressureMax { get; set; }

		/// <summary>
		/// This TM_ block repeats the circuit-level H1C to H3C pattern of the TU_ block above,
		/// under its own keys.
		/// </summary>
		[DataMemberAttribute(Name = "TM_H1C_LV")]    internal double TubeMeanRowOneCircuitLevel { get; set; }
		[DataMemberAttribute(Name = "TM_H2C_LV")]    internal double TubeMeanRowTwoCircuitLevel { get; set; }
		[DataMemberAttribute(Name = "TM_H3C_LV")]    internal double TubeMeanRowThreeCircuitLevel { get; set; }
		[DataMemberAttribute(Name = "TM_H1C_PM")]    internal double TubeMeanRowOneCircuitPressureMax { get; set; }
		[DataMemberAttribute(Name = "TM_H2C_PM")]    internal double TubeMeanRowTwoCircuitPressureMax { get; set; }
		[DataMemberAttribute(Name = "TM_H3C_PM")]    internal double TubeMeanRowThreeCircuitPressureMax { get; set; }
		/// <summary>
		/// The GR_M keys are declared out of numeric order. Because unordered members are written
		/// sorted by serialized name, this order has no effect on the output.
		/// </summary>
		[DataMemberAttribute(Name = "GR_M006")]    internal double GridMeasure006 { get; set; }
		[DataMemberAttribute(Name = "GR_M008")]    internal double GridMeasure008 { get; set; }
		[DataMemberAttribute(Name = "GR_M005")]    internal double GridMeasure005 { get; set; }
		[DataMemberAttribute(Name = "GR_M007")]    internal double GridMeasure007 { get; set; }
		[DataMemberAttribute(Name = "GR_M009")]    internal double GridMeasure009 { get; set; }
		[DataMemberAttribute(Name = "GR_M011")]    internal double GridMeasure011 { get; set; }
		[DataMemberAttribute(Name = "GR_M012")]    internal double GridMeasure012 { get; set; }
		[DataMemberAttribute(Name = "GR_M013")]    internal double GridMeasure013 { get; set; }
		[DataMemberAttribute]    internal double GR_ANELLI { get; set; }
		[DataMemberAttribute(Name = "DM_Z_CO_DI")]    internal double ZoneCoDiameterDi { get; set; }
		/// <summary>
		/// HEATING, GAS_SIDE and PRELIMINARY are plain bools. Each is emitted even when false,
		/// because the attributes leave EmitDefaultValue at its default of true.
		/// </summary>
		[DataMemberAttribute]    internal bool HEATING { get; set; }
		[DataMemberAttribute(Name = "TH_CAL_FRE")]    internal double ThermalFrequencyCalibration { get; set; }
		[DataMemberAttribute(Name = "THP_TOT_PW_NOM")]    internal double TotalNominalPower { get; set; }
		[DataMemberAttribute]    internal double THP_LAT_DB_RQ { get; set; }
		[DataMemberAttribute]    internal bool GAS_SIDE { get; set; }
		[DataMemberAttribute]    internal double DP0MAX { get; set; }
		[DataMemberAttribute]    internal double FFOD { get; set; }
		[DataMemberAttribute]    internal double QQLAT { get; set; }
		[DataMemberAttribute(Name = "VRMAX")]    internal double MaxVolumeRate { get; set; }
		[DataMemberAttribute]    internal double TH_TEMP_EFF_REQ { get; set; }
		/// <summary>
		/// MESSAGGIO is free text. Like the other strings, it is serialized as null when unset.
		/// </summary>
		[DataMemberAttribute]    internal string MESSAGGIO { get; set; }
		[DataMemberAttribute(Name = "TH_DUM_AP")]    internal double DummyApproachTemperature { get; set; }
		[DataMemberAttribute(Name = "THV_DUM_AP")]    internal double DummyApproachVolume { get; set; }

		[DataMemberAttribute(Name = "DM_Z_CL")]    internal double ZoneClDiameter { get; set; }
		[DataMemberAttribute(Name = "DM_Z_CG")]    internal double ZoneCgDiameter { get; set; }
		/// <summary>
		/// When data is read, these flags are set independently of one another. No property in this
		/// part checks one value against another.
		/// </summary>
		[DataMemberAttribute]    internal bool PRELIMINARY { get; set; }
		[DataMemberAttribute]    internal double TH_LAT_WB { get; set; }

		[DataMemberAttribute]    internal double SP_TUBO { get; set; }
		[DataMemberAttribute]    internal double SP_NASTRO { get; set; }

		/// <summary>
		/// IDCLIENTE is an int under its own name, so a missing key gives 0 rather than an error.
		/// </summary>
		[DataMemberAttribute]    internal int IDCLIENTE { get; set; }
		/// <summary>
		/// These counts are doubles under short NU_RB_ keys, so fractional values pass through
		/// unchanged.
		/// </summary>
		[DataMemberAttribute(Name = "NU_RB_ST")]    internal double RibStandardCount { get; set; }
		[DataMemberAttribute(Name = "NU_RB_PT")]    internal double RibPartCount { get; set; }
		[DataMemberAttribute(Name = "NU_RB_SP")]    internal double RibSpecialCount { get; set; }
		[DataMemberAttribute]    internal bool MATCH_REQUEST { get; set; }

		// fan
		[DataMemberAttribute(Name = "ID_FAN")]    internal int FanId { get; set; }
		[DataMemberAttribute]    internal int NU_VENT { get; set; }

		//POINT INPUT
		[DataMemberAttribute(Name = "PV")]    internal double PressureVolume { get; set; }
		[DataMemberAttribute(Name = "W")]    internal double Power { get; set; }
		[DataMemberAttribute(Name = "HIA")]    internal double EnthalpyIn { get; set; }
		/// <summary>
		/// Keys in this group mix named and unnamed members. TH_AU_ABS is serialized under its
		/// property name, while its neighbours are serialized under their TH_ keys.
		/// </summary>
		[DataMemberAttribute(Name = "TH_AT_DEW")]    internal double AtDewTemperature { get; set; }
		[DataMemberAttribute]    internal double TH_AU_ABS { get; set; }
		/// <summary>
		/// SaturationTemperature is written as "TH_AE_SAT". A double missing from the input reads
		/// as 0.0, like every double here.
		/// </summary>
		[DataMemberAttribute(Name = "TH_AE_SAT")]    internal double SaturationTemperature { get; set; }
		#endregion
	}
}
