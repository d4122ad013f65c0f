/*
 * Sizes a coil section by iterating a counterflow heat balance between water and air. Solve loads
 * the caller's variables into the shared DesignParameters state, rejects an out-of-range mass
 * flow, and dispatches either to CalculateSection or to the Solve overload, with a CheckFlags call
 * before and after. AdvanceStep repeats a pass that treats the surface as dry, wet or partly wet
 * against the dew point and derives the dry and wet area fractions from log-mean differences. It
 * then feeds their sum into the pressure drop and re-derives the water temperature until that
 * value settles. The constants, flags and tolerances are read from EmbeddedDataReader rather than
 * written as literals.
 */
using System;
namespace Holders {
    internal sealed partial class CoilSolver {
        private bool useAlternateMode;
        private double tolerance;
        /// <summary>
        /// Both fields are set from embedded data at construction: the flag is true when the stored
        /// integer is nonzero.
        /// </summary>
        internal CoilSolver() {
            useAlternateMode = EmbeddedDataReader.ReadInt32(49068) != 0;
            tolerance = EmbeddedDataReader.ReadDouble(49072);
        }
        /// <summary>
        /// Returns an integer result code and reports problems through message; variables is pushed
        /// into DesignParameters first, so everything later reads the shared state rather than the
        /// argument.
        /// </summary>
        internal int Solve(welveVia.Variables variables, ref string message) {
            DesignParameters.LoadVariables(ref variables);
            // The ternary chain yields the rejection flag. When ExchangeMode matches the embedded
            // mode and MassFlow differs from the embedded value, the flag comes from comparing
            // MassFlow against a lower and then an upper embedded bound. In every other case a
            // fixed embedded integer decides.
            if ((!(DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(39616) && DesignParameters.MassFlow != EmbeddedDataReader.ReadDouble(39624)) ? EmbeddedDataReader.ReadInt32(39652) : DesignParameters.MassFlow < EmbeddedDataReader.ReadDouble(39632) ? EmbeddedDataReader.ReadInt32(39648) : DesignParameters.MassFlow > EmbeddedDataReader.ReadDouble(39640) ? 1 : 0) != 0) {
                message = StringTable.ReadInternedString(1228);
                // An early return skips both CheckFlags calls, so the paired flag changes happen
                // only when the inputs pass.
                return EmbeddedDataReader.ReadInt32(39656);
            } else {
                DesignParameters.CheckFlags(EmbeddedDataReader.ReadInt32(39660) != 0, EmbeddedDataReader.ReadInt32(39664) != 0);
                int result = EmbeddedDataReader.ReadInt32(39668);
                // SelectMode decides the path: a match runs CalculateSection; otherwise SolverMode
                // is set first because the Solve overload reads it from the shared state.
                if (SelfHolder19.SelectMode(variables) == EmbeddedDataReader.ReadInt32(39672)) CalculateSection(out result, out message); else {
                    DesignParameters.SolverMode = EmbeddedDataReader.ReadInt32(39676);
                    Solve(out result, out message);
                }
                DesignParameters.CheckFlags(EmbeddedDataReader.ReadInt32(39680) != 0, EmbeddedDataReader.ReadInt32(39684) != 0);
                return result;
            }
        }
        /// <summary>
        /// Computes one coil step for a given inlet water temperature, returning results through
        /// the ref and out parameters. If a guard trips it returns early via MarkStepFailed,
        /// leaving whatever outputs were already written.
        /// </summary>
        private void AdvanceStep(double startWaterTemp, double startOutletTemp, ref double baseHead, ref double pressureDrop, double airInletTemp, double airInletHumidity, ref double airOutletTemp, ref double airOutletHumidity, double waterFlow, double airFlow, ref double wetFraction, ref double dryFraction, ref double heatDuty, ref double latentLoad, double atmosphericPressure, double geometry1, double geometry2, double geometry3, double geometry4, double geometry5, double geometry6, double geometry7, double waterFilmCoefficient, ref double surfaceState, double tubeLength, ref double condensateRate, ref double waterTemp, ref double waterVelocity, double coilLength, out int status, out string message, out double airCoefficient) {
            waterTemp = startWaterTemp;
            double initialOutletTemp = startOutletTemp;
            double outletTemp = startOutletTemp;
            double relativeTemp = waterTemp - DesignParameters.ReferenceTemperature;
            double head = EmbeddedDataReader.ReadDouble(40572);
            int stateMode = EmbeddedDataReader.ReadInt32(40580);
            double auxiliary1 = EmbeddedDataReader.ReadDouble(40584);
            double auxiliary2 = EmbeddedDataReader.ReadDouble(40592);
            // Converts the water temperature, taken relative to ReferenceTemperature, into a head
            // value; that first head is kept in baseHead and reused on every later pass.
            DesignParameters.Equations.ConvertState(stateMode, ref relativeTemp, ref head, ref auxiliary1, ref auxiliary2, out status, out message);
            baseHead = head;
            ThermalCalculator calculator = new ThermalCalculator();
            // Each pass recomputes the thermal state from the current waterTemp; the loop ends
            // only when the recomputed water temperature moves less than an embedded tolerance.
            while (true) {
                dryFraction = EmbeddedDataReader.ReadDouble(40600);
                wetFraction = EmbeddedDataReader.ReadDouble(40608);
                double linearScale;
                double dryHeat = EmbeddedDataReader.ReadDouble(40616);
                // Air outlet temperature comes from the energy balance: the heat the water gains,
                // flow × temperature rise × SpecificHeat, divided by air flow and two embedded
                // factors, is subtracted from the air inlet temperature.
                airOutletTemp = airInletTemp - waterFlow * (outletTemp - waterTemp) * DesignParameters.Equations.SpecificHeat / (airFlow * EmbeddedDataReader.ReadDouble(40624) * EmbeddedDataReader.ReadDouble(40632));
                double meanAirTemp = (airInletTemp + airOutletTemp) / EmbeddedDataReader.ReadDouble(40640);
                double dewPoint = calculator.ComputeOutputFraction(airInletTemp, airInletHumidity, atmosphericPressure);
                double inletEnthalpy = calculator.ComputeSeriesTerm(airInletHumidity, atmosphericPressure);
                // Math.Min caps the inlet humidity ratio, so it can never exceed
                // DesignParameters.MinimumHumidity.
                double inletHumidityRatio = Math.Min(DesignParameters.MinimumHumidity, calculator.ComputeLinearTerm(airInletTemp, airInletHumidity, atmosphericPressure));
                linearScale = calculator.ComputeLinearScale(airInletTemp, airInletHumidity, atmosphericPressure);
                // The air-side coefficient comes from one of three calculator routines chosen by
                // SurfaceType: two embedded type codes select the first two, and any other code
                // falls through to ComputeTransitionB.
                if (DesignParameters.SurfaceType == EmbeddedDataReader.ReadInt32(40648)) calculator.ComputeDetailedState(airInletTemp, airInletHumidity, atmosphericPressure, geometry1, geometry2, geometry3, geometry4, DesignParameters.FinType, geometry5, geometry6, geometry7, out airCoefficient); else if (DesignParameters.SurfaceType == EmbeddedDataReader.ReadInt32(40652)) calculator.ComputeTransitionA(airInletTemp, airInletHumidity, atmosphericPressure, geometry1, geometry2, geometry3, geometry4, DesignParameters.FinType, geometry5, geometry6, geometry7, out airCoefficient); else calculator.ComputeTransitionB(airInletTemp, airInletHumidity, atmosphericPressure, geometry1, geometry2, geometry3, geometry4, DesignParameters.FinType, geometry5, geometry6, geometry7, out airCoefficient);
                DesignParameters.Equations.ComputeFilmCoefficient(waterFlow, waterTemp, out waterFilmCoefficient);
                // outletTemp is reset to the starting outlet value because the partial-wet branch
                // below overwrites it with the split temperature on an earlier pass.
                outletTemp = initialOutletTemp;
                double airEnthalpy = inletEnthalpy;
                double heatOffset = EmbeddedDataReader.ReadDouble(40656);
                double ratio;
                double finEfficiency = EmbeddedDataReader.ReadDouble(40664);
                // Some fin types take a fixed embedded efficiency. Otherwise the efficiency is
                // built from the ratio CoefficientSolver derives from the air coefficient, scaled
                // by FinArea relative to Efficiency.
                if ((DesignParameters.FinType == EmbeddedDataReader.ReadInt32(40672) ? EmbeddedDataReader.ReadInt32(40680) : DesignParameters.FinType == EmbeddedDataReader.ReadInt32(40676) ? 1 : 0) != 0) finEfficiency = EmbeddedDataReader.ReadDouble(40684); else {
                    CoefficientSolver coefficientSolver = new CoefficientSolver();
                    coefficientSolver.ComputeRatio(airCoefficient, out ratio);
                    finEfficiency = EmbeddedDataReader.ReadDouble(40692) - DesignParameters.FinArea / DesignParameters.Efficiency * (EmbeddedDataReader.ReadDouble(40700) - ratio);
                }
                // The overall coefficient is an embedded factor divided by the sum of series
                // resistances: the water film, inner fouling, a logarithmic tube-wall term, a
                // logarithmic coating term, outer fouling over Efficiency, and the air side
                // weighted by fin efficiency.
                double overallCoefficient = EmbeddedDataReader.ReadDouble(40708) / (EmbeddedDataReader.ReadDouble(40716) / waterFilmCoefficient + DesignParameters.InnerFouling +
                    Math.Log(DesignParameters.OuterRadius / DesignParameters.TubeCount) /
                    (EmbeddedDataReader.ReadDouble(40724) * DesignParameters.TubeConductivity * (coilLength / DesignParameters.UnitScale)) +
                    Math.Log((DesignParameters.OuterRadius + DesignParameters.CoatingThickness) / DesignParameters.OuterRadius) /
                    (EmbeddedDataReader.ReadDouble(40732) * DesignParameters.CoatingConductivity * (coilLength / DesignParameters.UnitScale)) +
                    DesignParameters.FoulingFactor / DesignParameters.Efficiency + EmbeddedDataReader.ReadDouble(40740) / (DesignParameters.Efficiency * airCoefficient * finEfficiency));
                heatDuty = (outletTemp - waterTemp) * DesignParameters.Equations.SpecificHeat * waterFlow;
                // The pairing is counterflow: the air inlet end faces the water outlet, and the
                // air outlet end faces the water inlet. Each surface temperature moves from air
                // toward water by overallCoefficient / airCoefficient / Efficiency of the
                // difference.
                double surfaceTempIn = airInletTemp - (airInletTemp - outletTemp) * overallCoefficient / airCoefficient / DesignParameters.Efficiency;
                double surfaceTempOut = airOutletTemp - (airOutletTemp - waterTemp) * overallCoefficient / airCoefficient / DesignParameters.Efficiency;
                bool runWetLoop;
                // When the inlet-end surface is at or below the dew point, an embedded flag
                // compared against the outlet-end test picks the fully wet case; otherwise an
                // embedded flag decides directly.
                if ((!(surfaceTempIn <= dewPoint) ? EmbeddedDataReader.ReadInt32(40752) : (!(surfaceTempOut <= dewPoint) ? 1 : 0) == EmbeddedDataReader.ReadInt32(40748) ? 1 : 0) != 0) {
                    runWetLoop = true;
                } else if ((!(surfaceTempIn > dewPoint) ? EmbeddedDataReader.ReadInt32(40756) : surfaceTempOut > dewPoint ? 1 : 0) != 0) {
                    runWetLoop = false;
                    // In the dry case the air outlet temperature is recomputed from the heat duty
                    // using the air-side linear scale rather than the embedded factors used above.
                    airOutletTemp = airInletTemp - heatDuty / (airFlow * calculator.ComputeLinearScale(airInletTemp, airInletHumidity, atmosphericPressure));
                    double inletDifference = airInletTemp - outletTemp;
                    double outletDifference = airOutletTemp - waterTemp;
                    double meanDifference = (inletDifference + outletDifference) / EmbeddedDataReader.ReadDouble(40760);
                    // A ratio of end differences beyond the embedded limit stops the step, since
                    // the log-mean below would be meaningless there.
                    if ((!(inletDifference / outletDifference <= EmbeddedDataReader.ReadDouble(40768)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(40776)) {
                        message = MarkStepFailed(airOutletTemp);
                        return;
                    }
                    // The log-mean difference is (ΔT1 − ΔT2) / ln(ΔT1 / ΔT2); for 20 and 10 that
                    // gives 10 / ln 2 ≈ 14.43. Close to the embedded reference ratio the
                    // arithmetic mean is kept, because equal ends make the log form 0/0.
                    if (Math.Abs(inletDifference / outletDifference - EmbeddedDataReader.ReadDouble(40780)) > EmbeddedDataReader.ReadDouble(40788)) {
                        meanDifference = (inletDifference - outletDifference) / Math.Log(inletDifference / outletDifference);
                    }
                    // Area needed equals duty / mean difference / overall coefficient; for example
                    // 1443 / 14.43 / 10 gives 10. Math.Max then applies an embedded floor.
                    double requiredArea = heatDuty / meanDifference / overallCoefficient;
                    dryFraction = Math.Max(requiredArea, EmbeddedDataReader.ReadDouble(40796));
                    // The outlet air state is found by removing the full duty from the inlet
                    // enthalpy per unit air flow; a dry surface adds no latent load.
                    double outletEnthalpy = airEnthalpy - heatDuty / airFlow;
                    airOutletHumidity = calculator.SolveIterativeRoot(outletEnthalpy, atmosphericPressure);
                    int sectionMode = EmbeddedDataReader.ReadInt32(40804);
                    double inletFraction = calculator.ComputeOutputFraction(airInletTemp, airInletHumidity, atmosphericPressure);
                    double inletBlend = calculator.ComputeBlendedValue(airInletTemp, airInletHumidity, atmosphericPressure);
                    double outletFraction = calculator.ComputeOutputFraction(airOutletTemp, airOutletHumidity, atmosphericPressure);
                    double outletBlend = calculator.ComputeBlendedValue(airOutletTemp, airOutletHumidity, atmosphericPressure);
                    linearScale = calculator.ComputeLinearScale(airOutletTemp, airOutletHumidity, atmosphericPressure);
                } else {
                    double waterRise = outletTemp - waterTemp;
                    double airDrop = waterRise * waterFlow * DesignParameters.Equations.SpecificHeat / airFlow / linearScale;
                    // The dew-point crossing is located by linear interpolation of the surface
                    // temperature. For ends of 14 and 6 with a dew point of 10, half the span is
                    // dry, so with water at 12 out and 7 in the split water temperature is 12 − 5
                    // × 0.5 = 9.5.
                    double splitWaterTemp = outletTemp - waterRise * (surfaceTempIn - dewPoint) / (surfaceTempIn - surfaceTempOut);
                    double splitAirTemp = airInletTemp - airDrop * (surfaceTempIn - dewPoint) / (surfaceTempIn - surfaceTempOut);
                    double inletDifference = airInletTemp - outletTemp;
                    double outletDifference = splitAirTemp - splitWaterTemp;
                    double meanDifference = (inletDifference + outletDifference) / EmbeddedDataReader.ReadDouble(40996);
                    if ((!(inletDifference / outletDifference <= EmbeddedDataReader.ReadDouble(41004)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(41012)) {
                        message = MarkStepFailed(airOutletTemp);
                        return;
                    }
                    if (Math.Abs(inletDifference / outletDifference - EmbeddedDataReader.ReadDouble(41016)) > EmbeddedDataReader.ReadDouble(41024)) {
                        meanDifference = (inletDifference - outletDifference) / Math.Log(inletDifference / outletDifference);
                    }
                    // Only the dry part's heat is stored in dryHeat; it is added to the wet duty
                    // later so that heatDuty covers the whole section.
                    dryHeat = (outletTemp - splitWaterTemp) * waterFlow * DesignParameters.Equations.SpecificHeat;
                    double requiredArea = dryHeat / meanDifference / overallCoefficient;
                    dryFraction = Math.Max(requiredArea, EmbeddedDataReader.ReadDouble(41032));
                    double splitEnthalpy = airEnthalpy - (outletTemp - splitWaterTemp) * DesignParameters.Equations.SpecificHeat * waterFlow / airFlow;
                    // Moving outletTemp and airEnthalpy to the split point makes the wet loop size
                    // only the remaining wet part of the coil.
                    outletTemp = splitWaterTemp;
                    airEnthalpy = splitEnthalpy;
                    runWetLoop = true;
                }
                if (runWetLoop) {
                    // The wet section is solved by fixed-point iteration on the latent load: each
                    // pass subtracts the previous latent estimate from the water-side heat to get
                    // the air outlet enthalpy.
                    double previousLatent = EmbeddedDataReader.ReadDouble(40808);
                    double outletEnthalpy;
                    double surfaceTemp;
                    double wetCoefficient;
                    while (true) {
                        outletEnthalpy = airEnthalpy - (waterFlow * DesignParameters.Equations.SpecificHeat * (outletTemp - waterTemp) - previousLatent) / airFlow;
                        double meanEnthalpy = (airEnthalpy + outletEnthalpy) / EmbeddedDataReader.ReadDouble(40816);
                        double meanWaterTemp = (outletTemp + waterTemp) / EmbeddedDataReader.ReadDouble(40824);
                        double saturatedEnthalpy = calculator.ComputeSeriesTerm(meanWaterTemp, atmosphericPressure);
                        linearScale = calculator.ComputeLinearScale(meanWaterTemp, meanWaterTemp, atmosphericPressure);
                        // If saturated enthalpy at the mean water temperature exceeds the mean air
                        // enthalpy, there is no enthalpy driving force, so the step fails.
                        if (saturatedEnthalpy > meanEnthalpy) {
                            message = MarkStepFailed(airOutletTemp);
                            return;
                        }
                        surfaceTemp = EmbeddedDataReader.ReadDouble(40832);
                        wetCoefficient = EmbeddedDataReader.ReadDouble(40840);
                        ComputeWetCoefficient(EmbeddedDataReader.ReadInt32(40848), waterFlow, meanWaterTemp, heatOffset, meanEnthalpy, atmosphericPressure, ref surfaceTemp, ref wetCoefficient, ref airCoefficient, ref surfaceState, ref condensateRate, out status, out message);
                        // Any non-empty message from ComputeWetCoefficient ends the step with that
                        // message and status unchanged.
                        if (message != "") return;
                        airOutletHumidity = calculator.SolveIterativeRoot(outletEnthalpy, atmosphericPressure);
                        double surfaceHumidityRatio = calculator.ComputeLinearTerm(surfaceTemp, surfaceTemp, atmosphericPressure);
                        double surfaceEnthalpy = calculator.ComputeSeriesTerm(surfaceTemp, atmosphericPressure);
                        // The outlet humidity ratio lies on the straight line toward the surface
                        // state. For enthalpies of 50 in, 40 out and 30 at the surface, the
                        // fraction is 0.5, so humidity ratios of 0.010 in and 0.008 at the surface
                        // give 0.009.
                        double outletHumidityRatio = inletHumidityRatio - (airEnthalpy - outletEnthalpy) / (airEnthalpy - surfaceEnthalpy) * (inletHumidityRatio - surfaceHumidityRatio);
                        linearScale = calculator.ComputeLinearScale(surfaceTemp, surfaceTemp, atmosphericPressure);
                        airOutletTemp = (outletEnthalpy - EmbeddedDataReader.ReadDouble(40852) * outletHumidityRatio) / ((EmbeddedDataReader.ReadDouble(40860) + EmbeddedDataReader.ReadDouble(40868) * outletHumidityRatio) * EmbeddedDataReader.ReadDouble(40876));
                        // If the enthalpy-derived temperature falls below the value
                        // SolveIterativeRoot returned, it is raised to that value and the humidity
                        // ratio and scale are re-evaluated there.
                        if (airOutletTemp < airOutletHumidity) {
                            airOutletTemp = airOutletHumidity;
                            outletHumidityRatio = calculator.ComputeLinearTerm(airOutletHumidity, airOutletHumidity, atmosphericPressure);
                            linearScale = calculator.ComputeLinearScale(airOutletHumidity, airOutletHumidity, atmosphericPressure);
                        }
                        // The surface temperature is tested against an embedded threshold, and the
                        // loop stops at once, skipping the latent convergence test, when the
                        // result does not match the embedded flag.
                        if (!((!(surfaceTemp <= EmbeddedDataReader.ReadDouble(40884)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(40892))) {
                            break;
                        }
                        latentLoad = airFlow * (inletHumidityRatio - outletHumidityRatio) * EmbeddedDataReader.ReadDouble(40896);
                        // Convergence is judged on the relative change of the latent load between
                        // passes against an embedded tolerance.
                        if (Math.Abs((latentLoad - previousLatent) / latentLoad) < EmbeddedDataReader.ReadDouble(40904)) {
                            break;
                        }
                        previousLatent = latentLoad;
                    }
                    double inletSaturatedEnthalpy = calculator.ComputeSeriesTerm(waterTemp, atmosphericPressure);
                    double outletSaturatedEnthalpy = calculator.ComputeSeriesTerm(outletTemp, atmosphericPressure);
                    linearScale = calculator.ComputeLinearScale(outletTemp, outletTemp, atmosphericPressure);
                    // Enthalpy differences are paired counterflow, air inlet against saturation at
                    // the water outlet and air outlet against saturation at the water inlet, and
                    // then averaged as for temperatures above.
                    double inletEnthalpyDifference = airEnthalpy - outletSaturatedEnthalpy;
                    double outletEnthalpyDifference = outletEnthalpy - inletSaturatedEnthalpy;
                    double meanEnthalpyDifference = (inletEnthalpyDifference + outletEnthalpyDifference) / EmbeddedDataReader.ReadDouble(40912);
                    if ((!(inletEnthalpyDifference / outletEnthalpyDifference <= EmbeddedDataReader.ReadDouble(40920)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(40928)) {
                        message = MarkStepFailed(airOutletTemp);
                        return;
                    }
                    if (Math.Abs(inletEnthalpyDifference / outletEnthalpyDifference - EmbeddedDataReader.ReadDouble(40932)) > EmbeddedDataReader.ReadDouble(40940)) {
                        meanEnthalpyDifference = (inletEnthalpyDifference - outletEnthalpyDifference) / Math.Log(inletEnthalpyDifference / outletEnthalpyDifference);
                    }
                    heatDuty = (outletTemp - waterTemp) * DesignParameters.Equations.SpecificHeat * waterFlow;
                    // Wet area comes from the water-side duty over the mean enthalpy difference
                    // and the wet coefficient, with an embedded floor applied next.
                    double requiredArea = heatDuty / meanEnthalpyDifference / wetCoefficient;
                    wetFraction = Math.Max(requiredArea, EmbeddedDataReader.ReadDouble(40948));
                    // dryHeat keeps its embedded start value unless the partly wet branch replaced
                    // it.
                    heatDuty = heatDuty + dryHeat;
                    int sectionMode = EmbeddedDataReader.ReadInt32(40956);
                    double inletFraction = calculator.ComputeOutputFraction(airInletTemp, airInletHumidity, atmosphericPressure);
                    double inletBlend = calculator.ComputeBlendedValue(airInletTemp, airInletHumidity, atmosphericPressure);
                    double outletFraction = calculator.ComputeOutputFraction(airOutletTemp, airOutletHumidity, atmosphericPressure);
                    double outletBlend = calculator.ComputeBlendedValue(airOutletTemp, airOutletHumidity, atmosphericPressure);
                    linearScale = calculator.ComputeLinearScale(airOutletTemp, airOutletHumidity, atmosphericPressure);
                }
                // Values flagged by double.IsNaN are replaced with embedded defaults before
                // the pressure drop uses them.
                if (double.IsNaN(dryFraction)) dryFraction = EmbeddedDataReader.ReadDouble(40960);
                if (double.IsNaN(pressureDrop)) pressureDrop = EmbeddedDataReader.ReadDouble(40968);
                double totalFraction = dryFraction + wetFraction;
                // The combined dry and wet fraction sets the water velocity and pressure drop for
                // this pass.
                DesignParameters.Equations.ComputeSpeedAndPressure(waterFlow, totalFraction, waterTemp, tubeLength, out pressureDrop, out waterVelocity);
                stateMode = EmbeddedDataReader.ReadInt32(40976);
                // Head for the second conversion is always the first pass's baseHead plus the
                // latest drop, so the drops do not accumulate across passes.
                head = baseHead + pressureDrop;
                relativeTemp = EmbeddedDataReader.ReadDouble(40980);
                DesignParameters.Equations.ConvertState(stateMode, ref relativeTemp, ref head, ref auxiliary1, ref auxiliary2, out status, out message);
                // The new water temperature adds back ReferenceTemperature plus heatOffset scaled
                // by TemperatureGlide.
                double newWaterTemp = relativeTemp + DesignParameters.ReferenceTemperature + heatOffset * DesignParameters.Equations.TemperatureGlide;
                double newHead = head;
                // A change larger than the embedded tolerance restarts the whole pass with the new
                // temperature, including the air coefficient and the dry/wet classification.
                if (Math.Abs(waterTemp - newWaterTemp) > EmbeddedDataReader.ReadDouble(40988)) {
                    waterTemp = newWaterTemp;
                    continue;
                }
                waterTemp = newWaterTemp;
                // On convergence the final air outlet temperature is published to shared state for
                // later readers.
                DesignParameters.LastOutletValue = airOutletTemp;
                return;
            }
        }
        /// <summary>
        /// Shared by every failure exit in AdvanceStep: it sets StepStatus to an embedded value,
        /// stores the air outlet temperature reached so far, and returns the failure text for the
        /// caller to assign to message.
        /// </summary>
        private static string MarkStepFailed(double airOutletTemp) {
            DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(41040);
            DesignParameters.LastOutletValue = airOutletTemp;
            return StringTable.ReadInternedString(3038);
        }
    }
}
