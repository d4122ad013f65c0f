/*
 * Sizes a refrigerant coil pass by splitting it into a dry zone and a wet, condensing zone, and
 * iterates until the refrigerant inlet temperature agrees with the outlet pressure given by the
 * pressure-drop calculation. Each outer pass takes saturation properties from
 * DesignParameters.Equations and air-side states from a ThermalCalculator. It sorts the surface as
 * all dry, all wet or split at the dew point, and sizes each zone from a log-mean or
 * arithmetic-mean difference. ComputeOutflow then gives the pressure drop over the total area. A
 * break from the loop records a status in DesignParameters.StepStatus, and a converged pass
 * returns directly.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
namespace Holders{
	internal sealed partial class CoilSolver {
		public void SolveCoilState(double mode,int circuitType,double inletEnthalpy,double outletEnthalpy,double
		 outletFluidTemp,double inletPressure,double airTempIn,double airWetBulbIn,ref double airTempOut,ref double airWetBulbOut,double fluidFlow,double airFlow,ref double wetArea,ref double dryArea,ref
		 double heatLoad,ref double latentLoad,double barometricPressure,double extra1,double extra2,double extra3,double extra4,double extra5,double extra6,double
		 extra7,double dropFactor,ref double surfaceArea,ref double zoneFactor,ref double zoneCoefficient,ref double inletFluidTemp,ref double pressureDrop,ref double dropDetail,double dryZoneInput,ref double outletPressure,ref
		 double inletQuality,ref double dryMeanDifference,ref double wetMeanDifference,out int errorCode,out string errorMessage) {
			// The fluid record is looked up by DesignParameters.FluidCode and is used only for the
			// first outlet-pressure estimate when mode matches the stored value.
			welveVia.XML_T_FREON freon = welveVia.XML_T_FREON_REFRIG.GetInstance().FindFreon(DesignParameters.FluidCode);
			// The first outlet-pressure guess comes from one of two formulas, depending on mode;
			// later passes replace it with the value from the pressure-drop calculation.
			if (mode == EmbeddedDataReader.ReadDouble(42060)) {
				outletPressure = inletPressure - SharedInstanceHolder132.Invoke(freon) * EmbeddedDataReader.ReadDouble(42068) / DesignParameters.FlowCapacity / EmbeddedDataReader.ReadDouble(42076);
			} else {
				outletPressure = inletPressure - (DesignParameters.PrimaryLoad + DesignParameters.SecondaryLoad) / DesignParameters.FlowCapacity;
			}
			double meanPressure = (inletPressure + outletPressure) / EmbeddedDataReader.ReadDouble(42084);
			// Total refrigerant-side load, e.g. fluidFlow 0.05 with enthalpies 400 and 250 gives
			// 0.05 × 150 = 7.5.
			heatLoad = fluidFlow * (inletEnthalpy - outletEnthalpy);
			ThermalCalculator calculator = new ThermalCalculator();
			double airEnthalpyIn = calculator.ComputeSeriesTerm(airWetBulbIn,barometricPressure);
			// The air leaves with its enthalpy lowered by load per unit air flow, e.g. 7.5 / 0.5 =
			// 15 below airEnthalpyIn.
			double airEnthalpyOut = airEnthalpyIn - heatLoad / airFlow;
			// retryCount is counted up once per outer pass and decides when the outlet pressure is
			// damped instead of taken straight from the pressure drop.
			int retryCount = EmbeddedDataReader.ReadInt32(42092);
			double dryCoefficient = EmbeddedDataReader.ReadDouble(42096);
			double wetSurfaceTemp = EmbeddedDataReader.ReadDouble(42104);
			double wetCoefficient = EmbeddedDataReader.ReadDouble(42112);
			// These hold the caller's outlet state for the whole solve; a split pass overwrites
			// outletEnthalpy and outletFluidTemp, so each pass restores them here.
			double stepOutletEnthalpy = outletEnthalpy;
			double stepOutletTemp = outletFluidTemp;
			while (true) {
				retryCount += EmbeddedDataReader.ReadInt32(42120);
				outletEnthalpy = stepOutletEnthalpy;
				outletFluidTemp = stepOutletTemp;
				int propertyMode = EmbeddedDataReader.ReadInt32(42124);
				double saturationTemp = EmbeddedDataReader.ReadDouble(42128);
				double propertyPressure = inletPressure;
				double propertyAux1 = EmbeddedDataReader.ReadDouble(42136);
				double propertyAux2 = EmbeddedDataReader.ReadDouble(42144);
				// Evaluate fills LiquidEnthalpy, VaporEnthalpy, GlideSlope and related properties
				// at propertyPressure. Quality is (h − hl)/(hv − hl), e.g. h 300, hl 200, hv 400
				// gives 0.5.
				DesignParameters.Equations.Evaluate(propertyMode,ref
				 saturationTemp,ref propertyPressure,ref propertyAux1,ref propertyAux2,out errorCode,out errorMessage);
				double outletQuality = (stepOutletEnthalpy - DesignParameters.Equations.LiquidEnthalpy) / (DesignParameters.Equations.VaporEnthalpy
				 - DesignParameters.Equations.LiquidEnthalpy);
				saturationTemp = EmbeddedDataReader.ReadDouble(42152);
				propertyPressure = outletPressure;
				DesignParameters.Equations.Evaluate(propertyMode,ref
				 saturationTemp,ref propertyPressure,ref propertyAux1,ref propertyAux2,out errorCode,out errorMessage);
				inletQuality = (inletEnthalpy - DesignParameters.Equations.LiquidEnthalpy) / (DesignParameters.Equations.VaporEnthalpy
				 - DesignParameters.Equations.LiquidEnthalpy);
				// The refrigerant inlet temperature is the saturation temperature at
				// outletPressure, shifted by glide times quality plus a fixed offset.
				inletFluidTemp = saturationTemp + DesignParameters.Equations.GlideSlope
				 * inletQuality + DesignParameters.TemperatureOffset;
				// The areas and section load are reset each pass so that no value left from an
				// earlier pass enters the sums at the end.
				dryArea = EmbeddedDataReader.ReadDouble(42160);
				wetArea = EmbeddedDataReader.ReadDouble(42168);
				double sectionLoad = EmbeddedDataReader.ReadDouble(42176);
				airTempOut = airTempIn - fluidFlow * (inletEnthalpy - stepOutletEnthalpy) / (airFlow * EmbeddedDataReader.ReadDouble(42184) * EmbeddedDataReader.ReadDouble(42192));
				// The air outlet temperature is held at least a stored margin above the
				// refrigerant inlet temperature.
				airTempOut = Math.Max(airTempOut, inletFluidTemp + EmbeddedDataReader.ReadDouble(42200));
				double meanAirTemp = (airTempIn + airTempOut) / EmbeddedDataReader.ReadDouble(42208);
				double meanEnthalpy = (inletEnthalpy + stepOutletEnthalpy) / EmbeddedDataReader.ReadDouble(42216);
				double meanFluidTemp = (inletFluidTemp + stepOutletTemp) / EmbeddedDataReader.ReadDouble(42224);
				// When the mean refrigerant temperature is above the mean air temperature the pass
				// cannot cool the air, so the loop ends and the failure status at the bottom is
				// recorded.
				if (meanFluidTemp > meanAirTemp) {
					break;
				}
				propertyMode = EmbeddedDataReader.ReadInt32(42232);
				saturationTemp = EmbeddedDataReader.ReadDouble(42236);
				propertyPressure = meanPressure;
				DesignParameters.Equations.Evaluate(propertyMode,ref
				 saturationTemp,ref propertyPressure,ref propertyAux1,ref propertyAux2,out errorCode,out errorMessage);
				double meanQuality = (meanEnthalpy - DesignParameters.Equations.LiquidEnthalpy) / (DesignParameters.Equations.VaporEnthalpy
				 - DesignParameters.Equations.LiquidEnthalpy);
				// Mean quality is capped before it is passed to the coefficient routines.
				if (meanQuality > EmbeddedDataReader.ReadDouble(42244)) meanQuality = EmbeddedDataReader.ReadDouble(42252);
				double dewPointTemp = calculator.ComputeOutputFraction(airTempIn,airWetBulbIn,barometricPressure);
				// Inlet humidity is limited by DesignParameters.HumidityLimit, and this value
				// anchors the wet-zone humidity interpolation below.
				double humidityIn = Math.Min(DesignParameters.HumidityLimit, calculator.ComputeLinearTerm(airTempIn,airWetBulbIn,barometricPressure));
				double inverseRatio = calculator.ComputeInverseRatio(airTempIn,airWetBulbIn,barometricPressure);
				double derivativeFactor = calculator.ComputeDerivativeFactor(airTempIn,airWetBulbIn,barometricPressure);
				double linearScale = calculator.ComputeLinearScale(airTempIn,airWetBulbIn,barometricPressure);
				double stepAirEnthalpyIn = airEnthalpyIn;
				if (meanAirTemp < meanFluidTemp) {
					break;
				}
				ComputeDryCoefficient(circuitType,fluidFlow,meanFluidTemp,meanQuality,meanAirTemp,barometricPressure,ref dryCoefficient,ref zoneCoefficient,surfaceArea,ref zoneFactor,dryZoneInput,out errorCode,out errorMessage);
				// On the matching error text the method returns at once, leaving the out and ref
				// values as they were at this point.
				if (errorMessage == StringTable.ReadInternedString(1839)) return;
				// Surface temperature at each end is the air temperature pulled toward the
				// refrigerant by dryCoefficient/surfaceArea/Efficiency. Air inlet is paired with
				// refrigerant outlet, and air outlet with refrigerant inlet.
				double surfaceTempIn = airTempIn - (airTempIn - outletFluidTemp) * dryCoefficient / surfaceArea / DesignParameters.Efficiency;
				double surfaceTempOut = airTempOut - (airTempOut - inletFluidTemp) * dryCoefficient / surfaceArea / DesignParameters.Efficiency;
				// When this comparison of air outlet against refrigerant inlet matches the stored
				// flag, a status is recorded and the method returns without sizing.
				if ((!(airTempOut <= inletFluidTemp) ? 1 : 0) == EmbeddedDataReader.ReadInt32(42260)) {
					DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(42264);
					return;
				}
				double tempDiffIn;
				double tempDiffOut;
				double requiredArea;
				double stepAirEnthalpyOut;
				double dewPointIn;
				double blendIn;
				double dewPointOut;
				double blendOut;
				// The zone type depends on where the two end surface temperatures fall relative to
				// dewPointTemp, with some branches resolved through stored flags.
				bool wetOnly = (!(surfaceTempIn <= dewPointTemp) ? EmbeddedDataReader.ReadInt32(42276) : ((!(surfaceTempOut <= dewPointTemp) ? 1 : 0) == EmbeddedDataReader.ReadInt32(42272) ? 1 : 0)) != 0;
				// allDry needs the inlet surface above the dew point and, in that branch, the
				// outlet surface above it as well. If neither flag is set, the coil is split.
				bool allDry = !wetOnly && (!(surfaceTempIn > dewPointTemp) ? EmbeddedDataReader.ReadInt32(42280) : (surfaceTempOut > dewPointTemp ? 1 : 0)) != 0;
				if (!wetOnly && !allDry) {
					double fluidTempRise = inletFluidTemp - stepOutletTemp;
					double airTempDrop = (inletEnthalpy - stepOutletEnthalpy) * fluidFlow / airFlow / linearScale;
					// The split point is interpolated linearly where the surface crosses the dew
					// point, e.g. surface 12 and 4 with dew point 10 gives fraction (12−10)/(12−4)
					// = 0.25 of the enthalpy, fluid-temperature and air-temperature changes.
					double splitEnthalpy = stepOutletEnthalpy + (inletEnthalpy - stepOutletEnthalpy) * (surfaceTempIn - dewPointTemp) / (surfaceTempIn - surfaceTempOut);
					double splitFluidTemp = stepOutletTemp + fluidTempRise * (surfaceTempIn - dewPointTemp) / (surfaceTempIn - surfaceTempOut);
					double splitAirTemp = airTempIn - airTempDrop * (surfaceTempIn - dewPointTemp) / (surfaceTempIn - surfaceTempOut);
					meanEnthalpy = (stepOutletEnthalpy + splitEnthalpy) / EmbeddedDataReader.ReadDouble(42508);
					meanFluidTemp = (stepOutletTemp + splitFluidTemp) / EmbeddedDataReader.ReadDouble(42516);
					meanQuality = (meanEnthalpy - DesignParameters.Equations.LiquidEnthalpy) / (DesignParameters.Equations.VaporEnthalpy
					 - DesignParameters.Equations.LiquidEnthalpy);
					meanAirTemp = (airTempIn + splitAirTemp) / EmbeddedDataReader.ReadDouble(42524);
					if (meanAirTemp < meanFluidTemp) {
						break;
					}
					ComputeDryCoefficient(circuitType,fluidFlow,meanFluidTemp,meanQuality,meanAirTemp,barometricPressure,ref dryCoefficient,ref zoneCoefficient,surfaceArea,ref zoneFactor,dryZoneInput,out errorCode,out errorMessage);
					tempDiffIn = airTempIn - stepOutletTemp;
					tempDiffOut = splitAirTemp - splitFluidTemp;
					// The arithmetic mean is the fallback. The log-mean form becomes 0/0 as the
					// end-difference ratio nears one, so it is used only when the ratio is farther
					// than a stored tolerance from the stored reference.
					dryMeanDifference = (tempDiffIn + tempDiffOut) / EmbeddedDataReader.ReadDouble(42532);
					if ((!(tempDiffIn / tempDiffOut <= EmbeddedDataReader.ReadDouble(42540)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(42548)) {
						break;
					}
					if (Math.Abs(tempDiffIn / tempDiffOut - EmbeddedDataReader.ReadDouble(42552)) > EmbeddedDataReader.ReadDouble(42560)) {
						// Log-mean difference, e.g. end differences 10 and 5 give (10−5)/ln 2 ≈
						// 7.21.
						dryMeanDifference = (tempDiffIn - tempDiffOut) / Math.Log(tempDiffIn / tempDiffOut);
					}
					sectionLoad = (splitEnthalpy - stepOutletEnthalpy) * fluidFlow;
					// Dry area is load over mean difference and coefficient, but never below a
					// stored minimum.
					requiredArea = sectionLoad / dryMeanDifference / dryCoefficient;
					dryArea = Math.Max(requiredArea, EmbeddedDataReader.ReadDouble(42568));
					double splitAirEnthalpy = stepAirEnthalpyIn - sectionLoad / airFlow;
					// Overwriting these makes the wet pass below treat the split point as its
					// refrigerant outlet and the split air state as its air inlet. Each outer pass
					// restores outletEnthalpy and outletFluidTemp from stepOutletEnthalpy and
					// stepOutletTemp.
					outletEnthalpy = splitEnthalpy;
					outletFluidTemp = splitFluidTemp;
					stepAirEnthalpyIn = splitAirEnthalpy;
				}
				if (allDry) {
					// With the whole surface dry, the air temperature drop is the total load over
					// airFlow times linearScale.
					airTempOut = airTempIn - heatLoad / (airFlow * linearScale);
					tempDiffIn = airTempIn - outletFluidTemp;
					tempDiffOut = airTempOut - inletFluidTemp;
					dryMeanDifference = (tempDiffIn + tempDiffOut) / EmbeddedDataReader.ReadDouble(42284);
					if ((!(tempDiffIn / tempDiffOut <= EmbeddedDataReader.ReadDouble(42292)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(42300)) {
						break;
					}
					if (Math.Abs(tempDiffIn / tempDiffOut - EmbeddedDataReader.ReadDouble(42304)) > EmbeddedDataReader.ReadDouble(42312)) {
						dryMeanDifference = (tempDiffIn - tempDiffOut) / Math.Log(tempDiffIn / tempDiffOut);
					}
					requiredArea = heatLoad / dryMeanDifference / dryCoefficient;
					dryArea = Math.Max(requiredArea, EmbeddedDataReader.ReadDouble(42320));
					stepAirEnthalpyOut = airEnthalpyOut;
					// The outlet wet bulb is solved from the outlet air enthalpy, which is
					// unchanged because a dry coil removes no moisture.
					airWetBulbOut = calculator.SolveIterativeRoot(stepAirEnthalpyOut,barometricPressure);
					dewPointIn = calculator.ComputeOutputFraction(airTempIn,airWetBulbIn,barometricPressure);
					blendIn = calculator.ComputeBlendedValue(airTempIn,airWetBulbIn,barometricPressure);
					dewPointOut = calculator.ComputeOutputFraction(airTempOut,airWetBulbOut,barometricPressure);
					blendOut = calculator.ComputeBlendedValue(airTempOut,airWetBulbOut,barometricPressure);
				} else {
					// The wet zone is found by fixed-point iteration on latent load: each guess
					// lowers the outlet air enthalpy, and the humidity removed at that enthalpy
					// gives the next guess.
					double latentLoadGuess = EmbeddedDataReader.ReadDouble(42328);
					double meanAirEnthalpy;
					double saturatedEnthalpy;
					double surfaceHumidity;
					double surfaceEnthalpy;
					double airHumidity;
					bool beyondWetZone = false;
					while (true) {
						stepAirEnthalpyOut = airEnthalpyOut - latentLoadGuess / airFlow;
						meanAirEnthalpy = (stepAirEnthalpyIn + stepAirEnthalpyOut) / EmbeddedDataReader.ReadDouble(42336);
						meanFluidTemp = (inletFluidTemp + outletFluidTemp) / EmbeddedDataReader.ReadDouble(42344);
						meanEnthalpy = (inletEnthalpy + outletEnthalpy) / EmbeddedDataReader.ReadDouble(42352);
						meanQuality = (meanEnthalpy - DesignParameters.Equations.LiquidEnthalpy) / (DesignParameters.Equations.VaporEnthalpy
						 - DesignParameters.Equations.LiquidEnthalpy);
						saturatedEnthalpy = calculator.ComputeSeriesTerm(meanFluidTemp,barometricPressure);
						// If the saturated-air enthalpy at the mean refrigerant temperature
						// exceeds the mean air enthalpy, the wet-zone driving force is gone and
						// the outer loop ends with the failure status.
						if (saturatedEnthalpy > meanAirEnthalpy) {
							beyondWetZone = true;
							break;
						}
						ComputeWetCoefficient(circuitType,fluidFlow,meanFluidTemp,meanQuality,meanAirEnthalpy,barometricPressure,ref wetSurfaceTemp,ref wetCoefficient,ref surfaceArea,ref zoneFactor,ref zoneCoefficient,out errorCode,out
						 errorMessage);
						airWetBulbOut = calculator.SolveIterativeRoot(stepAirEnthalpyOut,barometricPressure);
						surfaceHumidity = calculator.ComputeLinearTerm(wetSurfaceTemp,wetSurfaceTemp,barometricPressure);
						surfaceEnthalpy = calculator.ComputeSeriesTerm(wetSurfaceTemp,barometricPressure);
						// Outlet humidity moves along a straight line from the inlet air toward
						// the surface state in proportion to the enthalpy change. For example,
						// humidity 0.010 to 0.006 with enthalpy 50 → 40 against a surface at 30
						// gives 0.010 − 0.5 × 0.004 = 0.008.
						airHumidity = humidityIn - (stepAirEnthalpyIn - stepAirEnthalpyOut) / (stepAirEnthalpyIn - surfaceEnthalpy) * (humidityIn - surfaceHumidity);
						airTempOut = (stepAirEnthalpyOut - EmbeddedDataReader.ReadDouble(42360) * airHumidity) / ((EmbeddedDataReader.ReadDouble(42368) + EmbeddedDataReader.ReadDouble(42376)
						 * airHumidity) * EmbeddedDataReader.ReadDouble(42384));
						// Air cannot leave below its wet bulb, so the temperature is clamped to it
						// and the humidity is recomputed for that state.
						if (airTempOut < airWetBulbOut) {
							airTempOut = airWetBulbOut;
							airHumidity = calculator.ComputeLinearTerm(airTempOut,airWetBulbOut,barometricPressure);
						}
						// This exit leaves the iteration before latentLoad is updated for the
						// current guess.
						if ((!(wetSurfaceTemp <= EmbeddedDataReader.ReadDouble(42392)) ? 1 : 0) != EmbeddedDataReader.ReadInt32(42400)) {
							break;
						}
						latentLoad = airFlow * (humidityIn - airHumidity) * EmbeddedDataReader.ReadDouble(42404);
						// The iteration converges when the relative change in latent load falls
						// under a stored tolerance.
						if (Math.Abs((latentLoad - latentLoadGuess) / latentLoad) < EmbeddedDataReader.ReadDouble(42412)) {
							break;
						}
						latentLoadGuess = latentLoad;
					}
					if (beyondWetZone) {
						break;
					}
					double saturatedEnthalpyOut = calculator.ComputeSeriesTerm(outletFluidTemp,barometricPressure);
					double saturatedEnthalpyIn = calculator.ComputeSeriesTerm(inletFluidTemp,barometricPressure);
					// Enthalpy driving differences use the same counterflow pairing as the dry
					// zone: air inlet against saturation at refrigerant outlet, and air outlet
					// against saturation at refrigerant inlet.
					double enthalpyDiffIn = stepAirEnthalpyIn - saturatedEnthalpyOut;
					double enthalpyDiffOut = stepAirEnthalpyOut - saturatedEnthalpyIn;
					wetMeanDifference = (enthalpyDiffIn + enthalpyDiffOut) / EmbeddedDataReader.ReadDouble(42420);
					if ((!(enthalpyDiffIn / enthalpyDiffOut <= EmbeddedDataReader.ReadDouble(42428)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(42436)) {
						break;
					}
					if (Math.Abs(enthalpyDiffIn / enthalpyDiffOut - EmbeddedDataReader.ReadDouble(42440)) > EmbeddedDataReader.ReadDouble(42448)) {
						wetMeanDifference = (enthalpyDiffIn - enthalpyDiffOut) / Math.Log(enthalpyDiffIn / enthalpyDiffOut);
					}
					// outletEnthalpy is the split point after a split, so this is the wet-zone
					// load only. The dry section load is added back after the wet area is sized.
					heatLoad = (inletEnthalpy - outletEnthalpy) * fluidFlow;
					requiredArea = heatLoad / wetMeanDifference / wetCoefficient;
					wetArea = Math.Max(requiredArea, EmbeddedDataReader.ReadDouble(42456));
					heatLoad = heatLoad + sectionLoad;
					dewPointIn = calculator.ComputeOutputFraction(airTempIn,airWetBulbIn,barometricPressure);
					blendIn = calculator.ComputeBlendedValue(airTempIn,airWetBulbIn,barometricPressure);
					dewPointOut = calculator.ComputeOutputFraction(airTempOut,airWetBulbOut,barometricPressure);
					blendOut = calculator.ComputeBlendedValue(airTempOut,airWetBulbOut,barometricPressure);
				}
				double totalArea = dryArea + wetArea;
				// The pressure drop is computed over the combined dry and wet area from the outlet
				// and inlet qualities and the current fluid properties.
				DesignParameters.Equations.ComputeOutflow(circuitType,fluidFlow,outletQuality,inletQuality,totalArea,
				 DesignParameters.Equations.LiquidDensity,DesignParameters.Equations.VaporDensity,DesignParameters.Equations.LiquidViscosity,DesignParameters.Equations.VaporViscosity,dropFactor,DesignParameters.Equations.SurfaceTension,out
				 pressureDrop,ref dropDetail);
				double previousOutletPressure = outletPressure;
				outletPressure = inletPressure - pressureDrop;
				double newOutletPressure = outletPressure;
				meanPressure = (inletPressure + outletPressure) / EmbeddedDataReader.ReadDouble(42464);
				propertyMode = EmbeddedDataReader.ReadInt32(42472);
				propertyPressure = outletPressure;
				saturationTemp = EmbeddedDataReader.ReadDouble(42476);
				// Saturation is re-evaluated at the new outlet pressure, giving an inlet fluid
				// temperature to compare with the one this pass used.
				DesignParameters.Equations.Evaluate(propertyMode,ref
				 saturationTemp,ref propertyPressure,ref propertyAux1,ref propertyAux2,out errorCode,out errorMessage);
				inletQuality = (inletEnthalpy - DesignParameters.Equations.LiquidEnthalpy) / (DesignParameters.Equations.VaporEnthalpy
				 - DesignParameters.Equations.LiquidEnthalpy);
				double newInletFluidTemp = saturationTemp + DesignParameters.TemperatureOffset + DesignParameters.Equations.GlideSlope
				 * inletQuality;
				// If the inlet temperature moved more than the stored tolerance, another pass runs
				// with the new outlet pressure.
				if (Math.Abs(inletFluidTemp - newInletFluidTemp) > EmbeddedDataReader.ReadDouble(42484)) {
					if (retryCount > EmbeddedDataReader.ReadInt32(42492)) {
						// After retryCount passes its stored limit, the next pass uses a blend of
						// the previous and new outlet pressures, and the counter is reset.
						outletPressure = (previousOutletPressure + newOutletPressure) / EmbeddedDataReader.ReadDouble(42496);
						retryCount = EmbeddedDataReader.ReadInt32(42504);
						continue;
					}
					continue;
				}
				inletFluidTemp = newInletFluidTemp;
				// The converged pass leaves through this return, so the status assignment below
				// runs only after a break.
				return;
			}
			DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(42576);
		}
	}
}
