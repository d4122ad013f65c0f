/*
 * Sizes one circuit of a coil from the fluid's inlet and outlet enthalpy, inlet temperature and
 * pressure and the air's inlet state, and returns air outlet temperature and humidity, dry and wet
 * area, duties, pressure drop and fluid outlet temperature. An outer loop alternates between this
 * sizing and a pressure update from DesignParameters.Equations.ComputeOutflow, repeating until the
 * outlet temperature derived from the new outlet pressure stays within a stored tolerance. Each
 * pass compares the surface temperature at both ends with dewPoint to choose a fully dry path, a
 * fully wet path, or a split path. The split path sizes a dry part up to the crossing point and a
 * wet part after it. The wet part runs its own loop on the air-side duty. Failures set
 * DesignParameters.StepStatus, or leave errorMessage from the last call, and end the trace.
 */
using System.Collections.Generic;
using System;

namespace Holders
{
    internal sealed partial class CoilSolver
    {
        /// <summary>
        /// Many ref arguments are both read and overwritten. airSideCoefficient goes to
        /// ComputeDryCoefficient by value but to ComputeWetCoefficient by ref, so only the wet path
        /// can change the caller's value. errorCode and errorMessage hold whatever the last
        /// ComputeState or coefficient call wrote.
        /// </summary>
        private void TraceTrajectory(int circuit, double inletEnthalpy, double outletEnthalpy, double inletTemperature, double pressure, double airInletTemperature, double airInletHumidity, ref double airOutletTemperature, ref double airOutletHumidity, double massFlow, double airMassFlow, ref double wetArea, ref double dryArea, ref double heatDuty, ref double airSideDuty, double ambientPressure, double reserved1, double reserved2, double reserved3, double reserved4, double reserved5, double reserved6, double reserved7, double pressureDropInput, ref double airSideCoefficient, ref double secondaryCoefficient, ref double auxiliaryCoefficient, ref double outletTemperature, ref double pressureDrop, ref double pressureDropState, double correction, out int errorCode, out string errorMessage)
        {
            // Both pressures start at the inlet pressure, so the first pass evaluates saturation
            // there; later passes use the pressure after the computed drop.
            double outletPressure = pressure;
            double meanPressure = pressure;
            // The counter is declared outside the loop and persists across passes; the check near
            // the end uses it to decide between another pass and forcing an exit.
            int iteration = EmbeddedDataReader.ReadInt32(41464);
            // Coefficients and the wet surface temperature persist across passes, so each call
            // that takes them by ref starts from the previous pass's result.
            double dryCoefficient = EmbeddedDataReader.ReadDouble(41468);
            double wetSurfaceTemperature = EmbeddedDataReader.ReadDouble(41476);
            double wetCoefficient = EmbeddedDataReader.ReadDouble(41484);
            // The loop is left only by break, or by the return after the inlet-pressure
            // ComputeState call.
            while (true)
            {
                iteration += EmbeddedDataReader.ReadInt32(41492);
                int phase = EmbeddedDataReader.ReadInt32(41496);
                double saturationTemperature = EmbeddedDataReader.ReadDouble(41500);
                double statePressure = outletPressure;
                double stateValue1 = EmbeddedDataReader.ReadDouble(41508);
                double stateValue2 = EmbeddedDataReader.ReadDouble(41516);
                // Gives the saturation temperature at the current outlet pressure; a non-empty
                // errorMessage leaves the loop with the outputs as they stand.
                DesignParameters.Equations.ComputeState(phase, ref saturationTemperature, ref statePressure, ref stateValue1, ref stateValue2, out errorCode, out errorMessage);
                if (errorMessage != "")
                    break;

                // outletRatio places the outlet enthalpy between the minimum and maximum enthalpy.
                // With 200 and 400 as bounds and 350 as outlet it is 0.75, and with saturation 5,
                // glide 4 and offset 0 the outlet temperature becomes 8.
                double outletRatio = (outletEnthalpy - DesignParameters.Equations.MinimumEnthalpy) /
                                     (DesignParameters.Equations.MaximumEnthalpy - DesignParameters.Equations.MinimumEnthalpy);
                outletTemperature = saturationTemperature + DesignParameters.Equations.TemperatureGlide * outletRatio +
                                    DesignParameters.TemperatureOffset;
                saturationTemperature = EmbeddedDataReader.ReadDouble(41524);
                statePressure = pressure;
                // This call is evaluated at the inlet pressure; inletRatio is later passed with
                // outletRatio to ComputeOutflow.
                DesignParameters.Equations.ComputeState(phase, ref saturationTemperature, ref statePressure, ref stateValue1, ref stateValue2, out errorCode, out errorMessage);
                if (errorMessage != "") return;
                double inletRatio = (inletEnthalpy - DesignParameters.Equations.MinimumEnthalpy) /
                                    (DesignParameters.Equations.MaximumEnthalpy - DesignParameters.Equations.MinimumEnthalpy);
                // Areas and partialDuty are reset on every pass so a dry or wet pass does not
                // carry values from an earlier split pass; only the split branch reassigns
                // partialDuty.
                dryArea = EmbeddedDataReader.ReadDouble(41532);
                wetArea = EmbeddedDataReader.ReadDouble(41540);
                double partialDuty = EmbeddedDataReader.ReadDouble(41548);
                // First air outlet estimate from the fluid-side energy balance; the dry branch and
                // the wet loop replace it.
                airOutletTemperature = airInletTemperature - massFlow *
                                       (inletEnthalpy - outletEnthalpy) /
                                       (airMassFlow * EmbeddedDataReader.ReadDouble(41556) * EmbeddedDataReader.ReadDouble(41564));
                double meanAirTemperature = (airInletTemperature + airOutletTemperature) / EmbeddedDataReader.ReadDouble(41572);
                double meanEnthalpy = (inletEnthalpy + outletEnthalpy) / EmbeddedDataReader.ReadDouble(41580);
                double meanTemperature = (inletTemperature + outletTemperature) / EmbeddedDataReader.ReadDouble(41588);
                // A fluid-side mean above the air-side mean sets StepStatus and ends the trace.
                if (meanTemperature > meanAirTemperature)
                {
                    DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(42052);
                    break;
                }

                double quality = (meanEnthalpy - DesignParameters.Equations.MinimumEnthalpy) /
                                 (DesignParameters.Equations.MaximumEnthalpy - DesignParameters.Equations.MinimumEnthalpy);
                // Quality is held between stored bounds before the coefficient calls use it.
                if (quality > EmbeddedDataReader.ReadDouble(41596)) quality = EmbeddedDataReader.ReadDouble(41604);
                else if (quality < EmbeddedDataReader.ReadDouble(41612)) quality = EmbeddedDataReader.ReadDouble(41620);
                phase = EmbeddedDataReader.ReadInt32(41628);
                saturationTemperature = EmbeddedDataReader.ReadDouble(41632);
                // meanPressure is the inlet pressure on the first pass and the value set after the
                // pressure update on later passes.
                statePressure = meanPressure;
                DesignParameters.Equations.ComputeState(phase, ref saturationTemperature, ref statePressure, ref stateValue1, ref stateValue2, out errorCode, out errorMessage);
                // All air properties below are evaluated once per pass at the air inlet state and
                // ambientPressure; airInletEnergy is capped at DesignParameters.BaseEnthalpy.
                ThermalCalculator thermal = new ThermalCalculator();
                double dewPoint = thermal.ComputeOutputFraction(airInletTemperature, airInletHumidity, ambientPressure);
                double airInletEnergy = Math.Min(DesignParameters.BaseEnthalpy, thermal.ComputeLinearTerm(airInletTemperature, airInletHumidity, ambientPressure));
                double airInletEnthalpy = thermal.ComputeSeriesTerm(airInletHumidity, ambientPressure);
                double inverseRatio = thermal.ComputeInverseRatio(airInletTemperature, airInletHumidity, ambientPressure);
                double derivativeFactor = thermal.ComputeDerivativeFactor(airInletTemperature, airInletHumidity, ambientPressure);
                double airHeatCapacity = thermal.ComputeLinearScale(airInletTemperature, airInletHumidity, ambientPressure);
                // The segment values start at the inlet; the split branch moves them to the
                // crossing point so the wet section starts there.
                double segmentTemperature = inletTemperature;
                double segmentEnthalpy = inletEnthalpy;
                double segmentAirEnthalpy = airInletEnthalpy;
                if (meanAirTemperature < meanTemperature)
                {
                    DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(42052);
                    break;
                }
                // Updates dryCoefficient, auxiliaryCoefficient and secondaryCoefficient through
                // ref; a non-empty errorMessage ends the trace.
                ComputeDryCoefficient(circuit, massFlow, meanTemperature, quality, meanAirTemperature, ambientPressure, ref dryCoefficient, ref auxiliaryCoefficient, airSideCoefficient, ref secondaryCoefficient, correction, out errorCode, out errorMessage);
                if (errorMessage != "")
                {
                    break;
                }
                // Fluid duty over the whole circuit, since the segment is still at the inlet here.
                heatDuty = massFlow * (segmentEnthalpy - outletEnthalpy);
                // Each end's surface temperature moves from the air temperature toward the fluid
                // temperature by dryCoefficient / airSideCoefficient / Efficiency. With air 30,
                // fluid 10 and that ratio 0.5 it is 30 - 20 * 0.5 = 20.
                double surfaceTemperatureIn = airInletTemperature -
                                              (airInletTemperature - segmentTemperature) * dryCoefficient / airSideCoefficient / DesignParameters.Efficiency;
                double surfaceTemperatureOut = airOutletTemperature -
                                               (airOutletTemperature - outletTemperature) * dryCoefficient / airSideCoefficient / DesignParameters.Efficiency;
                // The comparison of air outlet temperature with fluid outlet temperature is
                // matched against a stored flag; a match sets StepStatus and exits.
                if ((!(airOutletTemperature <= outletTemperature) ? 1 : 0) == EmbeddedDataReader.ReadInt32(41640))
                {
                    DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(41644);
                    break;
                }

                double deltaIn;
                double deltaOut;
                double meanDifference;
                double requiredArea;
                double airOutletEnthalpy;
                double inletFraction;
                double inletBlend;
                double outletFraction;
                double outletBlend;
                // When surfaceTemperatureIn is at or below dewPoint, the result depends on how
                // surfaceTemperatureOut compares with dewPoint; otherwise a stored integer
                // decides.
                bool fullyWet = (!(surfaceTemperatureIn <= dewPoint)
                    ? EmbeddedDataReader.ReadInt32(41656)
                    : ((!(surfaceTemperatureOut <= dewPoint) ? 1 : 0) == EmbeddedDataReader.ReadInt32(41652) ? 1 : 0)) != 0;
                // Checked only when fullyWet is false: with surfaceTemperatureIn above dewPoint,
                // surfaceTemperatureOut must also be above it; otherwise a stored integer decides.
                bool fullyDry = !fullyWet && (!(surfaceTemperatureIn > dewPoint)
                    ? EmbeddedDataReader.ReadInt32(41660)
                    : (surfaceTemperatureOut > dewPoint ? 1 : 0)) != 0;

                if (fullyDry)
                {
                    // Recomputes the air outlet temperature from the duty and the heat capacity
                    // taken at the air inlet state.
                    airOutletTemperature = airInletTemperature - heatDuty / (airMassFlow * airHeatCapacity);
                    deltaIn = airInletTemperature - segmentTemperature;
                    deltaOut = airOutletTemperature - outletTemperature;
                    // The arithmetic mean stands unless the end ratio differs from a stored
                    // reference by more than a tolerance. In that case the form using
                    // Math.Log replaces it.
                    meanDifference = (deltaIn + deltaOut) / EmbeddedDataReader.ReadDouble(41664);
                    // The end ratio is tested against a stored bound first; matching the stored
                    // flag sets StepStatus and ends the trace.
                    if ((!(deltaIn / deltaOut <= EmbeddedDataReader.ReadDouble(41672)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(41680))
                    {
                        DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(42052);
                        break;
                    }
                    if (Math.Abs(deltaIn / deltaOut - EmbeddedDataReader.ReadDouble(41684)) > EmbeddedDataReader.ReadDouble(41692))
                        meanDifference = (deltaIn - deltaOut) / Math.Log(deltaIn / deltaOut);
                    // Area is duty over mean difference over coefficient, held at a stored
                    // minimum. A duty of 2000 with a difference of 10 and a coefficient of 50
                    // needs 4.
                    requiredArea = heatDuty / meanDifference / dryCoefficient;
                    dryArea = Math.Max(requiredArea, EmbeddedDataReader.ReadDouble(41700));
                    // Air outlet enthalpy follows from the air-side energy balance, and
                    // SolveIterativeRoot turns it into airOutletHumidity.
                    airOutletEnthalpy = segmentAirEnthalpy - heatDuty / airMassFlow;
                    airOutletHumidity = thermal.SolveIterativeRoot(airOutletEnthalpy, ambientPressure);
                    inletFraction = thermal.ComputeOutputFraction(airInletTemperature, airInletHumidity, ambientPressure);
                    inletBlend = thermal.ComputeBlendedValue(airInletTemperature, airInletHumidity, ambientPressure);
                    outletFraction = thermal.ComputeOutputFraction(airOutletTemperature, airOutletHumidity, ambientPressure);
                    outletBlend = thermal.ComputeBlendedValue(airOutletTemperature, airOutletHumidity, ambientPressure);
                }
                else
                {
                    // Split path: the dry part runs from the inlet to where the surface
                    // temperature reaches dewPoint.
                    if (!fullyWet)
                    {
                        double temperatureSpan = segmentTemperature - outletTemperature;
                        double airTemperatureDrop =
                            (segmentEnthalpy - outletEnthalpy) * massFlow / airMassFlow / airHeatCapacity;
                        // The crossing point is placed by the fraction (surfaceTemperatureIn -
                        // dewPoint) / (surfaceTemperatureIn - surfaceTemperatureOut). With 20, 10
                        // and 15 that is 0.5, so enthalpy, fluid temperature and air temperature
                        // each sit halfway between their inlet and outlet values.
                        double splitEnthalpy = segmentEnthalpy - (segmentEnthalpy - outletEnthalpy) * (surfaceTemperatureIn - dewPoint) / (surfaceTemperatureIn - surfaceTemperatureOut);
                        double splitTemperature = segmentTemperature - temperatureSpan * (surfaceTemperatureIn - dewPoint) / (surfaceTemperatureIn - surfaceTemperatureOut);
                        double splitAirTemperature = airInletTemperature - airTemperatureDrop * (surfaceTemperatureIn - dewPoint) / (surfaceTemperatureIn - surfaceTemperatureOut);
                        // Means and quality are recomputed over the dry part only, and the
                        // coefficient is then refreshed for that part.
                        meanEnthalpy = (segmentEnthalpy + splitEnthalpy) / EmbeddedDataReader.ReadDouble(41984);
                        meanTemperature = (segmentTemperature + splitTemperature) / EmbeddedDataReader.ReadDouble(41992);
                        quality = (meanEnthalpy - DesignParameters.Equations.MinimumEnthalpy) /
                                  (DesignParameters.Equations.MaximumEnthalpy - DesignParameters.Equations.MinimumEnthalpy);
                        meanAirTemperature = (airInletTemperature + splitAirTemperature) / EmbeddedDataReader.ReadDouble(42000);
                        if (meanAirTemperature < meanTemperature)
                        {
                            DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(42052);
                            break;
                        }
                        ComputeDryCoefficient(circuit, massFlow, meanTemperature, quality, meanAirTemperature, ambientPressure, ref dryCoefficient, ref auxiliaryCoefficient, airSideCoefficient, ref secondaryCoefficient, correction, out errorCode, out errorMessage);
                        deltaIn = airInletTemperature - segmentTemperature;
                        deltaOut = splitAirTemperature - splitTemperature;
                        meanDifference = (deltaIn + deltaOut) / EmbeddedDataReader.ReadDouble(42008);
                        if ((!(deltaIn / deltaOut <= EmbeddedDataReader.ReadDouble(42016)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(42024))
                        {
                            DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(42052);
                            break;
                        }
                        if (Math.Abs(deltaIn / deltaOut - EmbeddedDataReader.ReadDouble(42028)) > EmbeddedDataReader.ReadDouble(42036))
                            meanDifference = (deltaIn - deltaOut) / Math.Log(deltaIn / deltaOut);
                        // Duty of the dry part; it is added back to heatDuty after the wet part is
                        // sized.
                        partialDuty = (segmentEnthalpy - splitEnthalpy) * massFlow;
                        requiredArea = partialDuty / meanDifference / dryCoefficient;
                        dryArea = Math.Max(requiredArea, EmbeddedDataReader.ReadDouble(42044));
                        double splitAirEnthalpy = segmentAirEnthalpy - (segmentEnthalpy - splitEnthalpy) * massFlow / airMassFlow;
                        // Advancing the segment to the crossing point makes the wet loop and wet
                        // area cover only the rest of the circuit.
                        segmentEnthalpy = splitEnthalpy;
                        segmentTemperature = splitTemperature;
                        segmentAirEnthalpy = splitAirEnthalpy;
                    }

                    // The wet loop iterates on the air-side duty, starting from a stored seed
                    // value.
                    double previousAirDuty = EmbeddedDataReader.ReadDouble(41708);
                    // Holds the latest duties so the loop can stop when values repeat instead of
                    // converging.
                    List<double> dutyHistory = new List<double>();
                    bool surfaceSaturated = false;
                    while (true)
                    {
                        // The air outlet enthalpy subtracts the fluid duty less the previous
                        // air-side duty, spread over the air mass flow.
                        airOutletEnthalpy = segmentAirEnthalpy - (massFlow * (segmentEnthalpy - outletEnthalpy) - previousAirDuty) /
                                            airMassFlow;
                        double meanAirEnthalpy = (segmentAirEnthalpy + airOutletEnthalpy) / EmbeddedDataReader.ReadDouble(41716);
                        meanTemperature = (segmentTemperature + outletTemperature) / EmbeddedDataReader.ReadDouble(41724);
                        meanEnthalpy = (segmentEnthalpy + outletEnthalpy) / EmbeddedDataReader.ReadDouble(41732);
                        quality = (meanEnthalpy - DesignParameters.Equations.MinimumEnthalpy) /
                                  (DesignParameters.Equations.MaximumEnthalpy - DesignParameters.Equations.MinimumEnthalpy);
                        if (quality < EmbeddedDataReader.ReadDouble(41740)) quality = EmbeddedDataReader.ReadDouble(41748);
                        double saturationEnthalpy = thermal.ComputeSeriesTerm(meanTemperature, ambientPressure);
                        // When the saturation enthalpy at the fluid mean temperature exceeds the
                        // air mean enthalpy, the loop ends and the trace then sets StepStatus.
                        if (saturationEnthalpy > meanAirEnthalpy)
                        {
                            surfaceSaturated = true;
                            break;
                        }
                        // Updates wetSurfaceTemperature, wetCoefficient and airSideCoefficient
                        // through ref; the later lines read the new surface temperature.
                        ComputeWetCoefficient(circuit, massFlow, meanTemperature, quality, meanAirEnthalpy, ambientPressure, ref wetSurfaceTemperature, ref wetCoefficient, ref airSideCoefficient, ref secondaryCoefficient, ref auxiliaryCoefficient, out errorCode, out errorMessage);
                        airOutletHumidity = thermal.SolveIterativeRoot(airOutletEnthalpy, ambientPressure);
                        double surfaceEnergy = thermal.ComputeLinearTerm(wetSurfaceTemperature, wetSurfaceTemperature, ambientPressure);
                        double surfaceEnthalpy = thermal.ComputeSeriesTerm(wetSurfaceTemperature, ambientPressure);
                        // airOutletEnergy moves from the inlet value toward the surface value by
                        // the share of the air enthalpy drop over the gap between segment air
                        // enthalpy and surface enthalpy.
                        double airOutletEnergy = airInletEnergy - (segmentAirEnthalpy - airOutletEnthalpy) / (segmentAirEnthalpy - surfaceEnthalpy) * (airInletEnergy - surfaceEnergy);
                        airOutletTemperature = (airOutletEnthalpy - EmbeddedDataReader.ReadDouble(41756) * airOutletEnergy) /
                                               ((EmbeddedDataReader.ReadDouble(41764) + EmbeddedDataReader.ReadDouble(41772) * airOutletEnergy) * EmbeddedDataReader.ReadDouble(41780));
                        // The outlet temperature is held at or above airOutletHumidity, and its
                        // energy is recomputed for the held value.
                        if (airOutletTemperature < airOutletHumidity)
                        {
                            airOutletTemperature = airOutletHumidity;
                            airOutletEnergy = thermal.ComputeLinearTerm(airOutletTemperature, airOutletHumidity, ambientPressure);
                        }
                        // The wet surface temperature compared with a stored bound must match a
                        // stored flag; a mismatch leaves the loop with the current values.
                        if ((!(wetSurfaceTemperature <= EmbeddedDataReader.ReadDouble(41788)) ? 1 : 0) != EmbeddedDataReader.ReadInt32(41796))
                        {
                            break;
                        }
                        // Relative change decides convergence: 1000 after 999 gives 0.001, which
                        // ends the loop if below the stored tolerance.
                        airSideDuty = airMassFlow * (airInletEnergy - airOutletEnergy) * EmbeddedDataReader.ReadDouble(41800);
                        if (Math.Abs((airSideDuty - previousAirDuty) / airSideDuty) < EmbeddedDataReader.ReadDouble(41808))
                        {
                            break;
                        }
                        // The history fills up to a stored count; after that, each new duty shifts
                        // the window and replaces the last entry.
                        if (dutyHistory.Count < EmbeddedDataReader.ReadInt32(41816))
                        {
                            dutyHistory.Add(airSideDuty);
                        }
                        else
                        {
                            for (int index = EmbeddedDataReader.ReadInt32(41820); index < EmbeddedDataReader.ReadInt32(41832); index += EmbeddedDataReader.ReadInt32(41828))
                                dutyHistory[index] = dutyHistory[index + EmbeddedDataReader.ReadInt32(41824)];
                            dutyHistory[dutyHistory.Count - 1] = airSideDuty;
                            int repeating;
                            // Equal values at stored index pairs count as a repeat, which ends the
                            // loop with the current values.
                            if (dutyHistory[EmbeddedDataReader.ReadInt32(41836)] == dutyHistory[EmbeddedDataReader.ReadInt32(41840)] &&
                                dutyHistory[EmbeddedDataReader.ReadInt32(41844)] == dutyHistory[EmbeddedDataReader.ReadInt32(41848)] &&
                                dutyHistory[EmbeddedDataReader.ReadInt32(41852)] == dutyHistory[EmbeddedDataReader.ReadInt32(41856)])
                                repeating = dutyHistory[EmbeddedDataReader.ReadInt32(41860)] == dutyHistory[EmbeddedDataReader.ReadInt32(41864)] ? 1 : 0;
                            else
                                repeating = EmbeddedDataReader.ReadInt32(41868);
                            if (repeating != 0)
                            {
                                break;
                            }
                        }
                        // The current duty becomes the input to the next air outlet enthalpy
                        // estimate.
                        previousAirDuty = airSideDuty;
                    }
                    if (surfaceSaturated)
                    {
                        DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(42052);
                        break;
                    }
                    // The wet part is sized on air-to-surface enthalpy differences at both segment
                    // ends, using the same bound check and log form as the dry temperatures.
                    double outletSurfaceEnthalpy = thermal.ComputeSeriesTerm(outletTemperature, ambientPressure);
                    double inletSurfaceEnthalpy = thermal.ComputeSeriesTerm(segmentTemperature, ambientPressure);
                    double enthalpyDeltaIn = segmentAirEnthalpy - inletSurfaceEnthalpy;
                    double enthalpyDeltaOut = airOutletEnthalpy - outletSurfaceEnthalpy;
                    double meanEnthalpyDifference = (enthalpyDeltaIn + enthalpyDeltaOut) / EmbeddedDataReader.ReadDouble(41872);
                    if ((!(enthalpyDeltaIn / enthalpyDeltaOut <= EmbeddedDataReader.ReadDouble(41880)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(41888))
                    {
                        DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(42052);
                        break;
                    }
                    if (Math.Abs(enthalpyDeltaIn / enthalpyDeltaOut - EmbeddedDataReader.ReadDouble(41892)) > EmbeddedDataReader.ReadDouble(41900))
                        meanEnthalpyDifference = (enthalpyDeltaIn - enthalpyDeltaOut) / Math.Log(enthalpyDeltaIn / enthalpyDeltaOut);
                    // Wet duty runs from the segment start, which is the crossing point on the
                    // split path, to the outlet, and is divided by wetCoefficient.
                    heatDuty = (segmentEnthalpy - outletEnthalpy) * massFlow;
                    requiredArea = heatDuty / meanEnthalpyDifference / wetCoefficient;
                    wetArea = Math.Max(requiredArea, EmbeddedDataReader.ReadDouble(41908));
                    // Adding partialDuty makes heatDuty cover the dry and wet parts together on
                    // the split path.
                    heatDuty = heatDuty + partialDuty;
                    inletFraction = thermal.ComputeOutputFraction(airInletTemperature, airInletHumidity, ambientPressure);
                    inletBlend = thermal.ComputeBlendedValue(airInletTemperature, airInletHumidity, ambientPressure);
                    outletFraction = thermal.ComputeOutputFraction(airOutletTemperature, airOutletHumidity, ambientPressure);
                    outletBlend = thermal.ComputeBlendedValue(airOutletTemperature, airOutletHumidity, ambientPressure);
                }

                double totalArea = dryArea + wetArea;
                // The combined area feeds the pressure-drop correlation, which returns
                // pressureDrop and updates pressureDropState.
                DesignParameters.Equations.ComputeOutflow(circuit, massFlow, outletRatio, inletRatio, totalArea, DesignParameters.Equations.LiquidDensity, DesignParameters.Equations.VaporDensity, DesignParameters.Equations.LiquidViscosity, DesignParameters.Equations.VaporViscosity, pressureDropInput, DesignParameters.Equations.SurfaceTension, out pressureDrop, ref pressureDropState);
                // A NaN drop is replaced by a stored value so the pressure and temperature update
                // stays numeric.
                if (double.IsNaN(pressureDrop)) pressureDrop = EmbeddedDataReader.ReadDouble(41916);
                double previousPressure = outletPressure;
                // DesignParameters.PressureDirection picks whether the drop is added to or
                // subtracted from the inlet pressure.
                if (DesignParameters.PressureDirection == EmbeddedDataReader.ReadDouble(41924)) outletPressure = pressure + pressureDrop;
                else outletPressure = pressure - pressureDrop;
                double nextPressure = outletPressure;
                // meanPressure is what the next pass uses for its mean-state ComputeState call.
                meanPressure = (outletPressure + pressure) / EmbeddedDataReader.ReadDouble(41932);
                phase = EmbeddedDataReader.ReadInt32(41940);
                statePressure = outletPressure;
                saturationTemperature = EmbeddedDataReader.ReadDouble(41944);
                DesignParameters.Equations.ComputeState(phase, ref saturationTemperature, ref statePressure, ref stateValue1, ref stateValue2, out errorCode, out errorMessage);
                // Same formula as the first outlet temperature, now at the updated outlet
                // pressure.
                double newOutletTemperature =
                    saturationTemperature + DesignParameters.TemperatureOffset + DesignParameters.Equations.TemperatureGlide *
                        outletRatio;
                // If the outlet temperature moved more than the tolerance, another pass runs with
                // the new pressure. Once the counter passes a stored limit, old and new values are
                // combined with stored divisors and the loop ends instead.
                if (Math.Abs(outletTemperature - newOutletTemperature) > EmbeddedDataReader.ReadDouble(41952))
                {
                    if (iteration > EmbeddedDataReader.ReadInt32(41960))
                    {
                        outletPressure = (previousPressure + nextPressure) / EmbeddedDataReader.ReadDouble(41964);
                        newOutletTemperature = (newOutletTemperature + outletTemperature) / EmbeddedDataReader.ReadDouble(41972);
                        iteration = EmbeddedDataReader.ReadInt32(41980);
                    }
                    else
                    {
                        continue;
                    }
                }
                // Within tolerance, or after the forced combination, the new outlet temperature is
                // accepted and the trace ends.
                outletTemperature = newOutletTemperature;
                break;
            }
        }
    }
}
