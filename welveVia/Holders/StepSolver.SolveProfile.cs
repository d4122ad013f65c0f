/*
 * Searches for the endValue at which the charge summed over a sectioned profile matches
 * targetCharge, then derives the final outputs from the converged pass. Each pass splits the span
 * between startValue and endValue into sectionCount equal steps and runs SolveStep on each,
 * feeding each section's temperature and humidity into the next. Along the way it collects
 * per-section and cumulative charge and capacity. A StepStatus signal in DesignParameters reruns
 * the pass with a new endValue; otherwise the relative charge deviation drives either a jump from
 * baseValue or a secant update from the two previous guesses. On convergence, Quality is set from
 * where cumulative capacity reaches DesignParameters.TargetValue, and ComputeStepOutputs fills the
 * remaining outputs and shared DesignParameters fields.
 */
using System;
using System.Collections.Generic;
namespace Holders {
    internal sealed partial class StepSolver {
        private void SolveProfile(double airVolume, double startValue, double endValue, double sectionCount, double inletTemperature, double inletHumidity, double fluidFlow, double airFlow, double pressure, double wetFraction, double dryFraction, double finSpacing, double finThickness, double rowSpacing, double tubeDiameter, double referenceCharge, double targetCharge, double baseValue, double pitch, double lengthOffset, double baseLength, double headerLength, double headerWidth, double designLoad, double finEfficiency, double wallResistance, double foulingFactor, double loadLimit, out double heatTransferCoefficient, out double loadBalance, out double scaledLoad, out double resultEnd, out double outletTemperature, out double outletHumidity, out double airCapacity, out double totalCapacity, out double capacityRatio, out double fluidCapacity, ref double volume, ref double pressureLoss, ref string message) {
            // These values are set once, before the pass loop, so they carry search history across
            // passes: retries, the last deviation, the last two endValue guesses and the pass
            // counters.
            int retryCount = EmbeddedDataReader.ReadInt32(17244);
            double previousDeviation = EmbeddedDataReader.ReadDouble(17248);
            double stepTemperature = EmbeddedDataReader.ReadDouble(17256);
            double stepHumidity = EmbeddedDataReader.ReadDouble(17264);
            outletTemperature = EmbeddedDataReader.ReadDouble(17272);
            double previousEnd = EmbeddedDataReader.ReadDouble(17280);
            double currentEnd = EmbeddedDataReader.ReadDouble(17288);
            int passCounter = EmbeddedDataReader.ReadInt32(17296);
            int iteration = EmbeddedDataReader.ReadInt32(17300);
            while (true) {
                iteration += EmbeddedDataReader.ReadInt32(17304);
                // Sums and charges start over on every pass, so a restarted or rejected pass
                // leaves nothing behind in the totals.
                double capacitySum = EmbeddedDataReader.ReadDouble(17308);
                double latentSum = EmbeddedDataReader.ReadDouble(17316);
                passCounter += EmbeddedDataReader.ReadInt32(17324);
                // StepStatus lives in shared DesignParameters state and is reset before any
                // section runs, so the check after each SolveStep call reads the value as it
                // stands after that call.
                DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(17328);
                double accumulatedCharge = EmbeddedDataReader.ReadDouble(17336);
                double vaporCharge = EmbeddedDataReader.ReadDouble(17344);
                double liquidCharge = EmbeddedDataReader.ReadDouble(17352);
                // Equal-width sections: for startValue 10, endValue 4 and sectionCount 3, step is
                // 2.
                double step = (startValue - endValue) / sectionCount;
                double sectionEnd = EmbeddedDataReader.ReadDouble(17368);
                double sectionStart = EmbeddedDataReader.ReadDouble(17376);
                // FlowDirection picks the marching order. With the numbers above, one branch walks
                // down from startValue through 10..8, 8..6, 6..4, and the other walks up from
                // endValue through 4..6, 6..8, 8..10.
                if (DesignParameters.FlowDirection == EmbeddedDataReader.ReadDouble(17384)) {
                    sectionEnd = startValue;
                    sectionStart = sectionEnd - step;
                } else {
                    sectionStart = endValue;
                    sectionEnd = sectionStart + step;
                }
                // The first section sees the inlet state; later sections take stepTemperature and
                // stepHumidity from the section before.
                double sectionTemperature = inletTemperature;
                double sectionHumidity = inletHumidity;
                double sectionLatent = EmbeddedDataReader.ReadDouble(17392);
                double sectionLiquid = EmbeddedDataReader.ReadDouble(17400);
                double sectionVapor = EmbeddedDataReader.ReadDouble(17408);
                double sectionCapacity = EmbeddedDataReader.ReadDouble(17416);
                // The three lists run in parallel, with one entry per completed section at the
                // same index; the Quality search after convergence relies on that alignment.
                System.Collections.Generic.List<double> sectionCharges = new List<double>();
                System.Collections.Generic.List<double> cumulativeCharges = new List<double>();
                System.Collections.Generic.List<double> cumulativeCapacities = new List<double>();
                // resultEnd is passed into every SolveStep call, so it must hold this pass's
                // endValue before the sections run.
                resultEnd = endValue;
                double deviation;
                bool restart = false;
                // Walks the section numbers against sectionCount, with start, stride and
                // continuation test read from the embedded data.
                for (int section = EmbeddedDataReader.ReadInt32(17424); (!(section <= sectionCount) ? 1 : 0) == EmbeddedDataReader.ReadInt32(17496); section += EmbeddedDataReader.ReadInt32(17492)) {
                    double wetState = EmbeddedDataReader.ReadDouble(17428);
                    double dryState = EmbeddedDataReader.ReadDouble(17436);
                    // dryFraction and wetFraction are passed by ref, so any change SolveStep makes
                    // carries into later sections and later passes. accumulatedCharge also reaches
                    // each call holding the charge of the sections already done.
                    SolveStep(airVolume, sectionStart, sectionEnd, sectionTemperature, sectionHumidity, fluidFlow, airFlow, accumulatedCharge, pressure, ref dryFraction, ref dryState, ref wetFraction, ref wetState, outletTemperature, inletHumidity, inletTemperature, resultEnd, finSpacing, finThickness, tubeDiameter, designLoad, finEfficiency, wallResistance, foulingFactor, ref sectionLatent, ref sectionLiquid, ref sectionVapor, ref pressureLoss, ref stepTemperature, ref stepHumidity, ref sectionCapacity, baseLength, ref message);
                    capacitySum += sectionCapacity;
                    latentSum += sectionLatent;
                    // A StepStatus match abandons the pass. endValue is recombined with
                    // previousEnd, and when passCounter matches a read value it is rebuilt from
                    // resultEnd plus a share of the full span step * sectionCount.
                    if (DesignParameters.StepStatus == EmbeddedDataReader.ReadDouble(17444)) {
                        endValue = (endValue + previousEnd) / EmbeddedDataReader.ReadDouble(17452);
                        currentEnd = endValue;
                        if (passCounter == EmbeddedDataReader.ReadInt32(17460)) {
                            endValue = resultEnd + step * sectionCount / EmbeddedDataReader.ReadDouble(17464);
                        }
                        // Lowering passCounter works against its increase at the top of the pass,
                        // and passCounter feeds the passCounter tests in later passes.
                        passCounter -= EmbeddedDataReader.ReadInt32(17472);
                        restart = true;
                        break;
                    }
                    sectionTemperature = stepTemperature;
                    sectionHumidity = stepHumidity;
                    // Each section's charge is its vapor plus liquid share, recorded both per
                    // section and as a running total.
                    accumulatedCharge += sectionVapor + sectionLiquid;
                    vaporCharge += sectionVapor;
                    liquidCharge += sectionLiquid;
                    sectionCharges.Add(sectionVapor + sectionLiquid);
                    cumulativeCharges.Add(accumulatedCharge);
                    // Cumulative capacity is stored in the same scaled units that are compared
                    // against DesignParameters.TargetValue after convergence.
                    cumulativeCapacities.Add(capacitySum * DesignParameters.UnitScale / EmbeddedDataReader.ReadDouble(17476));
                    // Moves the window one step in the same direction chosen before the loop, so
                    // the sections tile the span without gaps.
                    if (DesignParameters.FlowDirection == EmbeddedDataReader.ReadDouble(17484)) {
                        sectionEnd = sectionStart;
                        sectionStart = sectionEnd - step;
                    } else {
                        sectionStart = sectionEnd;
                        sectionEnd = sectionStart + step;
                    }
                }
                if (restart) {
                    // Restarted passes count toward the pass limit too. Once it is reached, the
                    // method gives up with the message and fixed outputs, as at the retries below.
                    if ((iteration < EmbeddedDataReader.ReadInt32(17508) ? 1 : 0) == EmbeddedDataReader.ReadInt32(17512)) {
                        message = StringTable.ReadInternedString(1907);
                        heatTransferCoefficient = EmbeddedDataReader.ReadDouble(17672);
                        loadBalance = EmbeddedDataReader.ReadDouble(17680);
                        scaledLoad = EmbeddedDataReader.ReadDouble(17688);
                        airCapacity = EmbeddedDataReader.ReadDouble(17696);
                        totalCapacity = EmbeddedDataReader.ReadDouble(17704);
                        fluidCapacity = EmbeddedDataReader.ReadDouble(17712);
                        capacityRatio = EmbeddedDataReader.ReadDouble(17720);
                        resultEnd = EmbeddedDataReader.ReadDouble(17728);
                        outletHumidity = stepHumidity;
                        break;
                    }
                    continue;
                }
                // Outlet values are those left by the last section of the completed pass.
                outletTemperature = stepTemperature;
                outletHumidity = stepHumidity;
                // Relative charge miss, scaled by a read factor: targetCharge 10 with
                // accumulatedCharge 8 gives 0.2 times that factor. A zero targetCharge yields an
                // infinite or NaN deviation rather than an exception.
                deviation = (targetCharge - accumulatedCharge) / targetCharge * EmbeddedDataReader.ReadDouble(17500);
                // Within ConvergenceTolerance, a flag read from the embedded data decides; outside
                // it, the outcome rests on the same iteration-versus-limit test used for restarts.
                if (Math.Abs(deviation) <= DesignParameters.ConvergenceTolerance ? EmbeddedDataReader.ReadInt32(17516) != 0 : (iteration < EmbeddedDataReader.ReadInt32(17508) ? 1 : 0) == EmbeddedDataReader.ReadInt32(17512)) {
                    // Quality gets a default here and keeps it if no section's cumulative capacity
                    // brackets TargetValue.
                    DesignParameters.Quality = EmbeddedDataReader.ReadDouble(17520);
                    if (DesignParameters.TargetValue > EmbeddedDataReader.ReadDouble(17528)) {
                        // The loop never breaks, so when several indices match, the last one
                        // overwrites Quality.
                        for (int index = EmbeddedDataReader.ReadInt32(17536); index < cumulativeCapacities.Count; index += EmbeddedDataReader.ReadInt32(17596)) {
                            if (index == EmbeddedDataReader.ReadInt32(17540)) {
                                if ((!(Math.Abs(cumulativeCapacities[index]) >= Math.Abs(DesignParameters.TargetValue)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(17544)) {
                                    // At the special first index, no earlier entry exists to
                                    // interpolate from, so the ratio uses that section's
                                    // cumulative charge directly.
                                    DesignParameters.Quality = EmbeddedDataReader.ReadDouble(17548) * (referenceCharge / cumulativeCharges[index]);
                                }
                            } else {
                                if (!(Math.Abs(cumulativeCapacities[index]) >= Math.Abs(DesignParameters.TargetValue)) ? EmbeddedDataReader.ReadInt32(17564) != 0 : (!(Math.Abs(cumulativeCapacities[index - EmbeddedDataReader.ReadInt32(17556)]) <= Math.Abs(DesignParameters.TargetValue)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(17560)) {
                                    // Linear interpolation inside the bracketing section. With an
                                    // earlier cumulative capacity of 100, a current one of 200 and
                                    // TargetValue 150, the fraction is 0.5, so the charge is the
                                    // earlier cumulative charge plus half of this section's
                                    // charge.
                                    double interpolatedCharge = cumulativeCharges[index - EmbeddedDataReader.ReadInt32(17568)] + sectionCharges[index] * (DesignParameters.TargetValue - Math.Abs(cumulativeCapacities[index - EmbeddedDataReader.ReadInt32(17572)])) / (Math.Abs(cumulativeCapacities[index]) - Math.Abs(cumulativeCapacities[index - EmbeddedDataReader.ReadInt32(17576)]));
                                    DesignParameters.Quality = Math.Abs((referenceCharge / interpolatedCharge - EmbeddedDataReader.ReadDouble(17580)) * EmbeddedDataReader.ReadDouble(17588));
                                }
                            }
                        }
                    } else {
                        // Without a usable TargetValue, Quality comes straight from the
                        // targetCharge to referenceCharge ratio.
                        DesignParameters.Quality = Math.Abs((EmbeddedDataReader.ReadDouble(17600) - targetCharge / referenceCharge) * EmbeddedDataReader.ReadDouble(17608));
                    }
                    resultEnd = endValue;
                    // Runs only on convergence and fills every remaining out value. The thickness
                    // argument is passed twice, once into sectionThickness and once into
                    // finThickness.
                    ComputeStepOutputs(inletTemperature, inletHumidity, pressure, capacitySum, stepTemperature, stepHumidity, airFlow, fluidFlow, latentSum, outletTemperature, outletHumidity, liquidCharge, vaporCharge, resultEnd, startValue, pitch, lengthOffset, baseLength, designLoad, finEfficiency, wallResistance, finThickness, foulingFactor, loadLimit, finSpacing, finThickness, tubeDiameter, out heatTransferCoefficient, out loadBalance, out scaledLoad, out airCapacity, out totalCapacity, out fluidCapacity, out capacityRatio, ref volume);
                    break;
                }
                // When passCounter hits the read value, the secant is skipped. endValue jumps from
                // baseValue by a multiple of the full span, with the multiple chosen by the
                // deviation's sign. A deviation between the two bounds leaves endValue as it was.
                if (passCounter == EmbeddedDataReader.ReadInt32(17616)) {
                    currentEnd = endValue;
                    if (deviation > EmbeddedDataReader.ReadDouble(17620)) {
                        endValue = baseValue + step * sectionCount * EmbeddedDataReader.ReadDouble(17628);
                    } else if (deviation < EmbeddedDataReader.ReadDouble(17636)) {
                        endValue = baseValue + step * sectionCount * EmbeddedDataReader.ReadDouble(17644);
                    }
                } else if (deviation == previousDeviation) {
                    // Equal deviations leave the secant no line to follow, so the method gives up
                    // as when the retries below run out.
                    message = StringTable.ReadInternedString(1907);
                    heatTransferCoefficient = EmbeddedDataReader.ReadDouble(17672);
                    loadBalance = EmbeddedDataReader.ReadDouble(17680);
                    scaledLoad = EmbeddedDataReader.ReadDouble(17688);
                    airCapacity = EmbeddedDataReader.ReadDouble(17696);
                    totalCapacity = EmbeddedDataReader.ReadDouble(17704);
                    fluidCapacity = EmbeddedDataReader.ReadDouble(17712);
                    capacityRatio = EmbeddedDataReader.ReadDouble(17720);
                    resultEnd = EmbeddedDataReader.ReadDouble(17728);
                    break;
                } else {
                    // Secant step through the last two guesses. With previousEnd 4, currentEnd 5,
                    // previousDeviation 10 and deviation -10, endValue becomes 4 - 10 / (-20) * 1
                    // = 4.5.
                    endValue = previousEnd - previousDeviation / (deviation - previousDeviation) * (currentEnd - previousEnd);
                }
                // Each out-of-range guess counts as a retry. Once the retries run out, the method
                // gives up with a message and fixed outputs.
                if (DesignParameters.LimitCheckFlag != 0 ? EmbeddedDataReader.ReadInt32(17660) != 0 : endValue < EmbeddedDataReader.ReadDouble(17652)) {
                    retryCount += EmbeddedDataReader.ReadInt32(17664);
                    if (retryCount > EmbeddedDataReader.ReadInt32(17668)) {
                        message = StringTable.ReadInternedString(1907);
                        heatTransferCoefficient = EmbeddedDataReader.ReadDouble(17672);
                        loadBalance = EmbeddedDataReader.ReadDouble(17680);
                        scaledLoad = EmbeddedDataReader.ReadDouble(17688);
                        airCapacity = EmbeddedDataReader.ReadDouble(17696);
                        totalCapacity = EmbeddedDataReader.ReadDouble(17704);
                        fluidCapacity = EmbeddedDataReader.ReadDouble(17712);
                        capacityRatio = EmbeddedDataReader.ReadDouble(17720);
                        resultEnd = EmbeddedDataReader.ReadDouble(17728);
                        break;
                    }
                }
                // The loop body is empty; all the work happens in its update. While the ratio of
                // endValue's and currentEnd's distances from inletTemperature fails the bound,
                // endValue is recombined with currentEnd, pulling the guess back toward the last
                // one.
                for (; (!((endValue - inletTemperature) / (currentEnd - inletTemperature) <= EmbeddedDataReader.ReadDouble(17744)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(17752); endValue = (endValue + currentEnd) / EmbeddedDataReader.ReadDouble(17736)) {
                }
                // Shifts the history so the next secant step uses this pass's guess and deviation.
                previousEnd = currentEnd;
                currentEnd = endValue;
                previousDeviation = deviation;
            }
        }
        /// <summary>
        /// Turns the converged pass's totals into output capacities, a tube-side pressure loss and
        /// a heat transfer coefficient, writing several intermediate results into DesignParameters
        /// for code that reads that shared state.
        /// </summary>
        private void ComputeStepOutputs(double inletTemperature, double inletHumidity, double pressure, double totalCapacity, double outletTemperature, double outletHumidity, double airFlow, double fluidFlow, double latentCapacity, double finalTemperature, double finalHumidity, double liquidCharge, double vaporCharge, double endValue, double startValue, double pitch, double lengthOffset, double baseLength, double designLoad, double finEfficiency, double wallResistance, double sectionThickness, double foulingFactor, double loadLimit, double finSpacing, double finThickness, double tubeDiameter, out double heatTransferCoefficient, out double loadBalance, out double scaledLoad, out double airCapacity, out double scaledTotal, out double fluidCapacity, out double capacityRatio, ref double volume) {
            ThermalCalculator calculator = new ThermalCalculator();
            double capacity = totalCapacity;
            double inletEnthalpy = calculator.ComputeLinearTerm(inletTemperature, inletHumidity, pressure);
            double outletEnthalpy = calculator.ComputeLinearTerm(outletTemperature, outletHumidity, pressure);
            // A drop below the threshold makes the two values equal, so the air-side term below
            // reduces to latentCapacity alone.
            if (inletEnthalpy - outletEnthalpy < EmbeddedDataReader.ReadDouble(17756)) {
                outletEnthalpy = inletEnthalpy;
            }
            double airSideCapacity = airFlow * EmbeddedDataReader.ReadDouble(17764) * (inletEnthalpy - outletEnthalpy) + latentCapacity;
            // The fluid-side share is whatever total capacity the air-side term does not account
            // for.
            double remainder = capacity - airSideCapacity;
            DesignParameters.ScaledFlow = fluidFlow * DesignParameters.UnitScale;
            DesignParameters.ScaledVolume = volume * EmbeddedDataReader.ReadDouble(17772) / DesignParameters.CircuitCount;
            // capacityRatio must be computed before the CalculationMode branch, which takes it as
            // input.
            capacityRatio = calculator.ComputeScaledRatio(finalTemperature, finalHumidity, pressure);
            scaledTotal = capacity * DesignParameters.UnitScale;
            fluidCapacity = remainder * DesignParameters.UnitScale;
            airCapacity = airSideCapacity * DesignParameters.UnitScale;
            double reynolds = EmbeddedDataReader.ReadDouble(17796) * fluidFlow / (EmbeddedDataReader.ReadDouble(17804) * DesignParameters.TubeCount * DesignParameters.Viscosity);
            double frictionFactor;
            // Two correlations: above the threshold, friction falls with a power of reynolds; at
            // or below it, friction is inversely proportional to reynolds.
            if (reynolds > EmbeddedDataReader.ReadDouble(17812)) frictionFactor = EmbeddedDataReader.ReadDouble(17820) / Math.Pow(reynolds, EmbeddedDataReader.ReadDouble(17828)); else frictionFactor = EmbeddedDataReader.ReadDouble(17836) / reynolds;
            // Example: factors 3 and 4 give span 12, and lengthOffset 2 leaves netSpan 10. With
            // UnitScale 5, spanRatio is (10 - 5) / 5 = 1, and baseLength 50 gives scaledBase 10,
            // so EffectiveLength is 10 + LengthCoefficient * TubeCount.
            double span = DesignParameters.PrimaryFactor * DesignParameters.SecondaryFactor;
            double netSpan = span - lengthOffset;
            double spanRatio = (netSpan - DesignParameters.UnitScale) / DesignParameters.UnitScale;
            double scaledBase = baseLength / DesignParameters.UnitScale;
            DesignParameters.EffectiveLength = scaledBase + spanRatio * DesignParameters.LengthCoefficient * DesignParameters.TubeCount;
            // Uses the EffectiveLength set just above, so the two steps cannot swap. The loss is
            // shared out per circuit.
            double loss = frictionFactor * DesignParameters.EffectiveLength / DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(17844) * Math.Pow(fluidFlow / (EmbeddedDataReader.ReadDouble(17852) * (Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(17860)) / EmbeddedDataReader.ReadDouble(17868))), EmbeddedDataReader.ReadDouble(17876)) / DesignParameters.CircuitCount;
            DesignParameters.PressureLoss = loss / EmbeddedDataReader.ReadDouble(17884);
            DesignParameters.OutletTerm = calculator.ComputeLinearTerm(DesignParameters.EntryState, DesignParameters.ExitState, DesignParameters.ReferencePressure);
            // loadBalance is the margin left under loadLimit and goes negative once scaledLoad
            // exceeds it.
            scaledLoad = vaporCharge * DesignParameters.UnitScale * DesignParameters.Efficiency;
            loadBalance = loadLimit - scaledLoad;
            // Two CalculationMode values make the same call, which also takes scaledTotal and
            // fluidCapacity; every other mode uses the default routine without those inputs.
            if (DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(17908)) calculator.ComputePressureLoss(capacityRatio, inletTemperature, inletHumidity, pressure, designLoad, finSpacing, finThickness, tubeDiameter, DesignParameters.FluidProperty, finEfficiency, wallResistance, foulingFactor, scaledTotal, fluidCapacity, out heatTransferCoefficient); else if (DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(17912)) calculator.ComputePressureLoss(capacityRatio, inletTemperature, inletHumidity, pressure, designLoad, finSpacing, finThickness, tubeDiameter, DesignParameters.FluidProperty, finEfficiency, wallResistance, foulingFactor, scaledTotal, fluidCapacity, out heatTransferCoefficient); else calculator.ComputeDefaultPressureLoss(capacityRatio, inletTemperature, inletHumidity, pressure, designLoad, finSpacing, finThickness, tubeDiameter, DesignParameters.FluidProperty, finEfficiency, wallResistance, foulingFactor, out heatTransferCoefficient);
            DesignParameters.FlowVelocity = fluidFlow / DesignParameters.CircuitCount / (Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(17916)) * EmbeddedDataReader.ReadDouble(17924) / EmbeddedDataReader.ReadDouble(17932));
            // With too little air-side capacity, a read flag decides; otherwise the InletPressure
            // against PressureLimit test does. A match overwrites the OutletTerm set above and
            // resets the related fields.
            if (airSideCapacity <= EmbeddedDataReader.ReadDouble(17940) ? EmbeddedDataReader.ReadInt32(17952) != 0 : (!(DesignParameters.InletPressure <= DesignParameters.PressureLimit) ? 1 : 0) == EmbeddedDataReader.ReadInt32(17948)) {
                DesignParameters.OutletTerm = DesignParameters.DefaultOutletTerm;
                DesignParameters.ErrorMargin = EmbeddedDataReader.ReadDouble(17956);
                DesignParameters.PressureDrop = EmbeddedDataReader.ReadDouble(17964);
                DesignParameters.EnthalpyDelta = DesignParameters.SectionLength;
                DesignParameters.PreviousHeatRate = DesignParameters.HeatRate;
            }
            // Set on every call, whichever branch ran above.
            DesignParameters.StepBase = latentCapacity;
        }
    }
}
