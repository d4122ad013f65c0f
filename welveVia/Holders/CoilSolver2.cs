/*
 * Sizes a refrigerant coil section by section against a secondary stream. Compute screens the mass
 * flow and brackets the run with CheckFlags. Solve loads the fluid tables and the fin efficiency,
 * and SolveSections walks an inlet section, a run of fixed-area two-phase steps, a transition
 * section and an outlet section in that order. Each section solver iterates on mean temperatures,
 * pressures and coefficients, and gets heat or area from heat = area × mean temperature difference
 * × overall coefficient. The helpers share state through DesignParameters: they write coefficients
 * such as TubeSideCoefficient and read fluid properties from DesignParameters.Equations after each
 * EvaluateState call. Failure travels back through StepStatus, phaseFlag and message, which each
 * caller tests after the section it ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Holders
{
    internal sealed partial class CoilSolver2
    {
        internal CoilSolver2()
        {
        }

        /// <summary>
        /// Returns an embedded rejection code, with interned string 1228 in message, when the flow
        /// check fails. Otherwise it returns the status that Solve leaves in result. message is
        /// also handed on to Solve, so its final text comes from the solve chain.
        /// </summary>
        internal int Compute(welveVia.Variables variables, ref string message)
        {
            // LoadVariables receives variables by ref, so it may replace the caller's reference.
            // Every later read goes through DesignParameters, so this load must come first.
            DesignParameters.LoadVariables(ref variables);

            int invalid;
            // The range check runs only when ExchangeMode matches one embedded value and MassFlow
            // differs from another. In every other case invalid takes an embedded integer, so
            // whether those cases pass is set by data.
            if (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(20168)
                && DesignParameters.MassFlow != EmbeddedDataReader.ReadDouble(20176))
            {
                // Below the lower bound invalid is an embedded integer. Above the upper bound it
                // is 1, and between the bounds it is 0, so only the upper bound is certain to
                // reject.
                if (DesignParameters.MassFlow < EmbeddedDataReader.ReadDouble(20184))
                    invalid = EmbeddedDataReader.ReadInt32(20200);
                else
                    invalid = DesignParameters.MassFlow > EmbeddedDataReader.ReadDouble(20192) ? 1 : 0;
            }
            else
            {
                invalid = EmbeddedDataReader.ReadInt32(20204);
            }

            // Any nonzero invalid stops before the fluid tables are loaded, so DesignParameters
            // holds only what LoadVariables set.
            if (invalid != 0)
            {
                message = StringTable.ReadInternedString(1228);
                return EmbeddedDataReader.ReadInt32(20208);
            }

            // CheckFlags runs with one pair of embedded flags before Solve and another pair after
            // it. The second call runs even when Solve returns early.
            DesignParameters.CheckFlags(EmbeddedDataReader.ReadInt32(20212) != 0, EmbeddedDataReader.ReadInt32(20216) != 0);

            // result is seeded with an embedded integer. Solve keeps that seed when ParseRecord
            // reports a message, because it returns before SolveSections assigns result.
            int result = EmbeddedDataReader.ReadInt32(20220);
            Solve(ref result, ref message);

            DesignParameters.CheckFlags(EmbeddedDataReader.ReadInt32(20224) != 0, EmbeddedDataReader.ReadInt32(20228) != 0);

            return result;
        }

        /// <summary>
        /// Sizes the coil for the state LoadVariables left in DesignParameters: loads the refrigerant
        /// tables, forms the fin efficiency that the inlet section and the steps read before
        /// SolveOutletSection updates it, walks the coil with SolveSections and keeps the heat and the
        /// refrigerant outlet. result takes the status of the last section solved.
        /// </summary>
        private void Solve(ref int result, ref string message)
        {
            // A new CoilCalculator3 replaces any earlier Equations object on each solve. Every
            // property the helpers read after EvaluateState comes from this instance.
            DesignParameters.Equations = new CoilCalculator3();
            double criticalPressure, recordValue;
            // ParseRecord reports failure only through message. Any non-empty text ends the solve
            // here, leaving result at the caller's seed and SolveSections unrun.
            DesignParameters.Equations.ParseRecord(DesignParameters.FluidCode, out criticalPressure, out recordValue, out message);
            if (message != "") return;
            double finRatio;
            new CoefficientSolver().ComputeRatio(DesignParameters.CurrentQuality, out finRatio);
            // Example: FinAreaShare 0.8, Efficiency 1 and finRatio 0.75 give 1 - 0.8 / 1 × 0.25 =
            // 0.8. A finRatio of 1 leaves the efficiency at 1 whatever the share is.
            DesignParameters.FinEfficiency = 1 - DesignParameters.FinAreaShare / DesignParameters.Efficiency * (1 - finRatio);
            // Both secondary ends start at InletPressure, the inlet value SolveSections itself reads.
            double secondaryIn = DesignParameters.InletPressure, pressure = DesignParameters.EntryPressure;
            // All the ref accumulators start at zero. SolveSections therefore adds to zero totals,
            // and its area-weighted MeanCoefficient update starts from a zero weight.
            double subcooling = 0, firstSectionHeat = 0, totalHeat = 0, outletHeat = 0, firstSectionArea = 0, weightedArea = 0, outletArea = 0, cumulativeHeat = 0, outletTemperature = 0, outletPressure = 0;
            // inletCapacity and outletCapacity both receive TargetCapacity, and reserveArea is the
            // gap between ReferenceArea and RequiredArea. SolveSections also writes
            // DesignParameters fields such as TotalCharge, Quality and the section temperatures
            // directly.
            SolveSections(DesignParameters.MassFlowPerUnit, DesignParameters.AirFlowRate, DesignParameters.InletPressure, ref secondaryIn, DesignParameters.InletTemperature, ref pressure, DesignParameters.SpecificHeat,
                DesignParameters.TargetCapacity, DesignParameters.TargetCapacity, ref subcooling, ref firstSectionHeat, ref totalHeat, ref outletHeat, DesignParameters.RequiredArea, DesignParameters.ReferenceArea,
                ref firstSectionArea, ref weightedArea, ref outletArea, DesignParameters.ReferenceArea - DesignParameters.RequiredArea, ref cumulativeHeat, ref outletTemperature, ref outletPressure,
                DesignParameters.SectionCount, DesignParameters.Tolerance, out result, out message);
            // The whole coil's heat, as the heat list of SolveSections scales it.
            DesignParameters.SectionLength = cumulativeHeat * DesignParameters.UnitScale;
            // When SolveSections returns before it assigns the outlet temperature and pressure,
            // these copies keep the zeros set above.
            DesignParameters.OutletTemperature = outletTemperature;
            DesignParameters.OutletPressure = outletPressure;
        }

        /// <summary>
        /// Vapour counterpart of ComputeSinglePhaseDrop for the inlet section: the same friction, drop
        /// and charge form on the single-phase (Secondary) properties and density at temperature and
        /// pressure, as ComputeAnnulusInnerCoefficient evaluates them. The state mode, seeds and
        /// correlation coefficients are hidden and are read by the method's name.
        /// </summary>
        private void ComputeSection(double massFlow, double area, double temperature, double pressure, out double pressureDrop, out double charge, out int status, out string message)
        {
            // The coefficient array is fetched from the resource manager by the method's name, and
            // indexes 0 to 16 are read. A null object fails at the first index, and an object of
            // another type fails at the cast.
            double[] c = (double[])ResourceStrings.ResourceManager.GetObject("CoilSolver2.ComputeSection");
            // EvaluateState works on temperature minus TemperatureOffset. Every helper applies the
            // same offset and adds it back when it turns a state temperature into a coil
            // temperature.
            double stateTemperature = temperature - DesignParameters.TemperatureOffset;
            double statePressure = pressure;
            double density = c[1];
            double enthalpy = c[2];
            // density and enthalpy go in as seeds. density is read back after the call, so the
            // drop uses whatever value EvaluateState leaves in it, while the viscosity comes from
            // Equations.SecondaryViscosity.
            DesignParameters.Equations.EvaluateState((int)c[0], ref stateTemperature, ref statePressure, ref density, ref enthalpy, out status, out message);

            // The section area becomes a tube length: area over c[3] times TubeCount, scaled by
            // FlowFactor. The other two drop helpers form scaledLength the same way with their own
            // constants.
            double scaledLength = area / (c[3] * DesignParameters.TubeCount) * DesignParameters.FlowFactor;
            double flowArea = c[4] * Math.Pow(DesignParameters.TubeCount, c[5]) / c[6];
            double reynolds = massFlow / (flowArea * DesignParameters.Equations.SecondaryViscosity);
            // The power law is the default friction. A Reynolds number below c[9] switches to
            // c[10] / reynolds, and one above c[11] switches to a second power law. The tests run
            // in that order, so the upper-range form wins if both hold.
            double friction = c[7] / Math.Pow(reynolds, c[8]);
            if (reynolds < c[9]) friction = c[10] / reynolds;
            if (reynolds > c[11]) friction = c[12] * Math.Pow(reynolds, c[13]);
            // For the surface kind matching c[14], EnhancementFactor multiplies whichever friction
            // form was picked above.
            if (DesignParameters.SurfaceKind == c[14]) friction = DesignParameters.EnhancementFactor * friction;
            double velocity = massFlow / (flowArea * density);
            // The drop grows with velocity to the c[15] power times density over c[16], over the
            // scaled length per TubeCount, scaled by PressureDropFactor. SolveInletSection
            // subtracts it from the section's inlet pressure to guess the outlet pressure.
            pressureDrop = DesignParameters.PressureDropFactor * friction * Math.Pow(velocity, c[15]) * density / c[16] * scaledLength / DesignParameters.TubeCount;
            // charge is density times flow area times scaled length, the mass held in the section.
            charge = density * flowArea * scaledLength;
        }

        /// <summary>
        /// Writes DesignParameters.TubeSideCoefficient from the liquid and vapour properties held
        /// in Equations, so the caller must evaluate the state at the mean pressure first. quality
        /// and heatFlux are value parameters, so the clamps below change only local copies.
        /// </summary>
        private void ComputeTubeSideCoefficient(int step, double quality, double massFlux, double heatFlux)
        {
            // A quality below an embedded floor is replaced before martinelli, vaporFroude and the
            // stratified term use it. Each of those divides by quality or raises it to a power.
            if (quality < EmbeddedDataReader.ReadDouble(21196))
            {
                quality = EmbeddedDataReader.ReadDouble(21204);
            }

            // heatFlux is replaced by an embedded value when the 0/1 result of heatFlux > an
            // embedded threshold equals an embedded flag. The stratified term further down divides
            // by the flux that results.
            if ((!(heatFlux <= EmbeddedDataReader.ReadDouble(21212)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(21220))
            {
                heatFlux = EmbeddedDataReader.ReadDouble(21224);
            }

            // geometryFactor is a single embedded constant shared by the Froude number, the
            // stratified term and the rib terms, so changing it moves all three.
            double geometryFactor = EmbeddedDataReader.ReadDouble(21232);

            // The liquid Prandtl number is formed once here for singlePhase and the two-phase
            // multiplier. The fluid branch further down recomputes it in the same way.
            double prandtl = DesignParameters.Equations.LiquidSpecificHeat
                * DesignParameters.Equations.LiquidViscosity
                / DesignParameters.Equations.LiquidConductivity;

            // martinelli combines the liquid-to-vapour viscosity ratio, the vapour-to-liquid
            // density ratio and a quality ratio, each raised to an embedded exponent. Only
            // froudeLimit reads it.
            double martinelli = Math.Pow(DesignParameters.Equations.LiquidViscosity / DesignParameters.Equations.VaporViscosity, EmbeddedDataReader.ReadDouble(21240))
                * Math.Pow(DesignParameters.Equations.VaporDensity / DesignParameters.Equations.LiquidDensity, EmbeddedDataReader.ReadDouble(21248))
                * Math.Pow((EmbeddedDataReader.ReadDouble(21256) - quality) / quality, EmbeddedDataReader.ReadDouble(21264));

            // vaporFroude divides the vapour mass flux by a power of geometryFactor × TubeCount ×
            // vapour density × density difference. Its comparison with froudeLimit decides the
            // stratified blend below.
            double vaporFroude = quality * massFlux / Math.Pow(geometryFactor * DesignParameters.TubeCount
                * DesignParameters.Equations.VaporDensity
                * (DesignParameters.Equations.LiquidDensity - DesignParameters.Equations.VaporDensity), EmbeddedDataReader.ReadDouble(21272));

            // The fluid constant comes from the XML_T_FREON_REFRIG singleton keyed by FluidCode.
            // It enters froudeLimit beside the martinelli term, so the switching point depends on
            // the fluid.
            double fluidConstant = welveVia.XML_T_FREON_REFRIG.GetInstance().GetFreonValue(DesignParameters.FluidCode);
            double froudeLimit = Math.Pow(Math.Pow(EmbeddedDataReader.ReadDouble(21280) / (EmbeddedDataReader.ReadDouble(21288) * Math.Pow(martinelli, EmbeddedDataReader.ReadDouble(21296)) + EmbeddedDataReader.ReadDouble(21304)), EmbeddedDataReader.ReadDouble(21312))
                + Math.Pow(fluidConstant, EmbeddedDataReader.ReadDouble(21320)), EmbeddedDataReader.ReadDouble(21328));

            // The liquid Reynolds number uses the whole mass flux times TubeCount over the liquid
            // viscosity. singlePhase is a power law in it and in prandtl, scaled by
            // LiquidConductivity over TubeCount.
            double reynolds = massFlux * DesignParameters.TubeCount / DesignParameters.Equations.LiquidViscosity;

            double singlePhase = EmbeddedDataReader.ReadDouble(21336) * Math.Pow(reynolds, EmbeddedDataReader.ReadDouble(21344)) * Math.Pow(prandtl, EmbeddedDataReader.ReadDouble(21352))
                * DesignParameters.Equations.LiquidConductivity / DesignParameters.TubeCount;
            // The two-phase coefficient multiplies singlePhase by an embedded offset plus a
            // product of powers. Those powers are of quality, the density ratio, the viscosity
            // ratio, an embedded value minus the inverse viscosity ratio, and prandtl.
            DesignParameters.TubeSideCoefficient = singlePhase
                * (EmbeddedDataReader.ReadDouble(21360) + EmbeddedDataReader.ReadDouble(21368) * Math.Pow(quality, EmbeddedDataReader.ReadDouble(21376))
                * Math.Pow(DesignParameters.Equations.LiquidDensity / DesignParameters.Equations.VaporDensity, EmbeddedDataReader.ReadDouble(21384))
                * Math.Pow(DesignParameters.Equations.LiquidViscosity / DesignParameters.Equations.VaporViscosity, EmbeddedDataReader.ReadDouble(21392))
                * Math.Pow(EmbeddedDataReader.ReadDouble(21400) - DesignParameters.Equations.VaporViscosity / DesignParameters.Equations.LiquidViscosity, EmbeddedDataReader.ReadDouble(21408))
                * Math.Pow(prandtl, EmbeddedDataReader.ReadDouble(21416)));

            // When the 0/1 result of vaporFroude > froudeLimit equals an embedded flag, the
            // coefficient is blended with a stratified term.
            if ((!(vaporFroude <= froudeLimit) ? 1 : 0) == EmbeddedDataReader.ReadInt32(21424))
            {
                // stratified starts as an embedded scale times a power of a quality ratio. The
                // next statement multiplies it by a film group built from conductivity, densities,
                // geometryFactor, latent heat, viscosity, TubeCount and heatFlux, and adds a share
                // of singlePhase.
                double stratified = EmbeddedDataReader.ReadDouble(21428) * Math.Pow(EmbeddedDataReader.ReadDouble(21436)
                    + EmbeddedDataReader.ReadDouble(21444) * Math.Pow((EmbeddedDataReader.ReadDouble(21452) - quality) / quality, EmbeddedDataReader.ReadDouble(21460)), EmbeddedDataReader.ReadDouble(21468));
                stratified *= Math.Pow(Math.Pow(DesignParameters.Equations.LiquidConductivity, EmbeddedDataReader.ReadDouble(21476))
                    * DesignParameters.Equations.LiquidDensity * (DesignParameters.Equations.LiquidDensity - DesignParameters.Equations.VaporDensity) * geometryFactor
                    * (DesignParameters.Equations.VaporEnthalpy - DesignParameters.Equations.LiquidEnthalpy)
                    / (DesignParameters.Equations.LiquidViscosity * DesignParameters.TubeCount * heatFlux), EmbeddedDataReader.ReadDouble(21484))
                    + (EmbeddedDataReader.ReadDouble(21492) - Math.Pow(quality, EmbeddedDataReader.ReadDouble(21500))) * singlePhase;
                // The blend is linear in vaporFroude / froudeLimit. When the two are equal,
                // Math.Pow of 1 is 1 and the result equals the coefficient above, so the blend
                // meets the unblended value at the switching point.
                DesignParameters.TubeSideCoefficient = (DesignParameters.TubeSideCoefficient * Math.Pow(froudeLimit / vaporFroude, EmbeddedDataReader.ReadDouble(21508)) - stratified)
                    * (vaporFroude / froudeLimit) + stratified;
            }

            // latentHeat is read only in the LayerMode branch, where sensibleShare is the
            // quality-weighted sensible heat of the glide over it.
            double latentHeat = DesignParameters.Equations.VaporEnthalpy - DesignParameters.Equations.LiquidEnthalpy;
            // For the matching LayerMode the coefficient is combined in series with a vapour-only
            // Nusselt coefficient. The result is an embedded numerator over a scaled 1 /
            // coefficient resistance plus sensibleShare over vaporCoefficient.
            if (DesignParameters.LayerMode == EmbeddedDataReader.ReadInt32(21516))
            {
                double vaporReynolds = massFlux * quality * DesignParameters.TubeCount / DesignParameters.Equations.VaporViscosity;
                double vaporPrandtl = DesignParameters.Equations.VaporSpecificHeat * DesignParameters.Equations.VaporViscosity / DesignParameters.Equations.VaporConductivity;
                double nusselt = EmbeddedDataReader.ReadDouble(21520) * Math.Pow(vaporReynolds, EmbeddedDataReader.ReadDouble(21528)) * Math.Pow(vaporPrandtl, EmbeddedDataReader.ReadDouble(21536));
                double vaporCoefficient = nusselt * DesignParameters.Equations.VaporConductivity / DesignParameters.TubeCount;
                double sensibleShare = quality * DesignParameters.Equations.VaporSpecificHeat * DesignParameters.Equations.TemperatureGlide / latentHeat;
                DesignParameters.TubeSideCoefficient = EmbeddedDataReader.ReadDouble(21544)
                    / (EmbeddedDataReader.ReadDouble(21552) / DesignParameters.TubeSideCoefficient + sensibleShare / vaporCoefficient);
            }

            // For the matching SurfaceKind a rib enhancement multiplies the coefficient.
            // innerDiameter is TubeCount minus RibHeight, and the ratio of RibHeight to it picks
            // one of two embedded exponent pairs.
            if (DesignParameters.SurfaceKind == EmbeddedDataReader.ReadInt32(21568))
            {
                double innerDiameter = DesignParameters.TubeCount - DesignParameters.RibHeight;

                double exponentA, exponentB;
                if ((!(DesignParameters.RibHeight / innerDiameter >= EmbeddedDataReader.ReadDouble(21572)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(21580))
                {
                    exponentA = EmbeddedDataReader.ReadDouble(21584);
                    exponentB = EmbeddedDataReader.ReadDouble(21592);
                }
                else
                {
                    exponentA = EmbeddedDataReader.ReadDouble(21600);
                    exponentB = EmbeddedDataReader.ReadDouble(21608);
                }

                // The vapour term grows with a power of massFlux over VaporDensity. The liquid
                // term combines liquid density, rib geometry and SurfaceTension, and the rib term
                // uses RibAngle and RibCount through Math.Sin and Math.Cos.
                double vaporVelocity = massFlux / DesignParameters.Equations.VaporDensity;
                double vaporTerm = Math.Pow(vaporVelocity, EmbeddedDataReader.ReadDouble(21616)) / (geometryFactor * innerDiameter);
                double liquidTerm = geometryFactor * DesignParameters.Equations.LiquidDensity * DesignParameters.RibHeight
                    * EmbeddedDataReader.ReadDouble(21624) * innerDiameter
                    / (EmbeddedDataReader.ReadDouble(21632) * DesignParameters.Equations.SurfaceTension * DesignParameters.RibSpacing);
                double ribTerm = (EmbeddedDataReader.ReadDouble(21640) * DesignParameters.RibHeight * DesignParameters.RibSpacing
                    * (EmbeddedDataReader.ReadDouble(21648) - Math.Sin(DesignParameters.RibAngle / EmbeddedDataReader.ReadDouble(21656)))
                    / (EmbeddedDataReader.ReadDouble(21664) * innerDiameter * Math.Cos(DesignParameters.RibAngle / EmbeddedDataReader.ReadDouble(21672)))
                    + EmbeddedDataReader.ReadDouble(21680)) / Math.Cos(DesignParameters.RibCount);

                // enhancement is floored at EnhancementFactor, so this surface never scales the
                // coefficient by less than that factor. A NaN enhancement fails the < test and
                // passes through unchanged.
                double enhancement = Math.Pow(ribTerm, exponentA) * Math.Pow(liquidTerm * vaporTerm, exponentB);
                if (enhancement < DesignParameters.EnhancementFactor)
                    enhancement = DesignParameters.EnhancementFactor;

                DesignParameters.TubeSideCoefficient *= enhancement;
            }

            // FluidCode is compared with interned string 2255. Inside
            // this branch quality is clamped again, independently of the earlier clamp.
            if (DesignParameters.FluidCode == StringTable.ReadInternedString(2255))
            {
                // Here quality is bounded on both sides by embedded limits. The Reynolds number
                // uses only the liquid share of the mass flux.
                if (quality < EmbeddedDataReader.ReadDouble(21688)) quality = EmbeddedDataReader.ReadDouble(21696);
                if (quality > EmbeddedDataReader.ReadDouble(21704)) quality = EmbeddedDataReader.ReadDouble(21712);
                double liquidReynolds = massFlux * (EmbeddedDataReader.ReadDouble(21720) - quality) * DesignParameters.TubeCount
                    / DesignParameters.Equations.LiquidViscosity;

                prandtl = DesignParameters.Equations.LiquidSpecificHeat
                    * DesignParameters.Equations.LiquidViscosity / DesignParameters.Equations.LiquidConductivity;

                double liquidCoefficient = EmbeddedDataReader.ReadDouble(21728) * Math.Pow(liquidReynolds, EmbeddedDataReader.ReadDouble(21736)) * Math.Pow(prandtl, EmbeddedDataReader.ReadDouble(21744))
                    * DesignParameters.Equations.LiquidConductivity / DesignParameters.TubeCount;
                // This branch assigns TubeSideCoefficient instead of scaling it. For this fluid
                // the two-phase, stratified, layer and rib results above are discarded, and only
                // the factors applied afterwards still act.
                DesignParameters.TubeSideCoefficient = liquidCoefficient * Math.Pow(EmbeddedDataReader.ReadDouble(21752) + quality
                    * (DesignParameters.Equations.LiquidDensity / DesignParameters.Equations.VaporDensity - EmbeddedDataReader.ReadDouble(21760)), EmbeddedDataReader.ReadDouble(21768));
            }

            // CorrectionFactor and both tube-side factors apply on every path, including the fluid
            // branch.
            DesignParameters.TubeSideCoefficient *= DesignParameters.CorrectionFactor
                * DesignParameters.TubeSideFactorA * DesignParameters.TubeSideFactorB;
        }

        /// <summary>
        /// Sets AnnulusInnerCoefficient for the inlet section from secondary-side properties at
        /// temperature and pressure. status and message come straight from EvaluateState, and
        /// SolveInletSection calls this before it forms the overall coefficient.
        /// </summary>
        private void ComputeAnnulusInnerCoefficient(double massFlow, double temperature, double pressure, out int status, out string message)
        {
            double statePressure = pressure;
            double stateTemperature = temperature - DesignParameters.TemperatureOffset;
            int stateMode = EmbeddedDataReader.ReadInt32(21776);

            double stateA = EmbeddedDataReader.ReadDouble(21780);
            double stateB = EmbeddedDataReader.ReadDouble(21788);
            // stateA and stateB are only seeds. The method reads the secondary viscosity, specific
            // heat and conductivity from Equations after the call.
            DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

            // Reynolds and Prandtl use the Secondary properties here, while the outer annulus
            // coefficient uses the Liquid ones.
            double reynolds = EmbeddedDataReader.ReadDouble(21796) * massFlow
                / (EmbeddedDataReader.ReadDouble(21804) * DesignParameters.TubeCount
                * DesignParameters.Equations.SecondaryViscosity);
            double prandtl = DesignParameters.Equations.SecondarySpecificHeat * DesignParameters.Equations.SecondaryViscosity / DesignParameters.Equations.SecondaryConductivity;

            DesignParameters.AnnulusInnerCoefficient = EmbeddedDataReader.ReadDouble(21812)
                * Math.Pow(reynolds, EmbeddedDataReader.ReadDouble(21820)) * Math.Pow(prandtl, EmbeddedDataReader.ReadDouble(21828))
                * DesignParameters.Equations.SecondaryConductivity / DesignParameters.TubeCount;

            // For the matching SurfaceKind, EnhancementFactor applies before the correction
            // factors. Reordering this product changes the result only by rounding.
            if (DesignParameters.SurfaceKind == EmbeddedDataReader.ReadInt32(21836))
            {
                DesignParameters.AnnulusInnerCoefficient *= DesignParameters.EnhancementFactor;
            }

            // Only this annulus coefficient takes AnnulusFactorA and AnnulusFactorB; the outer one
            // takes CorrectionFactor alone.
            DesignParameters.AnnulusInnerCoefficient *= DesignParameters.CorrectionFactor
                * DesignParameters.AnnulusFactorA * DesignParameters.AnnulusFactorB;
        }

        /// <summary>
        /// Sets AnnulusOuterCoefficient for the outlet section. The state pressure is an embedded
        /// value rather than a parameter, so only temperature moves the liquid properties it reads.
        /// </summary>
        private void ComputeAnnulusOuterCoefficient(double massFlow, double temperature, out int status, out string message)
        {
            double statePressure = EmbeddedDataReader.ReadDouble(21840);
            double stateTemperature = temperature - DesignParameters.TemperatureOffset;
            double stateA = EmbeddedDataReader.ReadDouble(21848);
            double stateB = EmbeddedDataReader.ReadDouble(21856);
            int stateMode = EmbeddedDataReader.ReadInt32(21864);

            DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

            double reynolds = EmbeddedDataReader.ReadDouble(21868) * massFlow
                / (EmbeddedDataReader.ReadDouble(21876) * DesignParameters.TubeCount * DesignParameters.Equations.LiquidViscosity);
            double prandtl = DesignParameters.Equations.LiquidSpecificHeat
                * DesignParameters.Equations.LiquidViscosity / DesignParameters.Equations.LiquidConductivity;

            // Same power-law form as the inner coefficient, built on LiquidViscosity,
            // LiquidSpecificHeat and LiquidConductivity.
            DesignParameters.AnnulusOuterCoefficient = EmbeddedDataReader.ReadDouble(21884) * Math.Pow(reynolds, EmbeddedDataReader.ReadDouble(21892))
                * Math.Pow(prandtl, EmbeddedDataReader.ReadDouble(21900))
                * DesignParameters.Equations.LiquidConductivity / DesignParameters.TubeCount;

            if (DesignParameters.SurfaceKind == EmbeddedDataReader.ReadInt32(21908))
            {
                DesignParameters.AnnulusOuterCoefficient *= DesignParameters.EnhancementFactor;
            }

            DesignParameters.AnnulusOuterCoefficient *= DesignParameters.CorrectionFactor;
        }

        /// <summary>
        /// Gives the drop and charge of one two-phase run of the given length between inletQuality
        /// and outletQuality. It uses the saturated properties the caller last evaluated into
        /// Equations.
        /// </summary>
        private void ComputeTwoPhaseDrop(double massFlux, double inletQuality, double outletQuality, double length, out double pressureDrop, out double charge)
        {
            // The mean quality is the sum of the two qualities over an embedded divisor, floored
            // by an embedded value, so ComputeTwoPhaseMultiplier never sees a lower quality.
            double meanQuality = (inletQuality + outletQuality) / EmbeddedDataReader.ReadDouble(21912);
            if (meanQuality < EmbeddedDataReader.ReadDouble(21920))
            {
                meanQuality = EmbeddedDataReader.ReadDouble(21928);
            }

            double scaledLength = length / (EmbeddedDataReader.ReadDouble(21936) * DesignParameters.TubeCount) * DesignParameters.FlowFactor;

            // voidFraction and multiplier go in as seeds, but ComputeTwoPhaseMultiplier assigns
            // both on every path, so the seeds never reach the results.
            double voidFraction = EmbeddedDataReader.ReadDouble(21944);
            double multiplier = EmbeddedDataReader.ReadDouble(21952);

            // TubeCount is passed as the diameter argument, so every diameter term in the
            // multiplier uses it.
            ComputeTwoPhaseMultiplier(meanQuality, ref voidFraction, massFlux, DesignParameters.TubeCount, ref multiplier, DesignParameters.Equations.LiquidDensity,
                DesignParameters.Equations.VaporDensity, DesignParameters.Equations.LiquidViscosity, DesignParameters.Equations.VaporViscosity,
                DesignParameters.Equations.SurfaceTension);

            // multiplier is a friction gradient, so multiplying by scaledLength gives the
            // frictional drop over the run.
            double frictionDrop = multiplier * scaledLength;
            // Charge uses a void-weighted density: vapour density over the void share and liquid
            // density over the rest. That density is multiplied by a flow area formed from
            // TubeCount and by scaledLength.
            charge = (voidFraction * DesignParameters.Equations.VaporDensity + (EmbeddedDataReader.ReadDouble(21960) - voidFraction) * DesignParameters.Equations.LiquidDensity)
                * (EmbeddedDataReader.ReadDouble(21968) * Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(21976)) / EmbeddedDataReader.ReadDouble(21984)) * scaledLength;

            double accelerationDrop;
            // When inletQuality is above an embedded bound, the constant term is used only if
            // outletQuality is below another bound. Otherwise the choice is an embedded flag. In
            // the remaining case ComputeIntegralTerm gives the momentum change between the two
            // qualities.
            if (!(inletQuality > EmbeddedDataReader.ReadDouble(22000)) ? EmbeddedDataReader.ReadInt32(22016) != 0 : outletQuality < EmbeddedDataReader.ReadDouble(22008))
            {
                accelerationDrop = EmbeddedDataReader.ReadDouble(22020);
            }
            else
            {
                accelerationDrop = ComputeIntegralTerm(inletQuality, outletQuality, massFlux, DesignParameters.Equations.LiquidDensity, DesignParameters.Equations.VaporDensity,
                    DesignParameters.Equations.SurfaceTension, DesignParameters.TubeCount);
            }

            // Friction and acceleration are summed first, so PressureDropFactor and both further
            // factors scale the two parts alike.
            pressureDrop = DesignParameters.PressureDropFactor * (frictionDrop + accelerationDrop) * DesignParameters.PressureDropFactorA
                * DesignParameters.PressureDropFactorB;
        }

        /// <summary>
        /// Computes a drift-flux void fraction and a two-phase friction gradient for one quality.
        /// It writes both ref outputs on every path and reads SurfaceKind and the rib fields from
        /// DesignParameters.
        /// </summary>
        private void ComputeTwoPhaseMultiplier(double quality, ref double voidFraction, double massFlux, double diameter, ref double multiplier, double liquidDensity, double vaporDensity, double liquidViscosity, double vaporViscosity, double surfaceTension)
        {
            // A quality exactly equal to an embedded value is shifted by another embedded amount.
            // The shift affects only this call because quality is a value parameter.
            if (quality == EmbeddedDataReader.ReadDouble(22028))
            {
                quality -= EmbeddedDataReader.ReadDouble(22036);
            }

            // Both Reynolds numbers use the total mass flux with each phase's viscosity, so they
            // differ only by the viscosity ratio.
            double liquidReynolds = massFlux * diameter / liquidViscosity;
            double vaporReynolds = massFlux * diameter / vaporViscosity;

            double vaporFriction;
            // Each phase uses c / Re below an embedded Reynolds threshold and a power law above
            // it. At exactly the threshold the power law applies, because the test is strict.
            if (vaporReynolds < EmbeddedDataReader.ReadDouble(22044))
            {
                vaporFriction = EmbeddedDataReader.ReadDouble(22052) / vaporReynolds;
            }
            else
            {
                vaporFriction = EmbeddedDataReader.ReadDouble(22060) * Math.Pow(vaporReynolds, EmbeddedDataReader.ReadDouble(22068));
            }

            double liquidFriction;
            if (liquidReynolds < EmbeddedDataReader.ReadDouble(22076))
            {
                liquidFriction = EmbeddedDataReader.ReadDouble(22084) / liquidReynolds;
            }
            else
            {
                liquidFriction = EmbeddedDataReader.ReadDouble(22092) * Math.Pow(liquidReynolds, EmbeddedDataReader.ReadDouble(22100));
            }

            double liquidGradient, driftVelocity, distribution, mixtureDensity, weber, froude, propertyTerm, qualityTerm, frictionRatio, squaredMultiplier, vaporFroude;
            if (DesignParameters.SurfaceKind == EmbeddedDataReader.ReadInt32(22108))
            {
                double outerDiameter = diameter;
                // For the matching SurfaceKind, a rough-wall friction comes from log10 of the
                // relative rib depth. It becomes a floor for both phase friction factors: smaller
                // factors are raised to it and larger ones are kept.
                double ribDepth = outerDiameter * EmbeddedDataReader.ReadDouble(22112) * (DesignParameters.RibHeight / (outerDiameter - DesignParameters.RibHeight))
                    / (EmbeddedDataReader.ReadDouble(22120) + Math.Cos(DesignParameters.RibCount));
                double roughFriction = Math.Pow(EmbeddedDataReader.ReadDouble(22128) - EmbeddedDataReader.ReadDouble(22136)
                    * Math.Log10(EmbeddedDataReader.ReadDouble(22144) * ribDepth / outerDiameter), EmbeddedDataReader.ReadDouble(22152)) / EmbeddedDataReader.ReadDouble(22160);

                if (liquidFriction < roughFriction)
                {
                    liquidFriction = roughFriction;
                }
                if (vaporFriction < roughFriction)
                {
                    vaporFriction = roughFriction;
                }
            }

            // liquidGradient is the liquid-only friction gradient, friction times a power of
            // massFlux over diameter and liquid density. The final multiplier scales it.
            liquidGradient = EmbeddedDataReader.ReadDouble(22168) * liquidFriction * Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(22176)) / (diameter * liquidDensity);
            // driftVelocity falls with the liquid share of quality, and distribution depends on
            // diameter, liquid density and massFlux. Both feed the void fraction in the next
            // statement.
            driftVelocity = EmbeddedDataReader.ReadDouble(22184) * Math.Pow(surfaceTension * EmbeddedDataReader.ReadDouble(22192) * (liquidDensity - vaporDensity)
                / Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(22200)), EmbeddedDataReader.ReadDouble(22208)) * (EmbeddedDataReader.ReadDouble(22216) - quality);
            distribution = EmbeddedDataReader.ReadDouble(22224) + EmbeddedDataReader.ReadDouble(22232) * (EmbeddedDataReader.ReadDouble(22240) - quality)
                * Math.Pow(EmbeddedDataReader.ReadDouble(22248) * diameter * Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(22256))
                / Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(22264)), EmbeddedDataReader.ReadDouble(22272));
            // The void fraction is quality × liquidDensity over distribution times the
            // density-weighted mix, plus a drift term divided by massFlux. ComputeIntegralTerm
            // repeats this form at each end quality.
            voidFraction = quality * liquidDensity / (distribution * (quality * liquidDensity + (EmbeddedDataReader.ReadDouble(22280) - quality) * vaporDensity)
                + vaporDensity * liquidDensity * driftVelocity / massFlux);
            // mixtureDensity is homogeneous: an embedded numerator over each phase's volume per
            // mass, weighted by its share of quality. Weber and Froude below both use it.
            mixtureDensity = EmbeddedDataReader.ReadDouble(22288) / ((EmbeddedDataReader.ReadDouble(22296) - quality) / liquidDensity + quality / vaporDensity);
            weber = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(22304)) * diameter / (mixtureDensity * surfaceTension);
            froude = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(22312)) / (EmbeddedDataReader.ReadDouble(22320) * diameter * Math.Pow(mixtureDensity, EmbeddedDataReader.ReadDouble(22328)));
            propertyTerm = Math.Pow(liquidDensity / vaporDensity, EmbeddedDataReader.ReadDouble(22336)) * Math.Pow(vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(22344))
                * Math.Pow(EmbeddedDataReader.ReadDouble(22352) - vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(22360));
            qualityTerm = Math.Pow(quality, EmbeddedDataReader.ReadDouble(22368)) * Math.Pow(EmbeddedDataReader.ReadDouble(22376) - quality, EmbeddedDataReader.ReadDouble(22384));
            frictionRatio = Math.Pow(EmbeddedDataReader.ReadDouble(22392) - quality, EmbeddedDataReader.ReadDouble(22400))
                + Math.Pow(quality, EmbeddedDataReader.ReadDouble(22408)) * (liquidDensity * vaporFriction) / (vaporDensity * liquidFriction);
            // squaredMultiplier adds a correction from quality, properties, froude and weber to
            // frictionRatio. multiplier is liquidGradient times a power of it.
            squaredMultiplier = Math.Pow(frictionRatio + EmbeddedDataReader.ReadDouble(22416) * qualityTerm * propertyTerm
                / (Math.Pow(froude, EmbeddedDataReader.ReadDouble(22424)) * Math.Pow(weber, EmbeddedDataReader.ReadDouble(22432))), EmbeddedDataReader.ReadDouble(22440));
            multiplier = liquidGradient * Math.Pow(squaredMultiplier, EmbeddedDataReader.ReadDouble(22448));

            vaporFroude = quality * massFlux / Math.Pow(EmbeddedDataReader.ReadDouble(22456) * diameter * vaporDensity * (liquidDensity - vaporDensity), EmbeddedDataReader.ReadDouble(22464));
            // When the 0/1 result of vaporFroude >= an embedded threshold equals an embedded flag,
            // the multiplier is rebuilt with a second set of exponents. The rebuild uses a quality
            // term without the liquid share and has no Froude term. voidFraction and
            // liquidGradient keep their values from above.
            if ((!(vaporFroude >= EmbeddedDataReader.ReadDouble(22472)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(22480))
            {
                mixtureDensity = EmbeddedDataReader.ReadDouble(22484) / ((EmbeddedDataReader.ReadDouble(22492) - quality) / liquidDensity + quality / vaporDensity);
                weber = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(22500)) * diameter / (mixtureDensity * surfaceTension);
                froude = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(22508)) / (EmbeddedDataReader.ReadDouble(22516) * diameter * Math.Pow(mixtureDensity, EmbeddedDataReader.ReadDouble(22524)));
                propertyTerm = Math.Pow(liquidDensity / vaporDensity, EmbeddedDataReader.ReadDouble(22532)) * Math.Pow(vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(22540))
                    * Math.Pow(EmbeddedDataReader.ReadDouble(22548) - vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(22556));
                qualityTerm = Math.Pow(quality, EmbeddedDataReader.ReadDouble(22564));
                frictionRatio = Math.Pow(EmbeddedDataReader.ReadDouble(22572) - quality, EmbeddedDataReader.ReadDouble(22580))
                    + Math.Pow(quality, EmbeddedDataReader.ReadDouble(22588)) * (liquidDensity * vaporFriction) / (vaporDensity * liquidFriction);
                squaredMultiplier = Math.Pow(frictionRatio + EmbeddedDataReader.ReadDouble(22596) * qualityTerm * propertyTerm
                    / Math.Pow(weber, EmbeddedDataReader.ReadDouble(22604)), EmbeddedDataReader.ReadDouble(22612));
                multiplier = liquidGradient * Math.Pow(squaredMultiplier, EmbeddedDataReader.ReadDouble(22620));
            }
        }

        /// <summary>
        /// Returns the momentum-change term between the inlet and outlet qualities, built from the
        /// void fraction at each end. ComputeTwoPhaseDrop uses it as the acceleration drop.
        /// </summary>
        private double ComputeIntegralTerm(double inletQuality, double outletQuality, double massFlux, double liquidDensity, double vaporDensity, double surfaceTension, double diameter)
        {
            // Drift and distribution are recomputed at the inlet quality, and then again at the
            // outlet quality. This gives each end its own void.
            double drift = EmbeddedDataReader.ReadDouble(22628) * Math.Pow(surfaceTension * EmbeddedDataReader.ReadDouble(22636) * (liquidDensity - vaporDensity)
                / Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(22644)), EmbeddedDataReader.ReadDouble(22652)) * (EmbeddedDataReader.ReadDouble(22660) - inletQuality);
            double distribution = EmbeddedDataReader.ReadDouble(22668) + EmbeddedDataReader.ReadDouble(22676) * (EmbeddedDataReader.ReadDouble(22684) - inletQuality)
                * Math.Pow(EmbeddedDataReader.ReadDouble(22692) * diameter * Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(22700))
                / Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(22708)), EmbeddedDataReader.ReadDouble(22716));
            double inletVoid = inletQuality * liquidDensity / (distribution * (inletQuality * liquidDensity + (EmbeddedDataReader.ReadDouble(22724) - inletQuality) * vaporDensity)
                + vaporDensity * liquidDensity * drift / massFlux);

            drift = EmbeddedDataReader.ReadDouble(22732) * Math.Pow(surfaceTension * EmbeddedDataReader.ReadDouble(22740) * (liquidDensity - vaporDensity)
                / Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(22748)), EmbeddedDataReader.ReadDouble(22756)) * (EmbeddedDataReader.ReadDouble(22764) - outletQuality);
            distribution = EmbeddedDataReader.ReadDouble(22772) + EmbeddedDataReader.ReadDouble(22780) * (EmbeddedDataReader.ReadDouble(22788) - outletQuality)
                * Math.Pow(EmbeddedDataReader.ReadDouble(22796) * diameter * Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(22804))
                / Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(22812)), EmbeddedDataReader.ReadDouble(22820));
            double outletVoid = outletQuality * liquidDensity / (distribution * (outletQuality * liquidDensity + (EmbeddedDataReader.ReadDouble(22828) - outletQuality) * vaporDensity)
                + vaporDensity * liquidDensity * drift / massFlux);

            // Qualities beyond the embedded lower and upper bounds replace the computed voids with
            // embedded values. The upper tests run last, so they win when both apply.
            if (inletQuality < EmbeddedDataReader.ReadDouble(22836)) { inletVoid = EmbeddedDataReader.ReadDouble(22844); }
            if (outletQuality < EmbeddedDataReader.ReadDouble(22852)) { outletVoid = EmbeddedDataReader.ReadDouble(22860); }
            if (inletQuality > EmbeddedDataReader.ReadDouble(22868)) { inletVoid = EmbeddedDataReader.ReadDouble(22876); }
            if (outletQuality > EmbeddedDataReader.ReadDouble(22884)) { outletVoid = EmbeddedDataReader.ReadDouble(22892); }

            double outletVapor;
            // Each momentum term uses its formula only when the 0/1 result of comparing its void
            // with an embedded value equals an embedded flag; otherwise it takes an embedded
            // constant. The vapour terms divide by the void, and the liquid terms divide by an
            // embedded value minus the void.
            if ((outletVoid == EmbeddedDataReader.ReadDouble(22900) ? 1 : 0) == EmbeddedDataReader.ReadInt32(22908))
            {
                outletVapor = Math.Pow(outletQuality, EmbeddedDataReader.ReadDouble(22912)) / (vaporDensity * outletVoid);
            }
            else
            {
                outletVapor = EmbeddedDataReader.ReadDouble(22920);
            }

            double outletLiquid;
            if ((outletVoid == EmbeddedDataReader.ReadDouble(22928) ? 1 : 0) == EmbeddedDataReader.ReadInt32(22936))
            {
                outletLiquid = Math.Pow(EmbeddedDataReader.ReadDouble(22940) - outletQuality, EmbeddedDataReader.ReadDouble(22948))
                    / (liquidDensity * (EmbeddedDataReader.ReadDouble(22956) - outletVoid));
            }
            else
            {
                outletLiquid = EmbeddedDataReader.ReadDouble(22964);
            }

            double inletVapor;
            if ((inletVoid == EmbeddedDataReader.ReadDouble(22972) ? 1 : 0) == EmbeddedDataReader.ReadInt32(22980))
            {
                inletVapor = -(Math.Pow(inletQuality, EmbeddedDataReader.ReadDouble(22984)) / (vaporDensity * inletVoid));
            }
            else
            {
                inletVapor = EmbeddedDataReader.ReadDouble(22992);
            }

            double inletLiquid;
            if ((inletVoid == EmbeddedDataReader.ReadDouble(23000) ? 1 : 0) == EmbeddedDataReader.ReadInt32(23008))
            {
                inletLiquid = -(Math.Pow(EmbeddedDataReader.ReadDouble(23012) - inletQuality, EmbeddedDataReader.ReadDouble(23020))
                    / (liquidDensity * (EmbeddedDataReader.ReadDouble(23028) - inletVoid)));
            }
            else
            {
                inletLiquid = EmbeddedDataReader.ReadDouble(23036);
            }

            // The inlet terms were negated when computed, so this sums the outlet contributions
            // minus the inlet ones and scales the total by Math.Pow of massFlux.
            return Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(23044)) * (outletVapor + outletLiquid + inletVapor + inletLiquid);
        }

        /// <summary>
        /// Liquid counterpart of ComputeSection, used by the outlet section. The state pressure is
        /// an embedded value, and friction, velocity, drop and charge use LiquidViscosity and
        /// LiquidDensity read after EvaluateState.
        /// </summary>
        private void ComputeSinglePhaseDrop(double massFlow, double length, double temperature, out double pressureDrop, out double charge, out int status, out string message)
        {
            double stateTemperature = temperature - DesignParameters.TemperatureOffset;
            double statePressure = EmbeddedDataReader.ReadDouble(23208);
            int stateMode = EmbeddedDataReader.ReadInt32(23216);
            double stateA = EmbeddedDataReader.ReadDouble(23220);
            double stateB = EmbeddedDataReader.ReadDouble(23228);
            DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

            // length is the outlet area. It is turned into a tube length as in ComputeSection, and
            // the flow area is formed from a power of TubeCount and embedded constants.
            double scaledLength = length / (EmbeddedDataReader.ReadDouble(23236) * DesignParameters.TubeCount) * DesignParameters.FlowFactor;
            double area = EmbeddedDataReader.ReadDouble(23244) * Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(23252)) / EmbeddedDataReader.ReadDouble(23260);
            double reynolds = massFlow / (area * DesignParameters.Equations.LiquidViscosity);
            // The default power law is overridden by c / Re below one Reynolds threshold, and by a
            // second power law above another. The later test wins if both hold.
            double friction = EmbeddedDataReader.ReadDouble(23268) / Math.Pow(reynolds, EmbeddedDataReader.ReadDouble(23276));
            if (reynolds < EmbeddedDataReader.ReadDouble(23284))
            {
                friction = EmbeddedDataReader.ReadDouble(23292) / reynolds;
            }
            if (reynolds > EmbeddedDataReader.ReadDouble(23300))
            {
                friction = EmbeddedDataReader.ReadDouble(23308) * Math.Pow(reynolds, EmbeddedDataReader.ReadDouble(23316));
            }
            double velocity = massFlow / (area * DesignParameters.Equations.LiquidDensity);
            // For the matching SurfaceKind, EnhancementFactor scales the friction after the range
            // choice.
            if (DesignParameters.SurfaceKind == EmbeddedDataReader.ReadInt32(23324))
            {
                friction = DesignParameters.EnhancementFactor * friction;
            }

            pressureDrop = DesignParameters.PressureDropFactor * friction * Math.Pow(velocity, EmbeddedDataReader.ReadDouble(23328))
                * DesignParameters.Equations.LiquidDensity / EmbeddedDataReader.ReadDouble(23336) * scaledLength / DesignParameters.TubeCount;
            // charge repeats the flow-area expression inline instead of using area, with the same
            // embedded constants.
            charge = DesignParameters.Equations.LiquidDensity * (EmbeddedDataReader.ReadDouble(23344)
                * Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(23352)) / EmbeddedDataReader.ReadDouble(23360)) * scaledLength;
        }

        /// <summary>
        /// Walks the coil in area order and fills the ref outputs, reading and writing
        /// DesignParameters fields throughout. It signals failure by StepStatus or by message,
        /// which its caller does not test.
        /// </summary>
        private void SolveSections(double refrigerantFlow, double secondaryFlow, double secondaryOut, ref double secondaryIn, double inletTemperature, ref double pressure, double secondarySpecificHeat, double inletCapacity
            , double outletCapacity, ref double subcooling, ref double firstSectionHeat, ref double totalHeat, ref double outletHeat, double requiredArea, double availableArea, ref double firstSectionArea, ref double weightedArea, ref double outletArea, double reserveArea
            , ref double cumulativeHeat, ref double outletTemperature, ref double outletPressure, int stepCount, double tolerance, out int status, out string message)
        {
            // The three lists run in parallel. Each index holds a section's area, the position at
            // its end and the scaled cumulative heat there, and the capacity search below reads
            // them by index.
            List<double> areaSteps = new List<double>();
            List<double> areas = new List<double>();
            List<double> heats = new List<double>();

            // sectionDrop and quality carry from one section to the next. Each step subtracts the
            // previous section's drop from pressure and starts from the quality the previous step
            // produced.
            double sectionDrop = EmbeddedDataReader.ReadDouble(26120);
            double quality = EmbeddedDataReader.ReadDouble(26128);

            // The charge totals are reset on each call, so repeated solves do not accumulate
            // charge.
            DesignParameters.TotalCharge = EmbeddedDataReader.ReadDouble(26136);
            DesignParameters.ChargeSectionA = EmbeddedDataReader.ReadDouble(26144);
            DesignParameters.ChargeSectionB = EmbeddedDataReader.ReadDouble(26152);

            double inletCharge = EmbeddedDataReader.ReadDouble(26160);
            // When EntryLength equals an embedded value the inlet section is skipped. Its drop,
            // area, heat and status then take embedded values, with an empty message. Otherwise
            // SolveInletSection solves it and may change both secondary temperatures.
            if (DesignParameters.EntryLength == EmbeddedDataReader.ReadDouble(26168))
            {
                sectionDrop = EmbeddedDataReader.ReadDouble(26176);
                firstSectionArea = EmbeddedDataReader.ReadDouble(26184);
                firstSectionHeat = EmbeddedDataReader.ReadDouble(26192);
                status = EmbeddedDataReader.ReadInt32(26200);
                message = "";
            }
            else
            {
                SolveInletSection(inletTemperature, pressure, ref sectionDrop, ref secondaryIn, ref secondaryOut, secondarySpecificHeat, inletCapacity, outletCapacity, refrigerantFlow, secondaryFlow,
                    ref firstSectionArea, ref firstSectionHeat, ref inletCharge, tolerance, out status, out message);
            }

            // An inlet section larger than the available area sets StepStatus and skips the rest.
            // The outputs other than the inlet results then keep their incoming values.
            if (firstSectionArea > availableArea)
            {
                DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(26204);
            }
            else
            {
                // StartTemperature takes secondaryIn for the arrangement matching the embedded
                // value, and secondaryOut otherwise.
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(26212)) DesignParameters.StartTemperature = secondaryIn;
                else DesignParameters.StartTemperature = secondaryOut;
                cumulativeHeat = firstSectionHeat;
                double position = firstSectionArea;
                areaSteps.Add(firstSectionArea);
                areas.Add(position);
                // Every heat entry is cumulativeHeat × UnitScale over the same embedded divisor,
                // so the capacity comparison below works in one set of units.
                heats.Add(cumulativeHeat * DesignParameters.UnitScale / EmbeddedDataReader.ReadDouble(26220));

                // The inlet charge opens both TotalCharge and FirstSectionCharge. FirstSectionDrop
                // and FirstSectionTemperature record the inlet result before the steps change
                // sectionDrop and secondaryIn.
                DesignParameters.TotalCharge += inletCharge;
                DesignParameters.FirstSectionCharge = DesignParameters.TotalCharge;

                DesignParameters.FirstSectionDrop = sectionDrop;
                DesignParameters.FirstSectionTemperature = secondaryIn;
                // The remaining area is split evenly over stepCount. Example: availableArea 10,
                // firstSectionArea 2 and stepCount 4 give 2 per step. A stepCount of 0 yields an
                // infinite or NaN step under double division instead of throwing.
                double areaStep = (availableArea - firstSectionArea) / stepCount;
                // phaseFlag is SolveStep's signal back to this loop. One embedded value stops the
                // loop, and another sends the walk to the transition and outlet sections.
                int phaseFlag = EmbeddedDataReader.ReadInt32(26228);
                double previousTemperature = EmbeddedDataReader.ReadDouble(26232);
                double stepQuality;
                double stepHeat = EmbeddedDataReader.ReadDouble(26240);

                DesignParameters.TotalPressureDrop = EmbeddedDataReader.ReadDouble(26248);

                double statePressure, stateTemperature, stateA, stateB;
                int stateMode;

                // The loop start, the value compared with the 0/1 result of step > stepCount, and
                // the increment are all embedded integers. The loop also ends through the
                // phaseFlag break and the returns inside it.
                for (int step = EmbeddedDataReader.ReadInt32(26256); (step > stepCount ? 1 : 0) == EmbeddedDataReader.ReadInt32(26356); step += EmbeddedDataReader.ReadInt32(26352))
                {
                    if (phaseFlag == EmbeddedDataReader.ReadInt32(26260))
                    {
                        break;
                    }

                    // For the arrangement matching the embedded value, secondaryIn becomes
                    // secondaryOut when the step test passes and is then kept in
                    // previousTemperature. For the other arrangement, secondaryIn starts from
                    // previousTemperature and is replaced by InletPressure or secondaryOut on the
                    // steps the embedded tests select.
                    if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(26264))
                    {
                        if (step != EmbeddedDataReader.ReadInt32(26272) ? EmbeddedDataReader.ReadInt32(26284) != 0 : DesignParameters.EntryLength == EmbeddedDataReader.ReadDouble(26276)) secondaryIn = secondaryOut;
                        previousTemperature = secondaryIn;
                    }
                    else
                    {
                        secondaryIn = previousTemperature;
                        if (step != EmbeddedDataReader.ReadInt32(26288) ? EmbeddedDataReader.ReadInt32(26300) != 0 : DesignParameters.EntryLength == EmbeddedDataReader.ReadDouble(26292)) secondaryIn = DesignParameters.InletPressure;
                        else if (step == EmbeddedDataReader.ReadInt32(26304)) secondaryIn = secondaryOut;
                    }

                    // Each step starts at the pressure left after the previous section's drop; on
                    // the first pass that is the inlet section's drop.
                    pressure -= sectionDrop;
                    stepQuality = quality;

                    // One step, chosen by an embedded index, starts from an embedded quality
                    // instead of the carried one.
                    if (step == EmbeddedDataReader.ReadInt32(26308))
                    {
                        stepQuality = EmbeddedDataReader.ReadDouble(26312);
                    }

                    double stepCharge = EmbeddedDataReader.ReadDouble(26320);

                    // SolveStep updates sectionDrop, the secondary temperatures, phaseFlag,
                    // stepHeat, quality and stepCharge through its ref arguments. It also writes
                    // TubeSideCoefficient, which the mean-coefficient update below reads.
                    SolveStep(step, stepQuality, pressure, ref sectionDrop, ref secondaryIn, ref previousTemperature, secondarySpecificHeat, ref phaseFlag, refrigerantFlow, secondaryFlow, areaStep,
                        ref stepHeat, ref quality, ref stepCharge, tolerance, out status, out message);

                    // Interned string 1839 is SolveStep's abort signal. Returning here skips the
                    // outlet values, so subcooling, outletTemperature and outletPressure keep what
                    // the caller passed in.
                    if (message == StringTable.ReadInternedString(1839)) return;
                    if ((!(DesignParameters.StepStatus >= EmbeddedDataReader.ReadDouble(26328)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(26336)) return;

                    // When SolveStep reports this phaseFlag value, the transition section is sized
                    // next. The outlet section then fills the remaining area, and the method
                    // returns without further steps.
                    if (phaseFlag == EmbeddedDataReader.ReadInt32(26340))
                    {
                        double transitionArea = EmbeddedDataReader.ReadDouble(26388);
                        double transitionCharge = EmbeddedDataReader.ReadDouble(26396);

                        // The transition section receives stepQuality and the current pressure. It
                        // returns its area in transitionArea, its heat in stepHeat and its charge
                        // in transitionCharge.
                        SolveTransitionSection(stepQuality, pressure, ref sectionDrop, ref secondaryIn, ref previousTemperature, secondarySpecificHeat, ref phaseFlag, refrigerantFlow, secondaryFlow,
                            ref transitionArea, ref stepHeat, ref quality, ref transitionCharge, tolerance, out status, out message);

                        if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(26404)) DesignParameters.SecondSectionTemperature = secondaryIn;
                        else
                        {
                            // For the other arrangement the saturation temperature at the
                            // transition pressure is stored. A StepStatus failure then sets
                            // subcooling to an embedded value and stops the walk.
                            DesignParameters.SecondSectionTemperature = previousTemperature;

                            statePressure = pressure;
                            stateMode = EmbeddedDataReader.ReadInt32(26412);
                            stateTemperature = EmbeddedDataReader.ReadDouble(26416);
                            stateA = EmbeddedDataReader.ReadDouble(26424);
                            stateB = EmbeddedDataReader.ReadDouble(26432);

                            DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                            DesignParameters.SecondSectionSaturation = stateTemperature + DesignParameters.TemperatureOffset;
                            if ((!(DesignParameters.StepStatus >= EmbeddedDataReader.ReadDouble(26440)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(26448))
                            {
                                subcooling = EmbeddedDataReader.ReadDouble(26452);
                                return;
                            }
                        }

                        // The transition results are added before the outlet section runs:
                        // position, both heat totals, charge (also into ChargeSectionB) and
                        // pressure drop.
                        position += transitionArea;
                        cumulativeHeat = cumulativeHeat + stepHeat;
                        totalHeat = totalHeat + stepHeat;
                        DesignParameters.TotalCharge += transitionCharge;
                        DesignParameters.ChargeSectionB += transitionCharge;
                        DesignParameters.TotalPressureDrop += sectionDrop;

                        // MeanCoefficient is an area-weighted running mean. Example: a mean of 100
                        // over 2 units of area and a transition coefficient of 130 over 1 unit
                        // give (200 + 130) / 3 = 110.
                        DesignParameters.MeanCoefficient = (DesignParameters.MeanCoefficient * weightedArea + DesignParameters.TubeSideCoefficient * transitionArea) / (weightedArea + transitionArea);
                        weightedArea = weightedArea + transitionArea;
                        // The outlet section gets whatever area remains after the inlet, the steps
                        // and the transition.
                        outletArea = availableArea - position;

                        previousTemperature = secondaryIn;

                        // The transition's drop is subtracted here, so the outlet section starts
                        // at the transition's outlet pressure.
                        pressure -= sectionDrop;
                        double outletCharge = EmbeddedDataReader.ReadDouble(26460);
                        SolveOutletSection(ref subcooling, pressure, ref secondaryIn, ref previousTemperature, secondarySpecificHeat, inletCapacity, outletCapacity, refrigerantFlow, secondaryFlow, outletArea,
                            ref outletTemperature, ref sectionDrop, ref outletHeat, ref outletCharge, tolerance, out status, out message);

                        // A failed outlet section stops before its heat and charge are added and
                        // before Quality is set.
                        if ((!(DesignParameters.StepStatus >= EmbeddedDataReader.ReadDouble(26468)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(26476)) return;

                        // The outlet section's area, end position and cumulative heat extend the
                        // parallel lists. Its charge and drop are also kept as LastSectionCharge
                        // and LastSectionDrop.
                        position += outletArea;
                        cumulativeHeat = cumulativeHeat + outletHeat;
                        DesignParameters.TotalCharge += outletCharge;
                        DesignParameters.LastSectionCharge = outletCharge;
                        DesignParameters.LastSectionDrop = sectionDrop;

                        areaSteps.Add(outletArea);
                        areas.Add(position);
                        heats.Add(cumulativeHeat * DesignParameters.UnitScale / EmbeddedDataReader.ReadDouble(26480));

                        // Quality is reset to an embedded value here. The capacity search then
                        // overwrites it wherever it finds a crossing.
                        DesignParameters.Quality = EmbeddedDataReader.ReadDouble(26488);

                        // When TargetCapacity is above an embedded value, Quality comes from the
                        // area at which the cumulative heat reaches it. Later matching entries
                        // overwrite earlier ones, so the last crossing in the lists decides.
                        if (DesignParameters.TargetCapacity > EmbeddedDataReader.ReadDouble(26496))
                        {
                            for (int index = EmbeddedDataReader.ReadInt32(26504); index < heats.Count; index += EmbeddedDataReader.ReadInt32(26564))
                            {
                                // At the first index there is no earlier entry to interpolate
                                // from, so the ratio uses that entry's position directly.
                                if (index == EmbeddedDataReader.ReadInt32(26508))
                                {
                                    if ((!(Math.Abs(heats[index]) >= Math.Abs(DesignParameters.TargetCapacity)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(26512))
                                    {
                                        DesignParameters.Quality = EmbeddedDataReader.ReadDouble(26516) * (requiredArea / areas[index]);
                                    }
                                }
                                else
                                {
                                    if (!(Math.Abs(heats[index]) >= Math.Abs(DesignParameters.TargetCapacity))
                                        ? EmbeddedDataReader.ReadInt32(26532) != 0
                                        : (!(Math.Abs(heats[index - EmbeddedDataReader.ReadInt32(26524)]) <= Math.Abs(DesignParameters.TargetCapacity)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(26528))
                                    {
                                        // This locates where cumulative heat reaches
                                        // TargetCapacity inside the step. Example: take the
                                        // Math.Abs results as 90 at the earlier entry and 110
                                        // here, the earlier position as 4, the area step as 1 and
                                        // TargetCapacity as 100. That gives 4 + 1 * (100 - 90) /
                                        // (110 - 90) = 4.5.
                                        double interpolated = areas[index - EmbeddedDataReader.ReadInt32(26536)]
                                            + areaSteps[index] * (DesignParameters.TargetCapacity
                                            - Math.Abs(heats[index - EmbeddedDataReader.ReadInt32(26540)]))
                                            / (Math.Abs(heats[index]) - Math.Abs(heats[index - EmbeddedDataReader.ReadInt32(26544)]));

                                        // Quality is the absolute value of (requiredArea /
                                        // interpolated minus an embedded value) times an embedded
                                        // scale. It compares the required area with the area at
                                        // which the target was reached.
                                        DesignParameters.Quality = Math.Abs((requiredArea / interpolated - EmbeddedDataReader.ReadDouble(26548)) * EmbeddedDataReader.ReadDouble(26556));
                                    }
                                }
                            }
                        }
                        else DesignParameters.Quality = Math.Abs((EmbeddedDataReader.ReadDouble(26568) - availableArea / requiredArea) * EmbeddedDataReader.ReadDouble(26576));

                        // The outlet pressure is the pressure at the outlet section's inlet minus
                        // that section's drop.
                        outletPressure = pressure - sectionDrop;
                        return;
                    }

                    // A plain two-phase step adds its fixed area, heat, charge (also into
                    // ChargeSectionA) and drop, then extends the parallel lists.
                    position += areaStep;
                    cumulativeHeat = cumulativeHeat + stepHeat;
                    totalHeat = totalHeat + stepHeat;
                    DesignParameters.MeanCoefficient = (DesignParameters.MeanCoefficient * weightedArea + DesignParameters.TubeSideCoefficient * areaStep) / (weightedArea + areaStep);
                    weightedArea = weightedArea + areaStep;

                    DesignParameters.TotalCharge += stepCharge;
                    DesignParameters.ChargeSectionA += stepCharge;

                    DesignParameters.TotalPressureDrop += sectionDrop;
                    areaSteps.Add(areaStep);
                    areas.Add(position);
                    heats.Add(cumulativeHeat * DesignParameters.UnitScale / EmbeddedDataReader.ReadDouble(26344));
                }

                // If the steps run out without a phase change, the outlet state comes from the
                // saturation at the final pressure.
                statePressure = pressure - sectionDrop;
                stateTemperature = EmbeddedDataReader.ReadDouble(26360);
                stateMode = EmbeddedDataReader.ReadInt32(26368);
                stateA = EmbeddedDataReader.ReadDouble(26372);
                stateB = EmbeddedDataReader.ReadDouble(26380);

                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                // subcooling is the negated remaining quality times latent heat over liquid
                // specific heat. Example: quality -0.05, latent heat 200 and specific heat 1.25
                // give 0.05 × 200 / 1.25 = 8. outletTemperature is then the saturation temperature
                // minus 8.
                subcooling = -quality * (DesignParameters.Equations.VaporEnthalpy - DesignParameters.Equations.LiquidEnthalpy) / DesignParameters.Equations.LiquidSpecificHeat;
                outletTemperature = stateTemperature + DesignParameters.TemperatureOffset - subcooling;
                outletPressure = pressure - sectionDrop;
            }
        }

        /// <summary>
        /// Sizes the inlet section from the refrigerant inlet temperature down to the saturated
        /// vapour enthalpy. It iterates on the section's outlet pressure until the saturation
        /// temperature there settles.
        /// </summary>
        private void SolveInletSection(double inletTemperature, double pressure, ref double pressureDrop, ref double secondaryIn, ref double secondaryOut, double secondarySpecificHeat, double inletCapacity, double outletCapacity, double refrigerantFlow, double secondaryFlow, ref double sectionArea, ref double sectionHeat, ref double sectionCharge, double tolerance, out int status, out string message)
        {
            double stateTemperature = inletTemperature - DesignParameters.TemperatureOffset;
            double statePressure = pressure;
            int stateMode = EmbeddedDataReader.ReadInt32(26584);
            double stateA = EmbeddedDataReader.ReadDouble(26588);
            double stateB = EmbeddedDataReader.ReadDouble(26596);

            DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);
            // inletEnthalpy is read from the stateB argument after the call, not from an Equations
            // property.
            double inletEnthalpy = stateB;
            double outletPressure = pressure;
            double vaporEnthalpy, saturationTemperature, meanTemperature, meanPressure, overallCoefficient, differenceA, differenceB, meanDifference, nextPressure, nextSaturation;

            // The loop ends only when the saturation temperature at the new outlet pressure is
            // within an embedded tolerance of the previous one, or through the early return on the
            // difference ratio.
            while (true)
            {
                sectionArea = EmbeddedDataReader.ReadDouble(26604);
                stateMode = EmbeddedDataReader.ReadInt32(26612);
                statePressure = outletPressure;
                stateTemperature = EmbeddedDataReader.ReadDouble(26616);

                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                vaporEnthalpy = DesignParameters.Equations.VaporEnthalpy;
                saturationTemperature = stateTemperature + DesignParameters.TemperatureOffset + DesignParameters.Equations.TemperatureGlide;
                // The section heat is the refrigerant flow times the fall from inlet enthalpy to
                // vapour enthalpy. Example: refrigerantFlow 0.5 and a fall of 40 give 20.
                sectionHeat = refrigerantFlow * (inletEnthalpy - vaporEnthalpy);

                // The secondary change divides the heat by secondaryFlow times two embedded
                // constants. For the other arrangement secondaryIn is reset to InletPressure and
                // secondaryOut is derived from it.
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(26624)) secondaryIn = secondaryOut - sectionHeat / (secondaryFlow * EmbeddedDataReader.ReadDouble(26632) * EmbeddedDataReader.ReadDouble(26640));
                else
                {
                    secondaryIn = DesignParameters.InletPressure;
                    secondaryOut = secondaryIn + sectionHeat / (secondaryFlow * EmbeddedDataReader.ReadDouble(26648) * EmbeddedDataReader.ReadDouble(26656));
                }

                // The mean temperature and mean pressure pair the section's inlet values with the
                // current outlet guesses, each over an embedded divisor.
                meanTemperature = (inletTemperature + saturationTemperature) / EmbeddedDataReader.ReadDouble(26672);
                meanPressure = (pressure + outletPressure) / EmbeddedDataReader.ReadDouble(26680);

                // AnnulusInnerCoefficient must be formed before the overall coefficient below
                // reads it.
                ComputeAnnulusInnerCoefficient(refrigerantFlow, meanTemperature, meanPressure, out status, out message);

                // The overall coefficient is an embedded numerator over series resistances: the
                // scaled inner film, fouling, the wall and coating log terms, contact resistance
                // over Efficiency, and a scaled outer term over Efficiency × CurrentQuality ×
                // FinEfficiency. The later section solvers use the same series form.
                overallCoefficient = EmbeddedDataReader.ReadDouble(26688) / (EmbeddedDataReader.ReadDouble(26696) / DesignParameters.AnnulusInnerCoefficient + DesignParameters.FoulingResistance
                    + DesignParameters.TubeCount * Math.Log(DesignParameters.OuterDiameter / DesignParameters.TubeCount) / (EmbeddedDataReader.ReadDouble(26704) * DesignParameters.WallConductivity)
                    + DesignParameters.TubeCount * Math.Log((DesignParameters.OuterDiameter + DesignParameters.CoatingThickness) / DesignParameters.OuterDiameter) / (EmbeddedDataReader.ReadDouble(26712) * DesignParameters.CoatingConductivity)
                    + DesignParameters.ContactResistance / DesignParameters.Efficiency
                    + EmbeddedDataReader.ReadDouble(26720) / (DesignParameters.Efficiency * DesignParameters.CurrentQuality * DesignParameters.FinEfficiency));

                // The end differences pair the inlet temperature with one secondary end and the
                // saturation temperature with the other. The pairing swaps with the arrangement.
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(26744))
                {
                    differenceA = inletTemperature - secondaryOut;
                    differenceB = saturationTemperature - secondaryIn;
                }
                else
                {
                    differenceA = inletTemperature - secondaryIn;
                    differenceB = saturationTemperature - secondaryOut;
                }
                meanDifference = (differenceA + differenceB) / EmbeddedDataReader.ReadDouble(26752);
                // A ratio that fails the embedded test sets StepStatus and returns before any area
                // is formed. pressureDrop and sectionCharge then hold the previous pass's values,
                // or what was passed in.
                if ((!(differenceA / differenceB <= EmbeddedDataReader.ReadDouble(26760)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(26768))
                {
                    DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(26832);
                    return;
                }
                // Only a ratio far enough from the reference value replaces the arithmetic mean
                // with the Math.Log form; near it the arithmetic mean stands.
                if (Math.Abs(differenceA / differenceB - EmbeddedDataReader.ReadDouble(26772)) > EmbeddedDataReader.ReadDouble(26780))
                {
                    meanDifference = (differenceA - differenceB) / Math.Log(differenceA / differenceB);
                }
                // Example: a heat of 1000, a mean difference of 10 and an overall coefficient of
                // 50 give an area of 1000 / 10 / 50 = 2.
                sectionArea = sectionHeat / meanDifference / overallCoefficient;
                // ComputeSection gives the vapour drop and charge of that area at the mean state.
                // The drop sets the next outlet pressure guess.
                ComputeSection(refrigerantFlow, sectionArea, meanTemperature, meanPressure, out pressureDrop, out sectionCharge, out status, out message);
                nextPressure = pressure - pressureDrop;
                statePressure = nextPressure;
                stateTemperature = EmbeddedDataReader.ReadDouble(26788);
                stateMode = EmbeddedDataReader.ReadInt32(26796);
                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);
                nextSaturation = stateTemperature + DesignParameters.TemperatureOffset + DesignParameters.Equations.TemperatureGlide;
                // Convergence is tested on saturation temperatures, not pressures. On exit
                // outletPressure keeps the previous guess, while pressureDrop holds the last
                // computed drop.
                if (!(Math.Abs(nextSaturation - saturationTemperature) > EmbeddedDataReader.ReadDouble(26800))) break;
                outletPressure = nextPressure;
            }

            // The pinch checks use the saturation temperature at the last accepted outlet
            // pressure. A margin below an embedded minimum at the relevant secondary end sets
            // StepStatus, which SolveSections reads after the next step.
            nextSaturation = saturationTemperature;
            if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(26808))
            {
                if (nextSaturation - secondaryIn < EmbeddedDataReader.ReadDouble(26816)) DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(26832);
            }
            else
            {
                if (nextSaturation - secondaryOut < EmbeddedDataReader.ReadDouble(26824)) DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(26832);
            }
        }

        /// <summary>
        /// Solves one fixed-area two-phase step. An inner iteration on the tube-side coefficient
        /// sits inside an outer iteration on outlet and secondary temperatures, and heat, outlet
        /// quality, drop and charge return through the ref arguments.
        /// </summary>
        private void SolveStep(int step, double quality, double pressure, ref double pressureDrop, ref double secondaryIn, ref double secondaryOut, double secondarySpecificHeat, ref int phaseFlag, double refrigerantFlow, double secondaryFlow, double areaStep, ref double stepHeat, ref double outletQuality, ref double stepCharge, double tolerance, out int status, out string message)
        {
            // phaseFlag is reset on entry, so the value SolveSections sees always comes from this
            // call. Its other values are set only once an outlet quality is known.
            phaseFlag = EmbeddedDataReader.ReadInt32(26840);

            double outletPressure = pressure;
            double meanPressure = (pressure + outletPressure) / EmbeddedDataReader.ReadDouble(26844);
            double meanQuality = quality;
            double meanSecondary = secondaryIn;
            // temperatureSpan and secondarySpan start at embedded values. After each outer pass
            // they hold the refrigerant and secondary temperature changes over the step, and their
            // ratio enters the exponent below.
            double temperatureSpan = EmbeddedDataReader.ReadDouble(26852);
            double secondarySpan = EmbeddedDataReader.ReadDouble(26860);
            if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(26868)) secondaryIn = EmbeddedDataReader.ReadDouble(26876);

            double statePressure = pressure;
            double stateTemperature = EmbeddedDataReader.ReadDouble(26884);
            int stateMode = EmbeddedDataReader.ReadInt32(26892);
            double stateA = EmbeddedDataReader.ReadDouble(26896);
            double stateB = EmbeddedDataReader.ReadDouble(26904);

            DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

            // inletTemperature adds the glide share for the inlet quality. inletEnthalpy
            // interpolates by quality: liquid 200, vapour 400 and quality 0.6 give 200 + 0.6 × 200
            // = 320.
            double inletTemperature = stateTemperature + DesignParameters.TemperatureOffset + DesignParameters.Equations.TemperatureGlide * quality;
            double inletEnthalpy = DesignParameters.Equations.LiquidEnthalpy + quality * (DesignParameters.Equations.VaporEnthalpy - DesignParameters.Equations.LiquidEnthalpy);
            double lastTemperature = inletTemperature;

            // massFlux is the refrigerant flow over a flow area formed from a power of TubeCount
            // and embedded constants. Both ComputeTubeSideCoefficient and ComputeTwoPhaseDrop use
            // it.
            double massFlux = refrigerantFlow / (EmbeddedDataReader.ReadDouble(26912) * Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(26920)) / EmbeddedDataReader.ReadDouble(26928));
            // previousCoefficient starts at an embedded value. It is both the old coefficient in
            // the convergence test and the outer resistance term in heatFlux.
            double previousCoefficient = EmbeddedDataReader.ReadDouble(26936);

            // history keeps every distinct change value. An exact repeat, found with double
            // equality, counts toward the abort limit, so a sequence that returns to an earlier
            // value ends the step.
            List<double> history = new List<double>();

            int repeats = EmbeddedDataReader.ReadInt32(26944);

            double wallTemperature, heatFlux, change, overallCoefficient, inletDifference, outletDifference, meanDifference, outletEnthalpy, nextSecondaryIn, nextSecondaryOut;
            while (true)
            {
                statePressure = meanPressure;
                stateTemperature = EmbeddedDataReader.ReadDouble(26948);

                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                // The wall temperature is the saturation temperature at the mean pressure plus the
                // glide share at the mean quality. heatFlux is its excess over meanSecondary
                // divided by an embedded resistance plus the scaled outer term.
                wallTemperature = stateTemperature + DesignParameters.TemperatureOffset + DesignParameters.Equations.TemperatureGlide * meanQuality;
                heatFlux = (wallTemperature - meanSecondary) / (EmbeddedDataReader.ReadDouble(26956) + previousCoefficient / (DesignParameters.CurrentQuality * DesignParameters.FinEfficiency * DesignParameters.Efficiency));

                ComputeTubeSideCoefficient(step, meanQuality, massFlux, heatFlux);

                // This is the relative change between successive coefficients, before the embedded
                // divisor and Math.Abs. Example: 110 after 90 gives (110 - 90) / (110 + 90) =
                // 0.1.
                change = Math.Abs((DesignParameters.TubeSideCoefficient - previousCoefficient) / (DesignParameters.TubeSideCoefficient + previousCoefficient) / EmbeddedDataReader.ReadDouble(26964));
                if (history.Contains(change)) repeats += EmbeddedDataReader.ReadInt32(26972);
                else history.Add(change);

                // If double.IsInfinity or double.IsNaN holds for the change, the abort
                // decision is an embedded flag. Otherwise the step aborts once repeats passes the
                // embedded limit. Either way the abort leaves interned string 1839 in message for
                // SolveSections to detect.
                if (!(!double.IsInfinity(change) && !double.IsNaN(change))
                    ? EmbeddedDataReader.ReadInt32(26980) != 0
                    : repeats > EmbeddedDataReader.ReadInt32(26976))
                {
                    message = StringTable.ReadInternedString(1839);
                    return;
                }

                // While change is not below the embedded tolerance, only previousCoefficient is
                // updated and the pass repeats at the same mean state. A NaN change also fails the
                // < test and loops here unless the abort above stopped it.
                if (!(change < EmbeddedDataReader.ReadDouble(26984)))
                {
                    previousCoefficient = DesignParameters.TubeSideCoefficient;
                    continue;
                }

                // Once the coefficient settles, the overall coefficient takes the same series form
                // as in SolveInletSection, with TubeSideCoefficient as the film term.
                overallCoefficient = EmbeddedDataReader.ReadDouble(26992) / (EmbeddedDataReader.ReadDouble(27000) / DesignParameters.TubeSideCoefficient + DesignParameters.FoulingResistance
                    + DesignParameters.TubeCount * Math.Log(DesignParameters.OuterDiameter / DesignParameters.TubeCount) / (EmbeddedDataReader.ReadDouble(27008) * DesignParameters.WallConductivity)
                    + DesignParameters.TubeCount * Math.Log((DesignParameters.OuterDiameter + DesignParameters.CoatingThickness) / DesignParameters.OuterDiameter) / (EmbeddedDataReader.ReadDouble(27016) * DesignParameters.CoatingConductivity)
                    + DesignParameters.ContactResistance / DesignParameters.Efficiency
                    + EmbeddedDataReader.ReadDouble(27024) / (DesignParameters.Efficiency * DesignParameters.CurrentQuality * DesignParameters.FinEfficiency));

                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27040)) inletDifference = inletTemperature - secondaryOut;
                else inletDifference = inletTemperature - secondaryIn;

                // outletDifference decays exponentially with overallCoefficient × areaStep times a
                // capacity term built from secondaryFlow × secondarySpecificHeat and the span
                // ratio. The mean below switches to the log form as in SolveInletSection.
                outletDifference = inletDifference * Math.Exp(-overallCoefficient * areaStep * (EmbeddedDataReader.ReadDouble(27048) / (secondaryFlow * secondarySpecificHeat) * (temperatureSpan / secondarySpan)
                    - EmbeddedDataReader.ReadDouble(27056) / (secondaryFlow * secondarySpecificHeat)));

                meanDifference = (inletDifference + outletDifference) / EmbeddedDataReader.ReadDouble(27064);
                if (Math.Abs(inletDifference / outletDifference - EmbeddedDataReader.ReadDouble(27072)) > EmbeddedDataReader.ReadDouble(27080))
                {
                    meanDifference = (inletDifference - outletDifference) / Math.Log(inletDifference / outletDifference);
                }
                // A mean difference that fails the embedded test sets StepStatus and returns
                // before stepHeat changes.
                if ((!(meanDifference <= EmbeddedDataReader.ReadDouble(27088)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(27096))
                {
                    DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(27280);
                    return;
                }

                // Example: areaStep 2, meanDifference 5 and overallCoefficient 40 give stepHeat
                // 400. With refrigerantFlow 10 the outlet enthalpy falls by 40, from 320 to 280.
                stepHeat = areaStep * meanDifference * overallCoefficient;
                outletEnthalpy = inletEnthalpy - stepHeat / refrigerantFlow;
                nextSecondaryIn = EmbeddedDataReader.ReadDouble(27100);
                nextSecondaryOut = EmbeddedDataReader.ReadDouble(27108);
                // Only the secondary end this arrangement derives is recomputed; the other next
                // value keeps its embedded seed.
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27116)) nextSecondaryIn = secondaryOut - stepHeat / (secondaryFlow * secondarySpecificHeat);
                else nextSecondaryOut = secondaryIn + stepHeat / (secondaryFlow * secondarySpecificHeat);
                statePressure = meanPressure;
                stateTemperature = EmbeddedDataReader.ReadDouble(27124);
                stateMode = EmbeddedDataReader.ReadInt32(27132);
                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                // outletQuality is passed before it is recomputed. The drop therefore uses the
                // previous pass's outlet quality, or on the first pass the quality SolveSections
                // carried from the previous step.
                ComputeTwoPhaseDrop(massFlux, quality, outletQuality, areaStep, out pressureDrop, out stepCharge);
                outletPressure = pressure - pressureDrop;
                statePressure = outletPressure;
                stateTemperature = EmbeddedDataReader.ReadDouble(27136);
                stateMode = EmbeddedDataReader.ReadInt32(27144);

                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                // With liquid 200 and vapour 400 at the outlet pressure, an outlet enthalpy of 280
                // gives a quality of (280 - 200) / 200 = 0.4.
                outletQuality = (outletEnthalpy - DesignParameters.Equations.LiquidEnthalpy) / (DesignParameters.Equations.VaporEnthalpy - DesignParameters.Equations.LiquidEnthalpy);

                // An outlet quality that passes the embedded test is clamped to an embedded value.
                // phaseFlag takes the embedded value SolveSections tests, and the method returns
                // without converging the secondary temperatures.
                if ((!(outletQuality <= EmbeddedDataReader.ReadDouble(27148)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(27156))
                {
                    outletQuality = EmbeddedDataReader.ReadDouble(27160);
                    phaseFlag = EmbeddedDataReader.ReadInt32(27168);
                    return;
                }

                // Any other outlet quality sets phaseFlag to a second embedded value, and the step
                // goes on to the pinch and convergence tests.
                phaseFlag = EmbeddedDataReader.ReadInt32(27172);

                double outletTemperature = stateTemperature + DesignParameters.TemperatureOffset + DesignParameters.Equations.TemperatureGlide * outletQuality;
                // An outlet temperature within an embedded margin of nextSecondaryIn sets
                // StepStatus and stops the step.
                if (outletTemperature - nextSecondaryIn < EmbeddedDataReader.ReadDouble(27176))
                {
                    DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(27280);
                    return;
                }

                // For the arrangement matching the embedded value: when the outlet temperature
                // moves by more than an embedded tolerance, an embedded flag decides whether to
                // repeat. Otherwise the step repeats while secondaryIn moves by more than another
                // tolerance. Once settled, secondaryIn takes its new value and the method returns.
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27184))
                {
                    if (Math.Abs(lastTemperature - outletTemperature) > EmbeddedDataReader.ReadDouble(27192)
                        ? EmbeddedDataReader.ReadInt32(27208) != 0
                        : Math.Abs(secondaryIn - nextSecondaryIn) > EmbeddedDataReader.ReadDouble(27200))
                    {
                        lastTemperature = outletTemperature;
                        secondaryIn = nextSecondaryIn;
                        // Before repeating, the means and spans are rebuilt from the newest ends,
                        // so the next pass evaluates the coefficient at the updated mean state.
                        meanSecondary = (secondaryIn + secondaryOut) / EmbeddedDataReader.ReadDouble(27212);
                        meanPressure = (pressure + outletPressure) / EmbeddedDataReader.ReadDouble(27220);
                        meanQuality = (quality + outletQuality) / EmbeddedDataReader.ReadDouble(27228);
                        temperatureSpan = inletTemperature - lastTemperature;
                        secondarySpan = secondaryOut - secondaryIn;
                        continue;
                    }

                    secondaryIn = nextSecondaryIn;
                    return;
                }

                // The other arrangement uses the same two-part test on secondaryOut and breaks
                // once both settle.
                if (!(Math.Abs(lastTemperature - outletTemperature) > EmbeddedDataReader.ReadDouble(27236)
                    ? EmbeddedDataReader.ReadInt32(27252) != 0
                    : Math.Abs(secondaryOut - nextSecondaryOut) > EmbeddedDataReader.ReadDouble(27244)))
                {
                    break;
                }

                lastTemperature = outletTemperature;
                secondaryOut = nextSecondaryOut;
                meanSecondary = (secondaryIn + secondaryOut) / EmbeddedDataReader.ReadDouble(27256);
                meanPressure = (pressure + outletPressure) / EmbeddedDataReader.ReadDouble(27264);
                meanQuality = (quality + outletQuality) / EmbeddedDataReader.ReadDouble(27272);
                temperatureSpan = inletTemperature - lastTemperature;
                secondarySpan = secondaryOut - secondaryIn;
            }

            // Reached only through the break, this commits the settled secondaryOut for the other
            // arrangement.
            secondaryOut = nextSecondaryOut;
        }

        /// <summary>
        /// Sizes the section in which two-phase refrigerant reaches saturated liquid. The heat is
        /// fixed by the drop to the liquid enthalpy at the outlet pressure, and the area follows
        /// from that heat.
        /// </summary>
        private void SolveTransitionSection(double quality, double pressure, ref double pressureDrop, ref double secondaryIn, ref double secondaryOut, double secondarySpecificHeat, ref int phaseFlag, double refrigerantFlow, double secondaryFlow
            , ref double sectionArea, ref double sectionHeat, ref double outletQuality, ref double sectionCharge, double tolerance, out int status, out string message)
        {
            double outletPressure = pressure;
            double meanPressure = (pressure + outletPressure) / EmbeddedDataReader.ReadDouble(27288);
            double meanQuality = quality;
            double meanSecondary = EmbeddedDataReader.ReadDouble(27296);
            // meanSecondary starts at secondaryIn for the arrangement matching the embedded value
            // and at secondaryOut otherwise. For one arrangement secondaryIn is then reset to an
            // embedded value.
            if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27304)) meanSecondary = secondaryIn; else meanSecondary = secondaryOut;

            if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27328)) secondaryIn = EmbeddedDataReader.ReadDouble(27336);

            double statePressure = pressure;

            double stateTemperature = EmbeddedDataReader.ReadDouble(27344);
            int stateMode = EmbeddedDataReader.ReadInt32(27352);
            double stateA = EmbeddedDataReader.ReadDouble(27356);
            double stateB = EmbeddedDataReader.ReadDouble(27364);

            DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

            // Inlet temperature and enthalpy are formed from the inlet quality exactly as in
            // SolveStep.
            double inletTemperature = stateTemperature + DesignParameters.TemperatureOffset + DesignParameters.Equations.TemperatureGlide * quality;
            double inletEnthalpy = DesignParameters.Equations.LiquidEnthalpy + quality * (DesignParameters.Equations.VaporEnthalpy - DesignParameters.Equations.LiquidEnthalpy);
            double outletTemperature = inletTemperature;

            double massFlux = refrigerantFlow / (EmbeddedDataReader.ReadDouble(27372) * Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(27380)) / EmbeddedDataReader.ReadDouble(27388));

            double previousCoefficient = EmbeddedDataReader.ReadDouble(27396);

            double change = EmbeddedDataReader.ReadDouble(27404);
            // repeat is an embedded flag compared with another embedded value at the bottom of the
            // outer loop. When that comparison fails the loop ends and StepStatus is set, as it is
            // after any break from the outer loop.
            bool repeat = EmbeddedDataReader.ReadInt32(27412) != 0;

            do
            {
                // The inner loop iterates the tube-side coefficient at the current mean state. It
                // breaks once the relative change falls below an embedded tolerance, and otherwise
                // continues while an embedded comparison on change holds.
                do
                {
                    statePressure = meanPressure;
                    stateTemperature = EmbeddedDataReader.ReadDouble(27416);

                    DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                    double wallTemperature = stateTemperature + DesignParameters.TemperatureOffset + DesignParameters.Equations.TemperatureGlide * meanQuality;
                    double heatFlux = (wallTemperature - meanSecondary) / (EmbeddedDataReader.ReadDouble(27424) + previousCoefficient / (DesignParameters.CurrentQuality * DesignParameters.FinEfficiency * DesignParameters.Efficiency));

                    // The step argument passed here is an embedded integer.
                    ComputeTubeSideCoefficient(EmbeddedDataReader.ReadInt32(27432), meanQuality, massFlux, heatFlux);

                    change = Math.Abs((DesignParameters.TubeSideCoefficient - previousCoefficient) / (DesignParameters.TubeSideCoefficient + previousCoefficient) / EmbeddedDataReader.ReadDouble(27436));

                    if (change < EmbeddedDataReader.ReadDouble(27444))
                    {
                        break;
                    }
                    previousCoefficient = DesignParameters.TubeSideCoefficient;
                } while ((!(change >= EmbeddedDataReader.ReadDouble(27452)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(27460));

                // The overall coefficient uses the series form of SolveStep, with the settled
                // TubeSideCoefficient.
                double overallCoefficient = EmbeddedDataReader.ReadDouble(27464) / (EmbeddedDataReader.ReadDouble(27472) / DesignParameters.TubeSideCoefficient + DesignParameters.FoulingResistance
                    + DesignParameters.TubeCount * Math.Log(DesignParameters.OuterDiameter / DesignParameters.TubeCount) / (EmbeddedDataReader.ReadDouble(27480) * DesignParameters.WallConductivity)
                    + DesignParameters.TubeCount * Math.Log((DesignParameters.OuterDiameter + DesignParameters.CoatingThickness) / DesignParameters.OuterDiameter) / (EmbeddedDataReader.ReadDouble(27488) * DesignParameters.CoatingConductivity)
                    + DesignParameters.ContactResistance / DesignParameters.Efficiency
                    + EmbeddedDataReader.ReadDouble(27496) / (DesignParameters.Efficiency * DesignParameters.CurrentQuality * DesignParameters.FinEfficiency));
                double inletDifference;
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27512)) inletDifference = inletTemperature - secondaryOut;
                else inletDifference = inletTemperature - secondaryIn;
                statePressure = outletPressure;
                stateTemperature = EmbeddedDataReader.ReadDouble(27520);
                stateMode = EmbeddedDataReader.ReadInt32(27528);

                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                // The outlet is taken as saturated: outletTemperature is the saturation
                // temperature at the outlet pressure without glide. liquidEnthalpy there sets the
                // section's heat.
                outletTemperature = stateTemperature + DesignParameters.TemperatureOffset;
                double liquidEnthalpy = DesignParameters.Equations.LiquidEnthalpy;

                double outletDifference;
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27532)) outletDifference = outletTemperature - secondaryIn;
                else outletDifference = outletTemperature - secondaryOut;

                double meanDifference = (inletDifference + outletDifference) / EmbeddedDataReader.ReadDouble(27540);
                if (Math.Abs(inletDifference / outletDifference - EmbeddedDataReader.ReadDouble(27548)) > EmbeddedDataReader.ReadDouble(27556))
                {
                    meanDifference = (inletDifference - outletDifference) / Math.Log(inletDifference / outletDifference);
                }
                // A mean difference that fails the embedded test leaves the outer loop, which
                // leads to the StepStatus assignment.
                if ((!(meanDifference <= EmbeddedDataReader.ReadDouble(27564)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(27572)) break;

                // Example: refrigerantFlow 10, inlet enthalpy 280 and liquid enthalpy 200 give
                // sectionHeat 800. With meanDifference 4 and overallCoefficient 50 the area is 800
                // / 200 = 4.
                sectionHeat = refrigerantFlow * (inletEnthalpy - liquidEnthalpy);
                sectionArea = sectionHeat / (meanDifference * overallCoefficient);
                double nextSecondaryIn = EmbeddedDataReader.ReadDouble(27576);
                double nextSecondaryOut = EmbeddedDataReader.ReadDouble(27584);

                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27592)) nextSecondaryIn = secondaryOut - sectionHeat / (secondaryFlow * secondarySpecificHeat);
                else nextSecondaryOut = secondaryIn + sectionHeat / (secondaryFlow * secondarySpecificHeat);
                statePressure = meanPressure;
                stateTemperature = EmbeddedDataReader.ReadDouble(27600);
                stateMode = EmbeddedDataReader.ReadInt32(27608);

                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                // The drop is evaluated over sectionArea. A change in area moves the outlet
                // pressure, and with it the saturation temperature and liquid enthalpy on the next
                // pass.
                ComputeTwoPhaseDrop(massFlux, quality, outletQuality, sectionArea, out pressureDrop, out sectionCharge);
                outletPressure = pressure - pressureDrop;
                statePressure = outletPressure;
                stateTemperature = EmbeddedDataReader.ReadDouble(27612);
                stateMode = EmbeddedDataReader.ReadInt32(27620);

                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                // outletQuality is set to an embedded value after the drop has used the previous
                // one.
                outletQuality = EmbeddedDataReader.ReadDouble(27624);
                double newOutletTemperature = stateTemperature + DesignParameters.TemperatureOffset;

                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27632))
                {
                    if (newOutletTemperature - nextSecondaryIn < EmbeddedDataReader.ReadDouble(27640)) break;
                }
                else
                {
                    // For the other arrangement the pinch limit combines the
                    // refrigerant-to-secondary flow ratio with LiquidSpecificHeat ×
                    // TemperatureMargin. The section stops when that plus secondaryOut exceeds the
                    // outlet temperature less TemperatureMargin plus an embedded offset.
                    double subcoolingLimit = refrigerantFlow / secondaryFlow * (DesignParameters.Equations.LiquidSpecificHeat * DesignParameters.TemperatureMargin) / EmbeddedDataReader.ReadDouble(27648);

                    if (subcoolingLimit + secondaryOut > newOutletTemperature - DesignParameters.TemperatureMargin + EmbeddedDataReader.ReadDouble(27656)) break;
                }

                // Convergence follows SolveStep's two-part test. The committed end is secondaryIn
                // for the arrangement matching the embedded value and secondaryOut for the other,
                // and each return happens only after that value is stored.
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27664))
                {
                    if (Math.Abs(outletTemperature - newOutletTemperature) > EmbeddedDataReader.ReadDouble(27672)
                        ? EmbeddedDataReader.ReadInt32(27688) != 0
                        : Math.Abs(secondaryIn - nextSecondaryIn) > EmbeddedDataReader.ReadDouble(27680))
                    {
                        outletTemperature = newOutletTemperature;
                        secondaryIn = nextSecondaryIn;
                        meanSecondary = (secondaryIn + secondaryOut) / EmbeddedDataReader.ReadDouble(27692);
                        meanPressure = (pressure + outletPressure) / EmbeddedDataReader.ReadDouble(27700);
                        meanQuality = (quality + outletQuality) / EmbeddedDataReader.ReadDouble(27708);
                    }
                    else
                    {
                        secondaryIn = nextSecondaryIn;
                        return;
                    }
                }
                else
                {
                    if (Math.Abs(outletTemperature - newOutletTemperature) > EmbeddedDataReader.ReadDouble(27716)
                        ? EmbeddedDataReader.ReadInt32(27732) != 0
                        : Math.Abs(secondaryOut - nextSecondaryOut) > EmbeddedDataReader.ReadDouble(27724))
                    {
                        outletTemperature = newOutletTemperature;
                        secondaryOut = nextSecondaryOut;
                        meanSecondary = (secondaryIn + secondaryOut) / EmbeddedDataReader.ReadDouble(27736);
                        meanPressure = (pressure + outletPressure) / EmbeddedDataReader.ReadDouble(27744);
                        meanQuality = (quality + outletQuality) / EmbeddedDataReader.ReadDouble(27752);
                    }
                    else
                    {
                        secondaryOut = nextSecondaryOut;
                        return;
                    }
                }
            } while ((repeat ? 1 : 0) == EmbeddedDataReader.ReadInt32(27760));
            // Every exit except the two converged returns reaches this assignment. StepStatus then
            // takes an embedded value, which SolveSections tests after the transition in one
            // arrangement and after the outlet section in both.
            DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(27764);
        }

        /// <summary>
        /// Solves the single-phase outlet section over the remaining area by iterating on the mean
        /// refrigerant and secondary temperatures. It sets subcooling from the outlet saturation
        /// temperature and the outlet temperature.
        /// </summary>
        private void SolveOutletSection(ref double subcooling, double pressure, ref double secondaryIn, ref double secondaryOut, double secondarySpecificHeat, double inletCapacity, double outletCapacity, double refrigerantFlow, double secondaryFlow, double outletArea, ref double outletTemperature, ref double pressureDrop, ref double outletHeat, ref double outletCharge, double tolerance, out int status, out string message)
        {
            double outletPressure = pressure;
            // Both secondary ends start equal, copied from the end the transition left set for the
            // arrangement.
            if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27772)) secondaryIn = secondaryOut; else secondaryOut = secondaryIn;
            double stateTemperature = EmbeddedDataReader.ReadDouble(27780);
            double statePressure = pressure;

            int stateMode = EmbeddedDataReader.ReadInt32(27788);
            double stateA = EmbeddedDataReader.ReadDouble(27792);
            double stateB = EmbeddedDataReader.ReadDouble(27800);

            DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

            double saturationTemperature = stateTemperature + DesignParameters.TemperatureOffset;
            // outletSaturation starts equal to saturationTemperature, so the first mean is formed
            // from the inlet saturation alone.
            double outletSaturation = saturationTemperature;
            double meanTemperature = (outletSaturation + saturationTemperature) / EmbeddedDataReader.ReadDouble(27808);

            double meanSecondary = (secondaryIn + secondaryOut) / EmbeddedDataReader.ReadDouble(27816);
            bool repeat = EmbeddedDataReader.ReadInt32(27824) != 0;

            do
            {
                stateTemperature = meanTemperature - DesignParameters.TemperatureOffset;
                statePressure = EmbeddedDataReader.ReadDouble(27828);
                stateMode = EmbeddedDataReader.ReadInt32(27836);
                stateA = EmbeddedDataReader.ReadDouble(27840);
                stateB = EmbeddedDataReader.ReadDouble(27848);

                // The liquid state is evaluated at the mean temperature and an embedded pressure.
                // ComputeAnnulusOuterCoefficient repeats that evaluation before it reads the
                // liquid properties.
                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);

                ComputeAnnulusOuterCoefficient(refrigerantFlow, meanTemperature, out status, out message);

                double finRatio, overallCoefficient, inletDifference, outletDifference, meanDifference, newMeanTemperature, newMeanSecondary;
                // FinEfficiency is rewritten on each pass. For the FinShape values the embedded
                // tests select it takes an embedded value; otherwise it is recomputed from
                // ComputeRatio in the form Solve uses.
                if (DesignParameters.FinShape == EmbeddedDataReader.ReadInt32(27856)
                    ? EmbeddedDataReader.ReadInt32(27864) != 0
                    : DesignParameters.FinShape == EmbeddedDataReader.ReadInt32(27860))
                {
                    DesignParameters.FinEfficiency = EmbeddedDataReader.ReadDouble(27868);
                }
                else
                {
                    CoefficientSolver solver = new CoefficientSolver();
                    solver.ComputeRatio(DesignParameters.CurrentQuality, out finRatio);
                    DesignParameters.FinEfficiency = EmbeddedDataReader.ReadDouble(27876) - DesignParameters.FinAreaShare / DesignParameters.Efficiency * (EmbeddedDataReader.ReadDouble(27884) - finRatio);
                }

                // AnnulusOuterCoefficient is the film term in this series sum, so it must be set
                // on the same pass before this statement.
                overallCoefficient = EmbeddedDataReader.ReadDouble(27892) / (EmbeddedDataReader.ReadDouble(27900) / DesignParameters.AnnulusOuterCoefficient + DesignParameters.FoulingResistance
                    + Math.Log(DesignParameters.OuterDiameter / DesignParameters.TubeCount) * DesignParameters.TubeCount / (EmbeddedDataReader.ReadDouble(27908) * DesignParameters.WallConductivity)
                    + Math.Log((DesignParameters.OuterDiameter + DesignParameters.CoatingThickness) / DesignParameters.OuterDiameter) * DesignParameters.OuterDiameter / (EmbeddedDataReader.ReadDouble(27916) * DesignParameters.CoatingConductivity)
                    + DesignParameters.ContactResistance / DesignParameters.Efficiency
                    + EmbeddedDataReader.ReadDouble(27924) / (DesignParameters.Efficiency * DesignParameters.CurrentQuality * DesignParameters.FinEfficiency));
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(27940)) inletDifference = saturationTemperature - secondaryOut;
                else inletDifference = saturationTemperature - secondaryIn;
                // The exponential decay weighs the refrigerant liquid capacity against the
                // secondary capacity, each formed as flow × specific heat.
                outletDifference = inletDifference * Math.Exp(-overallCoefficient * outletArea * (EmbeddedDataReader.ReadDouble(27948) / (refrigerantFlow * DesignParameters.Equations.LiquidSpecificHeat)
                    - EmbeddedDataReader.ReadDouble(27956) / (secondaryFlow * secondarySpecificHeat)));
                meanDifference = (inletDifference + outletDifference) / EmbeddedDataReader.ReadDouble(27964);

                if (Math.Abs(inletDifference / outletDifference - EmbeddedDataReader.ReadDouble(27972)) > EmbeddedDataReader.ReadDouble(27980))
                {
                    meanDifference = (inletDifference - outletDifference) / Math.Log(inletDifference / outletDifference);
                }
                // A mean difference that fails the embedded test sets StepStatus and returns,
                // which skips the subcooling calculation.
                if ((!(meanDifference <= EmbeddedDataReader.ReadDouble(27988)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(27996))
                {
                    DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(28000);
                    return;
                }

                // Example: area 3, meanDifference 5 and overallCoefficient 20 give outletHeat 300.
                // With refrigerantFlow 5, LiquidSpecificHeat 6 and a saturation temperature of 40,
                // outletTemperature is 40 - 300 / 30 = 30.
                outletHeat = outletArea * meanDifference * overallCoefficient;
                outletTemperature = saturationTemperature - outletHeat / (refrigerantFlow * DesignParameters.Equations.LiquidSpecificHeat);
                // The same heat moves the secondary end this arrangement derives, so both streams
                // balance on outletHeat.
                if (DesignParameters.FlowArrangement == EmbeddedDataReader.ReadDouble(28008))
                    secondaryIn = secondaryOut - outletHeat / (secondaryFlow * secondarySpecificHeat);
                else
                    secondaryOut = secondaryIn + outletHeat / (secondaryFlow * secondarySpecificHeat);

                // The drop is taken at the mean temperature over the whole outlet area.
                // Subtracting it gives the outlet pressure, whose saturation temperature feeds the
                // next mean.
                ComputeSinglePhaseDrop(refrigerantFlow, outletArea, meanTemperature, out pressureDrop, out outletCharge, out status, out message);

                outletPressure = pressure - pressureDrop;
                stateTemperature = EmbeddedDataReader.ReadDouble(28016);
                statePressure = outletPressure;
                stateMode = EmbeddedDataReader.ReadInt32(28024);
                stateA = EmbeddedDataReader.ReadDouble(28028);
                stateB = EmbeddedDataReader.ReadDouble(28036);

                DesignParameters.Equations.EvaluateState(stateMode, ref stateTemperature, ref statePressure, ref stateA, ref stateB, out status, out message);
                outletSaturation = stateTemperature + DesignParameters.TemperatureOffset;

                newMeanTemperature = (outletSaturation + saturationTemperature) / EmbeddedDataReader.ReadDouble(28044);
                newMeanSecondary = (secondaryIn + secondaryOut) / EmbeddedDataReader.ReadDouble(28052);
                // When the mean refrigerant temperature moves by more than an embedded tolerance,
                // an embedded flag decides whether to repeat. Otherwise the loop repeats while the
                // mean secondary temperature moves by more than another tolerance, and the new
                // means replace the old first.
                if (Math.Abs(meanTemperature - newMeanTemperature) > EmbeddedDataReader.ReadDouble(28060)
                    ? EmbeddedDataReader.ReadInt32(28076) != 0
                    : Math.Abs(meanSecondary - newMeanSecondary) > EmbeddedDataReader.ReadDouble(28068))
                {
                    meanSecondary = newMeanSecondary;
                    meanTemperature = newMeanTemperature;
                }
                else
                {
                    break;
                }
            } while ((repeat ? 1 : 0) == EmbeddedDataReader.ReadInt32(28080));

            // Example: an outlet saturation of 42 and an outlet temperature of 30 give 12. A value
            // below an embedded minimum puts interned string 2311 in message, which reaches
            // Compute's caller because no later call on that path writes message.
            subcooling = outletSaturation - outletTemperature;
            if (subcooling < EmbeddedDataReader.ReadDouble(28084))
            {
                message = StringTable.ReadInternedString(2311);
            }
        }
    }

}
