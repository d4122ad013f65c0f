/*
 * Rates a finned-tube coil that carries a refrigerant, looked up by FluidCode, against a stream of
 * humid air, and writes the results into DesignParameters. Solve is built as nested searches. The
 * outermost loop settles the air flow, either against a fan curve or against a required heat flow.
 * Inside it, a loop adjusts the refrigerant outlet pressure guess toward EvaporatingPressure.
 * Within that, a loop adjusts massRate until the coil area the rows use matches the area
 * available. Each pass marches enthalpy row by row through SolveCoilState, then optionally through
 * ComputeStep. Constants come from EmbeddedDataReader at fixed offsets and messages from
 * StringTable.
 */
using System.Collections.Generic;
using System;

namespace Holders {
    internal sealed partial class CoilSolver {
        /// <summary>
        /// Fills DesignParameters with the coil rating and ends by handing message to
        /// CoilSolver3.TryCalculate. It returns early only from a fan or flow search that cannot
        /// proceed, or when SolveCoilState sets a non-empty message. The ComputeProperties calls
        /// must follow the creation of Equations and ParseRecord, because each call writes
        /// Coefficient values that are read right after it and overwritten by the next call.
        /// </summary>
        public void Solve(out int resultCode, out string message) {
            double firstTemperature = DesignParameters.FirstTemperature;
            // These hold their embedded starting values until the loops overwrite them. exitStateA
            // is copied into OutletState after the rows before it is first reassigned, so on the
            // first pass that copy is this starting value.
            double inletTerm = EmbeddedDataReader.ReadDouble(46000);
            double outletTerm = EmbeddedDataReader.ReadDouble(46008);
            double partialDuty = EmbeddedDataReader.ReadDouble(46016);
            double remainingDuty = EmbeddedDataReader.ReadDouble(46024);
            double exitStateA = EmbeddedDataReader.ReadDouble(46048);
            double exitStateB = EmbeddedDataReader.ReadDouble(46056);
            // StepStatus is reset here and again before each row pass. A later comparison against
            // one embedded value signals that a row or the superheat step failed.
            DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(46064);
            DesignParameters.RunFlag = EmbeddedDataReader.ReadDouble(46072);
            // Divides the stored FinPitch in place rather than a copy, so the wavy-fin block below
            // reads the divided value. Calling Solve again on the same DesignParameters divides it
            // once more.
            DesignParameters.FinPitch /= EmbeddedDataReader.ReadDouble(46080);
            // Finds the refrigerant record for FluidCode and stores what InstanceHolder1072.Get
            // returns for it. The same FindFreon lookup runs again inside the air loop for the
            // outlet pressure guess.
            DesignParameters.RefrigerantProperty = InstanceHolder1072.Get(welveVia.XML_T_FREON_REFRIG.GetInstance().FindFreon(DesignParameters.FluidCode));
            double recordValueA, recordValueB;
            // Equations must be set before any ComputeProperties call or Coefficient read below.
            // ParseRecord also sets message, and recordValueA is later passed by ref into both
            // SolveCoilState and ComputeStep, so those calls can change it from row to row.
            DesignParameters.Equations = new CoilCalculator3();
            DesignParameters.Equations.ParseRecord(DesignParameters.FluidCode, out recordValueA, out recordValueB, out message);
            // Converts input geometry by dividing each input by its own embedded factor.
            // OuterDiameter adds a multiple of WallThickness to TubeSpacing before dividing.
            // FinRadius raises a scaled RowPitch times TubePitch product to an embedded power, so
            // it depends on the two pitches converted just above.
            DesignParameters.TubeCount = DesignParameters.TubeSpacing / EmbeddedDataReader.ReadDouble(46104);
            DesignParameters.OuterDiameter = (DesignParameters.TubeSpacing + EmbeddedDataReader.ReadDouble(46112) * DesignParameters.WallThickness) / EmbeddedDataReader.ReadDouble(46120);
            DesignParameters.RowPitch = DesignParameters.RowPitchInput / EmbeddedDataReader.ReadDouble(46128);
            DesignParameters.TubePitch = DesignParameters.TubePitchInput / EmbeddedDataReader.ReadDouble(46136);
            DesignParameters.FinThickness = DesignParameters.FinThicknessInput / EmbeddedDataReader.ReadDouble(46144);
            DesignParameters.FinSpacing = DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(46152);
            // The order matters: RowPitch and TubePitch must be converted before this line reads
            // them.
            DesignParameters.FinRadius = Math.Pow(EmbeddedDataReader.ReadDouble(46160) * DesignParameters.RowPitch * DesignParameters.TubePitch / EmbeddedDataReader.ReadDouble(46168), EmbeddedDataReader.ReadDouble(46176));
            ThermalCalculator calculator;
            // Declared here, outside every loop, because many of these values are read after the
            // loops end. Examples are massRate, totalArea, totalDuty, airState, airRootOut,
            // innerIterations and the row lists, and each holds whatever the last completed pass
            // left in it.
            double inletPressure, secondaryInput, circuitType, fluidInletTemperature, superheat, partialValue, ratioValue, rootSeed, inletRoot, inverseRatio, netArea, grossArea, availableArea, areaPerUnit, flowFactor, finFactor, areaPerScale, effectiveArea, areaRatio, baseTemperature, shiftedTemperature, propertyPressure, propertyTemperature;
            int propertyMode;
            double propertyResultA, propertyResultB, stepPressure, enthalpyValue, prevFlow, prevPrevFlow, flowError, prevFlowError, curveValue, systemValue;
            int flowIterations;
            double flowGuess;
            bool useHeatTransfer;
            List<double> flowErrors, flowSums;
            double workingTemperature, adjustedTarget, inletEnthalpy, massRate;
            int innerIterations;
            double failureCount;
            int outerIterations;
            double upperRate, lowerRate, lastRate, previousRate, previousDeviation, stepParameter, stepValue, pressureGuess, previousPressure, previousMismatch, bestPressure, bestMismatch, bestRate, bestEnthalpy;
            welveVia.XML_T_FREON freon;
            double qualityFraction, segmentPressure, segmentTemperature, segmentEnthalpy, totalArea, totalDuty, dryArea, wetArea, totalSensible, pressureLoss, segmentSensible, segmentDuty, segmentDryArea, segmentWetArea, airState, airRoot, stepLoss;
            List<double> segmentAreas, cumulativeAreas, cumulativeDuties;
            double lastSegmentArea, outletPressure, previousAirState, enthalpyStep, segmentLoss, airRootOut, auxC, auxB, auxA, nextEnthalpy, areaDeviation = 0, pressureMismatch;
            int pressureTolerance;
            double derivativeFactor, averageQuality;
            // Runs only for the FinShape code stored at this offset. WaveFactor is the ratio of a
            // developed width to a straight base width, raised to an embedded power. For other
            // shapes WaveFactor keeps its earlier value.
            if (DesignParameters.FinShape == EmbeddedDataReader.ReadInt32(46184)) {
                double angle = DesignParameters.FinAngle / EmbeddedDataReader.ReadDouble(46188);
                // projectedA shrinks the pitch by the cosine of the converted angle and projectedB
                // stretches it by the same cosine. With a cosine of 0.8 and a FinPitch of 2,
                // projectedA is 1.6 and projectedB is 2.5.
                double projectedA = Math.Cos(angle) * DesignParameters.FinPitch;
                double projectedB = DesignParameters.FinPitch / Math.Cos(angle);
                double baseWidth = EmbeddedDataReader.ReadDouble(46196) * DesignParameters.TubeCount;
                double totalWidth = EmbeddedDataReader.ReadDouble(46204) * DesignParameters.TubeCount + (EmbeddedDataReader.ReadDouble(46212) * DesignParameters.WaveHeight * projectedA + EmbeddedDataReader.ReadDouble(46220) * DesignParameters.WaveHeight * projectedB) / Math.Cos(DesignParameters.WaveAngle);
                DesignParameters.WaveFactor = Math.Pow(totalWidth / baseWidth, EmbeddedDataReader.ReadDouble(46228));
            }
            calculator = new ThermalCalculator();
            inletPressure = DesignParameters.InletPressure;
            secondaryInput = DesignParameters.AirHumidity;
            circuitType = DesignParameters.CircuitType;
            fluidInletTemperature = DesignParameters.FluidInletTemperature;
            superheat = DesignParameters.Superheat;
            // Scales the saturation pressure at inletPressure by AirHumidity. ratioValue then
            // takes the form k·p/(ReferencePressure − p), so it grows steeply as partialValue
            // nears ReferencePressure. When the two are equal, the double division yields infinity
            // rather than throwing.
            partialValue = calculator.ComputeSaturationPressure(inletPressure) * secondaryInput / EmbeddedDataReader.ReadDouble(46236);
            ratioValue = EmbeddedDataReader.ReadDouble(46244) * partialValue / (DesignParameters.ReferencePressure - partialValue);
            // rootSeed is linear in inletPressure and ratioValue and only seeds the iterative
            // solver. inletRoot is the refined value, and the air march later starts from it as
            // airRoot. inverseRatio divides the air mass term in flowFactor below.
            rootSeed = ((EmbeddedDataReader.ReadDouble(46260) + EmbeddedDataReader.ReadDouble(46268) * ratioValue) * inletPressure + ratioValue * EmbeddedDataReader.ReadDouble(46276)) * EmbeddedDataReader.ReadDouble(46284);
            inletRoot = calculator.SolveIterativeRoot(rootSeed, DesignParameters.ReferencePressure);
            inverseRatio = calculator.ComputeInverseRatio(inletPressure, inletRoot, DesignParameters.ReferencePressure);
            // When FinType equals the first stored code, an embedded flag decides the branch.
            // Otherwise the branch is taken only for the second code. In this branch FreeAreaRatio
            // is not written, so it keeps whatever value it held before Solve.
            if ((DesignParameters.FinType == EmbeddedDataReader.ReadInt32(46292) ? EmbeddedDataReader.ReadInt32(46300) : (DesignParameters.FinType == EmbeddedDataReader.ReadInt32(46296) ? 1 : 0)) != 0) {
                DesignParameters.Efficiency = DesignParameters.OuterDiameter / DesignParameters.TubeCount;
                DesignParameters.FinAreaRatio = EmbeddedDataReader.ReadDouble(46304);
            } else {
                // Efficiency adds a fin-plate term, based on RowPitch·TubePitch less an embedded
                // multiple of a power of OuterDiameter, to the tube surface left between fins.
                // That sum is divided by FinSpacing·TubeCount times an embedded factor.
                // FinAreaRatio uses the same plate term alone.
                DesignParameters.Efficiency = (EmbeddedDataReader.ReadDouble(46312) * (DesignParameters.RowPitch * DesignParameters.TubePitch - EmbeddedDataReader.ReadDouble(46320) * Math.Pow(DesignParameters.OuterDiameter, EmbeddedDataReader.ReadDouble(46328))) + (DesignParameters.FinSpacing - DesignParameters.FinThickness) * DesignParameters.OuterDiameter * EmbeddedDataReader.ReadDouble(46336)) / (DesignParameters.FinSpacing * DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(46344));
                DesignParameters.FinAreaRatio = EmbeddedDataReader.ReadDouble(46352) * (DesignParameters.RowPitch * DesignParameters.TubePitch - EmbeddedDataReader.ReadDouble(46360) * Math.Pow(DesignParameters.OuterDiameter, EmbeddedDataReader.ReadDouble(46368))) / (DesignParameters.FinSpacing * DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(46376));
                // Open fraction between fins times open fraction between tubes. With FinSpacing 2,
                // FinThickness 0.2, TubePitch 25 and OuterDiameter 10, this gives (1.8/2)·(15/25)
                // = 0.9·0.6 = 0.54.
                DesignParameters.FreeAreaRatio = (DesignParameters.FinSpacing - DesignParameters.FinThickness) / DesignParameters.FinSpacing * (DesignParameters.TubePitch - DesignParameters.OuterDiameter) / DesignParameters.TubePitch;
            }
            // netArea and grossArea feed HeatRate, which is later compared with PreviousHeatRate
            // to form ErrorMargin. netArea is also passed into every row and into the superheat
            // step.
            netArea = DesignParameters.FaceArea / DesignParameters.TubePitch * DesignParameters.CoilLength - DesignParameters.TubesPerRow * DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(46384);
            grossArea = netArea * EmbeddedDataReader.ReadDouble(46392) * DesignParameters.TubeCount;
            DesignParameters.HeatRate = grossArea * DesignParameters.Efficiency;
            // availableArea is the target that the mass rate search matches totalArea against. It
            // equals areaPerUnit times (embedded value − Quality), so the input Quality directly
            // shrinks or grows the area the rows may use.
            availableArea = grossArea / DesignParameters.UnitScale * (EmbeddedDataReader.ReadDouble(46400) - DesignParameters.Quality);
            areaPerUnit = grossArea / DesignParameters.UnitScale;
            // Quality is rewritten near the end of Solve, so the input value is kept here first.
            DesignParameters.InitialQuality = DesignParameters.Quality;
            // This is the air-side mass term used until the air loop recomputes it for the chosen
            // flow. It scales massRate's first estimate and every row's air balance.
            flowFactor = DesignParameters.MassFlow * DesignParameters.FaceArea / inverseRatio / DesignParameters.UnitScale;
            finFactor = DesignParameters.CoilLength / DesignParameters.UnitScale * (DesignParameters.CoilHeight / EmbeddedDataReader.ReadDouble(46408) / DesignParameters.TubePitch) - EmbeddedDataReader.ReadDouble(46416) - DesignParameters.TubesPerRow / DesignParameters.UnitScale;
            areaPerScale = netArea / DesignParameters.UnitScale;
            effectiveArea = areaPerScale + finFactor * DesignParameters.TubeAreaFactor * DesignParameters.TubeCount;
            // Works out to 1 + finFactor·TubeAreaFactor·TubeCount/areaPerScale. It is therefore 1
            // when finFactor or TubeAreaFactor is zero, and it is handed unchanged to every row
            // and to the superheat step.
            areaRatio = effectiveArea / areaPerScale;
            // These resets give the property-call arguments known starting values.
            // ComputeProperties takes temperature, pressure and both results by ref, so it reads
            // them as well as writing them.
            baseTemperature = EmbeddedDataReader.ReadDouble(46424);
            shiftedTemperature = EmbeddedDataReader.ReadDouble(46432);
            propertyPressure = EmbeddedDataReader.ReadDouble(46440);
            propertyTemperature = EmbeddedDataReader.ReadDouble(46448);
            propertyMode = EmbeddedDataReader.ReadInt32(46456);
            propertyResultA = EmbeddedDataReader.ReadDouble(46460);
            propertyResultB = EmbeddedDataReader.ReadDouble(46468);
            stepPressure = EmbeddedDataReader.ReadDouble(46484);
            enthalpyValue = EmbeddedDataReader.ReadDouble(46492);
            // If EvaporatingPressure equals the stored value, an embedded flag decides; otherwise
            // the block runs only when FirstTemperature equals its stored value. Inside,
            // FirstTemperature is derived from EvaporatingPressure as the returned saturation
            // temperature plus Coefficient22 and TemperatureOffset.
            if ((DesignParameters.EvaporatingPressure == EmbeddedDataReader.ReadDouble(46500) ? EmbeddedDataReader.ReadInt32(46516) : (DesignParameters.FirstTemperature == EmbeddedDataReader.ReadDouble(46508) ? 1 : 0)) != 0) {
                stepPressure = DesignParameters.EvaporatingPressure;
                propertyPressure = DesignParameters.EvaporatingPressure;
                propertyTemperature = EmbeddedDataReader.ReadDouble(46520);
                propertyMode = EmbeddedDataReader.ReadInt32(46528);
                DesignParameters.Equations.ComputeProperties(propertyMode, ref propertyTemperature, ref propertyPressure, ref propertyResultA, ref propertyResultB, out resultCode, out message);
                firstTemperature = propertyTemperature + DesignParameters.Equations.Coefficient22 + DesignParameters.TemperatureOffset;
                DesignParameters.FirstTemperature = firstTemperature;
            }
            // This step runs every time. It turns FirstTemperature, less TemperatureOffset, into a
            // pressure that overwrites OutletPressure and EvaporatingPressure. After this point
            // the pressure always follows the temperature, even when the pressure was given.
            baseTemperature = firstTemperature;
            propertyPressure = EmbeddedDataReader.ReadDouble(46532);
            propertyTemperature = baseTemperature - DesignParameters.TemperatureOffset;
            propertyMode = EmbeddedDataReader.ReadInt32(46540);
            propertyResultA = EmbeddedDataReader.ReadDouble(46544);
            propertyResultB = EmbeddedDataReader.ReadDouble(46552);
            DesignParameters.Equations.ComputeProperties(propertyMode, ref propertyTemperature, ref propertyPressure, ref propertyResultA, ref propertyResultB, out resultCode, out message);
            stepPressure = propertyPressure;
            DesignParameters.OutletPressure = propertyPressure;
            DesignParameters.EvaporatingPressure = propertyPressure;
            DesignParameters.LatentHeat = DesignParameters.Equations.Coefficient22;
            enthalpyValue = DesignParameters.Equations.Coefficient08 + DesignParameters.Equations.Coefficient17 * (shiftedTemperature - baseTemperature);
            DesignParameters.OutletEnthalpy = enthalpyValue;
            baseTemperature = firstTemperature;
            // circuitType serves both as a temperature increment and as a mode. Later comparisons
            // with embedded values pick the property temperatures and decide whether the superheat
            // step runs.
            shiftedTemperature = baseTemperature + circuitType;
            DesignParameters.ShiftedTemperature = shiftedTemperature;
            // Secant state for the fan search. prevFlow and prevPrevFlow are the last two guesses,
            // and prevFlowError is the error at prevFlow.
            prevFlow = EmbeddedDataReader.ReadDouble(46568);
            prevPrevFlow = EmbeddedDataReader.ReadDouble(46576);
            flowError = EmbeddedDataReader.ReadDouble(46584);
            prevFlowError = EmbeddedDataReader.ReadDouble(46592);
            curveValue = EmbeddedDataReader.ReadDouble(46600);
            systemValue = EmbeddedDataReader.ReadDouble(46608);
            flowIterations = EmbeddedDataReader.ReadInt32(46616);
            flowGuess = EmbeddedDataReader.ReadDouble(46620);
            // The fan search runs only when ExchangeMode exceeds the stored bound. It starts from
            // a scaled mean of MaxAirFlow and MinAirFlow and moves flowGuess until the coil's
            // air-side loss equals the fan curve.
            if (DesignParameters.ExchangeMode > EmbeddedDataReader.ReadDouble(46628)) {
                flowGuess = (DesignParameters.MaxAirFlow + DesignParameters.MinAirFlow) / EmbeddedDataReader.ReadDouble(46636) / EmbeddedDataReader.ReadDouble(46644) * DesignParameters.FlowScale;
                while (true) {
                    DesignParameters.MassFlow = flowGuess / DesignParameters.FaceArea;
                    flowIterations += EmbeddedDataReader.ReadInt32(46652);
                    curveValue = DesignParameters.FanCoefficient0 + DesignParameters.FanCoefficient1 * (flowGuess / DesignParameters.FlowScale) + DesignParameters.FanCoefficient2 * Math.Pow(flowGuess / DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(46656)) + DesignParameters.FanCoefficient3 * Math.Pow(flowGuess / DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(46664)) + DesignParameters.FanCoefficient4 * Math.Pow(flowGuess / DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(46672));
                    // The air-side loss at the current MassFlow is returned in systemValue. The
                    // last two arguments are embedded here, while the later call at 513 passes
                    // computed duties in their place.
                    calculator.ComputePressureLoss(EmbeddedDataReader.ReadDouble(46680), DesignParameters.InletPressure, DesignParameters.AirInletHumidity, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(46688), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(46696), DesignParameters.FinMaterial, DesignParameters.FinType, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(46704), DesignParameters.TubeWallInput / EmbeddedDataReader.ReadDouble(46712), EmbeddedDataReader.ReadDouble(46720), EmbeddedDataReader.ReadDouble(46728), out systemValue);
                    flowError = systemValue - curveValue;
                    // At or below the scaled MinAirFlow, the search fails if the coil loss still
                    // exceeds the fan curve. Above that point an embedded flag decides. On
                    // failure, Solve returns with string 1891 and the stored result code.
                    if ((!(flowGuess / DesignParameters.FlowScale <= DesignParameters.MinAirFlow / EmbeddedDataReader.ReadDouble(46736)) ? EmbeddedDataReader.ReadInt32(46744) : (systemValue > curveValue ? 1 : 0)) != 0) {
                        message = StringTable.ReadInternedString(1891);
                        resultCode = EmbeddedDataReader.ReadInt32(46748);
                        return;
                    }
                    if (Math.Abs(flowError) < DesignParameters.FlowTolerance) {
                        break;
                    }
                    // On the first counted pass there is no earlier point for a secant, so
                    // flowGuess is multiplied by one of two embedded factors, chosen by the sign
                    // of flowError.
                    if (flowIterations == EmbeddedDataReader.ReadInt32(46752)) {
                        prevFlow = flowGuess;
                        if (flowError > EmbeddedDataReader.ReadDouble(46756)) flowGuess *= EmbeddedDataReader.ReadDouble(46764); else flowGuess *= EmbeddedDataReader.ReadDouble(46772);
                    } else if (flowError == prevFlowError) {
                        message = StringTable.ReadInternedString(1891);
                        resultCode = EmbeddedDataReader.ReadInt32(46748);
                        return;
                    } else flowGuess = prevPrevFlow - prevFlowError / (flowError - prevFlowError) * (prevFlow - prevPrevFlow);
                    prevPrevFlow = prevFlow;
                    prevFlow = flowGuess;
                    prevFlowError = flowError;
                }
                flowIterations = EmbeddedDataReader.ReadInt32(46780);
            }
            // The error and duty history lists persist across passes of the air loop below. They
            // are used only when the loop converges on RequiredHeatFlow.
            useHeatTransfer = EmbeddedDataReader.ReadInt32(46784) != 0;
            flowErrors = new List<double>();
            flowSums = new List<double>();
            // The air loop. Each pass fixes the air flow, finds massRate and outlet pressure, and
            // then decides whether to repeat. It repeats through continue at 544, 578, 585 or 593,
            // and every other path reaches the break at 597.
            while (true) {
                // The first branch takes MassFlow from the current flowGuess. It is chosen when
                // ExchangeMode equals its stored value, as an embedded flag directs. Otherwise it
                // is chosen when useHeatTransfer is true, as another flag directs, or when
                // ExchangeMode equals a second value.
                if ((DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(46788) ? EmbeddedDataReader.ReadInt32(46808) : (useHeatTransfer ? EmbeddedDataReader.ReadInt32(46804) : (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(46796) ? 1 : 0))) != 0) {
                    DesignParameters.MassFlow = flowGuess / DesignParameters.FaceArea;
                    DesignParameters.HeatFlow = DesignParameters.MassFlow * DesignParameters.FaceArea * EmbeddedDataReader.ReadDouble(46812);
                    DesignParameters.HeatTransfer = DesignParameters.MassFlow * DesignParameters.FaceArea * DesignParameters.AirDensity;
                    flowFactor = DesignParameters.MassFlow * DesignParameters.FaceArea / calculator.ComputeInverseRatio(DesignParameters.InletPressure, DesignParameters.AirInletHumidity, DesignParameters.ReferencePressure) / DesignParameters.UnitScale;
                } else if (useHeatTransfer) {
                    DesignParameters.HeatFlow = DesignParameters.HeatTransfer * EmbeddedDataReader.ReadDouble(46820) / DesignParameters.AirDensity;
                    DesignParameters.MassFlow = DesignParameters.HeatFlow / EmbeddedDataReader.ReadDouble(46828) / DesignParameters.FaceArea;
                    calculator.ComputePressureLoss(EmbeddedDataReader.ReadDouble(46836), DesignParameters.InletPressure, DesignParameters.AirInletHumidity, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(46844), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(46852), DesignParameters.FinMaterial, DesignParameters.FinType, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(46860), DesignParameters.TubeWallInput / EmbeddedDataReader.ReadDouble(46868), EmbeddedDataReader.ReadDouble(46876), EmbeddedDataReader.ReadDouble(46884), out systemValue);
                    flowFactor = DesignParameters.MassFlow * DesignParameters.FaceArea / calculator.ComputeInverseRatio(DesignParameters.InletPressure, DesignParameters.AirInletHumidity, DesignParameters.ReferencePressure) / DesignParameters.UnitScale;
                } else if ((DesignParameters.RequiredHeatFlow == EmbeddedDataReader.ReadDouble(46892) ? 1 : 0) == EmbeddedDataReader.ReadInt32(46900)) {
                    if (DesignParameters.HeatFlow == EmbeddedDataReader.ReadDouble(46904)) {
                        DesignParameters.HeatFlow = DesignParameters.RequiredHeatFlow;
                    } else {
                        DesignParameters.HeatFlow += DesignParameters.RequiredHeatFlow - DesignParameters.ComputedHeatFlow;
                    }
                    DesignParameters.MassFlow = DesignParameters.HeatFlow / DesignParameters.FaceArea / EmbeddedDataReader.ReadDouble(46912);
                    DesignParameters.HeatTransfer = DesignParameters.MassFlow * DesignParameters.FaceArea * DesignParameters.AirDensity;
                    flowFactor = DesignParameters.MassFlow * DesignParameters.FaceArea / calculator.ComputeInverseRatio(DesignParameters.InletPressure, DesignParameters.AirInletHumidity, DesignParameters.ReferencePressure) / DesignParameters.UnitScale;
                }
                propertyMode = EmbeddedDataReader.ReadInt32(46920);
                // circuitType selects a fixed property temperature or the shifted
                // FirstTemperature. The Coefficient reads below must follow this call directly,
                // since the mid-state call at 198 overwrites them.
                if (circuitType == EmbeddedDataReader.ReadDouble(46924)) propertyTemperature = EmbeddedDataReader.ReadDouble(46932); else propertyTemperature = DesignParameters.FirstTemperature + circuitType - DesignParameters.TemperatureOffset;
                propertyPressure = DesignParameters.EvaporatingPressure;
                DesignParameters.Equations.ComputeProperties(propertyMode, ref propertyTemperature, ref propertyPressure, ref propertyResultA, ref propertyResultB, out resultCode, out message);
                // OutletEnthalpy is either Coefficient08 or the second property result, depending
                // on the same circuitType value used just above.
                if (circuitType == EmbeddedDataReader.ReadDouble(46940)) DesignParameters.OutletEnthalpy = DesignParameters.Equations.Coefficient08; else DesignParameters.OutletEnthalpy = propertyResultB;
                DesignParameters.InletPropertyA = propertyResultA;
                DesignParameters.InletPropertyB = DesignParameters.Equations.Coefficient04;
                DesignParameters.InletPropertyC = DesignParameters.Equations.Coefficient03;
                workingTemperature = baseTemperature;
                // The mid-state temperature adds either an embedded offset or circuitType divided
                // by an embedded value to FirstTemperature. The resulting coefficients become the
                // Mid properties and PrandtlNumber.
                if (circuitType == EmbeddedDataReader.ReadDouble(46948)) {
                    propertyTemperature = workingTemperature + EmbeddedDataReader.ReadDouble(46956) - DesignParameters.TemperatureOffset;
                } else {
                    propertyTemperature = workingTemperature + circuitType / EmbeddedDataReader.ReadDouble(46964) - DesignParameters.TemperatureOffset;
                }
                propertyMode = EmbeddedDataReader.ReadInt32(46972);
                propertyPressure = DesignParameters.EvaporatingPressure;
                DesignParameters.Equations.ComputeProperties(propertyMode, ref propertyTemperature, ref propertyPressure, ref propertyResultA, ref propertyResultB, out resultCode, out message);
                DesignParameters.MidPropertyA = propertyResultA;
                DesignParameters.MidPropertyB = DesignParameters.Equations.Coefficient04;
                DesignParameters.MidPropertyC = DesignParameters.Equations.Coefficient03;
                // Built from the three coefficients of the mid-state call, so it must be computed
                // before the inlet-enthalpy calls below replace them.
                DesignParameters.PrandtlNumber = DesignParameters.Equations.Coefficient02 * DesignParameters.Equations.Coefficient04 / DesignParameters.Equations.Coefficient03;
                // adjustedTarget is passed by ref at 217, so that call can change it. It is
                // recomputed here on every air pass so each pass starts from fluidInletTemperature
                // − superheat.
                adjustedTarget = fluidInletTemperature - superheat - DesignParameters.TemperatureOffset;
                inletEnthalpy = EmbeddedDataReader.ReadDouble(46976);
                // For fluids whose code matches the stored one, inletEnthalpy is a fixed value. Otherwise
                // it is the enthalpy at fluidInletTemperature, or at fluidInletTemperature -
                // superheat when superheat is above its bound. The second property call reuses the
                // propertyPressure returned by the first, so their order matters.
                if (DesignParameters.FluidCode == StringTable.ReadInternedString(3071)) inletEnthalpy = DesignParameters.FixedInletEnthalpy; else {
                    propertyMode = EmbeddedDataReader.ReadInt32(46984);
                    propertyTemperature = fluidInletTemperature - DesignParameters.TemperatureOffset;
                    propertyPressure = EmbeddedDataReader.ReadDouble(46988);
                    DesignParameters.Equations.ComputeProperties(propertyMode, ref propertyTemperature, ref propertyPressure, ref propertyResultA, ref propertyResultB, out resultCode, out message);
                    inletEnthalpy = DesignParameters.Equations.Coefficient07;
                    if (superheat > EmbeddedDataReader.ReadDouble(46996)) {
                        propertyMode = EmbeddedDataReader.ReadInt32(47004);
                        DesignParameters.Equations.ComputeProperties(propertyMode, ref adjustedTarget, ref propertyPressure, ref propertyResultA, ref propertyResultB, out resultCode, out message);
                        inletEnthalpy = propertyResultB;
                    }
                }
                // First massRate estimate from an air-side term divided by the refrigerant
                // enthalpy rise, enthalpyValue − inletEnthalpy. When those two enthalpies are
                // equal, the divisor is zero.
                massRate = flowFactor * EmbeddedDataReader.ReadDouble(47008) * EmbeddedDataReader.ReadDouble(47016) * (inletPressure - baseTemperature) / EmbeddedDataReader.ReadDouble(47024) / (enthalpyValue - inletEnthalpy);
                // Every reset of massRate below also sets useAlternateMode to an embedded flag.
                // When FixedMassRate is above its bound, it replaces the estimate and starts the
                // search from that value.
                useAlternateMode = EmbeddedDataReader.ReadInt32(47032) != 0;
                if (DesignParameters.FixedMassRate > EmbeddedDataReader.ReadDouble(47036)) {
                    massRate = DesignParameters.FixedMassRate;
                    useAlternateMode = EmbeddedDataReader.ReadInt32(47044) != 0;
                }
                // These resets run on every air pass, so the pressure and mass rate searches start
                // fresh each time. upperRate begins as an embedded multiple of the estimate and
                // lowerRate at an embedded floor.
                innerIterations = EmbeddedDataReader.ReadInt32(47048);
                failureCount = EmbeddedDataReader.ReadDouble(47052);
                outerIterations = EmbeddedDataReader.ReadInt32(47060);
                upperRate = EmbeddedDataReader.ReadDouble(47064) * massRate;
                lowerRate = EmbeddedDataReader.ReadDouble(47072);
                workingTemperature = EmbeddedDataReader.ReadDouble(47080);
                lastRate = EmbeddedDataReader.ReadDouble(47088);
                previousRate = EmbeddedDataReader.ReadDouble(47096);
                previousDeviation = EmbeddedDataReader.ReadDouble(47104);
                stepParameter = EmbeddedDataReader.ReadDouble(47112);
                stepValue = EmbeddedDataReader.ReadDouble(47120);
                pressureGuess = EmbeddedDataReader.ReadDouble(47128);
                previousPressure = EmbeddedDataReader.ReadDouble(47136);
                previousMismatch = EmbeddedDataReader.ReadDouble(47144);
                bestPressure = EmbeddedDataReader.ReadDouble(47152);
                bestMismatch = EmbeddedDataReader.ReadDouble(47160);
                bestRate = EmbeddedDataReader.ReadDouble(47168);
                bestEnthalpy = EmbeddedDataReader.ReadDouble(47176);
                freon = welveVia.XML_T_FREON_REFRIG.GetInstance().FindFreon(DesignParameters.FluidCode);
                // The first outlet pressure guess is EvaporatingPressure plus a scaled value for
                // the refrigerant record. FixedOutletPressure and FixedOutletEnthalpy override the
                // guesses only when they exceed their bounds.
                DesignParameters.OutletPressureGuess = DesignParameters.EvaporatingPressure + SharedInstanceHolder132.Get(freon) * EmbeddedDataReader.ReadDouble(47184) / EmbeddedDataReader.ReadDouble(47192);
                if (DesignParameters.FixedOutletPressure > EmbeddedDataReader.ReadDouble(47200)) DesignParameters.OutletPressureGuess = DesignParameters.FixedOutletPressure;
                DesignParameters.OutletEnthalpyGuess = DesignParameters.OutletEnthalpy;
                if (DesignParameters.FixedOutletEnthalpy > EmbeddedDataReader.ReadDouble(47208)) DesignParameters.OutletEnthalpyGuess = DesignParameters.FixedOutletEnthalpy;
                bool leaveSearch = false;
                // The pressure loop. Each pass sets InletTemperature from the current
                // OutletPressureGuess, runs the mass rate search, and then moves the guess until
                // the computed outletPressure lands near EvaporatingPressure.
                while (true) {
                    outerIterations += EmbeddedDataReader.ReadInt32(47216);
                    propertyPressure = DesignParameters.OutletPressureGuess;
                    propertyMode = EmbeddedDataReader.ReadInt32(47220);
                    propertyTemperature = EmbeddedDataReader.ReadDouble(47224);
                    DesignParameters.Equations.ComputeProperties(propertyMode, ref propertyTemperature, ref propertyPressure, ref propertyResultA, ref propertyResultB, out resultCode, out message);
                    // Places inletEnthalpy between the two saturated enthalpies Coefficient07 and
                    // Coefficient08. With 250 between 200 and 400, qualityFraction is 0.25, and
                    // InletTemperature becomes the saturation temperature plus 0.25·Coefficient22
                    // plus TemperatureOffset.
                    qualityFraction = (inletEnthalpy - DesignParameters.Equations.Coefficient07) / (DesignParameters.Equations.Coefficient08 - DesignParameters.Equations.Coefficient07);
                    DesignParameters.InletTemperature = propertyTemperature + DesignParameters.Equations.Coefficient22 * qualityFraction + DesignParameters.TemperatureOffset;
                    innerIterations = EmbeddedDataReader.ReadInt32(47232);
                    // The mass rate loop. It reruns all rows for the current massRate. Passes that
                    // end in continue skip the area check and deviation bookkeeping and start the
                    // rows again.
                    while (true) {
                        bool restartRows = false;
                        // Every row pass starts again from the coil inlet with zeroed totals and
                        // fresh lists. The lists therefore describe only the last completed pass,
                        // which the Quality interpolation after the loops reads.
                        segmentPressure = DesignParameters.OutletPressureGuess;
                        segmentTemperature = DesignParameters.InletTemperature;
                        segmentEnthalpy = inletEnthalpy;
                        innerIterations += EmbeddedDataReader.ReadInt32(47244);
                        DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(47248);
                        totalArea = EmbeddedDataReader.ReadDouble(47256);
                        totalDuty = EmbeddedDataReader.ReadDouble(47264);
                        dryArea = EmbeddedDataReader.ReadDouble(47272);
                        wetArea = EmbeddedDataReader.ReadDouble(47280);
                        totalSensible = EmbeddedDataReader.ReadDouble(47288);
                        pressureLoss = EmbeddedDataReader.ReadDouble(47296);
                        segmentSensible = EmbeddedDataReader.ReadDouble(47304);
                        segmentDuty = EmbeddedDataReader.ReadDouble(47312);
                        segmentDryArea = EmbeddedDataReader.ReadDouble(47320);
                        segmentWetArea = EmbeddedDataReader.ReadDouble(47328);
                        airState = inletPressure;
                        airRoot = inletRoot;
                        DesignParameters.TotalPressureLoss = EmbeddedDataReader.ReadDouble(47336);
                        DesignParameters.TubePressureLoss = EmbeddedDataReader.ReadDouble(47344);
                        DesignParameters.BendPressureLoss = EmbeddedDataReader.ReadDouble(47352);
                        stepLoss = EmbeddedDataReader.ReadDouble(47360);
                        segmentAreas = new List<double>();
                        cumulativeAreas = new List<double>();
                        cumulativeDuties = new List<double>();
                        // CalculationMethod selects which calculator call sets CurrentQuality before
                        // the rows. That value is then passed by ref into every row.
                        if (DesignParameters.CalculationMethod == EmbeddedDataReader.ReadInt32(47368)) calculator.ComputeDetailedState(inletPressure, inletRoot, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(47372), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(47380), DesignParameters.FinMaterial, DesignParameters.FinType, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(47388), DesignParameters.TubeWallInput, out DesignParameters.CurrentQuality); else if (DesignParameters.CalculationMethod == EmbeddedDataReader.ReadInt32(47396)) calculator.ComputeTransitionA(inletPressure, inletRoot, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(47400), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(47408), DesignParameters.FinMaterial, DesignParameters.FinType, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(47416), DesignParameters.TubeWallInput, out DesignParameters.CurrentQuality); else calculator.ComputeTransitionB(inletPressure, inletRoot, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(47424), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(47432), DesignParameters.FinMaterial, DesignParameters.FinType, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(47440), DesignParameters.TubeWallInput, out DesignParameters.CurrentQuality);
                        lastSegmentArea = EmbeddedDataReader.ReadDouble(47448);
                        outletPressure = EmbeddedDataReader.ReadDouble(47456);
                        previousAirState = airState;
                        // Coefficient08 here comes from the pressure-guess call at 256, because no
                        // Equations call sits in between. With Coefficient08 400, inletEnthalpy
                        // 250 and RowCount 4, each row raises enthalpy by 37.5, so the rows end at
                        // saturation.
                        enthalpyStep = (DesignParameters.Equations.Coefficient08 - inletEnthalpy) / DesignParameters.RowCount;
                        segmentLoss = EmbeddedDataReader.ReadDouble(47464);
                        airRootOut = EmbeddedDataReader.ReadDouble(47472);
                        auxC = EmbeddedDataReader.ReadDouble(47480);
                        auxB = EmbeddedDataReader.ReadDouble(47488);
                        auxA = EmbeddedDataReader.ReadDouble(47496);
                        nextEnthalpy = EmbeddedDataReader.ReadDouble(47504);
                        // The start row, the step and the stop test all come from the store. The
                        // loop continues while (row > RowCount) compares equal to an embedded
                        // flag.
                        for (int row = EmbeddedDataReader.ReadInt32(47584); (row > DesignParameters.RowCount ? 1 : 0) == EmbeddedDataReader.ReadInt32(47736); row += EmbeddedDataReader.ReadInt32(47732)) {
                            double rowLoss = EmbeddedDataReader.ReadDouble(47588);
                            nextEnthalpy = segmentEnthalpy + enthalpyStep;
                            // SolveCoilState updates this row's state through its ref arguments:
                            // air state and root, dry and wet area, duty, sensible part,
                            // baseTemperature, outletPressure, stepValue, the loss values and
                            // CurrentQuality. Any non-empty message ends Solve at once with that
                            // call's resultCode.
                            SolveCoilState(outerIterations, row, nextEnthalpy, segmentEnthalpy, segmentTemperature, segmentPressure, previousAirState, airRoot, ref airState, ref airRootOut, massRate, flowFactor, ref segmentWetArea, ref segmentDryArea, ref segmentDuty, ref segmentSensible, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(47596), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(47604), DesignParameters.FinMaterial, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(47612), DesignParameters.TubeWallInput / EmbeddedDataReader.ReadDouble(47620), areaRatio, ref DesignParameters.CurrentQuality, ref stepValue, ref recordValueA, ref baseTemperature, ref segmentLoss, ref rowLoss, netArea, ref outletPressure, ref auxA, ref auxB, ref auxC, out resultCode, out message);
                            if (message != "") return;
                            // stepValue from the row numbered by the store and from the last row
                            // are kept as FirstRowValue and LastRowValue.
                            if (row == EmbeddedDataReader.ReadInt32(47628)) {
                                DesignParameters.FirstRowValue = stepValue;
                            }
                            if (row == DesignParameters.RowCount) {
                                DesignParameters.LastRowValue = stepValue;
                            }
                            totalDuty += segmentDuty;
                            totalSensible += segmentSensible;
                            totalArea = totalArea + segmentDryArea + segmentWetArea;
                            dryArea += segmentDryArea;
                            wetArea += segmentWetArea;
                            DesignParameters.TotalPressureLoss += rowLoss;
                            DesignParameters.TubePressureLoss += rowLoss;
                            DesignParameters.BendPressureLoss += segmentLoss;
                            // The three lists stay aligned by index: one entry per finished row,
                            // holding its area, the area so far, and the scaled duty so far. The
                            // Quality interpolation after the loops relies on that alignment.
                            segmentAreas.Add(segmentDryArea + segmentWetArea);
                            cumulativeAreas.Add(totalArea);
                            cumulativeDuties.Add(totalDuty * DesignParameters.UnitScale / EmbeddedDataReader.ReadDouble(47632));
                            inletTerm = calculator.ComputeLinearTerm(previousAirState, airRoot, DesignParameters.ReferencePressure);
                            // A failed row moves upperRate down to the current massRate when that
                            // is lower. Past a failure limit, Solve leaves every search with
                            // string 2300. Otherwise it rescales massRate on the first inner pass
                            // or bisects between the brackets, and then restarts the rows.
                            if (DesignParameters.StepStatus == EmbeddedDataReader.ReadDouble(47680)) {
                                failureCount += EmbeddedDataReader.ReadDouble(47688);
                                if (massRate < upperRate) {
                                    upperRate = massRate;
                                }
                                if (failureCount > EmbeddedDataReader.ReadDouble(47696)) {
                                    message = StringTable.ReadInternedString(2300);
                                    leaveSearch = true;
                                    break;
                                }
                                if (innerIterations == EmbeddedDataReader.ReadInt32(47704)) {
                                    massRate *= EmbeddedDataReader.ReadDouble(47708);
                                    // Lowers innerIterations before the restart, and the top of
                                    // the loop adds to it again, so the first-pass test can match
                                    // again on the retry.
                                    innerIterations -= EmbeddedDataReader.ReadInt32(47716);
                                    restartRows = true;
                                    break;
                                }
                                massRate = (lowerRate + upperRate) / EmbeddedDataReader.ReadDouble(47720);
                                lastRate = massRate;
                                useAlternateMode = EmbeddedDataReader.ReadInt32(47728) != 0;
                                restartRows = true;
                                break;
                            }
                            // The row's outlet becomes the next row's inlet. The order matters:
                            // previousAirState must take airState before the next SolveCoilState
                            // call overwrites airState by ref.
                            segmentEnthalpy = nextEnthalpy;
                            segmentPressure = outletPressure;
                            previousAirState = airState;
                            airRoot = airRootOut;
                            segmentTemperature = baseTemperature;
                        }
                        if (leaveSearch) break;
                        if (restartRows) continue;
                        // Takes the refrigerant state at the rows' outlet pressure. The new
                        // Coefficient08 becomes OutletEnthalpyGuess, and OutletTemperature is that
                        // saturation temperature plus Coefficient22 and TemperatureOffset.
                        DesignParameters.OutletPressure = outletPressure;
                        DesignParameters.OutletState = exitStateA;
                        propertyTemperature = EmbeddedDataReader.ReadDouble(47740);
                        propertyMode = EmbeddedDataReader.ReadInt32(47748);
                        propertyPressure = outletPressure;
                        propertyResultA = EmbeddedDataReader.ReadDouble(47752);
                        propertyResultB = EmbeddedDataReader.ReadDouble(47760);
                        DesignParameters.Equations.ComputeProperties(propertyMode, ref propertyTemperature, ref propertyPressure, ref propertyResultA, ref propertyResultB, out resultCode, out message);
                        DesignParameters.OutletEnthalpyGuess = DesignParameters.Equations.Coefficient08;
                        DesignParameters.OutletPropertyA = DesignParameters.Equations.Coefficient15;
                        DesignParameters.OutletTemperature = propertyTemperature + DesignParameters.Equations.Coefficient22 + DesignParameters.TemperatureOffset;
                        // The extra ComputeStep section runs only when circuitType exceeds its
                        // stored bound. Copies of OutletPressure, airState and airRootOut are
                        // passed, because ComputeStep receives airState and airRootOut by ref as
                        // outputs too.
                        if (circuitType > EmbeddedDataReader.ReadDouble(47768)) {
                            workingTemperature = DesignParameters.OutletTemperature;
                            baseTemperature = DesignParameters.FirstTemperature;
                            shiftedTemperature = DesignParameters.ShiftedTemperature;
                            double stepOutlet = DesignParameters.OutletPressure;
                            double stepState = airState;
                            double stepRoot = airRootOut;
                            ComputeStep(workingTemperature, ref stepOutlet, baseTemperature, shiftedTemperature, ref stepPressure, ref pressureLoss, stepState, stepRoot, ref airState, ref airRootOut, massRate, flowFactor, ref segmentWetArea, ref segmentDryArea, ref segmentDuty, ref segmentSensible, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(47776), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(47784), DesignParameters.FinMaterial, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(47792), DesignParameters.TubeWallInput / EmbeddedDataReader.ReadDouble(47800), stepParameter, ref stepValue, areaRatio, ref recordValueA, ref stepLoss, netArea, out resultCode, out message, out DesignParameters.CurrentQuality);
                            // A failed step counts toward the same failure limit. It lowers
                            // massRate by an embedded factor and continues the mass rate loop,
                            // which reruns every row, not only this step.
                            if (DesignParameters.StepStatus == EmbeddedDataReader.ReadDouble(47808)) {
                                failureCount += EmbeddedDataReader.ReadDouble(47816);
                                if (massRate < upperRate) {
                                    upperRate = massRate;
                                }
                                if (failureCount > EmbeddedDataReader.ReadDouble(47824)) {
                                    message = StringTable.ReadInternedString(2300);
                                    leaveSearch = true;
                                    break;
                                }
                                massRate *= EmbeddedDataReader.ReadDouble(47832);
                                continue;
                            }
                            DesignParameters.HeaderPressureLoss = pressureLoss;
                            // The step's pressureLoss is recorded as HeaderPressureLoss and taken
                            // off outletPressure. The later pressure check therefore includes it.
                            outletPressure -= pressureLoss;
                            lastSegmentArea = segmentDryArea + segmentWetArea;
                            totalDuty += segmentDuty;
                            totalSensible += segmentSensible;
                            totalArea += segmentDryArea + segmentWetArea;
                            dryArea += segmentDryArea;
                            wetArea += segmentWetArea;
                            DesignParameters.SuperheatPressureLoss = stepLoss;
                            DesignParameters.TotalPressureLoss += stepLoss;
                        }
                        // This check also catches failures that were counted during the rows.
                        if (failureCount > EmbeddedDataReader.ReadDouble(47840)) {
                            message = StringTable.ReadInternedString(2300);
                            leaveSearch = true;
                            break;
                        }
                        exitStateA = airState;
                        exitStateB = airRootOut;
                        // The area deviation is relative and scaled by an embedded factor. With
                        // availableArea 10 and totalArea 9 it is 0.1 times that factor. A positive
                        // value means the rows used less area than was available.
                        areaDeviation = (availableArea - totalArea) / availableArea * EmbeddedDataReader.ReadDouble(47848);
                        // When the deviation is above the bound and massRate exceeds lowerRate,
                        // massRate becomes the new lowerRate; otherwise an embedded flag decides.
                        // The next test is the mirror case for upperRate.
                        if ((!(areaDeviation > EmbeddedDataReader.ReadDouble(47856)) ? EmbeddedDataReader.ReadInt32(47864) : (lowerRate < massRate ? 1 : 0)) != 0) {
                            lowerRate = massRate;
                        }
                        if ((!(areaDeviation < EmbeddedDataReader.ReadDouble(47868)) ? EmbeddedDataReader.ReadInt32(47876) : (upperRate > massRate ? 1 : 0)) != 0) {
                            upperRate = massRate;
                        }
                        // The allowed deviation comes from Math.Max, called with an argument
                        // that falls as outerIterations rises.
                        if ((!(Math.Abs(areaDeviation) <= Math.Max(EmbeddedDataReader.ReadInt32(47880), EmbeddedDataReader.ReadInt32(47884) - outerIterations)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(47888)) {
                            break;
                        }
                        // From here the next massRate is chosen. The first inner pass and one more
                        // pass, picked by the stored iteration numbers, rescale by embedded
                        // factors according to the sign of the deviation. Later passes take a
                        // secant step.
                        if (innerIterations == EmbeddedDataReader.ReadInt32(47892)) {
                            lastRate = massRate;
                            if (areaDeviation > EmbeddedDataReader.ReadDouble(47896)) {
                                massRate *= EmbeddedDataReader.ReadDouble(47904);
                            }
                            if (areaDeviation < EmbeddedDataReader.ReadDouble(47912)) {
                                massRate *= EmbeddedDataReader.ReadDouble(47920);
                            }
                        } else if ((innerIterations != EmbeddedDataReader.ReadInt32(47928) ? EmbeddedDataReader.ReadInt32(47936) : (outerIterations == EmbeddedDataReader.ReadInt32(47932) ? 1 : 0)) != 0) {
                            previousRate = lastRate;
                            lastRate = massRate;
                            if (areaDeviation > EmbeddedDataReader.ReadDouble(47940)) {
                                massRate *= EmbeddedDataReader.ReadDouble(47948);
                            }
                            if (areaDeviation < EmbeddedDataReader.ReadDouble(47956)) {
                                massRate *= EmbeddedDataReader.ReadDouble(47964);
                            }
                        } else {
                            // Leaves the whole search when the last two rates differ by less than
                            // a relative tolerance. With lastRate 2.00 and previousRate 1.99 the
                            // change is 0.005.
                            if (Math.Abs((lastRate - previousRate) / lastRate) < EmbeddedDataReader.ReadDouble(47972)) {
                                leaveSearch = true;
                                break;
                            }
                            previousRate = lastRate;
                            lastRate = massRate;
                            // Secant step on massRate against areaDeviation. A result outside
                            // lowerRate to upperRate, checked with an embedded flag for the upper
                            // side, is replaced by a bisection of the two brackets.
                            massRate = previousRate - previousDeviation / (areaDeviation - previousDeviation) * (lastRate - previousRate);
                            useAlternateMode = EmbeddedDataReader.ReadInt32(47980) != 0;
                            if ((massRate > upperRate ? EmbeddedDataReader.ReadInt32(47984) : (massRate < lowerRate ? 1 : 0)) != 0) {
                                massRate = (upperRate + lowerRate) / EmbeddedDataReader.ReadDouble(47988);
                            }
                        }
                        // A massRate below the stored floor is replaced by lastRate divided by an
                        // embedded value.
                        if (massRate < EmbeddedDataReader.ReadDouble(47996)) {
                            massRate = lastRate / EmbeddedDataReader.ReadDouble(48004);
                            useAlternateMode = EmbeddedDataReader.ReadInt32(48012) != 0;
                        }
                        previousDeviation = areaDeviation;
                    }
                    if (leaveSearch) break;
                    // The body runs at most once, since every path ends in break. When the
                    // pressure test passes and the area deviation is in tolerance, the searches
                    // end; otherwise control goes on to the next pressure guess.
                    while (true) {
                        pressureMismatch = outletPressure - DesignParameters.EvaporatingPressure;
                        // The allowed pressure mismatch starts at an embedded value and changes by
                        // an embedded step for each outer pass.
                        pressureTolerance = EmbeddedDataReader.ReadInt32(48016) + outerIterations * EmbeddedDataReader.ReadInt32(48020);
                        if ((Math.Abs(pressureMismatch) <= pressureTolerance ? EmbeddedDataReader.ReadInt32(48036) : ((DesignParameters.FixedOutletPressure == EmbeddedDataReader.ReadDouble(48024) ? 1 : 0) == EmbeddedDataReader.ReadInt32(48032) ? 1 : 0)) == 0) {
                            break;
                        }
                        if ((!(Math.Abs(areaDeviation) <= EmbeddedDataReader.ReadDouble(48040)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(48048)) {
                            leaveSearch = true;
                            break;
                        }
                        break;
                    }
                    if (leaveSearch) break;
                    // The first pass takes a relaxed step and stores it as the best so far. Later
                    // passes below a stored count take secant steps while tracking the smallest
                    // mismatch. One chosen pass restarts from the best pressure, massRate and
                    // enthalpy, and passes after that take relaxed steps.
                    if (outerIterations == EmbeddedDataReader.ReadInt32(48052)) {
                        pressureGuess = DesignParameters.OutletPressureGuess;
                        bestPressure = pressureGuess;
                        bestMismatch = pressureMismatch;
                        bestRate = massRate;
                        bestEnthalpy = DesignParameters.OutletEnthalpyGuess;
                        DesignParameters.OutletPressureGuess -= pressureMismatch / EmbeddedDataReader.ReadDouble(48056);
                    } else if (outerIterations < EmbeddedDataReader.ReadInt32(48064)) {
                        if (Math.Abs(pressureMismatch) < Math.Abs(bestMismatch)) {
                            bestPressure = pressureGuess;
                            bestMismatch = pressureMismatch;
                            bestRate = massRate;
                            bestEnthalpy = DesignParameters.OutletEnthalpyGuess;
                        }
                        // Secant on outlet pressure. With previousPressure 300, pressureGuess 310,
                        // previousMismatch −8 and pressureMismatch 2, the next guess is 300 +
                        // 0.8·10 = 308.
                        DesignParameters.OutletPressureGuess = previousPressure - previousMismatch / (pressureMismatch - previousMismatch) * (pressureGuess - previousPressure);
                    } else if (outerIterations == EmbeddedDataReader.ReadInt32(48068)) {
                        DesignParameters.OutletPressureGuess = bestPressure - bestMismatch / EmbeddedDataReader.ReadDouble(48072);
                        pressureGuess = bestPressure;
                        pressureMismatch = bestMismatch;
                        massRate = bestRate;
                        useAlternateMode = EmbeddedDataReader.ReadInt32(48080) != 0;
                        DesignParameters.OutletEnthalpyGuess = bestEnthalpy;
                    } else DesignParameters.OutletPressureGuess -= pressureMismatch / EmbeddedDataReader.ReadDouble(48084);
                    previousPressure = pressureGuess;
                    pressureGuess = DesignParameters.OutletPressureGuess;
                    previousMismatch = pressureMismatch;
                    // Both mass brackets are rescaled before the next pressure pass, so the
                    // bisection in the row failures can reach rates outside the old range.
                    upperRate *= EmbeddedDataReader.ReadDouble(48092);
                    lowerRate *= EmbeddedDataReader.ReadDouble(48100);
                }
                // The last exit air state becomes EntryState and ExitState. These feed
                // AirSpecificVolume and ComputedHeatFlow, which the air loop tests below.
                DesignParameters.EntryState = exitStateA;
                DesignParameters.ExitState = exitStateB;
                DesignParameters.PreviousHeatRate = dryArea * DesignParameters.UnitScale * DesignParameters.Efficiency;
                // ErrorMargin compares the geometric HeatRate with the rate from the dry area
                // actually used. Above its bound it marks StepStatus, which can end the fan
                // search.
                DesignParameters.ErrorMargin = DesignParameters.HeatRate - DesignParameters.PreviousHeatRate;
                derivativeFactor = calculator.ComputeDerivativeFactor(DesignParameters.EntryState, DesignParameters.ExitState, DesignParameters.ReferencePressure);
                DesignParameters.AirSpecificVolume = EmbeddedDataReader.ReadDouble(48108) / derivativeFactor;
                DesignParameters.ComputedHeatFlow = DesignParameters.HeatTransfer * EmbeddedDataReader.ReadDouble(48116) / DesignParameters.AirSpecificVolume;
                if (DesignParameters.ExchangeMode > EmbeddedDataReader.ReadDouble(48124)) {
                    if (DesignParameters.ErrorMargin > EmbeddedDataReader.ReadDouble(48132)) DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(48140);
                    // The fan coupling ends here when StepStatus differs from its stored value, as
                    // an embedded flag directs. Otherwise it ends when ExchangeMode equals the
                    // stored mode.
                    if ((DesignParameters.StepStatus != EmbeddedDataReader.ReadDouble(48148) ? EmbeddedDataReader.ReadInt32(48164) : (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(48156) ? 1 : 0)) != 0) {
                        break;
                    }
                    if (DesignParameters.StepStatus == EmbeddedDataReader.ReadDouble(48168)) {
                        // When inletTerm − outletTerm falls below the bound, outletTerm is set to
                        // inletTerm and the linear part becomes zero. latentSum is the total duty
                        // less that linear part and the sensible sum, and both are fed into the
                        // air-side loss.
                        inletTerm = calculator.ComputeLinearTerm(inletPressure, inletRoot, DesignParameters.ReferencePressure);
                        outletTerm = calculator.ComputeLinearTerm(airState, airRootOut, DesignParameters.ReferencePressure);
                        if (inletTerm - outletTerm < EmbeddedDataReader.ReadDouble(48176)) {
                            outletTerm = inletTerm;
                        }
                        double dutySum = totalDuty;
                        double latentSum = dutySum - (flowFactor * EmbeddedDataReader.ReadDouble(48184) * (inletTerm - outletTerm) + totalSensible);
                        calculator.ComputePressureLoss(EmbeddedDataReader.ReadDouble(48192), DesignParameters.InletPressure, DesignParameters.AirInletHumidity, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(48200), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(48208), DesignParameters.FinMaterial, DesignParameters.FinType, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(48216), DesignParameters.TubeWallInput / EmbeddedDataReader.ReadDouble(48224), dutySum, latentSum, out systemValue);
                    }
                    // This repeats the fan secant from before the loop and keeps each new
                    // flowGuess between scaled MinAirFlow and MaxAirFlow. continue then reruns the
                    // entire rating at the new air flow.
                    if (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(48232)) {
                        flowError = systemValue - curveValue;
                        if ((!(flowGuess / DesignParameters.FlowScale <= DesignParameters.MinAirFlow / EmbeddedDataReader.ReadDouble(48240)) ? EmbeddedDataReader.ReadInt32(48248) : (systemValue > curveValue ? 1 : 0)) != 0) {
                            message = StringTable.ReadInternedString(1891);
                            resultCode = EmbeddedDataReader.ReadInt32(48252);
                            return;
                        }
                        if (Math.Abs(flowError) < DesignParameters.FlowTolerance) {
                            break;
                        }
                        flowIterations += EmbeddedDataReader.ReadInt32(48256);
                        if (flowIterations == EmbeddedDataReader.ReadInt32(48260)) {
                            prevFlow = flowGuess;
                            if (flowError > EmbeddedDataReader.ReadDouble(48264)) flowGuess *= EmbeddedDataReader.ReadDouble(48272); else flowGuess *= EmbeddedDataReader.ReadDouble(48280);
                        } else {
                            if (flowError == prevFlowError) {
                                message = StringTable.ReadInternedString(1891);
                                resultCode = EmbeddedDataReader.ReadInt32(48252);
                                return;
                            }
                            flowGuess = prevPrevFlow - prevFlowError / (flowError - prevFlowError) * (prevFlow - prevPrevFlow);
                            if (flowGuess > DesignParameters.MaxAirFlow / EmbeddedDataReader.ReadDouble(48288) * DesignParameters.FlowScale) flowGuess = DesignParameters.MaxAirFlow / EmbeddedDataReader.ReadDouble(48296) * DesignParameters.FlowScale;
                            if (flowGuess < DesignParameters.MinAirFlow / EmbeddedDataReader.ReadDouble(48304) * DesignParameters.FlowScale) flowGuess = DesignParameters.MinAirFlow / EmbeddedDataReader.ReadDouble(48312) * DesignParameters.FlowScale;
                        }
                        prevPrevFlow = prevFlow;
                        prevFlow = flowGuess;
                        prevFlowError = flowError;
                        curveValue = DesignParameters.FanCoefficient0 + DesignParameters.FanCoefficient1 * (flowGuess / DesignParameters.FlowScale) + DesignParameters.FanCoefficient2 * Math.Pow(flowGuess / DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(48320)) + DesignParameters.FanCoefficient3 * Math.Pow(flowGuess / DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(48328)) + DesignParameters.FanCoefficient4 * Math.Pow(flowGuess / DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(48336));
                        DesignParameters.RunFlag = EmbeddedDataReader.ReadDouble(48344);
                        continue;
                    }
                    // The second mode derives flowGuess from ComputedHeatFlow, solves the fan
                    // curve the same way, and feeds the new flow back through HeatTransfer.
                    // Setting useHeatTransfer makes the next pass take the branch at 167, as the
                    // flag stored at 48480 directs.
                    if (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(48352)) {
                        flowGuess = DesignParameters.ComputedHeatFlow / EmbeddedDataReader.ReadDouble(48360);
                        curveValue = DesignParameters.FanCoefficient0 + DesignParameters.FanCoefficient1 * (flowGuess / DesignParameters.FlowScale) + DesignParameters.FanCoefficient2 * Math.Pow(flowGuess / DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(48368)) + DesignParameters.FanCoefficient3 * Math.Pow(flowGuess / DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(48376)) + DesignParameters.FanCoefficient4 * Math.Pow(flowGuess / DesignParameters.FlowScale, EmbeddedDataReader.ReadDouble(48384));
                        flowError = systemValue - curveValue;
                        if ((!(flowGuess / DesignParameters.FlowScale <= DesignParameters.MinAirFlow / EmbeddedDataReader.ReadDouble(48392)) ? EmbeddedDataReader.ReadInt32(48400) : (systemValue > curveValue ? 1 : 0)) != 0) {
                            message = StringTable.ReadInternedString(1891);
                            resultCode = EmbeddedDataReader.ReadInt32(48404);
                            return;
                        }
                        if (Math.Abs(flowError) < DesignParameters.FlowTolerance) {
                            break;
                        }
                        flowIterations += EmbeddedDataReader.ReadInt32(48408);
                        if (flowIterations == EmbeddedDataReader.ReadInt32(48412)) {
                            prevFlow = flowGuess;
                            if (flowError > EmbeddedDataReader.ReadDouble(48416)) flowGuess *= EmbeddedDataReader.ReadDouble(48424); else flowGuess *= EmbeddedDataReader.ReadDouble(48432);
                        } else {
                            if (flowError == prevFlowError) {
                                message = StringTable.ReadInternedString(1891);
                                resultCode = EmbeddedDataReader.ReadInt32(48404);
                                return;
                            }
                            flowGuess = prevPrevFlow - prevFlowError / (flowError - prevFlowError) * (prevFlow - prevPrevFlow);
                            if (flowGuess > DesignParameters.MaxAirFlow / EmbeddedDataReader.ReadDouble(48440) * DesignParameters.FlowScale) flowGuess = DesignParameters.MaxAirFlow / EmbeddedDataReader.ReadDouble(48448) * DesignParameters.FlowScale;
                            if (flowGuess < DesignParameters.MinAirFlow / EmbeddedDataReader.ReadDouble(48456) * DesignParameters.FlowScale) flowGuess = DesignParameters.MinAirFlow / EmbeddedDataReader.ReadDouble(48464) * DesignParameters.FlowScale;
                        }
                        prevPrevFlow = prevFlow;
                        prevFlow = flowGuess;
                        prevFlowError = flowError;
                        DesignParameters.RunFlag = EmbeddedDataReader.ReadDouble(48472);
                        DesignParameters.HeatTransfer = flowGuess * DesignParameters.AirSpecificVolume;
                        useHeatTransfer = EmbeddedDataReader.ReadInt32(48480) != 0;
                        continue;
                    }
                } else if ((DesignParameters.RequiredHeatFlow == EmbeddedDataReader.ReadDouble(48484) ? 1 : 0) == EmbeddedDataReader.ReadInt32(48492)) {
                    // The shortfall and totalDuty of every pass are recorded. The allowed
                    // shortfall grows with the number of recorded passes, and the loop repeats
                    // while it is exceeded, until enough history exists and the repeat test says
                    // to stop.
                    flowErrors.Add(Math.Abs(DesignParameters.ComputedHeatFlow - DesignParameters.RequiredHeatFlow));
                    flowSums.Add(totalDuty);
                    if (Math.Abs(DesignParameters.ComputedHeatFlow - DesignParameters.RequiredHeatFlow) > EmbeddedDataReader.ReadDouble(48496) + EmbeddedDataReader.ReadDouble(48504) * flowSums.Count / EmbeddedDataReader.ReadDouble(48512)) {
                        if ((flowErrors.Count > EmbeddedDataReader.ReadInt32(48520) ? 1 : 0) == EmbeddedDataReader.ReadInt32(48524)) {
                            continue;
                        }
                        int repeating;
                        // Compares three pairs of recorded errors through Math.Round. When all
                        // three pairs agree, whether to repeat depends on how two recorded duties
                        // compare; otherwise an embedded default decides.
                        if (Math.Round(flowErrors[flowErrors.Count - EmbeddedDataReader.ReadInt32(48528)], EmbeddedDataReader.ReadInt32(48532)) == Math.Round(flowErrors[flowErrors.Count - EmbeddedDataReader.ReadInt32(48536)], EmbeddedDataReader.ReadInt32(48540)) && Math.Round(flowErrors[flowErrors.Count - EmbeddedDataReader.ReadInt32(48544)], EmbeddedDataReader.ReadInt32(48548)) == Math.Round(flowErrors[flowErrors.Count - EmbeddedDataReader.ReadInt32(48552)], EmbeddedDataReader.ReadInt32(48556)) && Math.Round(flowErrors[flowErrors.Count - EmbeddedDataReader.ReadInt32(48560)], EmbeddedDataReader.ReadInt32(48564)) == Math.Round(flowErrors[flowErrors.Count - EmbeddedDataReader.ReadInt32(48568)], EmbeddedDataReader.ReadInt32(48572))) repeating = ((flowSums[flowSums.Count - EmbeddedDataReader.ReadInt32(48576)] < flowSums[flowSums.Count - EmbeddedDataReader.ReadInt32(48580)] ? 1 : 0) == EmbeddedDataReader.ReadInt32(48584)) ? 1 : 0; else repeating = EmbeddedDataReader.ReadInt32(48588);
                        if (repeating != 0) {
                            continue;
                        }
                    }
                }
                break;
            }
            // partialDuty is the air-side linear part plus the sensible sum, and remainingDuty is
            // the rest of totalDuty. All three duties and three of the loss totals are then scaled
            // by UnitScale.
            segmentDuty = totalDuty;
            inletTerm = calculator.ComputeLinearTerm(inletPressure, inletRoot, DesignParameters.ReferencePressure);
            outletTerm = calculator.ComputeLinearTerm(airState, airRootOut, DesignParameters.ReferencePressure);
            if (inletTerm - outletTerm < EmbeddedDataReader.ReadDouble(48592)) {
                outletTerm = inletTerm;
            }
            partialDuty = flowFactor * EmbeddedDataReader.ReadDouble(48600) * (inletTerm - outletTerm) + totalSensible;
            remainingDuty = segmentDuty - partialDuty;
            segmentDuty *= DesignParameters.UnitScale;
            remainingDuty *= DesignParameters.UnitScale;
            partialDuty *= DesignParameters.UnitScale;
            DesignParameters.TotalPressureLoss *= DesignParameters.UnitScale;
            DesignParameters.SuperheatPressureLoss *= DesignParameters.UnitScale;
            DesignParameters.TubePressureLoss *= DesignParameters.UnitScale;
            propertyMode = EmbeddedDataReader.ReadInt32(48640);
            propertyTemperature = EmbeddedDataReader.ReadDouble(48644);
            propertyPressure = DesignParameters.OutletPressureGuess;
            // The pressure this call returns becomes OutletPressureGuess. The quality and mixture
            // density below use that call's Coefficient07, Coefficient08, Coefficient14 and
            // Coefficient15.
            DesignParameters.Equations.ComputeProperties(propertyMode, ref propertyTemperature, ref propertyPressure, ref propertyResultA, ref propertyResultB, out resultCode, out message);
            DesignParameters.OutletPressureGuess = propertyPressure;
            DesignParameters.CoilInletEnthalpy = inletEnthalpy;
            qualityFraction = (inletEnthalpy - DesignParameters.Equations.Coefficient07) / (DesignParameters.Equations.Coefficient08 - DesignParameters.Equations.Coefficient07);
            // The density has the form c/((k − x)/Coefficient14 + x/Coefficient15), with c and k
            // read from the store and x the inlet quality fraction.
            DesignParameters.MixtureDensity = EmbeddedDataReader.ReadDouble(48652) / ((EmbeddedDataReader.ReadDouble(48660) - qualityFraction) / DesignParameters.Equations.Coefficient14 + qualityFraction / DesignParameters.Equations.Coefficient15);
            segmentTemperature = propertyTemperature + DesignParameters.TemperatureOffset + qualityFraction * DesignParameters.Equations.Coefficient22;
            DesignParameters.InletTemperature = segmentTemperature;
            DesignParameters.SectionLength = segmentDuty;
            DesignParameters.EnthalpyDelta = remainingDuty;
            // SectionLength − EnthalpyDelta is the scaled totalDuty less the scaled remainingDuty,
            // so PressureDrop equals the scaled partialDuty.
            DesignParameters.PressureDrop = DesignParameters.SectionLength - DesignParameters.EnthalpyDelta;
            DesignParameters.AirOutletRatio = calculator.ComputeScaledRatio(DesignParameters.EntryState, DesignParameters.ExitState, DesignParameters.ReferencePressure);
            DesignParameters.AirOutletTemperature = calculator.ComputeLinearTerm(DesignParameters.EntryState, DesignParameters.ExitState, DesignParameters.ReferencePressure);
            propertyMode = EmbeddedDataReader.ReadInt32(48668);
            propertyTemperature = EmbeddedDataReader.ReadDouble(48672);
            // The state is taken at the mean of OutletPressure and the refined
            // OutletPressureGuess, each weighted by an embedded divisor.
            propertyPressure = (DesignParameters.OutletPressure + DesignParameters.OutletPressureGuess) / EmbeddedDataReader.ReadDouble(48680);
            // Every ComputeProperties call overwrites resultCode and message. On a normal finish,
            // both come from this call, before CoilSolver3.TryCalculate.
            DesignParameters.Equations.ComputeProperties(propertyMode, ref propertyTemperature, ref propertyPressure, ref propertyResultA, ref propertyResultB, out resultCode, out message);
            averageQuality = (DesignParameters.CoilInletEnthalpy - DesignParameters.Equations.Coefficient07) / (DesignParameters.Equations.Coefficient08 - DesignParameters.Equations.Coefficient07);
            // Averages the temperature at the inlet quality and the temperature at full
            // Coefficient22, divides by an embedded value, and adds TemperatureOffset.
            DesignParameters.MeanTemperature = (propertyTemperature + averageQuality * DesignParameters.Equations.Coefficient22 + (propertyTemperature + DesignParameters.Equations.Coefficient22)) / EmbeddedDataReader.ReadDouble(48688) + DesignParameters.TemperatureOffset;
            DesignParameters.MeanPressureLoss = (DesignParameters.BendPressureLoss + DesignParameters.HeaderPressureLoss) / EmbeddedDataReader.ReadDouble(48696);
            DesignParameters.Quality = EmbeddedDataReader.ReadDouble(48704);
            // When TargetDuty is above its bound, Quality comes from the area needed to reach
            // TargetDuty. The index of the first row uses only that row's cumulative area; other
            // rows interpolate within the row whose duty crosses the target.
            if (DesignParameters.TargetDuty > EmbeddedDataReader.ReadDouble(48712)) {
                for (int index = EmbeddedDataReader.ReadInt32(48720); index < cumulativeDuties.Count; index += EmbeddedDataReader.ReadInt32(48780)) {
                    if (index == EmbeddedDataReader.ReadInt32(48724)) {
                        if ((!(Math.Abs(cumulativeDuties[index]) >= Math.Abs(DesignParameters.TargetDuty)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(48728)) {
                            DesignParameters.Quality = EmbeddedDataReader.ReadDouble(48732) * (areaPerUnit / cumulativeAreas[index]);
                        }
                    } else {
                        if ((!(Math.Abs(cumulativeDuties[index]) >= Math.Abs(DesignParameters.TargetDuty)) ? EmbeddedDataReader.ReadInt32(48748) : ((!(Math.Abs(cumulativeDuties[index - EmbeddedDataReader.ReadInt32(48740)]) <= Math.Abs(DesignParameters.TargetDuty)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(48744) ? 1 : 0)) != 0) {
                            // Interpolates linearly within the row. With an earlier cumulative
                            // area of 4, this row's area 2, earlier duty 100, this duty 150 and
                            // TargetDuty 120, the result is 4 + 2·20/50 = 4.8.
                            double interpolatedArea = cumulativeAreas[index - EmbeddedDataReader.ReadInt32(48752)] + segmentAreas[index] * (DesignParameters.TargetDuty - Math.Abs(cumulativeDuties[index - EmbeddedDataReader.ReadInt32(48756)])) / (Math.Abs(cumulativeDuties[index]) - Math.Abs(cumulativeDuties[index - EmbeddedDataReader.ReadInt32(48760)]));
                            DesignParameters.Quality = Math.Abs((areaPerUnit / interpolatedArea - EmbeddedDataReader.ReadDouble(48764)) * EmbeddedDataReader.ReadDouble(48772));
                        }
                    }
                }
            } else {
                // Because availableArea/areaPerUnit equals the embedded value less InitialQuality,
                // this result depends only on InitialQuality and embedded values.
                DesignParameters.Quality = Math.Abs((EmbeddedDataReader.ReadDouble(48784) - availableArea / areaPerUnit) * EmbeddedDataReader.ReadDouble(48792));
            }
            systemValue = EmbeddedDataReader.ReadDouble(48800);
            // If partialDuty is at or below the bound, an embedded flag decides. Otherwise the
            // test compares whether InletPressure exceeds DewPoint with a flag. When it holds, the
            // air outlet is set equal to the inlet, and ErrorMargin and PressureDrop take stored
            // values.
            if ((partialDuty <= EmbeddedDataReader.ReadDouble(48808) ? EmbeddedDataReader.ReadInt32(48820) : ((!(DesignParameters.InletPressure <= DesignParameters.DewPoint) ? 1 : 0) == EmbeddedDataReader.ReadInt32(48816) ? 1 : 0)) != 0) {
                DesignParameters.AirOutletTemperature = DesignParameters.AirInletTemperature;
                DesignParameters.ErrorMargin = EmbeddedDataReader.ReadDouble(48824);
                DesignParameters.PressureDrop = EmbeddedDataReader.ReadDouble(48832);
                DesignParameters.EnthalpyDelta = DesignParameters.SectionLength;
                DesignParameters.PreviousHeatRate = DesignParameters.HeatRate;
            }
            if (DesignParameters.AirInletTemperature - DesignParameters.AirOutletTemperature > EmbeddedDataReader.ReadDouble(48840)) DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(48848);
            // CalculationMethod picks the final air-side loss call, and the first two choices use
            // the scaled duties. systemValue is reset just before so that it always holds this
            // call's result.
            if (DesignParameters.CalculationMethod == EmbeddedDataReader.ReadInt32(48856)) calculator.ComputePressureLoss(EmbeddedDataReader.ReadDouble(48860), inletPressure, inletRoot, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(48868), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(48876), DesignParameters.FinMaterial, DesignParameters.FinType, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(48884), DesignParameters.TubeWallInput / EmbeddedDataReader.ReadDouble(48892), segmentDuty, remainingDuty, out systemValue); else if (DesignParameters.CalculationMethod == EmbeddedDataReader.ReadInt32(48900)) calculator.ComputePressureLoss(EmbeddedDataReader.ReadDouble(48904), inletPressure, inletRoot, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(48912), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(48920), DesignParameters.FinMaterial, DesignParameters.FinType, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(48928), DesignParameters.TubeWallInput / EmbeddedDataReader.ReadDouble(48936), segmentDuty, remainingDuty, out systemValue); else calculator.ComputeDefaultPressureLoss(EmbeddedDataReader.ReadDouble(48944), inletPressure, inletRoot, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.FinSpacingInput / EmbeddedDataReader.ReadDouble(48952), DesignParameters.FinHeight / EmbeddedDataReader.ReadDouble(48960), DesignParameters.FinMaterial, DesignParameters.FinType, DesignParameters.FinCollar, DesignParameters.TubeDiameterInput / EmbeddedDataReader.ReadDouble(48968), DesignParameters.TubeWallInput / EmbeddedDataReader.ReadDouble(48976), out systemValue);
            // Interpolates linearly between RangeStart and RangeEnd by the share
            // PressureDrop/SectionLength. With 10, 20 and 0.3, OutletValue is 13.
            DesignParameters.OutletValue = DesignParameters.RangeStart + (DesignParameters.RangeEnd - DesignParameters.RangeStart) * DesignParameters.PressureDrop / DesignParameters.SectionLength;
            DesignParameters.FinalTemperature = segmentTemperature;
            DesignParameters.UsedArea = totalArea;
            DesignParameters.LastSegmentArea = lastSegmentArea;
            // Only when FluidDensity still equals its stored value is it replaced, either by a
            // fixed value for one circuit code or by a value from the circuit record.
            if (DesignParameters.FluidDensity == EmbeddedDataReader.ReadDouble(48984)) {
                if (DesignParameters.CircuitCode == EmbeddedDataReader.ReadInt32(48992)) DesignParameters.FluidDensity = EmbeddedDataReader.ReadDouble(48996); else {
                    welveVia.XML_T_SUDD_CIRCUITO circuit = welveVia.XML_T_SUDD_CIRCUITI.LoadInstance().FindById(DesignParameters.CircuitCode);
                    DesignParameters.FluidDensity = TundraHolder.Get(circuit);
                }
            }
            // TotalHeat scales the converged massRate by UnitScale, and MassFlowPerUnit divides it
            // back to massRate. A FluidDensity of zero would make VolumeFlow infinite.
            DesignParameters.TotalHeat = massRate * DesignParameters.UnitScale;
            DesignParameters.VolumeFlow = DesignParameters.TotalHeat / DesignParameters.FluidDensity;
            DesignParameters.MassFlowPerUnit = DesignParameters.TotalHeat / DesignParameters.UnitScale;
            // The three duties are stored as magnitudes, each divided by its own embedded factor.
            DesignParameters.SectionLength = Math.Abs(DesignParameters.SectionLength) / EmbeddedDataReader.ReadDouble(49004);
            DesignParameters.EnthalpyDelta = Math.Abs(DesignParameters.EnthalpyDelta) / EmbeddedDataReader.ReadDouble(49012);
            DesignParameters.PressureDrop = Math.Abs(DesignParameters.PressureDrop) / EmbeddedDataReader.ReadDouble(49020);
            DesignParameters.IterationCount = innerIterations;
            DesignParameters.InletQuality = qualityFraction;
            // For this circuit type, OutletState comes from InletPressure or from EntryState
            // depending on ReturnMode. InletPropertyA is replaced by the outlet value, which
            // changes the divisor of LocalCoefficient on the next line.
            if (DesignParameters.CircuitType == EmbeddedDataReader.ReadDouble(49028)) {
                if (DesignParameters.ReturnMode == EmbeddedDataReader.ReadDouble(49036)) DesignParameters.OutletState = DesignParameters.InletPressure; else DesignParameters.OutletState = DesignParameters.EntryState;
                DesignParameters.InletPropertyA = DesignParameters.OutletPropertyA;
            }
            // massRate per unit of InletPropertyA, divided by the square of TubeCount times an
            // embedded factor.
            DesignParameters.LocalCoefficient = massRate / DesignParameters.InletPropertyA / (DesignParameters.TubeCount * DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(49044));
            DesignParameters.AirOutletRatio *= EmbeddedDataReader.ReadDouble(49052);
            DesignParameters.AirOutletTemperature *= EmbeddedDataReader.ReadDouble(49060);
            DesignParameters.StepBase = totalSensible;
            // The final step. It receives whatever message the last ComputeProperties call left,
            // by ref, and may change it.
            CoilSolver3.TryCalculate(ref message);
        }
    }
}
