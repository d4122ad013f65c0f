/*
 * Solves one coil section. Geometry inputs are converted by factors read from EmbeddedDataReader,
 * fin and area terms are derived from them, and fluid properties come from
 * DesignParameters.Equations.CalculateProperties, which returns its results in ref arguments and
 * in Coefficient properties. An outer loop sets mass flow and heat flow according to ExchangeMode,
 * fixedTransfer and TargetHeatFlow, and repeats while fan pressure or heat flow has not matched.
 * Inside it, an inner loop marches the section segment by segment through AdvanceStep and
 * TraceTrajectory, writes one MessageLog row per segment to logPath, and moves heatLoad by
 * bracketing and secant steps until the covered area matches netArea. The final pass writes its
 * results into DesignParameters and then calls CoilSolver3.TryCalculate; failures show up as a
 * non-empty errorMessage together with errorCode.
 */
using System.Collections.Generic;
using System;
using System.IO;
namespace Holders
{
    internal sealed partial class CoilSolver
    {
        /// <summary>
        /// Results leave only through DesignParameters and the two out parameters, and a non-empty
        /// errorMessage marks failure. Some failures return at once. Others break out of the outer
        /// loop, so any DesignParameters fields written before the failing step keep their new
        /// values.
        /// </summary>
        public void CalculateSection(out int errorCode, out string errorMessage)
        {
            // firstTemperature may be replaced from fluid properties further down, and every inner
            // pass restarts its march at this value.
            double firstTemperature = DesignParameters.FirstTemperature;
            // entryState and exitState start from table values. Each completed inner pass
            // overwrites them with the march's final currentPressure and currentRatio, and they
            // are then stored as EntryState and ExitState.
            double entryState = EmbeddedDataReader.ReadDouble(43296);
            double exitState = EmbeddedDataReader.ReadDouble(43304);
            // StepStatus and SolverPhase are reset on every call. The segment loop later tests
            // StepStatus against a failure value, and the fan-matching branches set SolverPhase
            // again.
            DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(43312);
            DesignParameters.SolverPhase = EmbeddedDataReader.ReadDouble(43320);
            // FinPitch is divided in place, so the stored value after this call is the scaled one.
            // The FinType branch below reads this scaled value.
            DesignParameters.FinPitch /= EmbeddedDataReader.ReadDouble(43328);
            DesignParameters.Refrigerant = InstanceHolder1072.Apply(welveVia.XML_T_FREON_REFRIG.GetInstance().FindFreon(DesignParameters.FluidCode));
            // Both out parameters get a value here and from ParseRecord before the first possible
            // return, as C# requires. Every later property call overwrites them.
            errorCode = EmbeddedDataReader.ReadInt32(43336);
            // A new CoilCalculator3 replaces Equations on each call. Later code reads fluid
            // results from its Coefficient properties, so those values always belong to the most
            // recent CalculateProperties call.
            DesignParameters.Equations = new CoilCalculator3();
            double parsedLimit,
            parsedSecondary;
            // parsedLimit is handed by ref to AdvanceStep and TraceTrajectory later, so those
            // calls may change it during the march.
            DesignParameters.Equations.ParseRecord(DesignParameters.FluidCode, out parsedLimit, out parsedSecondary, out errorMessage);
            if (errorMessage != "")
                return;
            // These geometry values are derived from the matching Input fields, each with its own
            // table divisor, so they are rebuilt from the inputs on every call rather than
            // rescaled in place.
            DesignParameters.TubeCount = DesignParameters.TubeCountInput/EmbeddedDataReader.ReadDouble(43340);
            // A table multiple of WallThickness is added to TubeCountInput before the divide. The
            // result feeds Efficiency and OpenAreaRatio below.
            DesignParameters.AdjustedTubeValue = (DesignParameters.TubeCountInput+EmbeddedDataReader.ReadDouble(43348)*DesignParameters.WallThickness)/EmbeddedDataReader.ReadDouble(43356);
            DesignParameters.RowPitch = DesignParameters.RowPitchInput/EmbeddedDataReader.ReadDouble(43364);
            DesignParameters.TubePitch = DesignParameters.TubePitchInput/EmbeddedDataReader.ReadDouble(43372);
            DesignParameters.FinThickness = DesignParameters.FinThicknessInput/EmbeddedDataReader.ReadDouble(43380);
            DesignParameters.FinSpacing = DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(43388);
            // A table factor times RowPitch times TubePitch, divided by a second table value and
            // raised to a table power.
            DesignParameters.EquivalentDiameter = Math.Pow(EmbeddedDataReader.ReadDouble(43396)*DesignParameters.RowPitch*DesignParameters.TubePitch/EmbeddedDataReader.ReadDouble(43404), EmbeddedDataReader.ReadDouble(43412));
            // These locals are declared ahead of the loops because several of them carry state
            // from one pass to the next, such as the flow and load secant memories and the load
            // bounds.
            ThermalCalculator calculator;
            double inletPressure,
            humidity,
            circuitType,
            targetTemperature,
            temperatureOffset,
            saturationTerm,
            ratioTerm,
            initialGuess,
            inletRatio,
            inletSeries,
            inverseRatio,
            finArea,
            totalArea,
            netArea,
            grossArea,
            flowFactor,
            finFactor,
            areaPerUnit,
            extendedArea,
            areaRatio,
            currentTemperature,
            secondTemperature,
            propertyValue,
            propertyInput;
            int propertyMode;
            double propertyA,
            propertyB,
            basePressure,
            entryEnthalpy,
            previousFlow,
            olderFlow,
            pressureError,
            previousError,
            fanPressure,
            pressureLoss;
            int flowIteration;
            double airFlow;
            bool fixedTransfer;
            List<double> heatFlowErrors,
            lengthHistory;
            double stepValue,
            exitEnthalpy,
            heatLoad;
            int iteration;
            double failureCount,
            limitTerm,
            upperLoad,
            lowerLoad,
            currentLoad,
            previousLoad,
            previousDeviation,
            stepLimit,
            localValue;
            MessageLog log;
            string logPath;
            double coveredArea,
            totalLength,
            dryArea,
            wetArea,
            totalSensible,
            pressureStep,
            stepSensible,
            stepLength,
            stepDryArea,
            stepWetArea,
            currentPressure,
            currentRatio,
            stepLoss;
            List<double> stepAreas,
            cumulativeAreas,
            cumulativeLengths;
            double firstStepArea,
            stepEnthalpy,
            stepPressure,
            segmentEnthalpy,
            previousPressure,
            previousRatio,
            enthalpyStep,
            outletTemperature,
            pressureIncrement,
            areaDeviation,
            derivative,
            pressureChange,
            exitQuality,
            meanQuality,
            upstreamTerm,
            downstreamTerm;
            // AreaRatio is set only for this FinType. For other fin types it keeps whatever value
            // DesignParameters already held.
            if (DesignParameters.FinType == EmbeddedDataReader.ReadInt32(43420))
            {
                double finAngle = DesignParameters.FinAngle/EmbeddedDataReader.ReadDouble(43424);
                // Math.Cos works in radians, so finAngle is used as radians. A cosine of zero
                // would make slantedPitch and the numerator infinite.
                double projectedPitch = Math.Cos(finAngle)*DesignParameters.FinPitch;
                double slantedPitch = DesignParameters.FinPitch/Math.Cos(finAngle);
                double denominator = EmbeddedDataReader.ReadDouble(43432)*DesignParameters.TubeCount;
                // The fin-depth terms use both the projected and the slanted pitch, and their sum
                // is divided by the cosine of WaveAngle before the table-weighted TubeCount term
                // is added.
                double numerator = EmbeddedDataReader.ReadDouble(43440)*DesignParameters.TubeCount+(EmbeddedDataReader.ReadDouble(43448)*DesignParameters.FinDepth*projectedPitch+EmbeddedDataReader.ReadDouble(43456)*DesignParameters.FinDepth*slantedPitch)/Math.Cos(DesignParameters.WaveAngle);
                DesignParameters.AreaRatio = Math.Pow(numerator/denominator, EmbeddedDataReader.ReadDouble(43464));
            }
            calculator = new ThermalCalculator();
            inletPressure = DesignParameters.InletPressure;
            humidity = DesignParameters.Humidity;
            circuitType = DesignParameters.CircuitType;
            targetTemperature = DesignParameters.TargetTemperature;
            temperatureOffset = DesignParameters.TemperatureOffset;
            // The saturation pressure at inletPressure is scaled by humidity over a table divisor.
            saturationTerm = calculator.ComputeSaturationPressure(inletPressure)*humidity/EmbeddedDataReader.ReadDouble(43472);
            // If saturationTerm equals ReferencePressure, the denominator is zero and ratioTerm
            // becomes infinite.
            ratioTerm = EmbeddedDataReader.ReadDouble(43480)*saturationTerm/(DesignParameters.ReferencePressure-saturationTerm);
            // A starting value that is linear in inletPressure, with ratioTerm weighting the table
            // coefficients. It only seeds the root search on the next line.
            initialGuess = ((EmbeddedDataReader.ReadDouble(43496)+EmbeddedDataReader.ReadDouble(43504)*ratioTerm)*inletPressure+ratioTerm*EmbeddedDataReader.ReadDouble(43512))*EmbeddedDataReader.ReadDouble(43520);
            // inletRatio, inletSeries and inverseRatio describe the inlet state. Every inner pass
            // restarts from inletRatio, and inverseRatio sets the first flowFactor.
            inletRatio = calculator.SolveIterativeRoot(initialGuess, DesignParameters.ReferencePressure);
            inletSeries = calculator.ComputeSeriesTerm(inletRatio, DesignParameters.ReferencePressure);
            inverseRatio = calculator.ComputeInverseRatio(inletPressure, inletRatio, DesignParameters.ReferencePressure);
            // When FinKind equals the first table value a table flag decides the branch; otherwise
            // FinKind is compared with a second table value.
            if (DesignParameters.FinKind == EmbeddedDataReader.ReadInt32(43528) ? EmbeddedDataReader.ReadInt32(43536) != 0 : DesignParameters.FinKind == EmbeddedDataReader.ReadInt32(43532))
            {
                // In this branch Efficiency is simply AdjustedTubeValue over TubeCount and
                // FinFactor is a table constant. OpenAreaRatio is not written, so it keeps its
                // earlier value.
                DesignParameters.Efficiency = DesignParameters.AdjustedTubeValue/DesignParameters.TubeCount;
                DesignParameters.FinFactor = EmbeddedDataReader.ReadDouble(43540);
            }
            else
            {
                // The face area RowPitch×TubePitch minus a table multiple of AdjustedTubeValue
                // raised to a table power, plus a term using the fin gap FinSpacing−FinThickness.
                // The sum is divided by FinSpacing×TubeCount and a table value.
                DesignParameters.Efficiency = (EmbeddedDataReader.ReadDouble(43548)*(DesignParameters.RowPitch*DesignParameters.TubePitch-EmbeddedDataReader.ReadDouble(43556)*Math.Pow(DesignParameters.AdjustedTubeValue, EmbeddedDataReader.ReadDouble(43564)))+(DesignParameters.FinSpacing-DesignParameters.FinThickness)*DesignParameters.AdjustedTubeValue*EmbeddedDataReader.ReadDouble(43572))/(DesignParameters.FinSpacing*DesignParameters.TubeCount*EmbeddedDataReader.ReadDouble(43580));
                DesignParameters.FinFactor = EmbeddedDataReader.ReadDouble(43588)*(DesignParameters.RowPitch*DesignParameters.TubePitch-EmbeddedDataReader.ReadDouble(43596)*Math.Pow(DesignParameters.AdjustedTubeValue, EmbeddedDataReader.ReadDouble(43604)))/(DesignParameters.FinSpacing*DesignParameters.TubeCount*EmbeddedDataReader.ReadDouble(43612));
                // The free-gap fraction between fins times the free fraction between tubes. For
                // example, FinSpacing 2 and FinThickness 0.2 give 0.9, TubePitch 25 and
                // AdjustedTubeValue 10 give 0.6, and the product is 0.54.
                DesignParameters.OpenAreaRatio = (DesignParameters.FinSpacing-DesignParameters.FinThickness)/DesignParameters.FinSpacing*(DesignParameters.TubePitch-DesignParameters.AdjustedTubeValue)/DesignParameters.TubePitch;
            }
            // By operator precedence this is (FinHeight/TubePitch)×FinLength minus
            // TubesPerRow×OuterDiameter/table. For example, FinHeight 0.5, TubePitch 0.025 and
            // FinLength 1 give 20 before the subtraction.
            finArea = DesignParameters.FinHeight/DesignParameters.TubePitch*DesignParameters.FinLength-DesignParameters.TubesPerRow*DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(43620);
            totalArea = finArea*EmbeddedDataReader.ReadDouble(43628)*DesignParameters.TubeCount;
            // HeatRate is fixed here from totalArea and Efficiency. After the march it is compared
            // with PreviousHeatRate to form ErrorMargin.
            DesignParameters.HeatRate = totalArea*DesignParameters.Efficiency;
            // netArea is the area target of the inner loop: areaDeviation measures how far
            // coveredArea falls short of it or passes it. It shrinks as Quality grows, before the
            // table offset.
            netArea = totalArea/DesignParameters.UnitScale*(EmbeddedDataReader.ReadDouble(43636)-DesignParameters.Quality);
            grossArea = totalArea/DesignParameters.UnitScale;
            // The incoming Quality is saved here because the end of the method overwrites Quality.
            DesignParameters.InitialQuality = DesignParameters.Quality;
            // First flowFactor, computed from the inlet inverseRatio. The outer loop recomputes it
            // from InletMoisture in each flow branch; if no branch runs, this value stays in use.
            flowFactor = DesignParameters.MassFlow*DesignParameters.FinHeight/inverseRatio/DesignParameters.UnitScale;
            finFactor = DesignParameters.FinLength/DesignParameters.UnitScale*(DesignParameters.CoilWidth/EmbeddedDataReader.ReadDouble(43644)/DesignParameters.TubePitch)-EmbeddedDataReader.ReadDouble(43652)-DesignParameters.TubesPerRow/DesignParameters.UnitScale;
            areaPerUnit = finArea/DesignParameters.UnitScale;
            // With areaPerUnit 2, finFactor 0.1, RowCount 4 and TubeCount 5, extendedArea is
            // 2+0.1×20 = 4 and areaRatio is 2. areaRatio is passed unchanged to every step call.
            extendedArea = areaPerUnit+finFactor*DesignParameters.RowCount*DesignParameters.TubeCount;
            areaRatio = extendedArea/areaPerUnit;
            // These are seeds only. Every CalculateProperties call takes propertyA and propertyB
            // by ref, so the values left by one call become the inputs of the next.
            propertyA = EmbeddedDataReader.ReadDouble(43696);
            propertyB = EmbeddedDataReader.ReadDouble(43704);
            // If SaturationTemperature equals a table value, a table flag decides; otherwise the
            // test is FirstTemperature against a table value. When true, FirstTemperature is
            // derived from saturation properties and stored back.
            if (DesignParameters.SaturationTemperature == EmbeddedDataReader.ReadDouble(43736) ? EmbeddedDataReader.ReadInt32(43752) != 0 : DesignParameters.FirstTemperature == EmbeddedDataReader.ReadDouble(43744))
            {
                propertyValue = DesignParameters.SaturationTemperature;
                propertyInput = EmbeddedDataReader.ReadDouble(43756);
                propertyMode = EmbeddedDataReader.ReadInt32(43764);
                // Here the code supplies propertyValue and reads propertyInput back. Elsewhere it
                // supplies propertyInput and reads propertyValue, so the mode decides which ref
                // argument the caller treats as the result.
                DesignParameters.Equations.CalculateProperties(propertyMode, ref propertyInput, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
                if (errorMessage != "")
                    return;
                // AbsoluteOffset is added back because the property routine works on temperatures
                // with that offset removed, as the inputs built elsewhere in this method show.
                firstTemperature = propertyInput+DesignParameters.Equations.Coefficient22+DesignParameters.AbsoluteOffset;
                DesignParameters.FirstTemperature = firstTemperature;
            }
            currentTemperature = firstTemperature;
            // circuitType is added to currentTemperature to give secondTemperature. Later branches
            // compare circuitType with table thresholds to pick the step method and the property
            // source.
            secondTemperature = currentTemperature+circuitType;
            DesignParameters.SecondTemperature = secondTemperature;
            propertyValue = EmbeddedDataReader.ReadDouble(43768);
            propertyInput = currentTemperature-DesignParameters.AbsoluteOffset;
            propertyMode = EmbeddedDataReader.ReadInt32(43776);
            propertyA = EmbeddedDataReader.ReadDouble(43780);
            propertyB = EmbeddedDataReader.ReadDouble(43788);
            // Properties at currentTemperature; propertyValue comes back as the base pressure of
            // the march.
            DesignParameters.Equations.CalculateProperties(propertyMode, ref propertyInput, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
            if (errorMessage != "")
                return;
            // basePressure is fixed for the whole call. Each pass adds pressureStep to it, and
            // pressureChange is measured from it.
            basePressure = propertyValue;
            DesignParameters.EntryPressure = propertyValue;
            DesignParameters.SaturationTemperature = propertyValue;
            DesignParameters.GlideValue = DesignParameters.Equations.Coefficient22;
            // This reduces to Coefficient08 plus Coefficient17 times circuitType. For example, 400
            // + 1.2×5 gives 406. entryEnthalpy fixes the upper end of the enthalpy range used by
            // heatLoad.
            entryEnthalpy = DesignParameters.Equations.Coefficient08+DesignParameters.Equations.Coefficient17*(secondTemperature-currentTemperature);
            DesignParameters.EntryEnthalpy = entryEnthalpy;
            // These are the secant memory for airFlow: the last two trial flows and the pressure
            // error at the older one. They persist across passes of the outer loop.
            previousFlow = EmbeddedDataReader.ReadDouble(43804);
            olderFlow = EmbeddedDataReader.ReadDouble(43812);
            previousError = EmbeddedDataReader.ReadDouble(43828);
            flowIteration = EmbeddedDataReader.ReadInt32(43852);
            airFlow = EmbeddedDataReader.ReadDouble(43856);
            // For higher exchange modes, airFlow starts from the sum of MaximumFlow and
            // MinimumFlow divided by two table values and scaled by FlowScale, and the
            // flow-iteration counter starts from its own table value.
            if (DesignParameters.ExchangeMode > EmbeddedDataReader.ReadDouble(43864))
            {
                airFlow = (DesignParameters.MaximumFlow+DesignParameters.MinimumFlow)/EmbeddedDataReader.ReadDouble(43872)/EmbeddedDataReader.ReadDouble(43880)*DesignParameters.FlowScale;
                flowIteration = EmbeddedDataReader.ReadInt32(43888);
            }
            // fixedTransfer picks the HeatTransfer-driven branch below. One fan-matching branch
            // sets it again before repeating the outer loop.
            fixedTransfer = EmbeddedDataReader.ReadInt32(43892) != 0;
            // These histories are created once, outside the outer loop, so they collect one entry
            // per outer pass for the heat-flow stall test.
            heatFlowErrors = new List<double>();
            lengthHistory = new List<double>();
            // Outer loop. It runs once and ends at the closing break unless a continue in the
            // fan-matching or heat-flow checks repeats it; every other break leaves it with
            // errorMessage set.
            while (true)
            {
                // If ExchangeMode equals the first table value a table flag decides; otherwise a
                // fixedTransfer flag picks a second table flag; otherwise ExchangeMode is compared
                // with a second table value. This branch drives everything from airFlow.
                if (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(43896) ? EmbeddedDataReader.ReadInt32(43916) != 0 : fixedTransfer ? EmbeddedDataReader.ReadInt32(43912) != 0 : DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(43904))
                {
                    // Since MassFlow is airFlow/FinHeight, HeatFlow reduces to airFlow times a
                    // table factor and HeatTransfer to airFlow times SpecificHeat.
                    DesignParameters.MassFlow = airFlow/DesignParameters.FinHeight;
                    DesignParameters.HeatFlow = DesignParameters.MassFlow*DesignParameters.FinHeight*EmbeddedDataReader.ReadDouble(43920);
                    DesignParameters.HeatTransfer = DesignParameters.MassFlow*DesignParameters.FinHeight*DesignParameters.SpecificHeat;
                    // flowFactor is recomputed with InletMoisture rather than the inletRatio used
                    // before the loop, so it follows the latest MassFlow.
                    flowFactor = DesignParameters.MassFlow*DesignParameters.FinHeight/calculator.ComputeInverseRatio(DesignParameters.InletPressure, DesignParameters.InletMoisture, DesignParameters.ReferencePressure)/DesignParameters.UnitScale;
                }
                else
                if (fixedTransfer)
                {
                    // The reverse direction: HeatFlow comes from a fixed HeatTransfer and
                    // SpecificHeat, and MassFlow is then derived from HeatFlow.
                    DesignParameters.HeatFlow = DesignParameters.HeatTransfer*EmbeddedDataReader.ReadDouble(43928)/DesignParameters.SpecificHeat;
                    DesignParameters.MassFlow = DesignParameters.HeatFlow/EmbeddedDataReader.ReadDouble(43936)/DesignParameters.FinHeight;
                    // As in every ComputePressureLoss and state call in this method,
                    // FinSpacingInput, OuterDiameter, CollarHeight and SurfaceFactor are passed
                    // divided by table values.
                    calculator.ComputePressureLoss(EmbeddedDataReader.ReadDouble(43944), DesignParameters.InletPressure, DesignParameters.InletMoisture, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(43952), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(43960), DesignParameters.FinMaterial, DesignParameters.FinKind, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(43968), DesignParameters.SurfaceFactor/EmbeddedDataReader.ReadDouble(43976), EmbeddedDataReader.ReadDouble(43984), EmbeddedDataReader.ReadDouble(43992), out pressureLoss);
                    flowFactor = DesignParameters.MassFlow*DesignParameters.FinHeight/calculator.ComputeInverseRatio(DesignParameters.InletPressure, DesignParameters.InletMoisture, DesignParameters.ReferencePressure)/DesignParameters.UnitScale;
                }
                else
                if ((DesignParameters.TargetHeatFlow == EmbeddedDataReader.ReadDouble(44000)?1:0) == EmbeddedDataReader.ReadInt32(44008))
                {
                    if (DesignParameters.HeatFlow == EmbeddedDataReader.ReadDouble(44012))
                    {
                        DesignParameters.HeatFlow = DesignParameters.TargetHeatFlow;
                    }
                    else
                    {
                        DesignParameters.HeatFlow += DesignParameters.TargetHeatFlow-DesignParameters.ComputedHeatFlow;
                    }
                    DesignParameters.MassFlow = DesignParameters.HeatFlow/DesignParameters.FinHeight/EmbeddedDataReader.ReadDouble(44020);
                    DesignParameters.HeatTransfer = DesignParameters.MassFlow*DesignParameters.FinHeight*DesignParameters.SpecificHeat;
                    flowFactor = DesignParameters.MassFlow*DesignParameters.FinHeight/calculator.ComputeInverseRatio(DesignParameters.InletPressure, DesignParameters.InletMoisture, DesignParameters.ReferencePressure)/DesignParameters.UnitScale;
                }
                // Entry-side properties. Below the circuitType threshold they come from a table
                // input at SaturationTemperature and are read from Coefficient fields; otherwise
                // they come from SecondTemperature and read from propertyB, propertyA and other
                // Coefficient fields.
                if (circuitType < EmbeddedDataReader.ReadDouble(44028))
                {
                    propertyMode = EmbeddedDataReader.ReadInt32(44036);
                    propertyInput = EmbeddedDataReader.ReadDouble(44040);
                    propertyValue = DesignParameters.SaturationTemperature;
                    DesignParameters.Equations.CalculateProperties(propertyMode, ref propertyInput, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
                    DesignParameters.EntryEnthalpy = DesignParameters.Equations.Coefficient08;
                    DesignParameters.ThermalProperty = DesignParameters.Equations.Coefficient15;
                    DesignParameters.FluidPropertyA = DesignParameters.Equations.Coefficient21;
                    DesignParameters.FluidPropertyB = DesignParameters.Equations.Coefficient19;
                }
                else
                {
                    propertyMode = EmbeddedDataReader.ReadInt32(44048);
                    propertyInput = DesignParameters.SecondTemperature-DesignParameters.AbsoluteOffset;
                    propertyValue = DesignParameters.SaturationTemperature;
                    DesignParameters.Equations.CalculateProperties(propertyMode, ref propertyInput, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
                    DesignParameters.EntryEnthalpy = propertyB;
                    DesignParameters.ThermalProperty = propertyA;
                    DesignParameters.FluidPropertyA = DesignParameters.Equations.Coefficient04;
                    DesignParameters.FluidPropertyB = DesignParameters.Equations.Coefficient03;
                }
                // Errors from the entry-side calls are checked only here. On failure the whole
                // block is skipped and the closing break leaves the outer loop with errorMessage
                // set.
                if (!(errorMessage != ""))
                {
                    // Exit-side properties, chosen by the same circuitType threshold. In each
                    // branch ExitPropertyRatio is the product of two coefficients divided by a
                    // third.
                    if (circuitType < EmbeddedDataReader.ReadDouble(44084))
                    {
                        propertyMode = EmbeddedDataReader.ReadInt32(44092);
                        propertyInput = EmbeddedDataReader.ReadDouble(44096);
                        propertyValue = DesignParameters.SaturationTemperature;
                        DesignParameters.Equations.CalculateProperties(propertyMode, ref propertyInput, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
                        DesignParameters.ExitPropertyA = DesignParameters.Equations.Coefficient15;
                        DesignParameters.ExitPropertyB = DesignParameters.Equations.Coefficient21;
                        DesignParameters.ExitPropertyC = DesignParameters.Equations.Coefficient19;
                        DesignParameters.ExitPropertyRatio = DesignParameters.Equations.Coefficient17*DesignParameters.Equations.Coefficient21/DesignParameters.Equations.Coefficient19;
                    }
                    else
                    {
                        propertyMode = EmbeddedDataReader.ReadInt32(44104);
                        propertyInput = DesignParameters.SecondTemperature-DesignParameters.AbsoluteOffset;
                        propertyValue = DesignParameters.SaturationTemperature;
                        DesignParameters.Equations.CalculateProperties(propertyMode, ref propertyInput, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
                        DesignParameters.ExitPropertyA = propertyA;
                        DesignParameters.ExitPropertyB = DesignParameters.Equations.Coefficient04;
                        DesignParameters.ExitPropertyC = DesignParameters.Equations.Coefficient03;
                        DesignParameters.ExitPropertyRatio = DesignParameters.Equations.Coefficient02*DesignParameters.Equations.Coefficient04/DesignParameters.Equations.Coefficient03;
                    }
                    if (errorMessage != "")
                    {
                        break;
                    }
                    // usePreset is switched on only for the fluid code matched here, a
                    // FirstTemperature that differs from a table value, and a test of
                    // SaturationTemperature against a table value that matches a table flag. Any
                    // other fluid gets a table flag.
                    int usePreset;
                    if ((DesignParameters.FluidCode == StringTable.ReadInternedString(3071))&&DesignParameters.FirstTemperature != EmbeddedDataReader.ReadDouble(44116))
                        usePreset = (DesignParameters.SaturationTemperature == EmbeddedDataReader.ReadDouble(44124)?1:0) == EmbeddedDataReader.ReadInt32(44132)?1:0;
                    else
                        usePreset = EmbeddedDataReader.ReadInt32(44136);
                    if (usePreset != 0)
                        exitEnthalpy = DesignParameters.PresetEnthalpy;
                    else
                    {
                        // exitEnthalpy is taken from properties at targetTemperature, with
                        // AbsoluteOffset removed.
                        propertyMode = EmbeddedDataReader.ReadInt32(44140);
                        propertyInput = targetTemperature-DesignParameters.AbsoluteOffset;
                        // propertyValue is set here once. The offset call below reuses whatever
                        // this call leaves in it.
                        propertyValue = EmbeddedDataReader.ReadDouble(44144);
                        DesignParameters.Equations.CalculateProperties(propertyMode, ref propertyInput, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
                        if (errorMessage != "")
                        {
                            break;
                        }
                        exitEnthalpy = DesignParameters.Equations.Coefficient07;
                        // When temperatureOffset is above a table threshold, exitEnthalpy is taken
                        // instead from properties at targetTemperature−temperatureOffset, read
                        // from propertyB.
                        if (temperatureOffset > EmbeddedDataReader.ReadDouble(44152))
                        {
                            double offsetTemperature = targetTemperature-temperatureOffset-DesignParameters.AbsoluteOffset;
                            propertyMode = EmbeddedDataReader.ReadInt32(44160);
                            // offsetTemperature goes in by ref, so the call may change this local
                            // copy, but it is not read afterwards.
                            DesignParameters.Equations.CalculateProperties(propertyMode, ref offsetTemperature, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
                            if (errorMessage != "")
                            {
                                break;
                            }
                            exitEnthalpy = propertyB;
                        }
                    }
                    // First heatLoad estimate: flowFactor times two table factors times
                    // inletPressure−currentTemperature, divided by a table value and by
                    // entryEnthalpy−exitEnthalpy. If the two enthalpies are equal, both this and
                    // upperLoad become infinite.
                    heatLoad = flowFactor*EmbeddedDataReader.ReadDouble(44164)*EmbeddedDataReader.ReadDouble(44172)*(inletPressure-currentTemperature)/EmbeddedDataReader.ReadDouble(44180)/(entryEnthalpy-exitEnthalpy);
                    // useAlternateMode is not a local, so this assignment and the later ones
                    // change instance state that persists beyond this call.
                    useAlternateMode = EmbeddedDataReader.ReadInt32(44188) != 0;
                    // The iteration counter, failure count, load bounds and secant memory are
                    // reset on each outer pass, so every flow setting starts its area search
                    // afresh.
                    iteration = EmbeddedDataReader.ReadInt32(44192);
                    failureCount = EmbeddedDataReader.ReadDouble(44196);
                    // limitTerm is the series term at currentTemperature minus Coefficient22,
                    // combined by Math.Min with a ratioTerm-based value. upperLoad is
                    // the load that would move inletSeries down to it.
                    limitTerm = Math.Min(calculator.ComputeSeriesTerm(currentTemperature-DesignParameters.Equations.Coefficient22, DesignParameters.ReferencePressure), ((EmbeddedDataReader.ReadDouble(44204)+EmbeddedDataReader.ReadDouble(44212)*ratioTerm)*currentTemperature+ratioTerm*EmbeddedDataReader.ReadDouble(44220))*EmbeddedDataReader.ReadDouble(44228));
                    upperLoad = flowFactor*(inletSeries-limitTerm)/(entryEnthalpy-exitEnthalpy);
                    // lowerLoad starts from a table value and rises only through the bracket
                    // updates, while upperLoad starts from the physical limit above and can only
                    // fall.
                    lowerLoad = EmbeddedDataReader.ReadDouble(44236);
                    stepValue = EmbeddedDataReader.ReadDouble(44244);
                    currentLoad = EmbeddedDataReader.ReadDouble(44252);
                    previousLoad = EmbeddedDataReader.ReadDouble(44260);
                    previousDeviation = EmbeddedDataReader.ReadDouble(44268);
                    stepLimit = EmbeddedDataReader.ReadDouble(44276);
                    localValue = EmbeddedDataReader.ReadDouble(44284);
                    log = new MessageLog();
                    logPath = StringTable.ReadInternedString(3078);
                    // The log file is deleted and its header rewritten on every outer pass, so the
                    // file holds only the rows of the latest outer pass.
                    if (File.Exists(logPath))
                        File.Delete(logPath);
                    // Twenty header messages, matching the twenty values written per segment row
                    // below.
                    log.AddMessage(StringTable.ReadInternedString(1969));
                    log.AddMessage(StringTable.ReadInternedString(1974));
                    log.AddMessage(StringTable.ReadInternedString(3127));
                    log.AddMessage(StringTable.ReadInternedString(3136));
                    log.AddMessage(StringTable.ReadInternedString(3145));
                    log.AddMessage(StringTable.ReadInternedString(3154));
                    log.AddMessage(StringTable.ReadInternedString(1995));
                    log.AddMessage(StringTable.ReadInternedString(2006));
                    log.AddMessage(StringTable.ReadInternedString(2017));
                    log.AddMessage(StringTable.ReadInternedString(2028));
                    log.AddMessage(StringTable.ReadInternedString(3163));
                    log.AddMessage(StringTable.ReadInternedString(2094));
                    log.AddMessage(StringTable.ReadInternedString(2101));
                    log.AddMessage(StringTable.ReadInternedString(2110));
                    log.AddMessage(StringTable.ReadInternedString(2119));
                    log.AddMessage(StringTable.ReadInternedString(2126));
                    log.AddMessage(StringTable.ReadInternedString(2133));
                    log.AddMessage(StringTable.ReadInternedString(2138));
                    log.AddMessage(StringTable.ReadInternedString(3170));
                    log.AddMessage(StringTable.ReadInternedString(3181));
                    log.Configure(logPath, EmbeddedDataReader.ReadInt32(44292) != 0);
                    // Inner loop. Each pass marches the whole section at the current heatLoad. It
                    // ends when the area matches, when the load change stalls, or when failures
                    // exceed their limit; a failed segment restarts it with a reduced load.
                    while (true)
                    {
                        // Every pass restarts from firstTemperature, the inlet pressure and ratio,
                        // and zeroed accumulators, so a pass depends only on heatLoad and on state
                        // the called methods keep.
                        currentTemperature = firstTemperature;
                        // The increment is undone when a segment failure restarts the pass, so
                        // iteration counts only passes that were not restarted.
                        iteration += EmbeddedDataReader.ReadInt32(44304);
                        // No code in this method's segment loop writes StepStatus, so any failure
                        // value seen there comes from the calls the loop makes.
                        DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(44308);
                        coveredArea = EmbeddedDataReader.ReadDouble(44316);
                        totalLength = EmbeddedDataReader.ReadDouble(44324);
                        dryArea = EmbeddedDataReader.ReadDouble(44332);
                        wetArea = EmbeddedDataReader.ReadDouble(44340);
                        totalSensible = EmbeddedDataReader.ReadDouble(44348);
                        pressureStep = EmbeddedDataReader.ReadDouble(44356);
                        stepSensible = EmbeddedDataReader.ReadDouble(44364);
                        stepLength = EmbeddedDataReader.ReadDouble(44372);
                        stepDryArea = EmbeddedDataReader.ReadDouble(44380);
                        stepWetArea = EmbeddedDataReader.ReadDouble(44388);
                        currentPressure = inletPressure;
                        currentRatio = inletRatio;
                        DesignParameters.PressureLoss = EmbeddedDataReader.ReadDouble(44396);
                        DesignParameters.FrictionLoss = EmbeddedDataReader.ReadDouble(44404);
                        DesignParameters.TemperatureDrop = EmbeddedDataReader.ReadDouble(44412);
                        stepLoss = EmbeddedDataReader.ReadDouble(44420);
                        // The three lists are rebuilt each pass and grow together, one entry for
                        // the first step and one per segment, so one index refers to the same step
                        // in all three.
                        stepAreas = new List<double>();
                        cumulativeAreas = new List<double>();
                        cumulativeLengths = new List<double>();
                        // Above the circuitType threshold, AdvanceStep marches the first step and
                        // updates basePressure, pressureStep, the current state and the step areas
                        // by ref. Otherwise only CurrentQuality is computed, and the step values
                        // keep their table reset values.
                        if (circuitType > EmbeddedDataReader.ReadDouble(44428))
                        {
                            AdvanceStep(currentTemperature, secondTemperature, ref basePressure, ref pressureStep, inletPressure, inletRatio, ref currentPressure, ref currentRatio, heatLoad, flowFactor, ref stepWetArea, ref stepDryArea, ref stepLength, ref stepSensible, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(44436), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(44444), DesignParameters.FinMaterial, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(44452), DesignParameters.SurfaceFactor/EmbeddedDataReader.ReadDouble(44460), stepLimit, ref localValue, areaRatio, ref parsedLimit, ref stepValue, ref stepLoss, finArea, out errorCode, out errorMessage, out DesignParameters.CurrentQuality);
                            if (errorMessage != "")
                                return;
                        }
                        else
                        {
                            // CalculationMethod picks one of three state routines. Each writes
                            // only CurrentQuality here.
                            if (DesignParameters.CalculationMethod == EmbeddedDataReader.ReadInt32(44468))
                                calculator.ComputeDetailedState(inletPressure, inletRatio, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(44472), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(44480), DesignParameters.FinMaterial, DesignParameters.FinKind, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(44488), DesignParameters.SurfaceFactor, out DesignParameters.CurrentQuality);
                            else
                            if (DesignParameters.CalculationMethod == EmbeddedDataReader.ReadInt32(44496))
                                calculator.ComputeTransitionA(inletPressure, inletRatio, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(44500), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(44508), DesignParameters.FinMaterial, DesignParameters.FinKind, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(44516), DesignParameters.SurfaceFactor, out DesignParameters.CurrentQuality);
                            else
                                calculator.ComputeTransitionB(inletPressure, inletRatio, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(44524), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(44532), DesignParameters.FinMaterial, DesignParameters.FinKind, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(44540), DesignParameters.SurfaceFactor, out DesignParameters.CurrentQuality);
                        }
                        // firstStepArea keeps the first step's area for FirstStepArea at the end,
                        // since the step variables are reused by each segment.
                        firstStepArea = stepDryArea+stepWetArea;
                        totalLength += stepLength;
                        totalSensible += stepSensible;
                        coveredArea += stepDryArea+stepWetArea;
                        dryArea += stepDryArea;
                        wetArea += stepWetArea;
                        stepAreas.Add(firstStepArea);
                        cumulativeAreas.Add(coveredArea);
                        // Lengths are stored scaled by UnitScale and a table divisor, in the form
                        // compared with LengthLimit when Quality is interpolated.
                        cumulativeLengths.Add(totalLength*DesignParameters.UnitScale/EmbeddedDataReader.ReadDouble(44548));
                        DesignParameters.PressureLoss += stepLoss;
                        // FirstPassLoss keeps the loss after the first step only. PressureLoss
                        // keeps growing with each segment.
                        DesignParameters.FirstPassLoss = DesignParameters.PressureLoss;
                        propertyMode = EmbeddedDataReader.ReadInt32(44556);
                        propertyInput = EmbeddedDataReader.ReadDouble(44560);
                        // Properties at basePressure+pressureStep. The saturation temperature
                        // comes back in propertyInput.
                        propertyValue = basePressure+pressureStep;
                        DesignParameters.Equations.CalculateProperties(propertyMode, ref propertyInput, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
                        if (errorMessage != "")
                            return;
                        DesignParameters.OutletTemperature = propertyInput+DesignParameters.AbsoluteOffset+DesignParameters.Equations.Coefficient22;
                        DesignParameters.EntryPressure = propertyValue;
                        DesignParameters.OutletEnthalpy = DesignParameters.Equations.Coefficient08;
                        DesignParameters.OutletProperty = DesignParameters.Equations.Coefficient15;
                        DesignParameters.PressureStep = pressureStep;
                        // stepEnthalpy is the starting enthalpy for the segments, and stepPressure
                        // the pressure that grows by pressureIncrement after each segment.
                        stepEnthalpy = DesignParameters.Equations.Coefficient08;
                        stepPressure = basePressure+pressureStep;
                        segmentEnthalpy = stepEnthalpy;
                        previousPressure = currentPressure;
                        previousRatio = currentRatio;
                        // When the inverted circuitType test matches a table flag, the segments
                        // start from entryEnthalpy instead of the value just computed.
                        if ((!(circuitType <= EmbeddedDataReader.ReadDouble(44568))?1:0) == EmbeddedDataReader.ReadInt32(44576))
                        {
                            segmentEnthalpy = entryEnthalpy;
                        }
                        // The enthalpy range is split evenly over SegmentCount segments. For
                        // example, 420 down to 250 over 10 segments gives 17 per segment. A
                        // SegmentCount of zero makes the step infinite or NaN.
                        enthalpyStep = (stepEnthalpy-exitEnthalpy)/DesignParameters.SegmentCount;
                        outletTemperature = EmbeddedDataReader.ReadDouble(44580);
                        pressureIncrement = EmbeddedDataReader.ReadDouble(44588);
                        // A break inside the for loop leaves only that loop. These flags carry the
                        // decision out so the while loop can stop or restart.
                        bool restartPass = false;
                        bool abandonPass = false;
                        // Start, step and the continue condition all come from the table. The loop
                        // runs while the test of segment against SegmentCount matches a table
                        // flag.
                        for (int segment = EmbeddedDataReader.ReadInt32(44596); (segment > DesignParameters.SegmentCount?1:0) == EmbeddedDataReader.ReadInt32(44832); segment += EmbeddedDataReader.ReadInt32(44828))
                        {
                            // segmentLoss is reset for each segment and filled by TraceTrajectory
                            // through ref.
                            double nextEnthalpy = segmentEnthalpy-enthalpyStep, segmentLoss = EmbeddedDataReader.ReadDouble(44600);
                            // TraceTrajectory moves one segment from segmentEnthalpy down to
                            // nextEnthalpy. It updates the state, the step areas and length,
                            // outletTemperature, pressureIncrement and segmentLoss by ref.
                            TraceTrajectory(segment, segmentEnthalpy, nextEnthalpy, currentTemperature, stepPressure, previousPressure, previousRatio, ref currentPressure, ref currentRatio, heatLoad, flowFactor, ref stepWetArea, ref stepDryArea, ref stepLength, ref stepSensible, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(44608), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(44616), DesignParameters.FinMaterial, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(44624), DesignParameters.SurfaceFactor/EmbeddedDataReader.ReadDouble(44632), areaRatio, ref DesignParameters.CurrentQuality, ref localValue, ref parsedLimit, ref outletTemperature, ref pressureIncrement, ref segmentLoss, finArea, out errorCode, out errorMessage);
                            if (errorMessage != "")
                                return;
                            // localValue is recorded for one table-chosen segment and for the last
                            // segment.
                            if (segment == EmbeddedDataReader.ReadInt32(44640))
                            {
                                DesignParameters.FirstSegmentValue = localValue;
                            }
                            if (segment == DesignParameters.SegmentCount)
                            {
                                DesignParameters.LastSegmentValue = localValue;
                            }
                            totalLength += stepLength;
                            totalSensible += stepSensible;
                            coveredArea = coveredArea+stepDryArea+stepWetArea;
                            dryArea += stepDryArea;
                            wetArea += stepWetArea;
                            DesignParameters.PressureLoss += segmentLoss;
                            // Segment losses go into both totals. FrictionLoss therefore lacks the
                            // first-step loss that PressureLoss holds.
                            DesignParameters.FrictionLoss += segmentLoss;
                            DesignParameters.TemperatureDrop += pressureIncrement;
                            stepAreas.Add(stepDryArea+stepWetArea);
                            cumulativeAreas.Add(coveredArea);
                            cumulativeLengths.Add(totalLength*DesignParameters.UnitScale/EmbeddedDataReader.ReadDouble(44644));
                            // A new MessageLog per segment holds one row: iteration, segment, then
                            // eighteen values, each rounded to its own table-set number of digits
                            // and passed to Configure with logPath.
                            log = new MessageLog();
                            log.AddMessage(iteration.ToString());
                            log.AddMessage(segment.ToString());
                            double roundedValue = Math.Round(nextEnthalpy, EmbeddedDataReader.ReadInt32(44692));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(segmentEnthalpy, EmbeddedDataReader.ReadInt32(44696));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(outletTemperature, EmbeddedDataReader.ReadInt32(44700));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(currentTemperature, EmbeddedDataReader.ReadInt32(44704));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(previousPressure, EmbeddedDataReader.ReadInt32(44708));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(previousRatio, EmbeddedDataReader.ReadInt32(44712));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(currentPressure, EmbeddedDataReader.ReadInt32(44716));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(currentRatio, EmbeddedDataReader.ReadInt32(44720));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(heatLoad, EmbeddedDataReader.ReadInt32(44724));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(flowFactor, EmbeddedDataReader.ReadInt32(44728));
                            log.AddMessage(roundedValue.ToString());
                            // This area column and the wet and dry columns log the running totals
                            // plus the current step's areas.
                            roundedValue = Math.Round(coveredArea+stepDryArea+stepWetArea, EmbeddedDataReader.ReadInt32(44732));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(totalLength, EmbeddedDataReader.ReadInt32(44736));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(stepWetArea, EmbeddedDataReader.ReadInt32(44740));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(stepDryArea, EmbeddedDataReader.ReadInt32(44744));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(wetArea+stepWetArea, EmbeddedDataReader.ReadInt32(44748));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(dryArea+stepDryArea, EmbeddedDataReader.ReadInt32(44752));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(DesignParameters.CurrentQuality, EmbeddedDataReader.ReadInt32(44756));
                            log.AddMessage(roundedValue.ToString());
                            roundedValue = Math.Round(localValue, EmbeddedDataReader.ReadInt32(44760));
                            log.AddMessage(roundedValue.ToString());
                            log.Configure(logPath, EmbeddedDataReader.ReadInt32(44764) != 0);
                            // On a failed segment the pass is abandoned. The failure is counted,
                            // upperLoad is lowered to the load that failed, lowerLoad is reset,
                            // and the load is cut before the restart.
                            if (DesignParameters.StepStatus == EmbeddedDataReader.ReadDouble(44768))
                            {
                                failureCount += EmbeddedDataReader.ReadDouble(44776);
                                if (heatLoad < upperLoad)
                                {
                                    upperLoad = heatLoad;
                                }
                                lowerLoad = EmbeddedDataReader.ReadDouble(44784);
                                // Past the failure limit the pass ends with an error message. The
                                // code after the loop still writes results from the partial march.
                                if (failureCount > EmbeddedDataReader.ReadDouble(44792))
                                {
                                    errorMessage = StringTable.ReadInternedString(2300);
                                    abandonPass = true;
                                    break;
                                }
                                // The cut depends on how far the march got. The table power of
                                // (segment minus a table offset)/SegmentCount multiplies heatLoad,
                                // and a table minimum keeps the factor from falling below it.
                                heatLoad *= Math.Max(EmbeddedDataReader.ReadDouble(44800), Math.Pow((Convert.ToDouble(segment)-EmbeddedDataReader.ReadSingle(44808))/DesignParameters.SegmentCount, EmbeddedDataReader.ReadDouble(44812)));
                                useAlternateMode = EmbeddedDataReader.ReadInt32(44820) != 0;
                                iteration -= EmbeddedDataReader.ReadInt32(44824);
                                restartPass = true;
                                break;
                            }
                            // The next segment starts where this one ended, in enthalpy, pressure,
                            // state and temperature.
                            segmentEnthalpy = nextEnthalpy;
                            stepPressure += pressureIncrement;
                            previousPressure = currentPressure;
                            previousRatio = currentRatio;
                            currentTemperature = outletTemperature;
                        }
                        if (abandonPass)
                            break;
                        if (restartPass)
                            continue;
                        // The same failure limit is checked once more after a full march.
                        if (failureCount > EmbeddedDataReader.ReadDouble(44836))
                        {
                            errorMessage = StringTable.ReadInternedString(2300);
                            break;
                        }
                        // Outlet state of the latest full march. It is kept even if the load
                        // search stops without converging.
                        entryState = currentPressure;
                        exitState = currentRatio;
                        // Relative shortfall of coveredArea against netArea, times a table factor.
                        // netArea 10 and coveredArea 9 give 0.1 times the factor; the value turns
                        // negative once the march covers more than netArea.
                        areaDeviation = (netArea-coveredArea)/netArea*EmbeddedDataReader.ReadDouble(44844);
                        // A deviation above the threshold raises lowerLoad to heatLoad when
                        // heatLoad is higher; otherwise a table flag decides. The upperLoad update
                        // below mirrors this for deviations under the threshold.
                        if (!(areaDeviation > EmbeddedDataReader.ReadDouble(44852)) ? EmbeddedDataReader.ReadInt32(44860) != 0 : lowerLoad < heatLoad)
                        {
                            lowerLoad = heatLoad;
                        }
                        if (!(areaDeviation < EmbeddedDataReader.ReadDouble(44864)) ? EmbeddedDataReader.ReadInt32(44872) != 0 : upperLoad > heatLoad)
                        {
                            upperLoad = heatLoad;
                        }
                        // Converged when Math.Abs of the deviation is within the table
                        // tolerance.
                        if ((!(Math.Abs(areaDeviation) <= EmbeddedDataReader.ReadDouble(44876))?1:0) == EmbeddedDataReader.ReadInt32(44884))
                        {
                            break;
                        }
                        // When iteration equals a table value there is no earlier pass to form a
                        // secant with, so the load is only scaled by one of two table factors,
                        // depending on the sign test of the deviation.
                        if (iteration == EmbeddedDataReader.ReadInt32(44888))
                        {
                            currentLoad = heatLoad;
                            if (areaDeviation > EmbeddedDataReader.ReadDouble(44892))
                            {
                                heatLoad *= EmbeddedDataReader.ReadDouble(44900);
                            }
                            if (areaDeviation < EmbeddedDataReader.ReadDouble(44908))
                            {
                                heatLoad *= EmbeddedDataReader.ReadDouble(44916);
                            }
                        }
                        else
                        {
                            // The search stops once the relative change between the last two loads
                            // drops below a table tolerance. A currentLoad of zero would make this
                            // ratio infinite or NaN.
                            if (Math.Abs((currentLoad-previousLoad)/currentLoad) < EmbeddedDataReader.ReadDouble(44924))
                            {
                                break;
                            }
                            previousLoad = currentLoad;
                            currentLoad = heatLoad;
                            // Secant step through the last two passes. Load 100 with deviation 10
                            // and load 120 with −5 give 100 − 10/(−15)×20 ≈ 113.3.
                            heatLoad = previousLoad-previousDeviation/(areaDeviation-previousDeviation)*(currentLoad-previousLoad);
                            useAlternateMode = EmbeddedDataReader.ReadInt32(44932) != 0;
                            // A secant result above upperLoad is handled according to a table
                            // flag; one below lowerLoad falls back to the sum of the bounds
                            // divided by a table value.
                            if (heatLoad > upperLoad ? EmbeddedDataReader.ReadInt32(44936) != 0 : heatLoad < lowerLoad)
                            {
                                heatLoad = (upperLoad+lowerLoad)/EmbeddedDataReader.ReadDouble(44940);
                            }
                        }
                        // A load below a table floor is replaced by currentLoad over a table
                        // divisor.
                        if (heatLoad < EmbeddedDataReader.ReadDouble(44948))
                        {
                            heatLoad = currentLoad/EmbeddedDataReader.ReadDouble(44956);
                            useAlternateMode = EmbeddedDataReader.ReadInt32(44964) != 0;
                        }
                        // previousDeviation pairs with previousLoad for the next secant step.
                        previousDeviation = areaDeviation;
                    }
                    DesignParameters.EntryState = entryState;
                    DesignParameters.ExitState = exitState;
                    // The dry area of the march is converted to a heat rate with Efficiency.
                    // ErrorMargin is the gap to the HeatRate set before the loop.
                    DesignParameters.PreviousHeatRate = dryArea*DesignParameters.UnitScale*DesignParameters.Efficiency;
                    DesignParameters.ErrorMargin = DesignParameters.HeatRate-DesignParameters.PreviousHeatRate;
                    derivative = calculator.ComputeDerivativeFactor(DesignParameters.EntryState, DesignParameters.ExitState, DesignParameters.ReferencePressure);
                    DesignParameters.DensityFactor = EmbeddedDataReader.ReadDouble(44968)/derivative;
                    // ComputedHeatFlow is what the heat-flow targeting compares with
                    // TargetHeatFlow on the next outer pass.
                    DesignParameters.ComputedHeatFlow = DesignParameters.HeatTransfer*EmbeddedDataReader.ReadDouble(44976)/DesignParameters.DensityFactor;
                    // Above this ExchangeMode threshold, airFlow is matched to the fan. A positive
                    // ErrorMargin beyond a table value sets StepStatus first.
                    if (DesignParameters.ExchangeMode > EmbeddedDataReader.ReadDouble(44984))
                    {
                        if (DesignParameters.ErrorMargin > EmbeddedDataReader.ReadDouble(44992))
                            DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(45000);
                        DesignParameters.OutletCondition = calculator.ComputeLinearTerm(DesignParameters.EntryState, DesignParameters.ExitState, DesignParameters.ReferencePressure);
                        if (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(45008))
                        {
                            // Fan curve in x = airFlow/FlowScale: FanCoefficient0 plus
                            // FanCoefficient1 times x, plus three more coefficients times x raised
                            // to table powers. With FlowScale 2 and airFlow 4, x is 2.
                            fanPressure = DesignParameters.FanCoefficient0+DesignParameters.FanCoefficient1*(airFlow/DesignParameters.FlowScale)+DesignParameters.FanCoefficient2*Math.Pow(airFlow/DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(45016))+DesignParameters.FanCoefficient3*Math.Pow(airFlow/DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(45024))+DesignParameters.FanCoefficient4*Math.Pow(airFlow/DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(45032));
                            upstreamTerm = calculator.ComputeLinearTerm(inletPressure, inletRatio, DesignParameters.ReferencePressure);
                            downstreamTerm = calculator.ComputeLinearTerm(currentPressure, currentRatio, DesignParameters.ReferencePressure);
                            // A difference below the table threshold is forced to zero, so this
                            // term adds nothing to the subtraction below.
                            if (upstreamTerm-downstreamTerm < EmbeddedDataReader.ReadDouble(45040))
                            {
                                downstreamTerm = upstreamTerm;
                            }
                            double pathLength = totalLength;
                            // latentLength is totalLength minus the sensible part, where the
                            // sensible part is flowFactor times a table factor times the
                            // linear-term difference, plus totalSensible.
                            double latentLength = pathLength-(flowFactor*EmbeddedDataReader.ReadDouble(45048)*(upstreamTerm-downstreamTerm)+totalSensible);
                            calculator.ComputePressureLoss(EmbeddedDataReader.ReadDouble(45056), DesignParameters.InletPressure, DesignParameters.InletMoisture, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(45064), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(45072), DesignParameters.FinMaterial, DesignParameters.FinKind, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(45080), DesignParameters.SurfaceFactor/EmbeddedDataReader.ReadDouble(45088), pathLength, latentLength, out pressureLoss);
                            // pressureError is AvailablePressure minus fanPressure, and the flow
                            // search tries to drive it below Tolerance. pressureLoss is used only
                            // in the failure test.
                            pressureError = DesignParameters.AvailablePressure-fanPressure;
                            // When the scaled airFlow is at or below its minimum bound,
                            // pressureLoss above fanPressure ends the call with an error; for
                            // higher flows a table flag decides.
                            if (!(airFlow/DesignParameters.FlowScale <= DesignParameters.MinimumFlow/EmbeddedDataReader.ReadDouble(45096)) ? EmbeddedDataReader.ReadInt32(45104) != 0 : pressureLoss > fanPressure)
                            {
                                errorMessage = StringTable.ReadInternedString(1891);
                                errorCode = EmbeddedDataReader.ReadInt32(45108);
                                break;
                            }
                            if (!(Math.Abs(pressureError) < DesignParameters.Tolerance))
                            {
                                // When flowIteration reaches a table value, the flow is stepped by
                                // one of two table factors, chosen by the sign of pressureError.
                                // Otherwise a secant step is taken.
                                flowIteration += EmbeddedDataReader.ReadInt32(45112);
                                if (flowIteration == EmbeddedDataReader.ReadInt32(45116))
                                {
                                    previousFlow = airFlow;
                                    if (pressureError > EmbeddedDataReader.ReadDouble(45120))
                                        airFlow *= EmbeddedDataReader.ReadDouble(45128);
                                    else
                                        airFlow *= EmbeddedDataReader.ReadDouble(45136);
                                }
                                else
                                {
                                    // Equal errors would make the secant divide by zero, so the
                                    // search ends with the same error as a failed fan match.
                                    if (pressureError == previousError)
                                    {
                                        errorMessage = StringTable.ReadInternedString(1891);
                                        errorCode = EmbeddedDataReader.ReadInt32(45108);
                                        break;
                                    }
                                    // Secant through the two latest trial flows. olderFlow 1.0
                                    // with error 20 and previousFlow 1.2 with error −10 give 1.0 −
                                    // 20/(−30)×0.2 ≈ 1.133.
                                    airFlow = olderFlow-previousError/(pressureError-previousError)*(previousFlow-olderFlow);
                                    // The new flow is clamped between MinimumFlow and MaximumFlow,
                                    // each over a table divisor and scaled by FlowScale.
                                    if (airFlow > DesignParameters.MaximumFlow/EmbeddedDataReader.ReadDouble(45144)*DesignParameters.FlowScale)
                                        airFlow = DesignParameters.MaximumFlow/EmbeddedDataReader.ReadDouble(45152)*DesignParameters.FlowScale;
                                    if (airFlow < DesignParameters.MinimumFlow/EmbeddedDataReader.ReadDouble(45160)*DesignParameters.FlowScale)
                                        airFlow = DesignParameters.MinimumFlow/EmbeddedDataReader.ReadDouble(45168)*DesignParameters.FlowScale;
                                }
                                // The memory shifts so that previousError belongs to olderFlow.
                                // The continue reruns the outer loop, which rebuilds MassFlow from
                                // airFlow.
                                olderFlow = previousFlow;
                                previousFlow = airFlow;
                                previousError = pressureError;
                                DesignParameters.SolverPhase = EmbeddedDataReader.ReadDouble(45200);
                                continue;
                            }
                        }
                        else
                        if (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(45208))
                        {
                            // In this mode the fan curve is evaluated at a flow derived from
                            // ComputedHeatFlow, while MassFlow still comes from airFlow.
                            double targetFlow = DesignParameters.ComputedHeatFlow/EmbeddedDataReader.ReadDouble(45224);
                            DesignParameters.MassFlow = airFlow/DesignParameters.FinHeight;
                            fanPressure = DesignParameters.FanCoefficient0+DesignParameters.FanCoefficient1*(targetFlow/DesignParameters.FlowScale)+DesignParameters.FanCoefficient2*Math.Pow(targetFlow/DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(45232))+DesignParameters.FanCoefficient3*Math.Pow(targetFlow/DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(45240))+DesignParameters.FanCoefficient4*Math.Pow(targetFlow/DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(45248));
                            upstreamTerm = calculator.ComputeLinearTerm(inletPressure, inletRatio, DesignParameters.ReferencePressure);
                            downstreamTerm = calculator.ComputeLinearTerm(currentPressure, currentRatio, DesignParameters.ReferencePressure);
                            if (upstreamTerm-downstreamTerm < EmbeddedDataReader.ReadDouble(45256))
                            {
                                downstreamTerm = upstreamTerm;
                            }
                            double pathLength = totalLength;
                            double latentLength = pathLength-(flowFactor*EmbeddedDataReader.ReadDouble(45264)*(upstreamTerm-downstreamTerm)+totalSensible);
                            calculator.ComputePressureLoss(EmbeddedDataReader.ReadDouble(45272), DesignParameters.InletPressure, DesignParameters.InletMoisture, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(45280), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(45288), DesignParameters.FinMaterial, DesignParameters.FinKind, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(45296), DesignParameters.SurfaceFactor/EmbeddedDataReader.ReadDouble(45304), pathLength, latentLength, out pressureLoss);
                            pressureError = DesignParameters.AvailablePressure-fanPressure;
                            if (!(targetFlow/DesignParameters.FlowScale <= DesignParameters.MinimumFlow/EmbeddedDataReader.ReadDouble(45312)) ? EmbeddedDataReader.ReadInt32(45320) != 0 : pressureLoss > fanPressure)
                            {
                                errorMessage = StringTable.ReadInternedString(1891);
                                errorCode = EmbeddedDataReader.ReadInt32(45324);
                                break;
                            }
                            if (!(Math.Abs(pressureError) < DesignParameters.Tolerance))
                            {
                                flowIteration += EmbeddedDataReader.ReadInt32(45328);
                                if (flowIteration == EmbeddedDataReader.ReadInt32(45332))
                                {
                                    previousFlow = airFlow;
                                    if (pressureError > EmbeddedDataReader.ReadDouble(45336))
                                        airFlow *= EmbeddedDataReader.ReadDouble(45344);
                                    else
                                        airFlow *= EmbeddedDataReader.ReadDouble(45352);
                                }
                                else
                                {
                                    // The difference of the errors is tested against a table value
                                    // before the secant divides by it.
                                    if (pressureError-previousError == EmbeddedDataReader.ReadDouble(45360))
                                    {
                                        errorMessage = StringTable.ReadInternedString(1891);
                                        errorCode = EmbeddedDataReader.ReadInt32(45368);
                                        break;
                                    }
                                    airFlow = olderFlow-previousError/(pressureError-previousError)*(previousFlow-olderFlow);
                                    if (airFlow > DesignParameters.MaximumFlow/EmbeddedDataReader.ReadDouble(45372)*DesignParameters.FlowScale)
                                        airFlow = DesignParameters.MaximumFlow/EmbeddedDataReader.ReadDouble(45380)*DesignParameters.FlowScale;
                                    if (airFlow < DesignParameters.MinimumFlow/EmbeddedDataReader.ReadDouble(45388)*DesignParameters.FlowScale)
                                        airFlow = DesignParameters.MinimumFlow/EmbeddedDataReader.ReadDouble(45396)*DesignParameters.FlowScale;
                                }
                                olderFlow = previousFlow;
                                previousFlow = airFlow;
                                previousError = pressureError;
                                DesignParameters.SolverPhase = EmbeddedDataReader.ReadDouble(45404);
                                // HeatTransfer is rebuilt from the new airFlow and fixedTransfer
                                // is reset from the table, so the next outer pass can take the
                                // HeatTransfer-driven branch.
                                DesignParameters.HeatTransfer = airFlow*DesignParameters.DensityFactor;
                                fixedTransfer = EmbeddedDataReader.ReadInt32(45412) != 0;
                                continue;
                            }
                        }
                    }
                    else
                    if ((DesignParameters.TargetHeatFlow == EmbeddedDataReader.ReadDouble(45416)?1:0) == EmbeddedDataReader.ReadInt32(45424))
                    {
                        heatFlowErrors.Add(Math.Abs(DesignParameters.ComputedHeatFlow-DesignParameters.TargetHeatFlow));
                        lengthHistory.Add(totalLength);
                        // The tolerance widens with each recorded pass: a table base plus a table
                        // step times the history count over a table divisor.
                        if (Math.Abs(DesignParameters.ComputedHeatFlow-DesignParameters.TargetHeatFlow) > EmbeddedDataReader.ReadDouble(45428)+EmbeddedDataReader.ReadDouble(45436)*lengthHistory.Count/EmbeddedDataReader.ReadDouble(45444))
                        {
                            // The pass repeats outright while the history count test against a
                            // table value matches a table flag, before there are enough entries
                            // for the stall test.
                            if ((heatFlowErrors.Count > EmbeddedDataReader.ReadInt32(45452)?1:0) == EmbeddedDataReader.ReadInt32(45456))
                            {
                                continue;
                            }
                            int stalled;
                            // Three pairs of recent errors, rounded by Math.Round, must match,
                            // and two recent lengths are compared. The pass repeats only when the
                            // resulting flag is non-zero; otherwise results are stored with the
                            // error still above tolerance.
                            if (Math.Round(heatFlowErrors[heatFlowErrors.Count-EmbeddedDataReader.ReadInt32(45460)], EmbeddedDataReader.ReadInt32(45464)) == Math.Round(heatFlowErrors[heatFlowErrors.Count-EmbeddedDataReader.ReadInt32(45468)], EmbeddedDataReader.ReadInt32(45472))&&Math.Round(heatFlowErrors[heatFlowErrors.Count-EmbeddedDataReader.ReadInt32(45476)], EmbeddedDataReader.ReadInt32(45480)) == Math.Round(heatFlowErrors[heatFlowErrors.Count-EmbeddedDataReader.ReadInt32(45484)], EmbeddedDataReader.ReadInt32(45488))&&Math.Round(heatFlowErrors[heatFlowErrors.Count-EmbeddedDataReader.ReadInt32(45492)], EmbeddedDataReader.ReadInt32(45496)) == Math.Round(heatFlowErrors[heatFlowErrors.Count-EmbeddedDataReader.ReadInt32(45500)], EmbeddedDataReader.ReadInt32(45504)))
                                stalled = (lengthHistory[lengthHistory.Count-EmbeddedDataReader.ReadInt32(45508)] < lengthHistory[lengthHistory.Count-EmbeddedDataReader.ReadInt32(45512)]?1:0) == EmbeddedDataReader.ReadInt32(45516)?1:0;
                            else
                                stalled = EmbeddedDataReader.ReadInt32(45520);
                            if (stalled != 0)
                            {
                                continue;
                            }
                        }
                    }
                    // Final results from the last pass. stepLength now holds the total marched
                    // length before scaling.
                    stepLength = totalLength;
                    upstreamTerm = calculator.ComputeLinearTerm(inletPressure, inletRatio, DesignParameters.ReferencePressure);
                    downstreamTerm = calculator.ComputeLinearTerm(currentPressure, currentRatio, DesignParameters.ReferencePressure);
                    if (upstreamTerm-downstreamTerm < EmbeddedDataReader.ReadDouble(45524))
                    {
                        downstreamTerm = upstreamTerm;
                    }
                    // The same sensible split as in the fan branches. latentHeat is what remains
                    // of the total length.
                    double sensibleHeat = flowFactor*EmbeddedDataReader.ReadDouble(45532)*(upstreamTerm-downstreamTerm)+totalSensible;
                    double latentHeat = stepLength-sensibleHeat;
                    stepLength *= DesignParameters.UnitScale;
                    latentHeat *= DesignParameters.UnitScale;
                    sensibleHeat *= DesignParameters.UnitScale;
                    // These totals are scaled in place by UnitScale once, here on the final pass.
                    DesignParameters.PressureLoss *= DesignParameters.UnitScale;
                    DesignParameters.FirstPassLoss *= DesignParameters.UnitScale;
                    DesignParameters.FrictionLoss *= DesignParameters.UnitScale;
                    // Net pressure change from basePressure to the last segment's pressure.
                    pressureChange = stepPressure-basePressure;
                    propertyMode = EmbeddedDataReader.ReadInt32(45572);
                    propertyInput = EmbeddedDataReader.ReadDouble(45576);
                    propertyValue = stepPressure;
                    // Properties at stepPressure. Its Coefficient07 and Coefficient08 bound the
                    // exit quality.
                    DesignParameters.Equations.CalculateProperties(propertyMode, ref propertyInput, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
                    if (errorMessage != "")
                    {
                        break;
                    }
                    DesignParameters.ExitPressure = propertyValue;
                    DesignParameters.ExitEnthalpy = exitEnthalpy;
                    DesignParameters.PressureStep = pressureStep;
                    // Where exitEnthalpy lies between Coefficient07 and Coefficient08. Values 200,
                    // 400 and 250 give 0.25; the result is 0 at Coefficient07 and 1 at
                    // Coefficient08.
                    exitQuality = (exitEnthalpy-DesignParameters.Equations.Coefficient07)/(DesignParameters.Equations.Coefficient08-DesignParameters.Equations.Coefficient07);
                    // A table constant over a quality-weighted sum that divides by Coefficient14
                    // and Coefficient15, using exitQuality as the weight.
                    DesignParameters.MixtureDensity = EmbeddedDataReader.ReadDouble(45584)/((EmbeddedDataReader.ReadDouble(45592)-exitQuality)/DesignParameters.Equations.Coefficient14+exitQuality/DesignParameters.Equations.Coefficient15);
                    // Outlet temperature moves from the saturation value by exitQuality times
                    // Coefficient22.
                    outletTemperature = propertyInput+DesignParameters.AbsoluteOffset+exitQuality*DesignParameters.Equations.Coefficient22;
                    DesignParameters.ExitTemperature = outletTemperature;
                    // PressureDrop is SectionLength minus EnthalpyDelta, which equals the scaled
                    // sensibleHeat.
                    DesignParameters.SectionLength = stepLength;
                    DesignParameters.EnthalpyDelta = latentHeat;
                    DesignParameters.PressureDrop = DesignParameters.SectionLength-DesignParameters.EnthalpyDelta;
                    DesignParameters.OutletRatio = calculator.ComputeScaledRatio(DesignParameters.EntryState, DesignParameters.ExitState, DesignParameters.ReferencePressure);
                    DesignParameters.OutletCondition = calculator.ComputeLinearTerm(DesignParameters.EntryState, DesignParameters.ExitState, DesignParameters.ReferencePressure);
                    propertyMode = EmbeddedDataReader.ReadInt32(45600);
                    propertyInput = EmbeddedDataReader.ReadDouble(45604);
                    // State taken from EntryPressure and ExitPressure, combined with a table
                    // divisor.
                    propertyValue = (DesignParameters.EntryPressure+DesignParameters.ExitPressure)/EmbeddedDataReader.ReadDouble(45612);
                    DesignParameters.Equations.CalculateProperties(propertyMode, ref propertyInput, ref propertyValue, ref propertyA, ref propertyB, out errorCode, out errorMessage);
                    if (errorMessage != "")
                    {
                        break;
                    }
                    // Same quality formula, using the property call at the combined pressure.
                    meanQuality = (DesignParameters.ExitEnthalpy-DesignParameters.Equations.Coefficient07)/(DesignParameters.Equations.Coefficient08-DesignParameters.Equations.Coefficient07);
                    // Sum of two temperatures, one shifted by meanQuality×Coefficient22 and one by
                    // the full Coefficient22, over a table divisor, with AbsoluteOffset added
                    // back.
                    DesignParameters.MeanTemperature = (propertyInput+meanQuality*DesignParameters.Equations.Coefficient22+(propertyInput+DesignParameters.Equations.Coefficient22))/EmbeddedDataReader.ReadDouble(45620)+DesignParameters.AbsoluteOffset;
                    DesignParameters.PressureDifference = pressureChange/EmbeddedDataReader.ReadDouble(45628);
                    // Quality gets a table default and is overwritten when LengthLimit falls
                    // within the marched lengths.
                    DesignParameters.Quality = EmbeddedDataReader.ReadDouble(45636);
                    if (DesignParameters.LengthLimit > EmbeddedDataReader.ReadDouble(45644))
                    {
                        // Every matching index overwrites Quality, so the last step whose length
                        // range contains LengthLimit decides the value.
                        for (int index = EmbeddedDataReader.ReadInt32(45652); index < cumulativeLengths.Count; index += EmbeddedDataReader.ReadInt32(45712))
                        {
                            if (index == EmbeddedDataReader.ReadInt32(45656))
                            {
                                if ((!(Math.Abs(cumulativeLengths[index])>=Math.Abs(DesignParameters.LengthLimit))?1:0) == EmbeddedDataReader.ReadInt32(45660))
                                {
                                    DesignParameters.Quality = EmbeddedDataReader.ReadDouble(45664)*(grossArea/cumulativeAreas[index]);
                                }
                            }
                            else
                            {
                                if (!(Math.Abs(cumulativeLengths[index])>=Math.Abs(DesignParameters.LengthLimit)) ? EmbeddedDataReader.ReadInt32(45680) != 0 : (!(Math.Abs(cumulativeLengths[index-EmbeddedDataReader.ReadInt32(45672)])<=Math.Abs(DesignParameters.LengthLimit))?1:0) == EmbeddedDataReader.ReadInt32(45676))
                                {
                                    // Linear interpolation within one step. A prior length 2,
                                    // current length 3, LengthLimit 2.4, prior area 10 and step
                                    // area 5 give 10 + 5×0.4 = 12.
                                    double interpolatedArea = cumulativeAreas[index-EmbeddedDataReader.ReadInt32(45684)]+stepAreas[index]*(DesignParameters.LengthLimit-Math.Abs(cumulativeLengths[index-EmbeddedDataReader.ReadInt32(45688)]))/(Math.Abs(cumulativeLengths[index])-Math.Abs(cumulativeLengths[index-EmbeddedDataReader.ReadInt32(45692)]));
                                    DesignParameters.Quality = Math.Abs((grossArea/interpolatedArea-EmbeddedDataReader.ReadDouble(45696))*EmbeddedDataReader.ReadDouble(45704));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a positive LengthLimit, Quality comes from netArea/grossArea and
                        // table constants.
                        DesignParameters.Quality = Math.Abs((EmbeddedDataReader.ReadDouble(45716)-netArea/grossArea)*EmbeddedDataReader.ReadDouble(45724));
                    }
                    // A low sensibleHeat, or an InletPressure above PressureLimit, depending on a
                    // table flag, resets the outputs to no change: OutletCondition becomes
                    // InletCondition and all length counts as EnthalpyDelta.
                    if (sensibleHeat <= EmbeddedDataReader.ReadDouble(45740) ? EmbeddedDataReader.ReadInt32(45752) != 0 : (!(DesignParameters.InletPressure <= DesignParameters.PressureLimit)?1:0) == EmbeddedDataReader.ReadInt32(45748))
                    {
                        DesignParameters.OutletCondition = DesignParameters.InletCondition;
                        DesignParameters.ErrorMargin = EmbeddedDataReader.ReadDouble(45756);
                        DesignParameters.PressureDrop = EmbeddedDataReader.ReadDouble(45764);
                        DesignParameters.EnthalpyDelta = DesignParameters.SectionLength;
                        DesignParameters.PreviousHeatRate = DesignParameters.HeatRate;
                    }
                    if (DesignParameters.InletCondition-DesignParameters.OutletCondition > EmbeddedDataReader.ReadDouble(45772))
                        DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(45780);
                    // CalculationMethod picks the pressure-loss routine. Two of them take the
                    // scaled length and latentHeat.
                    if (DesignParameters.CalculationMethod == EmbeddedDataReader.ReadInt32(45788))
                        calculator.ComputePressureLoss(EmbeddedDataReader.ReadDouble(45792), inletPressure, inletRatio, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(45800), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(45808), DesignParameters.FinMaterial, DesignParameters.FinKind, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(45816), DesignParameters.SurfaceFactor/EmbeddedDataReader.ReadDouble(45824), stepLength, latentHeat, out pressureLoss);
                    else
                    if (DesignParameters.CalculationMethod == EmbeddedDataReader.ReadInt32(45832))
                        calculator.ComputePressureLoss(EmbeddedDataReader.ReadDouble(45836), inletPressure, inletRatio, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(45844), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(45852), DesignParameters.FinMaterial, DesignParameters.FinKind, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(45860), DesignParameters.SurfaceFactor/EmbeddedDataReader.ReadDouble(45868), stepLength, latentHeat, out pressureLoss);
                    else
                        calculator.ComputeDefaultPressureLoss(EmbeddedDataReader.ReadDouble(45876), inletPressure, inletRatio, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput/EmbeddedDataReader.ReadDouble(45884), DesignParameters.OuterDiameter/EmbeddedDataReader.ReadDouble(45892), DesignParameters.FinMaterial, DesignParameters.FinKind, DesignParameters.SurfaceType, DesignParameters.CollarHeight/EmbeddedDataReader.ReadDouble(45900), DesignParameters.SurfaceFactor/EmbeddedDataReader.ReadDouble(45908), out pressureLoss);
                    // Linear interpolation between LowerBound and UpperBound by
                    // PressureDrop/SectionLength, taken before these fields get their final
                    // Math.Abs form. Bounds 10 and 20 with a ratio of 0.3 give 13.
                    DesignParameters.InterpolatedValue = DesignParameters.LowerBound+(DesignParameters.UpperBound-DesignParameters.LowerBound)*DesignParameters.PressureDrop/DesignParameters.SectionLength;
                    DesignParameters.FinalTemperature = outletTemperature;
                    DesignParameters.AccumulatedArea = coveredArea;
                    DesignParameters.FirstStepArea = firstStepArea;
                    // FluidDensity is filled only while it still equals a table value: a constant
                    // for one CircuitCode, otherwise a value from the circuit record looked up by
                    // CircuitCode.
                    if (DesignParameters.FluidDensity == EmbeddedDataReader.ReadDouble(45916))
                    {
                        if (DesignParameters.CircuitCode == EmbeddedDataReader.ReadInt32(45924))
                            DesignParameters.FluidDensity = EmbeddedDataReader.ReadDouble(45928);
                        else
                        {
                            welveVia.XML_T_SUDD_CIRCUITO circuit = welveVia.XML_T_SUDD_CIRCUITI.LoadInstance().FindById(DesignParameters.CircuitCode);
                            DesignParameters.FluidDensity = TundraHolder.Apply(circuit);
                        }
                    }
                    // TotalHeat is heatLoad times UnitScale, so HeatPerUnit reduces to heatLoad.
                    // HeatPerDensity divides TotalHeat by FluidDensity.
                    DesignParameters.TotalHeat = heatLoad*DesignParameters.UnitScale;
                    DesignParameters.HeatPerDensity = DesignParameters.TotalHeat/DesignParameters.FluidDensity;
                    DesignParameters.HeatPerUnit = DesignParameters.TotalHeat/DesignParameters.UnitScale;
                    // Final reporting form: Math.Abs is applied before the divisor.
                    DesignParameters.SectionLength = Math.Abs(DesignParameters.SectionLength)/EmbeddedDataReader.ReadDouble(45936);
                    DesignParameters.EnthalpyDelta = Math.Abs(DesignParameters.EnthalpyDelta)/EmbeddedDataReader.ReadDouble(45944);
                    DesignParameters.PressureDrop = Math.Abs(DesignParameters.PressureDrop)/EmbeddedDataReader.ReadDouble(45952);
                    // IterationCount is the number of passes not restarted in the last load
                    // search.
                    DesignParameters.IterationCount = iteration;
                    DesignParameters.ExitQuality = exitQuality;
                    // This tests the stored CircuitType, not the local copy made at the start. For
                    // the matching type, ReferenceState is chosen by ReferenceMode and
                    // ThermalProperty takes OutletProperty.
                    if (DesignParameters.CircuitType == EmbeddedDataReader.ReadDouble(45960))
                    {
                        if (DesignParameters.ReferenceMode == EmbeddedDataReader.ReadDouble(45968))
                            DesignParameters.ReferenceState = DesignParameters.InletPressure;
                        else
                            DesignParameters.ReferenceState = DesignParameters.EntryState;
                        DesignParameters.ThermalProperty = DesignParameters.OutletProperty;
                    }
                    // heatLoad over ThermalProperty, divided by TubeCount squared times a table
                    // factor.
                    DesignParameters.LocalCoefficient = heatLoad/DesignParameters.ThermalProperty/(DesignParameters.TubeCount*DesignParameters.TubeCount*EmbeddedDataReader.ReadDouble(45976));
                    DesignParameters.OutletRatio *= EmbeddedDataReader.ReadDouble(45984);
                    DesignParameters.OutletCondition *= EmbeddedDataReader.ReadDouble(45992);
                    // StepBase keeps the unscaled sum of sensible step values.
                    DesignParameters.StepBase = totalSensible;
                    // Last step. It receives errorMessage by ref, so it can set the failure
                    // reported for the whole call.
                    CoilSolver3.TryCalculate(ref errorMessage);
                }
                // Reached after the results are written, or when the entry-side property error
                // skipped the block; in both cases the outer loop ends here.
                break;
            }
        }
    }
}
