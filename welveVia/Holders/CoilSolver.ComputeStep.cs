using System;
namespace Holders {
    internal sealed partial class CoilSolver {
        /// <summary>
        /// Sizes one coil step as a dry section, a wet section, or a dry section followed by a wet
        /// one. For each section it takes heat capacity over a mean temperature or enthalpy
        /// difference over a coefficient to get its area, then computes the fluid pressure drop
        /// from the summed area. Results go back through the ref and out parameters and some
        /// DesignParameters fields.
        /// </summary>
        private void ComputeStep(double fluidInlet, ref double basePressureDrop, double reserved, double fluidOutletTarget, ref double totalPressureDrop, ref double fluidPressureDrop, double airInlet, double airInletHumidity, ref double airOutlet, ref double airOutletDewPoint, double fluidFlow, double airFlow, ref double wetArea, ref double dryArea, ref double capacity, ref double condensate, double pressure, double surfaceInput1, double surfaceInput2, double surfaceInput3, double surfaceInput4, double surfaceInput5, double surfaceInput6, double surfaceInput7, double innerCoefficient, ref double iterationState, double pressureDropInput, ref double auxiliaryState, ref double pressureDropDetail, double coilLength, out int status, out string message, out double airSideCoefficient) {
            double fluidOutlet = fluidOutletTarget;
            status = EmbeddedDataReader.ReadInt32(41056);
            message = "";
            // Reset before any branch, so a failed return leaves the initial drop here rather than
            // the caller's value.
            totalPressureDrop = DesignParameters.InitialDrop;
            ThermalCalculator calculator = new ThermalCalculator();
            dryArea = EmbeddedDataReader.ReadDouble(41060);
            wetArea = EmbeddedDataReader.ReadDouble(41068);
            double dryCapacity = EmbeddedDataReader.ReadDouble(41076);
            // First capacity estimate. The wet branch recomputes it from the fluid temperature
            // range.
            capacity = (DesignParameters.UpperLevel - DesignParameters.LowerLevel) * fluidFlow;
            double dewPoint = calculator.ComputeOutputFraction(airInlet, airInletHumidity, pressure);
            double inletEnthalpy = calculator.ComputeSeriesTerm(airInletHumidity, pressure);
            double inletRatio = Math.Min(DesignParameters.BaseValue, calculator.ComputeLinearTerm(airInlet, airInletHumidity, pressure));
            // Example: inletEnthalpy 50, capacity 20, airFlow 2 gives outletEnthalpy 40. It stays
            // fixed for the rest of the step.
            double outletEnthalpy = inletEnthalpy - capacity / airFlow;
            // First estimate of the air outlet, used only for the surface check at the outlet. The
            // wet loop overwrites it.
            airOutlet = airInlet - capacity / (airFlow * EmbeddedDataReader.ReadDouble(41084) * EmbeddedDataReader.ReadDouble(41092));
            double airProperty = calculator.ComputeLinearScale(airInlet, airInletHumidity, pressure);
            // Any CalculationMode matching neither table value falls through to
            // ComputeTransitionB, so every path assigns airSideCoefficient.
            if (DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(41108)) calculator.ComputeDetailedState(airInlet, airInletHumidity, pressure, surfaceInput1, surfaceInput2, surfaceInput3, surfaceInput4, DesignParameters.SurfaceType, surfaceInput5, surfaceInput6, surfaceInput7, out airSideCoefficient); else if (DesignParameters.CalculationMode == EmbeddedDataReader.ReadInt32(41112)) calculator.ComputeTransitionA(airInlet, airInletHumidity, pressure, surfaceInput1, surfaceInput2, surfaceInput3, surfaceInput4, DesignParameters.SurfaceType, surfaceInput5, surfaceInput6, surfaceInput7, out airSideCoefficient); else calculator.ComputeTransitionB(airInlet, airInletHumidity, pressure, surfaceInput1, surfaceInput2, surfaceInput3, surfaceInput4, DesignParameters.SurfaceType, surfaceInput5, surfaceInput6, surfaceInput7, out airSideCoefficient);
            DesignParameters.Equations.ComputeFilmCoefficient(fluidFlow, fluidInlet, out innerCoefficient);
            double wetSeed = EmbeddedDataReader.ReadDouble(41116);
            double surfaceEfficiency = EmbeddedDataReader.ReadDouble(41124);
            // For the listed surface types the efficiency is a fixed table value. Otherwise it is
            // derived from the ratio that CoefficientSolver computes from airSideCoefficient.
            if (DesignParameters.SurfaceType == EmbeddedDataReader.ReadInt32(41132) ? EmbeddedDataReader.ReadInt32(41140) != 0 : DesignParameters.SurfaceType == EmbeddedDataReader.ReadInt32(41136)) surfaceEfficiency = EmbeddedDataReader.ReadDouble(41144); else {
                double ratio;
                CoefficientSolver solver = new CoefficientSolver();
                solver.ComputeRatio(airSideCoefficient, out ratio);
                surfaceEfficiency = EmbeddedDataReader.ReadDouble(41152) - DesignParameters.FinArea / DesignParameters.Efficiency * (EmbeddedDataReader.ReadDouble(41160) - ratio);
            }
            // Overall coefficient: a table value divided by the sum of series terms. These are the
            // inner film, fouling, two logarithmic wall terms scaled by coilLength/UnitScale,
            // contact, and the air-side term weighted by surfaceEfficiency.
            double overallCoefficient = EmbeddedDataReader.ReadDouble(41168) / (EmbeddedDataReader.ReadDouble(41176) / innerCoefficient + DesignParameters.FoulingResistance + Math.Log(DesignParameters.TubeDiameter / DesignParameters.TubeCount) / (EmbeddedDataReader.ReadDouble(41184) * DesignParameters.TubeConductivity * (coilLength / DesignParameters.UnitScale)) + Math.Log((DesignParameters.TubeDiameter + DesignParameters.WallAllowance) / DesignParameters.TubeDiameter) / (EmbeddedDataReader.ReadDouble(41192) * DesignParameters.CoatingConductivity * (coilLength / DesignParameters.UnitScale)) + DesignParameters.ContactResistance / DesignParameters.Efficiency + EmbeddedDataReader.ReadDouble(41200) / (DesignParameters.Efficiency * airSideCoefficient * surfaceEfficiency));
            // Surface temperature moves from the air toward the fluid by
            // overallCoefficient/(airSideCoefficient·Efficiency). Example: air 30, fluid 10,
            // factor 0.25 gives 30−20·0.25 = 25.
            double surfaceAtInlet = airInlet - (airInlet - fluidInlet) * overallCoefficient / airSideCoefficient / DesignParameters.Efficiency;
            double surfaceAtOutlet = airOutlet - (airOutlet - fluidOutlet) * overallCoefficient / airSideCoefficient / DesignParameters.Efficiency;
            bool failed = false;
            bool drySection = false;
            // The two surface estimates, compared with dewPoint, pick the case. If neither the wet
            // nor the dry test holds, the partial branch splits the coil at the dew point.
            bool wetSection = !(surfaceAtInlet <= dewPoint) ? EmbeddedDataReader.ReadInt32(41212) != 0 : (!(surfaceAtOutlet <= dewPoint) ? 1 : 0) == EmbeddedDataReader.ReadInt32(41208);
            if (!wetSection) {
                drySection = !(surfaceAtInlet > dewPoint) ? EmbeddedDataReader.ReadInt32(41216) != 0 : surfaceAtOutlet > dewPoint;
                if (drySection) {
                    double deltaInlet = airInlet - fluidInlet;
                    double deltaOutlet = airOutlet - fluidOutlet;
                    // Starts from the arithmetic form. It is replaced by the log mean when the
                    // ratio differs enough from the table value.
                    double meanDifference = (deltaInlet + deltaOutlet) / EmbeddedDataReader.ReadDouble(41220);
                    // A difference ratio past the table bound marks the step failed and no area is
                    // computed.
                    if ((!(deltaInlet / deltaOutlet <= EmbeddedDataReader.ReadDouble(41228)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(41236)) failed = true; else {
                        // Log mean example: deltaInlet 20, deltaOutlet 10 gives 10/ln 2 ≈ 14.43.
                        if (Math.Abs(deltaInlet / deltaOutlet - EmbeddedDataReader.ReadDouble(41240)) > EmbeddedDataReader.ReadDouble(41248)) meanDifference = (deltaInlet - deltaOutlet) / Math.Log(deltaInlet / deltaOutlet);
                        // Example: capacity 1000, mean 14.43, coefficient 50 gives an area of
                        // about 1.39, never less than the table minimum below.
                        double area = capacity / meanDifference / overallCoefficient;
                        dryArea = Math.Max(area, EmbeddedDataReader.ReadDouble(41256));
                        airOutletDewPoint = calculator.SolveIterativeRoot(outletEnthalpy, pressure);
                    }
                } else {
                    // Partial case: the point where the surface crosses dewPoint is placed by
                    // linear interpolation between the inlet and outlet surface estimates.
                    double fluidRange = fluidOutlet - fluidInlet;
                    // Fluid-side temperature range converted to an air-side range through the
                    // energy balance, divided by airProperty.
                    double airRange = fluidRange * fluidFlow * DesignParameters.Equations.SpecificHeat / airFlow / airProperty;
                    // Example: surface 25 at inlet, 15 at outlet, dewPoint 20 gives a fraction of
                    // 0.5. The fluid at the dew point then lies halfway back from fluidOutlet.
                    double fluidAtDewPoint = fluidOutlet - fluidRange * (surfaceAtInlet - dewPoint) / (surfaceAtInlet - surfaceAtOutlet);
                    double airAtDewPoint = airInlet - airRange * (surfaceAtInlet - dewPoint) / (surfaceAtInlet - surfaceAtOutlet);
                    double deltaInlet = airInlet - fluidInlet;
                    double deltaOutlet = airAtDewPoint - fluidAtDewPoint;
                    double meanDifference = (deltaInlet + deltaOutlet) / EmbeddedDataReader.ReadDouble(41412);
                    if ((!(deltaInlet / deltaOutlet <= EmbeddedDataReader.ReadDouble(41420)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(41428)) failed = true; else {
                        if (Math.Abs(deltaInlet / deltaOutlet - EmbeddedDataReader.ReadDouble(41432)) > EmbeddedDataReader.ReadDouble(41440)) meanDifference = (deltaInlet - deltaOutlet) / Math.Log(deltaInlet / deltaOutlet);
                        // Only the dry part's capacity, from the fluid temperature change between
                        // the outlet and the dew point.
                        dryCapacity = (fluidOutlet - fluidAtDewPoint) * fluidFlow * DesignParameters.Equations.SpecificHeat;
                        double area = dryCapacity / meanDifference / overallCoefficient;
                        dryArea = Math.Max(area, EmbeddedDataReader.ReadDouble(41448));
                        double enthalpyAtDewPoint = inletEnthalpy - (fluidOutlet - fluidAtDewPoint) * DesignParameters.Equations.SpecificHeat * fluidFlow / airFlow;
                        // Moving the inlet state to the dew point makes the wet loop below size
                        // only the remaining wet part.
                        fluidInlet = fluidAtDewPoint;
                        inletEnthalpy = enthalpyAtDewPoint;
                    }
                }
            }
            // Runs for the fully wet case and for the wet part of the partial case.
            if (!failed && !drySection) {
                double wetCoefficient = 0;
                double previousCondensate = EmbeddedDataReader.ReadDouble(41264);
                while (true) {
                    // Target for the wet coefficient: the inlet and outlet air enthalpies combined
                    // and divided by a table value.
                    double targetEnthalpy = (inletEnthalpy + outletEnthalpy) / EmbeddedDataReader.ReadDouble(41272);
                    double meanFluid = (fluidOutlet + fluidInlet) / EmbeddedDataReader.ReadDouble(41280);
                    double meanFluidEnthalpy = calculator.ComputeSeriesTerm(meanFluid, pressure);
                    // A mean fluid enthalpy above the target leaves no driving difference, so the
                    // step fails.
                    if (meanFluidEnthalpy > targetEnthalpy) {
                        failed = true;
                        break;
                    }
                    double surfaceTemperature = EmbeddedDataReader.ReadDouble(41288);
                    wetCoefficient = EmbeddedDataReader.ReadDouble(41296);
                    // Overwrites status and message, and updates airSideCoefficient and both state
                    // values by reference. Along with previousCondensate, these are the only
                    // values this loop carries from one pass to the next.
                    ComputeWetCoefficient(EmbeddedDataReader.ReadInt32(41304), fluidFlow, meanFluid, wetSeed, targetEnthalpy, pressure, ref surfaceTemperature, ref wetCoefficient, ref airSideCoefficient, ref iterationState, ref auxiliaryState, out status, out message);
                    airOutletDewPoint = calculator.SolveIterativeRoot(outletEnthalpy, pressure);
                    double surfaceRatio = calculator.ComputeLinearTerm(surfaceTemperature, surfaceTemperature, pressure);
                    double surfaceEnthalpy = calculator.ComputeSeriesTerm(surfaceTemperature, pressure);
                    // Outlet humidity ratio interpolated along the inlet-to-surface line by the
                    // fraction of enthalpy removed. Example: enthalpies 50 to 40 with a surface at
                    // 30 give a fraction of 0.5.
                    double outletRatio = inletRatio - (inletEnthalpy - outletEnthalpy) / (inletEnthalpy - surfaceEnthalpy) * (inletRatio - surfaceRatio);
                    airOutlet = (outletEnthalpy - EmbeddedDataReader.ReadDouble(41308) * outletRatio) / ((EmbeddedDataReader.ReadDouble(41316) + EmbeddedDataReader.ReadDouble(41324) * outletRatio) * EmbeddedDataReader.ReadDouble(41332));
                    // Air cannot leave below its dew point, so both the temperature and the ratio
                    // are clamped to saturation there.
                    if (airOutlet < airOutletDewPoint) {
                        airOutlet = airOutletDewPoint;
                        outletRatio = calculator.ComputeLinearTerm(airOutletDewPoint, airOutletDewPoint, pressure);
                    }
                    // The loop ends early when the surface temperature test against the table
                    // value fails.
                    if ((!(surfaceTemperature <= EmbeddedDataReader.ReadDouble(41340)) ? 1 : 0) != EmbeddedDataReader.ReadInt32(41348)) break;
                    condensate = airFlow * (inletRatio - outletRatio) * EmbeddedDataReader.ReadDouble(41352);
                    // Converges when condensate changes by less than the table tolerance relative
                    // to the current value.
                    if (Math.Abs((condensate - previousCondensate) / condensate) < EmbeddedDataReader.ReadDouble(41360)) break;
                    previousCondensate = condensate;
                }
                if (!failed) {
                    // Wet sizing uses enthalpy differences between the air and the fluid, reduced
                    // by the same arithmetic or log mean rule as the dry sections.
                    double fluidInletEnthalpy = calculator.ComputeSeriesTerm(fluidInlet, pressure);
                    double fluidOutletEnthalpy = calculator.ComputeSeriesTerm(fluidOutlet, pressure);
                    double inletDifference = inletEnthalpy - fluidInletEnthalpy;
                    double outletDifference = outletEnthalpy - fluidOutletEnthalpy;
                    double meanEnthalpyDifference = (inletDifference + outletDifference) / EmbeddedDataReader.ReadDouble(41368);
                    if ((!(inletDifference / outletDifference <= EmbeddedDataReader.ReadDouble(41376)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(41384)) failed = true; else {
                        if (Math.Abs(inletDifference / outletDifference - EmbeddedDataReader.ReadDouble(41388)) > EmbeddedDataReader.ReadDouble(41396)) meanEnthalpyDifference = (inletDifference - outletDifference) / Math.Log(inletDifference / outletDifference);
                        // Uses fluidInlet, which in the partial case is already the dew-point
                        // fluid temperature.
                        capacity = (fluidOutlet - fluidInlet) * DesignParameters.Equations.SpecificHeat * fluidFlow;
                        double area = capacity / meanEnthalpyDifference / wetCoefficient;
                        wetArea = Math.Max(area, EmbeddedDataReader.ReadDouble(41404));
                        // In the fully wet case, dryCapacity still holds its initial table value.
                        capacity = capacity + dryCapacity;
                    }
                }
            }
            // On failure, the step status and last air outlet are recorded in DesignParameters,
            // the pressure drop is not computed, and the areas keep whatever was set before the
            // failure.
            if (failed) {
                DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(41456);
                DesignParameters.LastOutletValue = airOutlet;
                message = StringTable.ReadInternedString(3038);
                return;
            }
            // The fluid pressure drop uses the combined dry and wet area. The total adds it to the
            // caller's base drop.
            double totalArea = dryArea + wetArea;
            DesignParameters.Equations.ComputeSpeedAndPressure(fluidFlow, totalArea, fluidInlet, pressureDropInput, out fluidPressureDrop, out pressureDropDetail);
            totalPressureDrop = basePressureDrop + fluidPressureDrop;
        }
    }
}
