/*
 * Computes a pressure drop and a refrigerant charge for one circuit from mass flow, inlet and
 * outlet quality, tube length, and liquid and vapor properties, with constants read from
 * EmbeddedDataReader. Tube-level quantities (length per tube, mass flux, Reynolds numbers and
 * friction factors) are derived first. They feed a two-phase friction gradient and inlet and
 * outlet void fractions. The void fractions drive both a momentum term and the mixture density
 * used for charge. Both results leave through the parameters, and DesignParameters supplies the
 * geometry, surface choice and scaling.
 */
using System;
namespace Holders
{
    internal sealed partial class CoilCalculator3
    {
        internal void ComputeOutflow(int circuitIndex, double massFlow, double inletQuality, double outletQuality, double tubeLength, double liquidDensity, double vaporDensity, double liquidViscosity, double vaporViscosity, double lengthFactor, double surfaceTension, out double pressureDrop, ref double charge)
        {
            // Tube length is split across a stored constant times DesignParameters.TubeCount and
            // then scaled by lengthFactor; this one per-tube length multiplies both frictionDrop
            // and charge.
            double lengthPerTube = tubeLength / (EmbeddedDataReader.ReadDouble(54940) * DesignParameters.TubeCount) * lengthFactor;
            double meanQuality = (inletQuality + outletQuality) / EmbeddedDataReader.ReadDouble(54948);
            double diameter = DesignParameters.TubeCount;
            // Mass flow is divided by an area-like expression built from TubeCount raised to a
            // stored power; charge at the end repeats the same expression, so a change here needs
            // the same change there.
            double massFlux = massFlow / (EmbeddedDataReader.ReadDouble(54956) * Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(54964)) / EmbeddedDataReader.ReadDouble(54972));
            // An exact match of the mean quality to one stored constant shifts it by another
            // before any later term uses meanQuality.
            if (meanQuality == EmbeddedDataReader.ReadDouble(54980))
            {
                meanQuality -= EmbeddedDataReader.ReadDouble(54988);
            }
            // Both Reynolds numbers share massFlux and diameter and differ only in viscosity, so
            // their ratio is the inverse of the viscosity ratio.
            double liquidReynolds = massFlux * diameter / liquidViscosity;
            double vaporReynolds = massFlux * diameter / vaporViscosity;
            double vaporFriction;
            // Each phase uses a two-regime friction factor: below a stored Reynolds threshold it
            // is a constant over Re, otherwise a constant times Re to a stored power.
            if (vaporReynolds < EmbeddedDataReader.ReadDouble(54996))
            {
                vaporFriction = EmbeddedDataReader.ReadDouble(55004) / vaporReynolds;
            }
            else
            {
                vaporFriction = EmbeddedDataReader.ReadDouble(55012) * Math.Pow(vaporReynolds, EmbeddedDataReader.ReadDouble(55020));
            }
            double liquidFriction;
            if (liquidReynolds < EmbeddedDataReader.ReadDouble(55028))
            {
                liquidFriction = EmbeddedDataReader.ReadDouble(55036) / liquidReynolds;
            }
            else
            {
                liquidFriction = EmbeddedDataReader.ReadDouble(55044) * Math.Pow(liquidReynolds, EmbeddedDataReader.ReadDouble(55052));
            }
            double liquidOnlyGradient, driftTerm, distributionTerm, homogeneousDensity, weberNumber, froudeNumber, propertyRatio, qualityTerm, eTerm, multiplier, frictionGradient, vaporFroude, frictionDrop, inletVoid, outletVoid, outletVaporMomentum, outletLiquidMomentum, inletVaporMomentum, inletLiquidMomentum, momentumDrop, meanVoid;
            // Only for the surface type matching the stored integer, a roughness-based friction
            // value is computed from Roughness and the cosine of RoughnessIndex through a Log10
            // expression.
            if (DesignParameters.SurfaceType == EmbeddedDataReader.ReadInt32(55060))
            {
                double roughDiameter = diameter;
                double relativeRoughness = roughDiameter * EmbeddedDataReader.ReadDouble(55064) * (DesignParameters.Roughness / roughDiameter) / (EmbeddedDataReader.ReadDouble(55072) + Math.Cos(DesignParameters.RoughnessIndex));
                double roughFriction = Math.Pow(EmbeddedDataReader.ReadDouble(55080) - EmbeddedDataReader.ReadDouble(55088) * Math.Log10(EmbeddedDataReader.ReadDouble(55096) * relativeRoughness / roughDiameter), EmbeddedDataReader.ReadDouble(55104)) / EmbeddedDataReader.ReadDouble(55112);
                // The rough-surface value acts as a floor, raising either phase's friction factor
                // to it but never lowering one.
                if (liquidFriction < roughFriction)
                {
                    liquidFriction = roughFriction;
                }
                if (vaporFriction < roughFriction)
                {
                    vaporFriction = roughFriction;
                }
            }
            // The single-phase liquid gradient scales with liquidFriction and a power of massFlux;
            // the two-phase multiplier computed below is applied to it.
            liquidOnlyGradient = EmbeddedDataReader.ReadDouble(55120) * liquidFriction * Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(55128)) / (diameter * liquidDensity);
            // Homogeneous density comes from quality-weighted liquid and vapor specific volumes
            // and feeds both the Weber and Froude numbers.
            homogeneousDensity = EmbeddedDataReader.ReadDouble(55240) / ((EmbeddedDataReader.ReadDouble(55248) - meanQuality) / liquidDensity + meanQuality / vaporDensity);
            weberNumber = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(55256)) * diameter / (homogeneousDensity * surfaceTension);
            froudeNumber = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(55264)) / (EmbeddedDataReader.ReadDouble(55272) * diameter * Math.Pow(homogeneousDensity, EmbeddedDataReader.ReadDouble(55280)));
            propertyRatio = Math.Pow(liquidDensity / vaporDensity, EmbeddedDataReader.ReadDouble(55288)) * Math.Pow(vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(55296)) * Math.Pow(EmbeddedDataReader.ReadDouble(55304) - vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(55312));
            qualityTerm = Math.Pow(meanQuality, EmbeddedDataReader.ReadDouble(55320)) * Math.Pow(EmbeddedDataReader.ReadDouble(55328) - meanQuality, EmbeddedDataReader.ReadDouble(55336));
            // eTerm includes the vapor-to-liquid friction-factor ratio, so the roughness floor
            // above also reaches the multiplier through this ratio.
            eTerm = Math.Pow(EmbeddedDataReader.ReadDouble(55344) - meanQuality, EmbeddedDataReader.ReadDouble(55352)) + Math.Pow(meanQuality, EmbeddedDataReader.ReadDouble(55360)) * (liquidDensity * vaporFriction) / (vaporDensity * liquidFriction);
            multiplier = Math.Pow(eTerm + EmbeddedDataReader.ReadDouble(55368) * qualityTerm * propertyRatio / (Math.Pow(froudeNumber, EmbeddedDataReader.ReadDouble(55376)) * Math.Pow(weberNumber, EmbeddedDataReader.ReadDouble(55384))), EmbeddedDataReader.ReadDouble(55392));
            frictionGradient = liquidOnlyGradient * Math.Pow(multiplier, EmbeddedDataReader.ReadDouble(55400));
            vaporFroude = meanQuality * massFlux / Math.Pow(EmbeddedDataReader.ReadDouble(55408) * diameter * vaporDensity * (liquidDensity - vaporDensity), EmbeddedDataReader.ReadDouble(55416));
            // When the comparison flag for vaporFroude against its stored threshold equals the
            // stored integer, the correlation is recomputed in a second form. In that form,
            // qualityTerm keeps only the meanQuality power and the Froude factor is dropped from
            // the multiplier's denominator.
            if ((!(vaporFroude >= EmbeddedDataReader.ReadDouble(55424)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(55432))
            {
                homogeneousDensity = EmbeddedDataReader.ReadDouble(55436) / ((EmbeddedDataReader.ReadDouble(55444) - meanQuality) / liquidDensity + meanQuality / vaporDensity);
                weberNumber = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(55452)) * diameter / (homogeneousDensity * surfaceTension);
                froudeNumber = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(55460)) / (EmbeddedDataReader.ReadDouble(55468) * diameter * Math.Pow(homogeneousDensity, EmbeddedDataReader.ReadDouble(55476)));
                propertyRatio = Math.Pow(liquidDensity / vaporDensity, EmbeddedDataReader.ReadDouble(55484)) * Math.Pow(vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(55492)) * Math.Pow(EmbeddedDataReader.ReadDouble(55500) - vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(55508));
                qualityTerm = Math.Pow(meanQuality, EmbeddedDataReader.ReadDouble(55516));
                eTerm = Math.Pow(EmbeddedDataReader.ReadDouble(55524) - meanQuality, EmbeddedDataReader.ReadDouble(55532)) + Math.Pow(meanQuality, EmbeddedDataReader.ReadDouble(55540)) * (liquidDensity * vaporFriction) / (vaporDensity * liquidFriction);
                multiplier = Math.Pow(eTerm + EmbeddedDataReader.ReadDouble(55548) * qualityTerm * propertyRatio / Math.Pow(weberNumber, EmbeddedDataReader.ReadDouble(55556)), EmbeddedDataReader.ReadDouble(55564));
                frictionGradient = liquidOnlyGradient * Math.Pow(multiplier, EmbeddedDataReader.ReadDouble(55572));
            }
            // The friction part is the per-tube length times the selected gradient, scaled by
            // DesignParameters.FrictionFactor.
            frictionDrop = lengthPerTube * frictionGradient * DesignParameters.FrictionFactor;
            // Inlet void fraction follows a drift-term and distribution-term form evaluated at
            // inletQuality; the block at 77 repeats it unchanged except that outletQuality is
            // used.
            driftTerm = EmbeddedDataReader.ReadDouble(55580) * Math.Pow(surfaceTension * EmbeddedDataReader.ReadDouble(55588) * (liquidDensity - vaporDensity) / Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(55596)), EmbeddedDataReader.ReadDouble(55604)) * (EmbeddedDataReader.ReadDouble(55612) - inletQuality);
            distributionTerm = EmbeddedDataReader.ReadDouble(55620) + EmbeddedDataReader.ReadDouble(55628) * (EmbeddedDataReader.ReadDouble(55636) - inletQuality) * Math.Pow(EmbeddedDataReader.ReadDouble(55644) * diameter * Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(55652)) / Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(55660)), EmbeddedDataReader.ReadDouble(55668));
            inletVoid = inletQuality * liquidDensity / (distributionTerm * (inletQuality * liquidDensity + (EmbeddedDataReader.ReadDouble(55676) - inletQuality) * vaporDensity) + vaporDensity * liquidDensity * driftTerm / massFlux);
            driftTerm = EmbeddedDataReader.ReadDouble(55684) * Math.Pow(surfaceTension * EmbeddedDataReader.ReadDouble(55692) * (liquidDensity - vaporDensity) / Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(55700)), EmbeddedDataReader.ReadDouble(55708)) * (EmbeddedDataReader.ReadDouble(55716) - outletQuality);
            distributionTerm = EmbeddedDataReader.ReadDouble(55724) + EmbeddedDataReader.ReadDouble(55732) * (EmbeddedDataReader.ReadDouble(55740) - outletQuality) * Math.Pow(EmbeddedDataReader.ReadDouble(55748) * diameter * Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(55756)) / Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(55764)), EmbeddedDataReader.ReadDouble(55772));
            outletVoid = outletQuality * liquidDensity / (distributionTerm * (outletQuality * liquidDensity + (EmbeddedDataReader.ReadDouble(55780) - outletQuality) * vaporDensity) + vaporDensity * liquidDensity * driftTerm / massFlux);
            outletVaporMomentum = EmbeddedDataReader.ReadDouble(55788);
            outletLiquidMomentum = EmbeddedDataReader.ReadDouble(55796);
            inletVaporMomentum = EmbeddedDataReader.ReadDouble(55804);
            inletLiquidMomentum = EmbeddedDataReader.ReadDouble(55812);
            // Each momentum term is evaluated on only one side of a stored void threshold and
            // otherwise takes a stored constant, keeping the divisions by void or its complement
            // to the chosen side.
            if (outletVoid > EmbeddedDataReader.ReadDouble(55820))
            {
                outletVaporMomentum = Math.Pow(outletQuality, EmbeddedDataReader.ReadDouble(55828)) / (vaporDensity * outletVoid);
            }
            else
            {
                outletVaporMomentum = EmbeddedDataReader.ReadDouble(55836);
            }
            if (outletVoid < EmbeddedDataReader.ReadDouble(55844))
            {
                outletLiquidMomentum = Math.Pow(EmbeddedDataReader.ReadDouble(55852) - outletQuality, EmbeddedDataReader.ReadDouble(55860)) / (liquidDensity * (EmbeddedDataReader.ReadDouble(55868) - outletVoid));
            }
            else
            {
                outletLiquidMomentum = EmbeddedDataReader.ReadDouble(55876);
            }
            // Inlet terms are negated, so the four-term sum below is the outlet momentum flux
            // minus the inlet one.
            if (inletVoid > EmbeddedDataReader.ReadDouble(55884))
            {
                inletVaporMomentum = -(Math.Pow(inletQuality, EmbeddedDataReader.ReadDouble(55892)) / (vaporDensity * inletVoid));
            }
            else
            {
                inletVaporMomentum = EmbeddedDataReader.ReadDouble(55900);
            }
            if (inletVoid < EmbeddedDataReader.ReadDouble(55908))
            {
                inletLiquidMomentum = -(Math.Pow(EmbeddedDataReader.ReadDouble(55916) - inletQuality, EmbeddedDataReader.ReadDouble(55924)) / (liquidDensity * (EmbeddedDataReader.ReadDouble(55932) - inletVoid)));
            }
            else
            {
                inletLiquidMomentum = EmbeddedDataReader.ReadDouble(55940);
            }
            // The absolute value keeps the momentum part non-negative whichever end dominates. For
            // example, outlet terms summing to 1 and inlet terms summing to -3 give |-2| = 2
            // before the massFlux power is applied.
            momentumDrop = Math.Abs(Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(55948)) * (outletVaporMomentum + outletLiquidMomentum + inletVaporMomentum + inletLiquidMomentum));
            // With frictionDrop 2 and momentumDrop 0.5 the sum is 2.5. PressureDropScale 1.1 and
            // PressureUnitFactor 1 then turn it into 2.75.
            pressureDrop = frictionDrop + momentumDrop;
            pressureDrop = pressureDrop * DesignParameters.PressureDropScale * DesignParameters.PressureUnitFactor;
            // The mean void takes the inlet and outlet void fractions and divides their sum by a
            // stored constant; it weights vapor against liquid density for charge.
            meanVoid = (inletVoid + outletVoid) / EmbeddedDataReader.ReadDouble(55956);
            // charge is assigned, not accumulated, so the value passed in by ref is never read. It
            // is the void-weighted mixture density times the same area expression used for
            // massFlux, times the per-tube length.
            charge = (meanVoid * vaporDensity + (EmbeddedDataReader.ReadDouble(55964) - meanVoid) * liquidDensity) * (EmbeddedDataReader.ReadDouble(55972) * Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(55980)) / EmbeddedDataReader.ReadDouble(55988)) * lengthPerTube;
        }
    }
}
