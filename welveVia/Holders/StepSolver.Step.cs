/*
 * Runs one full design calculation over tube and fin geometry, reading and writing the shared
 * static DesignParameters fields throughout. Fluid properties and concentrations are derived first
 * for the selected FluidType, the working temperature is checked against FreezingTemperature, and
 * a SolveMode is picked from which temperatures and flows are already set. Fin geometry,
 * efficiency and areas follow. A loop then calls SolveTrajectory, Solve or SolveProfile on each
 * pass, adjusting either the air flow by a secant search against a fan curve or HeatFlow toward
 * TargetCapacity. After the loop, results are scaled and passed on to LoadSection and
 * CoilCalculator2.TryCalculateShell.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Holders
{
	internal sealed partial class StepSolver
	{
		/// <summary>
		/// Results go into DesignParameters, not into return values. status keeps its initial
		/// embedded value unless an air-flow failure path overwrites it and returns early. message
		/// may be set by the freeze check, by an air-flow failure, by any solver through its ref
		/// parameter, or by LoadSection and TryCalculateShell at the end. advance is used only by
		/// AdvanceBracket.
		/// </summary>
		public void Step(bool advance, out int status, out string message)
		{
			// Adds an embedded increment to the shared CoilCalculator2.MinTubeCount on every call,
			// so repeated calls accumulate into it.
			CoilCalculator2.MinTubeCount += EmbeddedDataReader.ReadInt32(13924);
			// This is the only assignment of status outside the early-return failure branches.
			status = EmbeddedDataReader.ReadInt32(13928);
			message = "";
			// StepFactor starts from an embedded default on each call. The branch below replaces
			// it depending on how an equality test on CurrentQuality compares with an embedded
			// flag.
			DesignParameters.StepFactor = EmbeddedDataReader.ReadDouble(13932);
			// The pattern "(test ? 1 : 0) == flag" recurs throughout Step. The branch is taken
			// when the boolean outcome equals an embedded 0/1 flag, so the embedded data decides
			// which outcome of the test is acted on.
			if ((DesignParameters.CurrentQuality == EmbeddedDataReader.ReadDouble(13940) ? 1 : 0) == EmbeddedDataReader.ReadInt32(13948))
			{
				DesignParameters.StepFactor = EmbeddedDataReader.ReadDouble(13952);
			}
			// Both calculators are created fresh on each call. Every property and thermal helper
			// in this method goes through one of these two instances.
			ThermalCalculator thermal = new ThermalCalculator();
			CoefficientSolver coefficients = new CoefficientSolver();
			// Each FluidType branch fills viscosity, specific heat, conductivity and density. The
			// A, B and C property calls also fill FreezingTemperature, which the freeze check
			// below reads. If FluidType matches no branch, these fields keep whatever values they
			// held before.
			if (DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(13960))
			{
				// For this fluid type, mass and volume concentration are treated as the same
				// number. Whichever one passes its test is copied into the other.
				if ((DesignParameters.MassConcentration == EmbeddedDataReader.ReadDouble(13964) ? 1 : 0) == EmbeddedDataReader.ReadInt32(13972))
				{
					DesignParameters.VolumeConcentration = DesignParameters.MassConcentration;
				}
				else if ((DesignParameters.VolumeConcentration == EmbeddedDataReader.ReadDouble(13976) ? 1 : 0) == EmbeddedDataReader.ReadInt32(13984))
				{
					DesignParameters.MassConcentration = DesignParameters.VolumeConcentration;
				}
				// Properties are evaluated at OutletTemperature, or at InletTemperature when
				// OutletTemperature equals an embedded sentinel. This way the temperature that was
				// actually supplied is the one used.
				coefficients.ComputeTerms(DesignParameters.OutletTemperature != EmbeddedDataReader.ReadDouble(13988) ? DesignParameters.OutletTemperature : DesignParameters.InletTemperature, out DesignParameters.FluidViscosity, out DesignParameters.FluidSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity);
			}
			else if (DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(13996))
			{
				if ((DesignParameters.MassConcentration == EmbeddedDataReader.ReadDouble(14000) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14008))
				{
					// Converts mass concentration to volume concentration with a fixed polynomial:
					// five power terms with embedded coefficients and exponents, a linear term and
					// a constant. The signs are fixed in code, so the embedded coefficients are
					// magnitudes.
					DesignParameters.VolumeConcentration = EmbeddedDataReader.ReadDouble(14012) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14020)) + EmbeddedDataReader.ReadDouble(14028) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14036)) - EmbeddedDataReader.ReadDouble(14044) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14052)) + EmbeddedDataReader.ReadDouble(14060) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14068)) - EmbeddedDataReader.ReadDouble(14076) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14084)) + EmbeddedDataReader.ReadDouble(14092) * DesignParameters.MassConcentration - EmbeddedDataReader.ReadDouble(14100);
				}
				else if ((DesignParameters.VolumeConcentration == EmbeddedDataReader.ReadDouble(14108) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14116))
				{
					// This is the reverse mapping, from volume concentration to mass
					// concentration, with its own set of embedded coefficients and exponents.
					DesignParameters.MassConcentration = EmbeddedDataReader.ReadDouble(14120) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14128)) - EmbeddedDataReader.ReadDouble(14136) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14144)) + EmbeddedDataReader.ReadDouble(14152) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14160)) - EmbeddedDataReader.ReadDouble(14168) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14176)) - EmbeddedDataReader.ReadDouble(14184) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14192)) + EmbeddedDataReader.ReadDouble(14200) * DesignParameters.VolumeConcentration + EmbeddedDataReader.ReadDouble(14208);
				}
				// ComputePropertiesA takes the concentration that has just been reconciled above.
				// For that reason the conversion must run before this call.
				coefficients.ComputePropertiesA(DesignParameters.MassConcentration, DesignParameters.OutletTemperature != EmbeddedDataReader.ReadDouble(14216) ? DesignParameters.OutletTemperature : DesignParameters.InletTemperature, out DesignParameters.FluidViscosity, out DesignParameters.FluidSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity, out DesignParameters.FreezingTemperature);
			}
			else if (DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(14224))
			{
				if ((DesignParameters.MassConcentration == EmbeddedDataReader.ReadDouble(14228) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14236))
				{
					// Same polynomial shape as the other fluid branch, but with a different
					// embedded coefficient set and a different sign pattern.
					DesignParameters.VolumeConcentration = EmbeddedDataReader.ReadDouble(14240) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14248)) + EmbeddedDataReader.ReadDouble(14256) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14264)) - EmbeddedDataReader.ReadDouble(14272) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14280)) + EmbeddedDataReader.ReadDouble(14288) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14296)) - EmbeddedDataReader.ReadDouble(14304) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14312)) + EmbeddedDataReader.ReadDouble(14320) * DesignParameters.MassConcentration - EmbeddedDataReader.ReadDouble(14328);
				}
				else if ((DesignParameters.VolumeConcentration == EmbeddedDataReader.ReadDouble(14336) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14344))
				{
					DesignParameters.MassConcentration = EmbeddedDataReader.ReadDouble(14348) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14356)) - EmbeddedDataReader.ReadDouble(14364) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14372)) + EmbeddedDataReader.ReadDouble(14380) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14388)) - EmbeddedDataReader.ReadDouble(14396) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14404)) + EmbeddedDataReader.ReadDouble(14412) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14420)) + EmbeddedDataReader.ReadDouble(14428) * DesignParameters.VolumeConcentration + EmbeddedDataReader.ReadDouble(14436);
				}
				// The first ComputePropertiesB call contributes only FluidSpecificHeat to the
				// final state. Every other output it writes is overwritten by the next call.
				coefficients.ComputePropertiesB(DesignParameters.MassConcentration, DesignParameters.OutletTemperature != EmbeddedDataReader.ReadDouble(14444) ? DesignParameters.OutletTemperature : DesignParameters.InletTemperature, out DesignParameters.FluidViscosity, out DesignParameters.FluidSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity, out DesignParameters.FreezingTemperature);
				// This second evaluation at AverageTemperature overwrites viscosity, conductivity,
				// density and FreezingTemperature, and writes its specific heat to
				// OutletSpecificHeat. Transport properties therefore end up at the average
				// temperature, while FluidSpecificHeat stays at the inlet or outlet temperature.
				coefficients.ComputePropertiesB(DesignParameters.MassConcentration, DesignParameters.AverageTemperature, out DesignParameters.FluidViscosity, out DesignParameters.OutletSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity, out DesignParameters.FreezingTemperature);
			}
			else if (DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(14452))
			{
				if ((DesignParameters.MassConcentration == EmbeddedDataReader.ReadDouble(14456) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14464))
				{
					// Third polynomial set. Here three of the power terms are subtracted and the
					// constant is added.
					DesignParameters.VolumeConcentration = EmbeddedDataReader.ReadDouble(14468) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14476)) + EmbeddedDataReader.ReadDouble(14484) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14492)) - EmbeddedDataReader.ReadDouble(14500) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14508)) - EmbeddedDataReader.ReadDouble(14516) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14524)) - EmbeddedDataReader.ReadDouble(14532) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(14540)) + EmbeddedDataReader.ReadDouble(14548) * DesignParameters.MassConcentration + EmbeddedDataReader.ReadDouble(14556);
				}
				else if ((DesignParameters.VolumeConcentration == EmbeddedDataReader.ReadDouble(14564) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14572))
				{
					DesignParameters.MassConcentration = EmbeddedDataReader.ReadDouble(14576) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14584)) - EmbeddedDataReader.ReadDouble(14592) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14600)) + EmbeddedDataReader.ReadDouble(14608) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14616)) - EmbeddedDataReader.ReadDouble(14624) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14632)) + EmbeddedDataReader.ReadDouble(14640) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(14648)) + EmbeddedDataReader.ReadDouble(14656) * DesignParameters.VolumeConcentration + EmbeddedDataReader.ReadDouble(14664);
				}
				// Unlike the other branches, ComputePropertiesC always uses OutletTemperature,
				// with no fallback to InletTemperature when the sentinel is set.
				coefficients.ComputePropertiesC(DesignParameters.MassConcentration, DesignParameters.OutletTemperature, out DesignParameters.FluidViscosity, out DesignParameters.FluidSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity, out DesignParameters.FreezingTemperature);
			}
			else if (DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(14672))
			{
				// ComputeCoefficients selects its fluid by FluidIndex and ignores concentration.
				// It does not write FreezingTemperature, so the freeze check would see a value
				// left from an earlier call.
				coefficients.ComputeCoefficients(DesignParameters.FluidIndex, DesignParameters.OutletTemperature, out DesignParameters.FluidViscosity, out DesignParameters.FluidSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity);
			}
			// The freeze check runs only when an embedded FluidType test matches its flag. The
			// first Store writes an empty value under LogKey, so any earlier warning is cleared
			// before the new check.
			if ((DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(14680) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14684))
			{
				SingletonHolder069.Store(DesignParameters.LogKey, StringTable.ReadInternedString(1239), "");
				// The check uses OutletTemperature when the sentinel test selects it; otherwise it
				// uses InletTemperature. This mirrors the temperature choice used for the property
				// calls.
				if ((DesignParameters.OutletTemperature == EmbeddedDataReader.ReadDouble(14688) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14696))
				{
					// Whether the temperature lies above FreezingTemperature is compared with an
					// embedded flag. On a match, the error text goes into message. Otherwise, a
					// temperature below FreezingTemperature plus an embedded margin only records a
					// warning entry under LogKey.
					if ((!(DesignParameters.OutletTemperature <= DesignParameters.FreezingTemperature) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14700))
					{
						message = StringTable.ReadInternedString(1250);
					}
					else if (DesignParameters.OutletTemperature < DesignParameters.FreezingTemperature + EmbeddedDataReader.ReadDouble(14704))
					{
						// Stores the interned string as both name and value. This replaces the
						// empty entry written at the start of the check.
						SingletonHolder069.Store(DesignParameters.LogKey, StringTable.ReadInternedString(1239), StringTable.ReadInternedString(1239));
					}
				}
				else if ((!(DesignParameters.InletTemperature <= DesignParameters.FreezingTemperature) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14712))
				{
					message = StringTable.ReadInternedString(1250);
				}
				else if (DesignParameters.InletTemperature < DesignParameters.FreezingTemperature + EmbeddedDataReader.ReadDouble(14716))
				{
					SingletonHolder069.Store(DesignParameters.LogKey, StringTable.ReadInternedString(1239), StringTable.ReadInternedString(1239));
				}
			}
			// SolveMode ends up as the second embedded default unless one of the three conditions
			// below picks a specific mode. The first matching condition wins.
			DesignParameters.SolveMode = EmbeddedDataReader.ReadInt32(14724);
			DesignParameters.SolveMode = EmbeddedDataReader.ReadInt32(14728);
			// When OutletTemperature equals the sentinel, the condition reduces to an embedded
			// integer. Otherwise it reduces to whether the InletTemperature test matches its flag.
			if ((byte)(DesignParameters.OutletTemperature == EmbeddedDataReader.ReadDouble(14732) ? EmbeddedDataReader.ReadInt32(14752) : (DesignParameters.InletTemperature == EmbeddedDataReader.ReadDouble(14740) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14748) ? 1 : 0) != 0)
			{
				DesignParameters.SolveMode = EmbeddedDataReader.ReadInt32(14756);
			}
			else if ((byte)(DesignParameters.OutletTemperature == EmbeddedDataReader.ReadDouble(14760) ? EmbeddedDataReader.ReadInt32(14792) : DesignParameters.FluidMassFlow != EmbeddedDataReader.ReadDouble(14768) ? EmbeddedDataReader.ReadInt32(14788) : (DesignParameters.FluidVolumeFlow == EmbeddedDataReader.ReadDouble(14776) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14784) ? 1 : 0) != 0)
			{
				// This mode is chosen from a combination of the OutletTemperature sentinel,
				// whether FluidMassFlow is nonzero, and a test on FluidVolumeFlow.
				DesignParameters.SolveMode = EmbeddedDataReader.ReadInt32(14796);
				// When the volume flow is the supplied value, mass flow is derived from it.
				// Example: FluidVolumeFlow 2, a divisor of 4 and FluidDensity 1000 give 500.
				// FluidDensity must already be set by the property calls above.
				if ((DesignParameters.FluidVolumeFlow == EmbeddedDataReader.ReadDouble(14800) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14808))
				{
					DesignParameters.FluidMassFlow = DesignParameters.FluidVolumeFlow / EmbeddedDataReader.ReadDouble(14812) * DesignParameters.FluidDensity;
				}
			}
			else if ((byte)(DesignParameters.InletTemperature == EmbeddedDataReader.ReadDouble(14820) ? EmbeddedDataReader.ReadInt32(14852) : DesignParameters.FluidMassFlow != EmbeddedDataReader.ReadDouble(14828) ? EmbeddedDataReader.ReadInt32(14848) : (DesignParameters.FluidVolumeFlow == EmbeddedDataReader.ReadDouble(14836) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14844) ? 1 : 0) != 0)
			{
				// Same pattern as the previous mode, but keyed on the InletTemperature sentinel
				// instead of OutletTemperature.
				DesignParameters.SolveMode = EmbeddedDataReader.ReadInt32(14856);
				if ((DesignParameters.FluidVolumeFlow == EmbeddedDataReader.ReadDouble(14860) ? 1 : 0) == EmbeddedDataReader.ReadInt32(14868))
				{
					// Uses the same divisor as the earlier conversion. The reverse conversion
					// after the solver call reads that same embedded value, so the two stay
					// consistent.
					DesignParameters.FluidMassFlow = DesignParameters.FluidVolumeFlow / EmbeddedDataReader.ReadDouble(14872) * DesignParameters.FluidDensity;
				}
			}
			// Runs after fluid properties and SolveMode are settled and before any geometry is
			// derived.
			AdvanceBracket(advance);
			double scaledHeight = DesignParameters.FinnedLength / EmbeddedDataReader.ReadDouble(14880);
			// TubeCount is left as a double and is not rounded. Later formulas divide by it, so a
			// FinnedHeight of zero makes those results infinite or NaN.
			DesignParameters.TubeCount = DesignParameters.FinnedHeight / EmbeddedDataReader.ReadDouble(14888);
			// The height allowance is added, after an embedded scaling, before the whole sum is
			// divided down.
			DesignParameters.EffectiveHeight = (DesignParameters.FinnedHeight + EmbeddedDataReader.ReadDouble(14896) * DesignParameters.HeightAllowance) / EmbeddedDataReader.ReadDouble(14904);
			// The pitch and thickness inputs are divided by embedded divisors into the ...Meters
			// fields. Only the ...Meters fields feed the efficiency and area formulas below.
			DesignParameters.TubePitchMeters = DesignParameters.TubePitch / EmbeddedDataReader.ReadDouble(14912);
			DesignParameters.RowPitchMeters = DesignParameters.RowPitch / EmbeddedDataReader.ReadDouble(14920);
			DesignParameters.FinThicknessMeters = DesignParameters.FinThickness / EmbeddedDataReader.ReadDouble(14928);
			DesignParameters.FinPitchMeters = DesignParameters.FinPitch / EmbeddedDataReader.ReadDouble(14936);
			// EquivalentRadius is an embedded power of a scaled product of the two pitches.
			DesignParameters.EquivalentRadius = Math.Pow(EmbeddedDataReader.ReadDouble(14944) * DesignParameters.TubePitchMeters * DesignParameters.RowPitchMeters / EmbeddedDataReader.ReadDouble(14952), EmbeddedDataReader.ReadDouble(14960));
			// seriesTerm and airFlow are computed once, outside the loop, and passed unchanged to
			// whichever solver runs on each pass. airFlow is capped at the ComputeLinearTerm value
			// through Math.Min.
			double seriesTerm = thermal.ComputeSeriesTerm(DesignParameters.InletHumidity, DesignParameters.ReferencePressure);
			double airFlow = Math.Min(DesignParameters.AirFlowRate, thermal.ComputeLinearTerm(DesignParameters.InletPressure, DesignParameters.InletHumidity, DesignParameters.ReferencePressure));
			// When FinType equals the first embedded value, the condition is an embedded integer;
			// otherwise it is whether FinType equals the second value. In the taken branch
			// FreeAreaRatio is not written, so it keeps its earlier value.
			if ((byte)(DesignParameters.FinType == EmbeddedDataReader.ReadInt32(14968) ? EmbeddedDataReader.ReadInt32(14976) : DesignParameters.FinType == EmbeddedDataReader.ReadInt32(14972) ? 1 : 0) != 0)
			{
				// For this fin type, efficiency is simply effective height per tube, and the area
				// ratio is a fixed embedded value.
				DesignParameters.Efficiency = DesignParameters.EffectiveHeight / DesignParameters.TubeCount;
				DesignParameters.AreaRatio = EmbeddedDataReader.ReadDouble(14980);
			}
			else
			{
				// The numerator combines a scaled pitch-product area, reduced by a power of
				// EffectiveHeight, with the open fin gap times EffectiveHeight. The denominator
				// scales FinPitchMeters times TubeCount. A FinPitchMeters or TubeCount of zero
				// therefore gives infinity or NaN.
				DesignParameters.Efficiency = (EmbeddedDataReader.ReadDouble(14988) * (DesignParameters.TubePitchMeters * DesignParameters.RowPitchMeters - EmbeddedDataReader.ReadDouble(14996) * Math.Pow(DesignParameters.EffectiveHeight, EmbeddedDataReader.ReadDouble(15004))) + (DesignParameters.FinPitchMeters - DesignParameters.FinThicknessMeters) * DesignParameters.EffectiveHeight * EmbeddedDataReader.ReadDouble(15012)) / (DesignParameters.FinPitchMeters * DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(15020));
				// AreaRatio uses the same reduced pitch-product area as the line above, without
				// the fin-gap term.
				DesignParameters.AreaRatio = EmbeddedDataReader.ReadDouble(15028) * (DesignParameters.TubePitchMeters * DesignParameters.RowPitchMeters - EmbeddedDataReader.ReadDouble(15036) * Math.Pow(DesignParameters.EffectiveHeight, EmbeddedDataReader.ReadDouble(15044))) / (DesignParameters.FinPitchMeters * DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(15052));
				// Multiplies the open fraction between fins by the open fraction of the row pitch.
				// Example: FinPitchMeters 2, FinThicknessMeters 0.2 and RowPitchMeters 25,
				// EffectiveHeight 10 give 0.9 × 0.6 = 0.54.
				DesignParameters.FreeAreaRatio = (DesignParameters.FinPitchMeters - DesignParameters.FinThicknessMeters) / DesignParameters.FinPitchMeters * (DesignParameters.RowPitchMeters - DesignParameters.EffectiveHeight) / DesignParameters.RowPitchMeters;
			}
			// By precedence this is (FaceArea / RowPitchMeters) × CoilDepth, minus TubeRows ×
			// TubeLength over an embedded divisor.
			double netArea = DesignParameters.FaceArea / DesignParameters.RowPitchMeters * DesignParameters.CoilDepth - DesignParameters.TubeRows * DesignParameters.TubeLength / EmbeddedDataReader.ReadDouble(15060);
			double grossArea = netArea * EmbeddedDataReader.ReadDouble(15068) * DesignParameters.TubeCount;
			// HeatRate is fixed before the loop and passed to every solver call as its final
			// input.
			DesignParameters.HeatRate = grossArea * DesignParameters.Efficiency;
			// dryArea is grossArea per UnitScale times an embedded constant minus Quality.
			// scaledArea is the same quotient without that factor.
			double dryArea = grossArea / DesignParameters.UnitScale * (EmbeddedDataReader.ReadDouble(15076) - DesignParameters.Quality);
			double scaledArea = grossArea / DesignParameters.UnitScale;
			// Quality is saved before the loop, which may change CurrentQuality through the
			// solvers' ref parameters.
			DesignParameters.InitialQuality = DesignParameters.Quality;
			// This is an initial air mass rate. The loop recomputes it whenever it changes
			// MassFlow, so each solver pass sees the current air flow.
			double airMassRate = DesignParameters.MassFlow * DesignParameters.FaceArea / thermal.ComputeInverseRatio(DesignParameters.InletPressure, DesignParameters.InletHumidity, DesignParameters.ReferencePressure) / DesignParameters.UnitScale;
			double fluidRate;
			double halfSpan;
			// Loop state starts from embedded initial values. olderFlow, previousFlow and
			// previousResidual hold the two most recent points of the secant search.
			double midTemperature = EmbeddedDataReader.ReadDouble(15084);
			double previousFlow = EmbeddedDataReader.ReadDouble(15092);
			double olderFlow = EmbeddedDataReader.ReadDouble(15100);
			double residual = EmbeddedDataReader.ReadDouble(15108);
			double previousResidual = EmbeddedDataReader.ReadDouble(15116);
			double fanPressure = EmbeddedDataReader.ReadDouble(15124);
			double airPressureDrop = EmbeddedDataReader.ReadDouble(15132);
			int iteration = EmbeddedDataReader.ReadInt32(15140);
			double airFlowGuess = EmbeddedDataReader.ReadDouble(15144);
			// These lists are filled one entry per pass, only in target-capacity mode. The stall
			// test reads their newest entries.
			List<double> capacityErrors = new List<double>();
			List<double> sectionLengths = new List<double>();
			// In air-flow modes, the first guess comes from MinAirVelocity plus MaxAirVelocity,
			// divided by two embedded divisors and scaled by AirflowScale. This is the same
			// scaling the clamps below apply to each bound.
			if (DesignParameters.ExchangeMode > EmbeddedDataReader.ReadDouble(15152))
			{
				airFlowGuess = (DesignParameters.MaxAirVelocity + DesignParameters.MinAirVelocity) / EmbeddedDataReader.ReadDouble(15160) / EmbeddedDataReader.ReadDouble(15168) * DesignParameters.AirflowScale;
			}
			// Each pass sets the air or heat flow, runs one solver, then either continues with an
			// adjusted value or breaks. Failures leave through return with status and message set.
			while (true)
			{
				// In air-flow mode, MassFlow, HeatFlow, HeatTransfer and airMassRate are all
				// rebuilt from the current airFlowGuess before the solver runs.
				if (DesignParameters.ExchangeMode > EmbeddedDataReader.ReadDouble(15176))
				{
					DesignParameters.MassFlow = airFlowGuess / DesignParameters.FaceArea;
					DesignParameters.HeatFlow = DesignParameters.MassFlow * DesignParameters.FaceArea * EmbeddedDataReader.ReadDouble(15184);
					DesignParameters.HeatTransfer = DesignParameters.MassFlow * DesignParameters.FaceArea * DesignParameters.HeatFactor;
					airMassRate = DesignParameters.MassFlow * DesignParameters.FaceArea / thermal.ComputeInverseRatio(DesignParameters.InletPressure, DesignParameters.InletHumidity, DesignParameters.ReferencePressure) / DesignParameters.UnitScale;
				}
				else if ((DesignParameters.TargetCapacity == EmbeddedDataReader.ReadDouble(15192) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15200))
				{
					// On the first pass, HeatFlow still equals a sentinel and is seeded with
					// TargetCapacity. Later passes add the shortfall: for example, target 10 and
					// Capacity 8 add 2.
					if (DesignParameters.HeatFlow == EmbeddedDataReader.ReadDouble(15204))
					{
						DesignParameters.HeatFlow = DesignParameters.TargetCapacity;
					}
					else
					{
						DesignParameters.HeatFlow += DesignParameters.TargetCapacity - DesignParameters.Capacity;
					}
					// MassFlow is derived from the adjusted HeatFlow. HeatTransfer and airMassRate
					// are then refreshed from it in turn.
					DesignParameters.MassFlow = DesignParameters.HeatFlow / DesignParameters.FaceArea / EmbeddedDataReader.ReadDouble(15212);
					DesignParameters.HeatTransfer = DesignParameters.MassFlow * DesignParameters.FaceArea * DesignParameters.HeatFactor;
					airMassRate = DesignParameters.MassFlow * DesignParameters.FaceArea / thermal.ComputeInverseRatio(DesignParameters.InletPressure, DesignParameters.InletHumidity, DesignParameters.ReferencePressure) / DesignParameters.UnitScale;
					// Fluid properties are recomputed on every target-capacity pass because the
					// previous pass's solver may have written InletTemperature, OutletTemperature
					// or CurrentQuality. This block follows the same rules as the one before the
					// loop.
					if (DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(15220))
					{
						// Same reconciliation as before the loop: the concentration that passes
						// its test is copied to the other.
						if ((DesignParameters.MassConcentration == EmbeddedDataReader.ReadDouble(15224) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15232))
						{
							DesignParameters.VolumeConcentration = DesignParameters.MassConcentration;
						}
						else if ((DesignParameters.VolumeConcentration == EmbeddedDataReader.ReadDouble(15236) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15244))
						{
							DesignParameters.MassConcentration = DesignParameters.VolumeConcentration;
						}
						coefficients.ComputeTerms(DesignParameters.OutletTemperature != EmbeddedDataReader.ReadDouble(15248) ? DesignParameters.OutletTemperature : DesignParameters.InletTemperature, out DesignParameters.FluidViscosity, out DesignParameters.FluidSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity);
					}
					else if (DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(15256))
					{
						if ((DesignParameters.MassConcentration == EmbeddedDataReader.ReadDouble(15260) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15268))
						{
							// Same coefficients and shape as the matching pre-loop conversion,
							// read from a separate block of embedded values.
							DesignParameters.VolumeConcentration = EmbeddedDataReader.ReadDouble(15272) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15280)) + EmbeddedDataReader.ReadDouble(15288) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15296)) - EmbeddedDataReader.ReadDouble(15304) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15312)) + EmbeddedDataReader.ReadDouble(15320) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15328)) - EmbeddedDataReader.ReadDouble(15336) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15344)) + EmbeddedDataReader.ReadDouble(15352) * DesignParameters.MassConcentration - EmbeddedDataReader.ReadDouble(15360);
						}
						else if ((DesignParameters.VolumeConcentration == EmbeddedDataReader.ReadDouble(15368) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15376))
						{
							DesignParameters.MassConcentration = EmbeddedDataReader.ReadDouble(15380) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15388)) - EmbeddedDataReader.ReadDouble(15396) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15404)) + EmbeddedDataReader.ReadDouble(15412) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15420)) - EmbeddedDataReader.ReadDouble(15428) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15436)) - EmbeddedDataReader.ReadDouble(15444) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15452)) + EmbeddedDataReader.ReadDouble(15460) * DesignParameters.VolumeConcentration + EmbeddedDataReader.ReadDouble(15468);
						}
						coefficients.ComputePropertiesA(DesignParameters.MassConcentration, DesignParameters.OutletTemperature != EmbeddedDataReader.ReadDouble(15476) ? DesignParameters.OutletTemperature : DesignParameters.InletTemperature, out DesignParameters.FluidViscosity, out DesignParameters.FluidSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity, out DesignParameters.FreezingTemperature);
					}
					else if (DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(15484))
					{
						if ((DesignParameters.MassConcentration == EmbeddedDataReader.ReadDouble(15488) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15496))
						{
							DesignParameters.VolumeConcentration = EmbeddedDataReader.ReadDouble(15500) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15508)) + EmbeddedDataReader.ReadDouble(15516) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15524)) - EmbeddedDataReader.ReadDouble(15532) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15540)) + EmbeddedDataReader.ReadDouble(15548) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15556)) - EmbeddedDataReader.ReadDouble(15564) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15572)) + EmbeddedDataReader.ReadDouble(15580) * DesignParameters.MassConcentration - EmbeddedDataReader.ReadDouble(15588);
						}
						else if ((DesignParameters.VolumeConcentration == EmbeddedDataReader.ReadDouble(15596) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15604))
						{
							DesignParameters.MassConcentration = EmbeddedDataReader.ReadDouble(15608) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15616)) - EmbeddedDataReader.ReadDouble(15624) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15632)) + EmbeddedDataReader.ReadDouble(15640) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15648)) - EmbeddedDataReader.ReadDouble(15656) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15664)) + EmbeddedDataReader.ReadDouble(15672) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15680)) + EmbeddedDataReader.ReadDouble(15688) * DesignParameters.VolumeConcentration + EmbeddedDataReader.ReadDouble(15696);
						}
						// As before the loop, only FluidSpecificHeat from this call survives the
						// next call.
						coefficients.ComputePropertiesB(DesignParameters.MassConcentration, DesignParameters.OutletTemperature != EmbeddedDataReader.ReadDouble(15704) ? DesignParameters.OutletTemperature : DesignParameters.InletTemperature, out DesignParameters.FluidViscosity, out DesignParameters.FluidSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity, out DesignParameters.FreezingTemperature);
						coefficients.ComputePropertiesB(DesignParameters.MassConcentration, DesignParameters.AverageTemperature, out DesignParameters.FluidViscosity, out DesignParameters.OutletSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity, out DesignParameters.FreezingTemperature);
					}
					else if (DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(15712))
					{
						if ((DesignParameters.MassConcentration == EmbeddedDataReader.ReadDouble(15716) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15724))
						{
							DesignParameters.VolumeConcentration = EmbeddedDataReader.ReadDouble(15728) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15736)) + EmbeddedDataReader.ReadDouble(15744) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15752)) - EmbeddedDataReader.ReadDouble(15760) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15768)) - EmbeddedDataReader.ReadDouble(15776) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15784)) - EmbeddedDataReader.ReadDouble(15792) * Math.Pow(DesignParameters.MassConcentration, EmbeddedDataReader.ReadDouble(15800)) + EmbeddedDataReader.ReadDouble(15808) * DesignParameters.MassConcentration + EmbeddedDataReader.ReadDouble(15816);
						}
						else if ((DesignParameters.VolumeConcentration == EmbeddedDataReader.ReadDouble(15824) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15832))
						{
							DesignParameters.MassConcentration = EmbeddedDataReader.ReadDouble(15836) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15844)) - EmbeddedDataReader.ReadDouble(15852) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15860)) + EmbeddedDataReader.ReadDouble(15868) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15876)) - EmbeddedDataReader.ReadDouble(15884) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15892)) + EmbeddedDataReader.ReadDouble(15900) * Math.Pow(DesignParameters.VolumeConcentration, EmbeddedDataReader.ReadDouble(15908)) + EmbeddedDataReader.ReadDouble(15916) * DesignParameters.VolumeConcentration + EmbeddedDataReader.ReadDouble(15924);
						}
						// Again evaluated only at OutletTemperature, with no fallback to
						// InletTemperature.
						coefficients.ComputePropertiesC(DesignParameters.MassConcentration, DesignParameters.OutletTemperature, out DesignParameters.FluidViscosity, out DesignParameters.FluidSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity, out DesignParameters.FreezingTemperature);
					}
					else if (DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(15932))
					{
						coefficients.ComputeCoefficients(DesignParameters.FluidIndex, DesignParameters.OutletTemperature, out DesignParameters.FluidViscosity, out DesignParameters.FluidSpecificHeat, out DesignParameters.FluidConductivity, out DesignParameters.FluidDensity);
					}
					// The freeze check is repeated because the temperatures and
					// FreezingTemperature may have changed since the last pass. It clears and
					// rewrites the LogKey entry in the same way as before.
					if ((DesignParameters.FluidType == EmbeddedDataReader.ReadInt32(15940) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15944))
					{
						SingletonHolder069.Store(DesignParameters.LogKey, StringTable.ReadInternedString(1239), "");
						if ((DesignParameters.OutletTemperature == EmbeddedDataReader.ReadDouble(15948) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15956))
						{
							if ((!(DesignParameters.OutletTemperature <= DesignParameters.FreezingTemperature) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15960))
							{
								message = StringTable.ReadInternedString(1250);
							}
							else if (DesignParameters.OutletTemperature < DesignParameters.FreezingTemperature + EmbeddedDataReader.ReadDouble(15964))
							{
								SingletonHolder069.Store(DesignParameters.LogKey, StringTable.ReadInternedString(1239), StringTable.ReadInternedString(1239));
							}
						}
						else if ((!(DesignParameters.InletTemperature <= DesignParameters.FreezingTemperature) ? 1 : 0) == EmbeddedDataReader.ReadInt32(15972))
						{
							message = StringTable.ReadInternedString(1250);
						}
						else if (DesignParameters.InletTemperature < DesignParameters.FreezingTemperature + EmbeddedDataReader.ReadDouble(15976))
						{
							SingletonHolder069.Store(DesignParameters.LogKey, StringTable.ReadInternedString(1239), StringTable.ReadInternedString(1239));
						}
					}
				}
				double derivative;
				// Exactly one solver runs per pass, chosen by SolveMode. If SolveMode matches none
				// of the three values, no solver runs and every output field keeps its previous
				// value.
				if (DesignParameters.SolveMode == EmbeddedDataReader.ReadInt32(15984))
				{
					// Fluid flow here comes from geometry rather than from the inputs: a power of
					// scaled FinnedHeight, multiplied by velocityFactor, embedded factors and
					// FluidDensity. UnitScale multiplies in and then divides back out of
					// fluidRate.
					double velocityFactor = EmbeddedDataReader.ReadDouble(15988);
					double fluidFlow = velocityFactor * DesignParameters.UnitScale * (EmbeddedDataReader.ReadDouble(15996) * Math.Pow(DesignParameters.FinnedHeight / EmbeddedDataReader.ReadDouble(16004), EmbeddedDataReader.ReadDouble(16012)) / EmbeddedDataReader.ReadDouble(16020)) * EmbeddedDataReader.ReadDouble(16028) * DesignParameters.FluidDensity;
					fluidRate = fluidFlow / DesignParameters.UnitScale / EmbeddedDataReader.ReadDouble(16036);
					// InletTemperature and FluidMassFlow are passed by ref and may be changed. In
					// this call EnthalpyDelta comes before FluidPressureDrop, the opposite of the
					// other two calls, so edits must follow each solver's own parameter order.
					SolveTrajectory(DesignParameters.MassConcentration, ref DesignParameters.InletTemperature, DesignParameters.OutletTemperature, DesignParameters.InletPressure, DesignParameters.InletHumidity, DesignParameters.PassCount, fluidRate, airMassRate, DesignParameters.ReferencePressure, airFlow, seriesTerm, DesignParameters.FinPitch / EmbeddedDataReader.ReadDouble(16044), DesignParameters.TubeLength / EmbeddedDataReader.ReadDouble(16052), DesignParameters.SheetThickness / EmbeddedDataReader.ReadDouble(16060), DesignParameters.FinConductivity, scaledArea, dryArea, DesignParameters.CircuitCount, DesignParameters.TubeRows, netArea, DesignParameters.MassFlow, DesignParameters.TubeConductivity, DesignParameters.TubeWallThickness / EmbeddedDataReader.ReadDouble(16068), DesignParameters.TubeInnerDiameter / EmbeddedDataReader.ReadDouble(16076), DesignParameters.HeatRate, out DesignParameters.OutletAirTemperature, out DesignParameters.ErrorMargin, out DesignParameters.PreviousHeatRate, out DesignParameters.EntryState, out DesignParameters.ExitState, out DesignParameters.PressureDrop, out DesignParameters.SectionLength, out DesignParameters.EnthalpyDelta, out DesignParameters.FluidPressureDrop, ref DesignParameters.FluidMassFlow, ref DesignParameters.CurrentQuality, ref message);
				}
				else if (DesignParameters.SolveMode == EmbeddedDataReader.ReadInt32(16084))
				{
					// The half span is the InletPressure minus OutletTemperature difference over
					// an embedded divisor. The midpoint is offset upward from OutletTemperature,
					// and Solve returns InletTemperature as an out value.
					fluidRate = DesignParameters.FluidMassFlow / DesignParameters.UnitScale;
					halfSpan = (DesignParameters.InletPressure - DesignParameters.OutletTemperature) / EmbeddedDataReader.ReadDouble(16088);
					midTemperature = DesignParameters.OutletTemperature + halfSpan;
					Solve(DesignParameters.MassConcentration, midTemperature, DesignParameters.OutletTemperature, DesignParameters.PassCount, DesignParameters.InletPressure, DesignParameters.InletHumidity, fluidRate, airMassRate, DesignParameters.ReferencePressure, airFlow, seriesTerm, DesignParameters.FinPitch / EmbeddedDataReader.ReadDouble(16096), DesignParameters.TubeLength / EmbeddedDataReader.ReadDouble(16104), DesignParameters.SheetThickness / EmbeddedDataReader.ReadDouble(16112), DesignParameters.FinConductivity, scaledArea, dryArea, DesignParameters.AverageTemperature, DesignParameters.CircuitCount, DesignParameters.TubeRows, netArea, DesignParameters.InletPressure, DesignParameters.InletHumidity, DesignParameters.MassFlow, DesignParameters.TubeConductivity, DesignParameters.TubeWallThickness / EmbeddedDataReader.ReadDouble(16120), DesignParameters.TubeInnerDiameter / EmbeddedDataReader.ReadDouble(16128), DesignParameters.HeatRate, out DesignParameters.OutletAirTemperature, out DesignParameters.ErrorMargin, out DesignParameters.PreviousHeatRate, out DesignParameters.InletTemperature, out DesignParameters.EntryState, out DesignParameters.ExitState, out DesignParameters.PressureDrop, out DesignParameters.SectionLength, out DesignParameters.FluidPressureDrop, out DesignParameters.EnthalpyDelta, ref DesignParameters.FluidMassFlow, ref DesignParameters.CurrentQuality, ref message);
				}
				else if (DesignParameters.SolveMode == EmbeddedDataReader.ReadInt32(16136))
				{
					// Here the midpoint is offset downward from InletTemperature and stored in
					// AverageTemperature before the call, so SolveProfile receives it twice.
					// OutletTemperature comes back as an out value.
					fluidRate = DesignParameters.FluidMassFlow / DesignParameters.UnitScale;
					halfSpan = (DesignParameters.InletPressure - DesignParameters.InletTemperature) / EmbeddedDataReader.ReadDouble(16140);
					midTemperature = DesignParameters.InletTemperature - halfSpan;
					DesignParameters.AverageTemperature = midTemperature;
					SolveProfile(DesignParameters.MassConcentration, DesignParameters.InletTemperature, midTemperature, DesignParameters.PassCount, DesignParameters.InletPressure, DesignParameters.InletHumidity, fluidRate, airMassRate, DesignParameters.ReferencePressure, airFlow, seriesTerm, DesignParameters.FinPitch / EmbeddedDataReader.ReadDouble(16148), DesignParameters.TubeLength / EmbeddedDataReader.ReadDouble(16156), DesignParameters.SheetThickness / EmbeddedDataReader.ReadDouble(16164), DesignParameters.FinConductivity, scaledArea, dryArea, DesignParameters.AverageTemperature, DesignParameters.CircuitCount, DesignParameters.TubeRows, netArea, DesignParameters.InletPressure, DesignParameters.InletHumidity, DesignParameters.MassFlow, DesignParameters.TubeConductivity, DesignParameters.TubeWallThickness / EmbeddedDataReader.ReadDouble(16172), DesignParameters.TubeInnerDiameter / EmbeddedDataReader.ReadDouble(16180), DesignParameters.HeatRate, out DesignParameters.OutletAirTemperature, out DesignParameters.ErrorMargin, out DesignParameters.PreviousHeatRate, out DesignParameters.OutletTemperature, out DesignParameters.EntryState, out DesignParameters.ExitState, out DesignParameters.PressureDrop, out DesignParameters.SectionLength, out DesignParameters.FluidPressureDrop, out DesignParameters.EnthalpyDelta, ref DesignParameters.FluidMassFlow, ref DesignParameters.CurrentQuality, ref message);
				}
				// When FluidVolumeFlow is still the sentinel, it is back-filled from the solved
				// mass flow. This reuses the same divisor as the earlier volume-to-mass
				// conversion, so the round trip returns the original value.
				if (DesignParameters.FluidVolumeFlow == EmbeddedDataReader.ReadDouble(16188))
				{
					DesignParameters.FluidVolumeFlow = DesignParameters.FluidMassFlow / DesignParameters.FluidDensity * EmbeddedDataReader.ReadDouble(14812);
				}
				// The solver outputs are passed through Math.Abs and rescaled before they are
				// used below. They must not be read before this point.
				DesignParameters.SectionLength = Math.Abs(DesignParameters.SectionLength) / EmbeddedDataReader.ReadDouble(16196);
				DesignParameters.EnthalpyDelta = Math.Abs(DesignParameters.EnthalpyDelta) / EmbeddedDataReader.ReadDouble(16204);
				DesignParameters.PressureDrop = Math.Abs(DesignParameters.PressureDrop) / EmbeddedDataReader.ReadDouble(16212);
				// Linear interpolation between InterpolationStart and InterpolationEnd by
				// PressureDrop over SectionLength. Example: start 10, end 30 and a ratio of 0.25
				// give 15. A SectionLength of zero gives infinity or NaN.
				DesignParameters.OutletAirTemperature = DesignParameters.InterpolationStart + (DesignParameters.InterpolationEnd - DesignParameters.InterpolationStart) * DesignParameters.PressureDrop / DesignParameters.SectionLength;
				// Capacity ends up proportional to this derivative factor, because InverseFactor
				// is its reciprocal scaled by an embedded value.
				derivative = thermal.ComputeDerivativeFactor(DesignParameters.EntryState, DesignParameters.ExitState, DesignParameters.ReferencePressure);
				DesignParameters.InverseFactor = EmbeddedDataReader.ReadDouble(16220) / derivative;
				// Capacity drives the HeatFlow shortfall on the next target-capacity pass and the
				// error history below.
				DesignParameters.Capacity = DesignParameters.HeatTransfer * EmbeddedDataReader.ReadDouble(16228) / DesignParameters.InverseFactor;
				if (DesignParameters.ExchangeMode > EmbeddedDataReader.ReadDouble(16236))
				{
					// ExitLinearTerm is written only in air-flow modes. After the loop it is
					// scaled once.
					DesignParameters.ExitLinearTerm = thermal.ComputeLinearTerm(DesignParameters.EntryState, DesignParameters.ExitState, DesignParameters.ReferencePressure);
					if (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(16244))
					{
						// The first air-flow variant evaluates the fan curve at the current
						// airFlowGuess. residual is the available pressure minus the fan pressure
						// at that flow.
						thermal.ComputePressureLoss(EmbeddedDataReader.ReadDouble(16252), DesignParameters.InletPressure, DesignParameters.InletHumidity, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinPitch / EmbeddedDataReader.ReadDouble(16260), DesignParameters.TubeLength / EmbeddedDataReader.ReadDouble(16268), DesignParameters.FinConductivity, DesignParameters.FinType, DesignParameters.TubeConductivity, DesignParameters.TubeWallThickness / EmbeddedDataReader.ReadDouble(16276), DesignParameters.TubeInnerDiameter / EmbeddedDataReader.ReadDouble(16284), DesignParameters.SectionLength, DesignParameters.EnthalpyDelta, out airPressureDrop);
						// The fan curve is FanCoefficient0 plus four more terms in airFlowGuess
						// per AirflowScale: a linear term and three powers with embedded
						// exponents.
						fanPressure = DesignParameters.FanCoefficient0 + DesignParameters.FanCoefficient1 * (airFlowGuess / DesignParameters.AirflowScale) + DesignParameters.FanCoefficient2 * Math.Pow(airFlowGuess / DesignParameters.AirflowScale, EmbeddedDataReader.ReadDouble(16292)) + DesignParameters.FanCoefficient3 * Math.Pow(airFlowGuess / DesignParameters.AirflowScale, EmbeddedDataReader.ReadDouble(16300)) + DesignParameters.FanCoefficient4 * Math.Pow(airFlowGuess / DesignParameters.AirflowScale, EmbeddedDataReader.ReadDouble(16308));
						residual = DesignParameters.AvailablePressure - fanPressure;
						// At or below the scaled MinAirVelocity, the run fails when the air-side
						// pressure drop exceeds the fan pressure. Above it, the outcome is an
						// embedded integer. Failure sets the message and a failure status and
						// leaves Step.
						if ((byte)(!(airFlowGuess / DesignParameters.AirflowScale <= DesignParameters.MinAirVelocity / EmbeddedDataReader.ReadDouble(16316)) ? EmbeddedDataReader.ReadInt32(16324) : airPressureDrop > fanPressure ? 1 : 0) != 0)
						{
							message = StringTable.ReadInternedString(1891);
							status = EmbeddedDataReader.ReadInt32(16328);
							return;
						}
						// Converged once Math.Abs of the residual is below PressureTolerance. No
						// further secant step is taken.
						if (Math.Abs(residual) < DesignParameters.PressureTolerance)
						{
							break;
						}
						// The secant method needs two points. On the first counted iteration the
						// guess is therefore scaled by one of two embedded factors, chosen by the
						// sign of residual, instead of being solved.
						iteration += EmbeddedDataReader.ReadInt32(16332);
						if (iteration == EmbeddedDataReader.ReadInt32(16336))
						{
							previousFlow = airFlowGuess;
							if (residual > EmbeddedDataReader.ReadDouble(16340))
							{
								airFlowGuess *= EmbeddedDataReader.ReadDouble(16348);
							}
							else
							{
								airFlowGuess *= EmbeddedDataReader.ReadDouble(16356);
							}
						}
						else
						{
							// Equal residuals would make the secant denominator zero, so the
							// search aborts with the failure message rather than dividing.
							if (residual - previousResidual == EmbeddedDataReader.ReadDouble(16540))
							{
								message = StringTable.ReadInternedString(1891);
								status = EmbeddedDataReader.ReadInt32(16328);
								return;
							}
							// Secant step through (olderFlow, previousResidual) and (previousFlow,
							// residual). Example: flows 1 and 2 with residuals 4 and −2 give 1 −
							// 4/(−6) × 1 ≈ 1.667.
							airFlowGuess = olderFlow - previousResidual / (residual - previousResidual) * (previousFlow - olderFlow);
							// The new guess is clamped to the scaled MaxAirVelocity and
							// MinAirVelocity bounds, the same range the initial guess was placed
							// in.
							if (airFlowGuess > DesignParameters.MaxAirVelocity / EmbeddedDataReader.ReadDouble(16364) * DesignParameters.AirflowScale)
							{
								airFlowGuess = DesignParameters.MaxAirVelocity / EmbeddedDataReader.ReadDouble(16372) * DesignParameters.AirflowScale;
							}
							if (airFlowGuess < DesignParameters.MinAirVelocity / EmbeddedDataReader.ReadDouble(16380) * DesignParameters.AirflowScale)
							{
								airFlowGuess = DesignParameters.MinAirVelocity / EmbeddedDataReader.ReadDouble(16388) * DesignParameters.AirflowScale;
							}
						}
						// The history is shifted so that the next secant step uses this pass's
						// guess and residual. StepFactor is reset before the next solver call.
						olderFlow = previousFlow;
						previousFlow = airFlowGuess;
						previousResidual = residual;
						DesignParameters.StepFactor = EmbeddedDataReader.ReadDouble(16396);
						continue;
					}
					// The second air-flow variant evaluates the fan curve at a flow derived from
					// Capacity rather than at airFlowGuess. MassFlow is still refreshed from
					// airFlowGuess before the pressure loss is computed.
					if (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(16404))
					{
						double capacityFlow = EmbeddedDataReader.ReadDouble(16412);
						capacityFlow = DesignParameters.Capacity / EmbeddedDataReader.ReadDouble(16420);
						DesignParameters.MassFlow = airFlowGuess / DesignParameters.FaceArea;
						thermal.ComputePressureLoss(EmbeddedDataReader.ReadDouble(16428), DesignParameters.InletPressure, DesignParameters.InletHumidity, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinPitch / EmbeddedDataReader.ReadDouble(16436), DesignParameters.TubeLength / EmbeddedDataReader.ReadDouble(16444), DesignParameters.FinConductivity, DesignParameters.FinType, DesignParameters.TubeConductivity, DesignParameters.TubeWallThickness / EmbeddedDataReader.ReadDouble(16452), DesignParameters.TubeInnerDiameter / EmbeddedDataReader.ReadDouble(16460), DesignParameters.SectionLength, DesignParameters.EnthalpyDelta, out airPressureDrop);
						fanPressure = DesignParameters.FanCoefficient0 + DesignParameters.FanCoefficient1 * (capacityFlow / DesignParameters.AirflowScale) + DesignParameters.FanCoefficient2 * Math.Pow(capacityFlow / DesignParameters.AirflowScale, EmbeddedDataReader.ReadDouble(16468)) + DesignParameters.FanCoefficient3 * Math.Pow(capacityFlow / DesignParameters.AirflowScale, EmbeddedDataReader.ReadDouble(16476)) + DesignParameters.FanCoefficient4 * Math.Pow(capacityFlow / DesignParameters.AirflowScale, EmbeddedDataReader.ReadDouble(16484));
						residual = DesignParameters.AvailablePressure - fanPressure;
						// This failure test uses the same rule as the first variant, but applied
						// to the capacity-derived flow.
						if ((byte)(!(capacityFlow / DesignParameters.AirflowScale <= DesignParameters.MinAirVelocity / EmbeddedDataReader.ReadDouble(16492)) ? EmbeddedDataReader.ReadInt32(16500) : airPressureDrop > fanPressure ? 1 : 0) != 0)
						{
							message = StringTable.ReadInternedString(1891);
							status = EmbeddedDataReader.ReadInt32(16504);
							return;
						}
						if (Math.Abs(residual) < DesignParameters.PressureTolerance)
						{
							break;
						}
						iteration += EmbeddedDataReader.ReadInt32(16508);
						// The bootstrap step and the secant update match the first variant and use
						// the same three history variables.
						if (iteration == EmbeddedDataReader.ReadInt32(16512))
						{
							previousFlow = airFlowGuess;
							if (residual > EmbeddedDataReader.ReadDouble(16516))
							{
								airFlowGuess *= EmbeddedDataReader.ReadDouble(16524);
							}
							else
							{
								airFlowGuess *= EmbeddedDataReader.ReadDouble(16532);
							}
						}
						else
						{
							if (residual - previousResidual == EmbeddedDataReader.ReadDouble(16540))
							{
								message = StringTable.ReadInternedString(1891);
								status = EmbeddedDataReader.ReadInt32(16548);
								return;
							}
							airFlowGuess = olderFlow - previousResidual / (residual - previousResidual) * (previousFlow - olderFlow);
							if (airFlowGuess > DesignParameters.MaxAirVelocity / EmbeddedDataReader.ReadDouble(16552) * DesignParameters.AirflowScale)
							{
								airFlowGuess = DesignParameters.MaxAirVelocity / EmbeddedDataReader.ReadDouble(16560) * DesignParameters.AirflowScale;
							}
							if (airFlowGuess < DesignParameters.MinAirVelocity / EmbeddedDataReader.ReadDouble(16568) * DesignParameters.AirflowScale)
							{
								airFlowGuess = DesignParameters.MinAirVelocity / EmbeddedDataReader.ReadDouble(16576) * DesignParameters.AirflowScale;
							}
						}
						olderFlow = previousFlow;
						previousFlow = airFlowGuess;
						previousResidual = residual;
						// Resetting StepFactor and continuing reruns the selected solver with the
						// updated airFlowGuess.
						DesignParameters.StepFactor = EmbeddedDataReader.ReadDouble(16584);
						continue;
					}
				}
				else if ((DesignParameters.TargetCapacity == EmbeddedDataReader.ReadDouble(16592) ? 1 : 0) == EmbeddedDataReader.ReadInt32(16600))
				{
					// The absolute capacity error and the section length are recorded on every
					// target-capacity pass, before the tolerance test.
					capacityErrors.Add(Math.Abs(DesignParameters.Capacity - DesignParameters.TargetCapacity));
					sectionLengths.Add(DesignParameters.SectionLength);
					// The tolerance widens as passes accumulate: an embedded base plus an embedded
					// slope times the number of recorded passes over an embedded divisor. An error
					// within it falls through to the break.
					if (Math.Abs(DesignParameters.Capacity - DesignParameters.TargetCapacity) > EmbeddedDataReader.ReadDouble(16604) + EmbeddedDataReader.ReadDouble(16612) * Enumerable.Count<double>(sectionLengths) / EmbeddedDataReader.ReadDouble(16620))
					{
						// The history length, compared with an embedded count and checked against
						// a flag, can force another pass before the stall test runs. The stall
						// test indexes back from the end of both lists and needs enough entries.
						if ((Enumerable.Count<double>(capacityErrors) > EmbeddedDataReader.ReadInt32(16628) ? 1 : 0) == EmbeddedDataReader.ReadInt32(16632))
						{
							continue;
						}
						int stalled;
						// When all three Math.Round pairs over recent errors match, the
						// decision moves to the last two section lengths. Otherwise it comes from
						// an embedded value. A nonzero result runs another pass.
						if (Math.Round(capacityErrors[Enumerable.Count<double>(capacityErrors) - EmbeddedDataReader.ReadInt32(16636)], EmbeddedDataReader.ReadInt32(16640)) == Math.Round(capacityErrors[Enumerable.Count<double>(capacityErrors) - EmbeddedDataReader.ReadInt32(16644)], EmbeddedDataReader.ReadInt32(16648)) && Math.Round(capacityErrors[Enumerable.Count<double>(capacityErrors) - EmbeddedDataReader.ReadInt32(16652)], EmbeddedDataReader.ReadInt32(16656)) == Math.Round(capacityErrors[Enumerable.Count<double>(capacityErrors) - EmbeddedDataReader.ReadInt32(16660)], EmbeddedDataReader.ReadInt32(16664)) && Math.Round(capacityErrors[Enumerable.Count<double>(capacityErrors) - EmbeddedDataReader.ReadInt32(16668)], EmbeddedDataReader.ReadInt32(16672)) == Math.Round(capacityErrors[Enumerable.Count<double>(capacityErrors) - EmbeddedDataReader.ReadInt32(16676)], EmbeddedDataReader.ReadInt32(16680)))
						{
							stalled = (sectionLengths[Enumerable.Count<double>(sectionLengths) - EmbeddedDataReader.ReadInt32(16684)] < sectionLengths[Enumerable.Count<double>(sectionLengths) - EmbeddedDataReader.ReadInt32(16688)] ? 1 : 0) == EmbeddedDataReader.ReadInt32(16692) ? 1 : 0;
						}
						else
						{
							stalled = EmbeddedDataReader.ReadInt32(16696);
						}
						// A nonzero result runs another pass. Zero falls through to the break and
						// accepts the current solution.
						if ((byte)stalled != 0)
						{
							continue;
						}
					}
				}
				// Reached when no branch continued. Modes that adjust neither air flow nor
				// capacity therefore run their solver exactly once.
				break;
			}
			// These scalings are applied once, after the loop, so they do not compound across
			// passes.
			DesignParameters.FluidPressureDrop *= EmbeddedDataReader.ReadDouble(16700);
			DesignParameters.ExitLinearTerm *= EmbeddedDataReader.ReadDouble(16708);
			// Runs only after the loop has settled all DesignParameters outputs, and may add to
			// message.
			LoadSection(ref message);
			// The summary fields and StatusText are reset to fixed embedded values at the end of
			// every successful run.
			DesignParameters.SummaryValue1 = EmbeddedDataReader.ReadDouble(16716);
			DesignParameters.SummaryValue2 = EmbeddedDataReader.ReadDouble(16724);
			DesignParameters.StatusText = StringTable.ReadInternedString(1902);
			// The shell calculation runs last and receives message by ref, so it sees the final
			// solver and loader results and can still change the text.
			bool shellOk = CoilCalculator2.TryCalculateShell(ref message);
		}
	}
}
