/*
 * Sizes one step of a fin-and-tube coil by repeating a pass until the total area settles. Each
 * pass evaluates the tube side at the current area guess and works out the inlet air state. It
 * then checks the fin surface temperature against dewPoint and finds the area either as all dry,
 * or as a dry part up to a split point plus a wet part. Temperatures, enthalpies, humidities,
 * areas and heat load go back through the ref parameters. The shared DesignParameters fields carry
 * the air-side flag, StepStatus, SurfaceEfficiency and OverallCoefficient from one pass, and one
 * call, to the next.
 */
using System;
namespace Holders
{
    internal sealed partial class StepSolver
    {
        /// <summary>
        /// Inputs are the fluid and air end states, flows, pressure and fin geometry, and the ref
        /// and out parameters return the results. It returns early when errorMessage is non-empty
        /// after Evaluate, when the area has converged, or when a mean-difference ratio test fails.
        /// In the last case it sets DesignParameters.StepStatus and skips this pass's area.
        /// </summary>
        private void SolveStep(double fluidIndex, double fluidInletTemperature, double fluidOutletTemperature, double airInletTemperature, double airInletWetBulb, double fluidMassFlow, double airMassFlow, double areaAllowance, double ambientPressure, ref double inletEnthalpy, ref double outletEnthalpy, ref double inletHumidity, ref double outletHumidity, double spareValue1, double airSideFlow, double airSideVelocity, double spareValue2, double transversePitch, double longitudinalPitch, double finSpacing, double rowCount, double finThickness, double finConductivity, double collarDiameter, ref double condensateRate, ref double wetArea, ref double dryArea, ref double airSideCoefficient, ref double airOutletTemperature, ref double outletSaturationTemperature, ref double heatLoad, double spareValue3, ref string errorMessage)
        {
            // Taken once from the step's own end temperatures, so a later reassignment of
            // fluidOutletTemperature to the split point never changes the mean passed to Evaluate
            // and SolveProfileRoot.
            double meanFluidTemperature = (fluidInletTemperature + fluidOutletTemperature) / EmbeddedDataReader.ReadDouble(19628);
            // Starts from a stored count and grows by a stored step on each pass of the outer
            // loop.
            int iteration = EmbeddedDataReader.ReadInt32(19636);
            dryArea = EmbeddedDataReader.ReadDouble(19640);
            wetArea = EmbeddedDataReader.ReadDouble(19648);
            // Read only by the convergence test, which is skipped while iteration equals its
            // stored value, so Evaluate overwrites the seed before it can matter.
            double fluidResult = EmbeddedDataReader.ReadDouble(19656);
            // First area guess is TubeCount squared, scaled by two stored factors, plus
            // areaAllowance; only the first Evaluate uses it.
            double estimatedArea = EmbeddedDataReader.ReadDouble(19664) * DesignParameters.TubeCount * (EmbeddedDataReader.ReadDouble(19672) * DesignParameters.TubeCount) + areaAllowance;
            // Not reset between passes: a dry-part load from an earlier split stays and is added
            // into heatLoad after each wet pass.
            double dryHeatLoad = EmbeddedDataReader.ReadDouble(19680);
            double splitEnthalpy = EmbeddedDataReader.ReadDouble(19688);
            CoefficientSolver coefficientSolver = new CoefficientSolver();
            ThermalCalculator calculator = new ThermalCalculator();
            double initialOutletTemperature = fluidOutletTemperature;

            while (true)
            {
                // The split below overwrites fluidOutletTemperature and splitEnthalpy with the
                // split point's values, so each pass starts again from the step's own.
                fluidOutletTemperature = initialOutletTemperature;
                splitEnthalpy = EmbeddedDataReader.ReadDouble(19688);
                // Passing the limit only stores a message; the check that ends the step comes
                // after Evaluate, which takes errorMessage by ref.
                iteration += EmbeddedDataReader.ReadInt32(19696);
                if (iteration > EmbeddedDataReader.ReadInt32(19700))
                    errorMessage = StringTable.ReadInternedString(2248);
                if (iteration != EmbeddedDataReader.ReadInt32(19704))
                {
                    // Example of the relative test below: estimatedArea 10 and newArea 9.9 give
                    // |0.1 / 10| = 0.01, which is then compared with the stored tolerance.
                    double newArea = (dryArea + wetArea) / EmbeddedDataReader.ReadDouble(19708) + areaAllowance;
                    // Stops when fluidResult exceeds the stored limit, or when the relative area
                    // change, passed through Math.Abs, falls below tolerance.
                    if ((fluidResult > EmbeddedDataReader.ReadDouble(19716) ? EmbeddedDataReader.ReadInt32(19732) : (Math.Abs((estimatedArea - newArea) / estimatedArea) < EmbeddedDataReader.ReadDouble(19724) ? 1 : 0)) != 0)
                    {
                        // The ref outputs keep the values from the previous pass, which are the
                        // ones that produced the converged area.
                        return;
                    }
                    // The next Evaluate uses the area built from this pass's dryArea and wetArea.
                    estimatedArea = newArea;
                }
                // Gives fluidResult from the fluid index, mean temperature, flow and current area
                // guess.
                coefficientSolver.Evaluate(fluidIndex, meanFluidTemperature, fluidMassFlow, estimatedArea, out fluidResult, ref errorMessage);
                // Any non-empty message, whether from Evaluate or the iteration limit, stops the
                // step before any air-side work.
                if (errorMessage != "")
                    return;
                double dewPoint = calculator.ComputeOutputFraction(airInletTemperature, airInletWetBulb, ambientPressure);
                double airHeatCapacity = calculator.ComputeLinearScale(airInletTemperature, airInletWetBulb, ambientPressure);
                // inletEnthalpy comes from the wet bulb alone, through the same ComputeSeriesTerm
                // used later at the surface and fluid temperatures.
                double enthalpy = calculator.ComputeSeriesTerm(airInletWetBulb, ambientPressure);
                inletEnthalpy = enthalpy;
                // Math.Min caps the inlet humidity at DesignParameters.HumidityBound.
                inletHumidity = Math.Min(DesignParameters.HumidityBound, calculator.ComputeLinearTerm(airInletTemperature, airInletWetBulb, ambientPressure));
                // Energy balance between the streams: a fluid rise of 5 with FluidHeatCapacity
                // 4.2, fluidMassFlow 1, airMassFlow 2 and airHeatCapacity 1 gives an air drop of
                // 10.5, so inlet air at 30 leaves at 19.5.
                airOutletTemperature = airInletTemperature - (fluidOutletTemperature - fluidInletTemperature) * DesignParameters.FluidHeatCapacity * fluidMassFlow / airMassFlow / airHeatCapacity;
                // The air-side coefficient is worked out only while this shared flag matches its
                // stored value. Resetting the flag afterwards makes later passes and calls reuse
                // airSideCoefficient as it stands.
                if (DesignParameters.CoefficientInitialized == EmbeddedDataReader.ReadDouble(19744))
                {
                    // All three correlations take the same arguments; any CorrelationMode other
                    // than the two stored values goes to ComputeTransitionB.
                    if (DesignParameters.CorrelationMode == EmbeddedDataReader.ReadInt32(19752))
                        calculator.ComputeDetailedState(airSideVelocity, airSideFlow, ambientPressure, rowCount, transversePitch, longitudinalPitch, finSpacing, DesignParameters.SurfaceType, finThickness, finConductivity, collarDiameter, out airSideCoefficient);
                    else if (DesignParameters.CorrelationMode == EmbeddedDataReader.ReadInt32(19756))
                        calculator.ComputeTransitionA(airSideVelocity, airSideFlow, ambientPressure, rowCount, transversePitch, longitudinalPitch, finSpacing, DesignParameters.SurfaceType, finThickness, finConductivity, collarDiameter, out airSideCoefficient);
                    else
                        calculator.ComputeTransitionB(airSideVelocity, airSideFlow, ambientPressure, rowCount, transversePitch, longitudinalPitch, finSpacing, DesignParameters.SurfaceType, finThickness, finConductivity, collarDiameter, out airSideCoefficient);
                    DesignParameters.CoefficientInitialized = EmbeddedDataReader.ReadDouble(19760);
                }
                double finEfficiency, finBaseTemperature, surfaceTemperature, deltaA, deltaB, meanDelta, area;
                // StepStatus is rewritten in the wet loop and on early returns, so which path a
                // later pass takes depends on those stored values.
                if (DesignParameters.StepStatus != EmbeddedDataReader.ReadDouble(19768))
                {
                    finEfficiency = EmbeddedDataReader.ReadDouble(19776);
                    // For the two surface types that match stored values, SurfaceEfficiency is set
                    // directly and no fin efficiency is computed.
                    if ((DesignParameters.SurfaceType == EmbeddedDataReader.ReadInt32(19784) ? EmbeddedDataReader.ReadInt32(19792) : (DesignParameters.SurfaceType == EmbeddedDataReader.ReadInt32(19788) ? 1 : 0)) != 0)
                        DesignParameters.SurfaceEfficiency = EmbeddedDataReader.ReadDouble(19796);
                    else
                    {
                        // Fin efficiency from the air-side coefficient; a coating thicker than the
                        // stored threshold then scales it down by the coating's h·t/k term.
                        coefficientSolver.ComputeRatio(airSideCoefficient, out finEfficiency);
                        if (DesignParameters.CoatingThickness > EmbeddedDataReader.ReadDouble(19804))
                            finEfficiency = (EmbeddedDataReader.ReadDouble(19812) - airSideCoefficient * DesignParameters.CoatingThickness / DesignParameters.CoatingConductivity) * finEfficiency;
                        // Blends fin and bare-tube surface: FinArea over Efficiency weights the
                        // fin's shortfall.
                        DesignParameters.SurfaceEfficiency = EmbeddedDataReader.ReadDouble(19820) - DesignParameters.FinArea / DesignParameters.Efficiency * (EmbeddedDataReader.ReadDouble(19828) - finEfficiency);
                    }
                    // Reciprocal of a sum of series resistances: tube side, fouling, tube wall and
                    // coating log terms, contact resistance over Efficiency, and the air side
                    // scaled by Efficiency and SurfaceEfficiency.
                    DesignParameters.OverallCoefficient = EmbeddedDataReader.ReadDouble(19836) / (EmbeddedDataReader.ReadDouble(19844) / DesignParameters.TubeSideCoefficient + DesignParameters.FoulingResistance + Math.Log(DesignParameters.OuterDiameter / DesignParameters.TubeCount) * DesignParameters.TubeCount / (EmbeddedDataReader.ReadDouble(19852) * DesignParameters.TubeConductivity) + Math.Log((DesignParameters.OuterDiameter + DesignParameters.CoatingThickness) / DesignParameters.OuterDiameter) * DesignParameters.OuterDiameter / (EmbeddedDataReader.ReadDouble(19860) * DesignParameters.CoatingConductivity) + DesignParameters.ContactResistance / DesignParameters.Efficiency + EmbeddedDataReader.ReadDouble(19868) / (DesignParameters.Efficiency * airSideCoefficient * DesignParameters.SurfaceEfficiency));
                    finBaseTemperature = airOutletTemperature - (airOutletTemperature - fluidInletTemperature) * DesignParameters.OverallCoefficient / airSideCoefficient / DesignParameters.Efficiency / DesignParameters.SurfaceEfficiency;
                    // Surface temperature at the air-outlet end; below dewPoint plus
                    // DewPointMargin the section is treated as wet or partly wet.
                    surfaceTemperature = airOutletTemperature - DesignParameters.SurfaceEfficiency * (airOutletTemperature - finBaseTemperature);
                    if (surfaceTemperature < dewPoint + DesignParameters.DewPointMargin)
                    {
                        double inletBaseTemperature = EmbeddedDataReader.ReadDouble(20096);
                        double outletBaseTemperature = EmbeddedDataReader.ReadDouble(20104);
                        // The two flow arrangements pair the streams differently: air inlet with
                        // fluid outlet, or air inlet with fluid inlet.
                        if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(20112))
                        {
                            inletBaseTemperature = airInletTemperature - (airInletTemperature - fluidOutletTemperature) * DesignParameters.OverallCoefficient / airSideCoefficient / DesignParameters.Efficiency / DesignParameters.SurfaceEfficiency;
                            outletBaseTemperature = airOutletTemperature - (airOutletTemperature - fluidInletTemperature) * DesignParameters.OverallCoefficient / airSideCoefficient / DesignParameters.Efficiency / DesignParameters.SurfaceEfficiency;
                        }
                        else
                        {
                            inletBaseTemperature = airInletTemperature - (airInletTemperature - fluidInletTemperature) * DesignParameters.OverallCoefficient / airSideCoefficient / DesignParameters.Efficiency / DesignParameters.SurfaceEfficiency;
                            outletBaseTemperature = airOutletTemperature - (airOutletTemperature - fluidOutletTemperature) * DesignParameters.OverallCoefficient / airSideCoefficient / DesignParameters.Efficiency / DesignParameters.SurfaceEfficiency;
                        }
                        double inletSurfaceTemperature = airInletTemperature - DesignParameters.SurfaceEfficiency * (airInletTemperature - inletBaseTemperature);
                        double outletSurfaceTemperature = airOutletTemperature - DesignParameters.SurfaceEfficiency * (airOutletTemperature - outletBaseTemperature);
                        // The split path runs only when the inlet-end surface temperature compared
                        // with dewPoint gives the stored flag. Otherwise splitEnthalpy keeps its
                        // seed and the whole section goes to the wet calculation.
                        if ((!(inletSurfaceTemperature <= dewPoint) ? 1 : 0) != EmbeddedDataReader.ReadInt32(20120))
                        {
                            double fluidRise = fluidOutletTemperature - fluidInletTemperature;
                            double airDrop = fluidRise * fluidMassFlow * DesignParameters.FluidHeatCapacity / airMassFlow / airHeatCapacity;
                            // Places the split by linear interpolation of surface temperature
                            // between the ends. With inlet surface 14, outlet 8 and dewPoint 12
                            // the fraction is 2/6, so a fluid outlet of 20 with a rise of 6 gives
                            // 18.
                            double splitFluidTemperature = fluidOutletTemperature - fluidRise * (inletSurfaceTemperature - dewPoint) / (inletSurfaceTemperature - outletSurfaceTemperature);
                            double splitAirTemperature = airInletTemperature - airDrop * (inletSurfaceTemperature - dewPoint) / (inletSurfaceTemperature - outletSurfaceTemperature);
                            // deltaB is taken at the split point, and deltaA at the air-inlet end
                            // for the given arrangement.
                            deltaB = splitAirTemperature - splitFluidTemperature;
                            if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(20124))
                                deltaA = airInletTemperature - fluidOutletTemperature;
                            else
                                deltaA = airInletTemperature - fluidInletTemperature;
                            meanDelta = (deltaA + deltaB) / EmbeddedDataReader.ReadDouble(20132);
                            // When the ratio test gives the stored flag, StepStatus is marked and
                            // the step ends before the log is taken, leaving dryArea and wetArea
                            // from the earlier pass.
                            if ((!(deltaA / deltaB <= EmbeddedDataReader.ReadDouble(20140)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(20148))
                            {
                                DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(20088);
                                return;
                            }
                            // When the ratio differs enough from the stored reference, the plain
                            // average is replaced by (deltaA - deltaB) over Math.Log of
                            // their ratio.
                            if (Math.Abs(deltaA / deltaB - EmbeddedDataReader.ReadDouble(20152)) > EmbeddedDataReader.ReadDouble(20160))
                            {
                                meanDelta = (deltaA - deltaB) / Math.Log(deltaA / deltaB);
                            }
                            // The dry part carries the fluid change between its outlet and the
                            // split point, and its area is that load over meanDelta and
                            // OverallCoefficient.
                            dryHeatLoad = (fluidOutletTemperature - splitFluidTemperature) * fluidMassFlow * DesignParameters.FluidHeatCapacity;
                            area = dryHeatLoad / meanDelta / DesignParameters.OverallCoefficient;
                            dryArea = area;
                            // Air enthalpy at the split by energy balance; the two assignments
                            // after it make the wet part treat the split point as its air inlet
                            // and fluid outlet.
                            double splitEnthalpyValue = inletEnthalpy - (fluidOutletTemperature - splitFluidTemperature) * DesignParameters.FluidHeatCapacity * fluidMassFlow / airMassFlow;
                            fluidOutletTemperature = splitFluidTemperature;
                            splitEnthalpy = splitEnthalpyValue;
                        }
                    }
                    else
                    {
                        // Fully dry section: both end differences use the full fluid change.
                        deltaA = EmbeddedDataReader.ReadDouble(19876);
                        deltaB = EmbeddedDataReader.ReadDouble(19884);
                        if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(19892))
                        {
                            deltaA = airInletTemperature - fluidOutletTemperature;
                            deltaB = airOutletTemperature - fluidInletTemperature;
                        }
                        else
                        {
                            deltaA = airInletTemperature - fluidInletTemperature;
                            deltaB = airOutletTemperature - fluidOutletTemperature;
                        }
                        meanDelta = (deltaA + deltaB) / EmbeddedDataReader.ReadDouble(19900);
                        if ((!(deltaA / deltaB <= EmbeddedDataReader.ReadDouble(19908)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(19916))
                        {
                            DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(20088);
                            return;
                        }
                        if (Math.Abs(deltaA / deltaB - EmbeddedDataReader.ReadDouble(19920)) > EmbeddedDataReader.ReadDouble(19928))
                        {
                            meanDelta = (deltaA - deltaB) / Math.Log(deltaA / deltaB);
                        }
                        // heatLoad and dryArea cover the whole section.
                        heatLoad = (fluidOutletTemperature - fluidInletTemperature) * DesignParameters.FluidHeatCapacity * fluidMassFlow;
                        area = heatLoad / meanDelta / DesignParameters.OverallCoefficient;
                        dryArea = area;
                        outletEnthalpy = inletEnthalpy - (fluidOutletTemperature - fluidInletTemperature) * DesignParameters.FluidHeatCapacity * fluidMassFlow / airMassFlow;
                        outletSaturationTemperature = calculator.SolveIterativeRoot(outletEnthalpy, ambientPressure);
                        // Skips the wet part, so wetArea keeps its earlier value, and the next
                        // pass adds it to dryArea in the area test.
                        continue;
                    }
                }

                // Condensate from the previous inner pass is taken out of the fluid load; the seed
                // is a stored value.
                double previousCondensate = EmbeddedDataReader.ReadDouble(19936);
                double meanEnthalpy, wetCoefficient, surfaceHumidity, surfaceEnthalpy;
                while (true)
                {
                    DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(19944);
                    if (splitEnthalpy == EmbeddedDataReader.ReadDouble(19952))
                        splitEnthalpy = inletEnthalpy;
                    // Outlet enthalpy is the split enthalpy less the fluid load net of condensate
                    // per unit of air flow.
                    outletEnthalpy = splitEnthalpy - ((fluidOutletTemperature - fluidInletTemperature) * DesignParameters.FluidHeatCapacity * fluidMassFlow - previousCondensate) / airMassFlow;
                    meanEnthalpy = (splitEnthalpy + outletEnthalpy) / EmbeddedDataReader.ReadDouble(19960);
                    // Gives the wet coefficient and surface temperature at the mean enthalpy.
                    calculator.SolveProfileRoot(meanFluidTemperature, meanEnthalpy, ambientPressure, airSideCoefficient, DesignParameters.SurfaceType, out wetCoefficient, out surfaceTemperature);
                    outletSaturationTemperature = calculator.SolveIterativeRoot(outletEnthalpy, ambientPressure);
                    // Passing surfaceTemperature as both arguments evaluates the surface humidity
                    // and enthalpy at saturation.
                    surfaceHumidity = calculator.ComputeLinearTerm(surfaceTemperature, surfaceTemperature, ambientPressure);
                    surfaceEnthalpy = calculator.ComputeSeriesTerm(surfaceTemperature, ambientPressure);
                    // Humidity falls in step with enthalpy. A split of 60, outlet of 45 and
                    // surface of 30 give a fraction of 0.5, so 0.012 against a surface value of
                    // 0.008 gives 0.010.
                    outletHumidity = inletHumidity - (splitEnthalpy - outletEnthalpy) / (splitEnthalpy - surfaceEnthalpy) * (inletHumidity - surfaceHumidity);
                    airOutletTemperature = (outletEnthalpy - EmbeddedDataReader.ReadDouble(19968) * outletHumidity) / ((EmbeddedDataReader.ReadDouble(19976) + EmbeddedDataReader.ReadDouble(19984) * outletHumidity) * EmbeddedDataReader.ReadDouble(19992));
                    // Air cannot leave below its saturation temperature, so temperature and
                    // humidity are pinned to the saturation values.
                    if (airOutletTemperature < outletSaturationTemperature)
                    {
                        airOutletTemperature = outletSaturationTemperature;
                        outletHumidity = calculator.ComputeLinearTerm(outletSaturationTemperature, outletSaturationTemperature, ambientPressure);
                    }
                    // When the surface-temperature test gives the stored flag, the loop ends
                    // before condensateRate is updated, so it keeps its previous value.
                    if ((!(surfaceTemperature <= EmbeddedDataReader.ReadDouble(20000)) ? 1 : 0) != EmbeddedDataReader.ReadInt32(20008))
                    {
                        break;
                    }
                    condensateRate = airMassFlow * (inletHumidity - outletHumidity) * EmbeddedDataReader.ReadDouble(20012);
                    // Converges when condensate changes by less than the stored relative tolerance
                    // between passes.
                    if (Math.Abs((condensateRate - previousCondensate) / condensateRate) < EmbeddedDataReader.ReadDouble(20020))
                    {
                        break;
                    }
                    previousCondensate = condensateRate;
                }
                // Fluid-side enthalpies use the same function as the air, evaluated at the fluid
                // temperatures.
                double fluidInletEnthalpy = calculator.ComputeSeriesTerm(fluidInletTemperature, ambientPressure);
                double fluidOutletEnthalpy = calculator.ComputeSeriesTerm(fluidOutletTemperature, ambientPressure);
                double enthalpyDeltaA = EmbeddedDataReader.ReadDouble(20028);
                double enthalpyDeltaB = EmbeddedDataReader.ReadDouble(20036);
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(20044))
                {
                    enthalpyDeltaA = splitEnthalpy - fluidOutletEnthalpy;
                    enthalpyDeltaB = outletEnthalpy - fluidInletEnthalpy;
                }
                else
                {
                    enthalpyDeltaA = splitEnthalpy - fluidInletEnthalpy;
                    enthalpyDeltaB = outletEnthalpy - fluidOutletEnthalpy;
                }
                double meanEnthalpyDelta = (enthalpyDeltaA + enthalpyDeltaB) / EmbeddedDataReader.ReadDouble(20052);
                // Same ratio guard as the dry branches, applied to enthalpy differences.
                if ((!(enthalpyDeltaA / enthalpyDeltaB <= EmbeddedDataReader.ReadDouble(20060)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(20068))
                {
                    DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(20088);
                    return;
                }
                if (Math.Abs(enthalpyDeltaA / enthalpyDeltaB - EmbeddedDataReader.ReadDouble(20072)) > EmbeddedDataReader.ReadDouble(20080))
                {
                    meanEnthalpyDelta = (enthalpyDeltaA - enthalpyDeltaB) / Math.Log(enthalpyDeltaA / enthalpyDeltaB);
                }
                // With a split, fluidOutletTemperature here is the split temperature, so this load
                // and wetArea cover only the wet part.
                heatLoad = (fluidOutletTemperature - fluidInletTemperature) * DesignParameters.FluidHeatCapacity * fluidMassFlow;
                area = heatLoad / meanEnthalpyDelta / wetCoefficient;
                wetArea = area;
                // Adds the dry-part load, then loops back to the area test with the new wetArea.
                heatLoad = heatLoad + dryHeatLoad;
            }
        }
    }
}
