/*
 * Computes per-tube results for a coil: ComputeThermalOutputs turns a mass flow and vapor quality
 * into a frictional plus acceleration pressure drop, a fluid charge and a velocity, and
 * ComputeSpeedAndPressure gives a single-phase pressure drop and fluid mass for a circuit. Both
 * read their numeric coefficients and thresholds from EmbeddedDataReader at fixed offsets, and
 * both read shared settings from DesignParameters, so results change whenever those settings
 * change. Neither method keeps state between calls, and they can be called in any order. All
 * results leave through ref or out parameters.
 */
using System;
namespace Holders
{
    internal sealed partial class CoilCalculator3
    {
        /// <summary>
        /// The incoming values of pressureDrop, charge and velocity are never read; each one is
        /// overwritten. Every intermediate value is derived from massFlux, so a zero diameter or a
        /// zero massFlow carries infinities or NaN through all three outputs instead of throwing.
        /// </summary>
        internal void ComputeThermalOutputs(double massFlow, double quality, double diameter, double tubeLength, double liquidDensity, double vaporDensity, double liquidViscosity, double vaporViscosity, double surfaceTension, ref double pressureDrop, ref double charge, ref double velocity)
        {
            // Mass flux is the mass flow divided by a cross-section built from the diameter raised
            // to a stored power. Every later Reynolds, Weber, Froude and void-fraction term uses
            // this flux, not massFlow.
            double massFlux = massFlow / (EmbeddedDataReader.ReadDouble(56004)
                * Math.Pow(diameter, EmbeddedDataReader.ReadDouble(56012))
                / EmbeddedDataReader.ReadDouble(56020));

            // When quality exactly equals a stored value, it is shifted by another stored value.
            // Every later term, including both void fractions, uses the shifted quality rather
            // than the caller's value.
            if (quality
                == EmbeddedDataReader.ReadDouble(56028))
                quality -= EmbeddedDataReader.ReadDouble(56036);

            // Both Reynolds numbers use the total mass flux and differ only in their viscosity.
            // For example, a flux of 400, a diameter of 0.008 and a viscosity of 0.0002 give 400 ×
            // 0.008 / 0.0002 = 16000.
            double liquidReynolds = massFlux * diameter / liquidViscosity;

            double vaporReynolds = massFlux * diameter / vaporViscosity;

            double vaporFriction;

            // Below a stored Reynolds threshold, friction is a constant divided by Reynolds. At or
            // above it, friction is a constant times Reynolds raised to a stored power. Vapor and
            // liquid use separate sets of constants.
            if (vaporReynolds
                < EmbeddedDataReader.ReadDouble(56044))
                vaporFriction = EmbeddedDataReader.ReadDouble(56052) / vaporReynolds;
            else
                vaporFriction = EmbeddedDataReader.ReadDouble(56060)
                    * Math.Pow(vaporReynolds, EmbeddedDataReader.ReadDouble(56068));

            double liquidFriction;

            if (liquidReynolds
                < EmbeddedDataReader.ReadDouble(56076))
                liquidFriction = EmbeddedDataReader.ReadDouble(56084)
                    / liquidReynolds;
            else
                liquidFriction = EmbeddedDataReader.ReadDouble(56092)
                    * Math.Pow(liquidReynolds, EmbeddedDataReader.ReadDouble(56100));

            // The liquid gradient is the base that the two-phase multiplier scales. Both branches
            // below reuse it unchanged.
            double liquidGradient = EmbeddedDataReader.ReadDouble(56108) * liquidFriction
                        * Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(56116)) / (diameter * liquidDensity);

            double driftTerm = EmbeddedDataReader.ReadDouble(56124)
                         *
                         Math.Pow(surfaceTension * EmbeddedDataReader.ReadDouble(56132) * (liquidDensity - vaporDensity) / Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(56140)), EmbeddedDataReader.ReadDouble(56148))
                         * (EmbeddedDataReader.ReadDouble(56156) - quality);
            double distribution = EmbeddedDataReader.ReadDouble(56164) + EmbeddedDataReader.ReadDouble(56172) * (EmbeddedDataReader.ReadDouble(56180) - quality)
                        * Math.Pow(EmbeddedDataReader.ReadDouble(56188) * diameter * Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(56196)) / Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(56204)), EmbeddedDataReader.ReadDouble(56212));

            // Homogeneous density comes from the quality-weighted specific volumes of the two
            // phases. The Weber and Froude numbers depend on it, and so does the velocity output
            // at the end of the method.
            double homogeneousDensity = EmbeddedDataReader.ReadDouble(56228)
                        / ((EmbeddedDataReader.ReadDouble(56236) - quality) / liquidDensity + quality / vaporDensity);

            double weber = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(56244)) * diameter / (homogeneousDensity * surfaceTension);

            double froude = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(56252)) / (EmbeddedDataReader.ReadDouble(56260) * diameter
                                                                                                                 * Math.Pow(homogeneousDensity, EmbeddedDataReader.ReadDouble(56268)));

            double propertyFactor = Math.Pow(liquidDensity / vaporDensity, EmbeddedDataReader.ReadDouble(56276))
                        * Math.Pow(vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(56284))
                        * Math.Pow(EmbeddedDataReader.ReadDouble(56292) - vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(56300));
            double qualityFactor = Math.Pow(quality, EmbeddedDataReader.ReadDouble(56308))
                        * Math.Pow(EmbeddedDataReader.ReadDouble(56316) - quality, EmbeddedDataReader.ReadDouble(56324));
            double liquidOnlyFactor = Math.Pow(EmbeddedDataReader.ReadDouble(56332) - quality, EmbeddedDataReader.ReadDouble(56340)) + Math.Pow(quality, EmbeddedDataReader.ReadDouble(56348)) * (liquidDensity * vaporFriction)
                        / (vaporDensity * liquidFriction);
            // The multiplier combines the liquid-only factor with a correction in which the
            // quality and property factors are divided by powers of Froude and Weber. The result
            // is raised to a stored power, and the friction gradient then raises it to another.
            double twoPhaseMultiplier = Math.Pow(liquidOnlyFactor + EmbeddedDataReader.ReadDouble(56356) * qualityFactor * propertyFactor / (Math.Pow(froude, EmbeddedDataReader.ReadDouble(56364))
                                                                                                  * Math.Pow(weber, EmbeddedDataReader.ReadDouble(56372))), EmbeddedDataReader.ReadDouble(56380));
            double frictionGradient = liquidGradient * Math.Pow(twoPhaseMultiplier, EmbeddedDataReader.ReadDouble(56388));
            // The flow criterion scales quality times flux by a stored power of a diameter and
            // density-difference product. The test below compares it with a stored threshold to
            // choose which correlation form stands.
            double flowCriterion = quality * massFlux / Math.Pow(EmbeddedDataReader.ReadDouble(56396) * diameter * vaporDensity * (liquidDensity - vaporDensity), EmbeddedDataReader.ReadDouble(56404));
            // The test maps "criterion below threshold" to 1 and otherwise to 0, then compares
            // that with a stored integer. On a match, the whole correlation is redone with a
            // reduced form: the quality factor keeps only its quality power, and the multiplier
            // drops the Froude term. Every value reassigned in this block replaces the one
            // computed above.
            if ((!(flowCriterion >= EmbeddedDataReader.ReadDouble(56412)) ? 1 : 0)
                ==
                EmbeddedDataReader.ReadInt32(56420))
            {
                homogeneousDensity = EmbeddedDataReader.ReadDouble(56424) / ((EmbeddedDataReader.ReadDouble(56432) - quality) / liquidDensity + quality / vaporDensity);

                weber = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(56440)) * diameter / (homogeneousDensity * surfaceTension);

                froude = Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(56448)) / (EmbeddedDataReader.ReadDouble(56456) * diameter
                                                                                                                     * Math.Pow(homogeneousDensity, EmbeddedDataReader.ReadDouble(56464)));

                propertyFactor = Math.Pow(liquidDensity / vaporDensity, EmbeddedDataReader.ReadDouble(56472))
                     * Math.Pow(vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(56480))
                     * Math.Pow(EmbeddedDataReader.ReadDouble(56488) - vaporViscosity / liquidViscosity, EmbeddedDataReader.ReadDouble(56496));
                qualityFactor = Math.Pow(quality, EmbeddedDataReader.ReadDouble(56504));
                liquidOnlyFactor = Math.Pow(EmbeddedDataReader.ReadDouble(56512) - quality, EmbeddedDataReader.ReadDouble(56520)) + Math.Pow(quality, EmbeddedDataReader.ReadDouble(56528)) * (liquidDensity * vaporFriction)
                     / (vaporDensity * liquidFriction);
                twoPhaseMultiplier = Math.Pow(liquidOnlyFactor + EmbeddedDataReader.ReadDouble(56536) * qualityFactor * propertyFactor / Math.Pow(weber, EmbeddedDataReader.ReadDouble(56544)), EmbeddedDataReader.ReadDouble(56552));
                frictionGradient = liquidGradient * Math.Pow(twoPhaseMultiplier, EmbeddedDataReader.ReadDouble(56560));
            }

            // The frictional drop is the gradient times the tube length, scaled by three
            // DesignParameters factors. Setting any one of those factors to zero removes friction
            // from pressureDrop.
            double frictionalDrop = tubeLength * frictionGradient * DesignParameters.FrictionScale * DesignParameters.LengthFactor * DesignParameters.PressureScale;
            driftTerm = EmbeddedDataReader.ReadDouble(56568)
                  *
                  Math.Pow(surfaceTension * EmbeddedDataReader.ReadDouble(56576) * (liquidDensity - vaporDensity) / Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(56584)), EmbeddedDataReader.ReadDouble(56592))
                  * (EmbeddedDataReader.ReadDouble(56600) - quality);

            distribution = EmbeddedDataReader.ReadDouble(56608) + EmbeddedDataReader.ReadDouble(56616) * (EmbeddedDataReader.ReadDouble(56624) - quality)
                 * Math.Pow(EmbeddedDataReader.ReadDouble(56632) * diameter * Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(56640)) / Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(56648)), EmbeddedDataReader.ReadDouble(56656));
            // Inlet and outlet void fractions share one drift-flux form. Quality times liquid
            // density is divided by the distribution parameter times the mixed density term, plus
            // a drift term divided by mass flux. The two fractions differ only through the
            // separate stored constants read for each.
            double inletVoidFraction = quality * liquidDensity / (distribution * (quality * liquidDensity + (EmbeddedDataReader.ReadDouble(56664) - quality) * vaporDensity) + vaporDensity * liquidDensity * driftTerm / massFlux);

            driftTerm = EmbeddedDataReader.ReadDouble(56672)
                  *
                  Math.Pow(surfaceTension * EmbeddedDataReader.ReadDouble(56680) * (liquidDensity - vaporDensity) / Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(56688)), EmbeddedDataReader.ReadDouble(56696))
                  * (EmbeddedDataReader.ReadDouble(56704) - quality);
            distribution = EmbeddedDataReader.ReadDouble(56712) + EmbeddedDataReader.ReadDouble(56720) * (EmbeddedDataReader.ReadDouble(56728) - quality)
                 * Math.Pow(EmbeddedDataReader.ReadDouble(56736) * diameter * Math.Pow(liquidDensity, EmbeddedDataReader.ReadDouble(56744)) / Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(56752)), EmbeddedDataReader.ReadDouble(56760));
            double outletVoidFraction = quality * liquidDensity / (distribution * (quality * liquidDensity + (EmbeddedDataReader.ReadDouble(56768) - quality) * vaporDensity) + vaporDensity * liquidDensity * driftTerm / massFlux);

            // Each of these four terms keeps its stored default unless the matching guard below
            // replaces it. Every guard has an else branch, so each term is always assigned a
            // second time.
            double outletVaporTerm = EmbeddedDataReader.ReadDouble(56776);
            double outletLiquidTerm = EmbeddedDataReader.ReadDouble(56784);
            double inletVaporTerm = EmbeddedDataReader.ReadDouble(56792);
            double inletLiquidTerm = EmbeddedDataReader.ReadDouble(56800);
            // Each vapor term is computed only when the void fraction is above a stored lower
            // bound, and each liquid term only when it is below a stored upper bound. This keeps a
            // near-zero denominator out of the division, and a stored fallback is used instead.
            if (outletVoidFraction > EmbeddedDataReader.ReadDouble(56808))
            {
                outletVaporTerm = Math.Pow(quality, EmbeddedDataReader.ReadDouble(56816)) / (vaporDensity * outletVoidFraction);
            }
            else
            {
                outletVaporTerm = EmbeddedDataReader.ReadDouble(56824);
            }
            if (outletVoidFraction < EmbeddedDataReader.ReadDouble(56832))
            {
                outletLiquidTerm = Math.Pow(EmbeddedDataReader.ReadDouble(56840) - quality, EmbeddedDataReader.ReadDouble(56848)) / (liquidDensity * (EmbeddedDataReader.ReadDouble(56856)
                        - outletVoidFraction));
            }
            else
            {
                outletLiquidTerm = EmbeddedDataReader.ReadDouble(56864);
            }
            if (inletVoidFraction > EmbeddedDataReader.ReadDouble(56872))
            {
                // The inlet terms are negated, so the four-term sum below is outlet momentum minus
                // inlet momentum.
                inletVaporTerm = -(Math.Pow(quality, EmbeddedDataReader.ReadDouble(56880)) / (vaporDensity
                                                                                                    * inletVoidFraction));
            }
            else
            {
                inletVaporTerm = EmbeddedDataReader.ReadDouble(56888);
            }
            if (inletVoidFraction < EmbeddedDataReader.ReadDouble(56896))
            {
                inletLiquidTerm = -(Math.Pow(EmbeddedDataReader.ReadDouble(56904) - quality, EmbeddedDataReader.ReadDouble(56912)) / (liquidDensity * (EmbeddedDataReader.ReadDouble(56920)
                        - inletVoidFraction)));
            }
            else
            {
                inletLiquidTerm = EmbeddedDataReader.ReadDouble(56928);
            }

            // The momentum difference is scaled by a power of mass flux, and Math.Abs makes the
            // acceleration drop non-negative. For example, outlet terms summing to 5 and inlet
            // terms to −3 give |G^p × 2|.
            double accelerationDrop =
                Math.Abs(Math.Pow(massFlux, EmbeddedDataReader.ReadDouble(56936)) * (outletVaporTerm + outletLiquidTerm + inletVaporTerm + inletLiquidTerm));
            pressureDrop = frictionalDrop + accelerationDrop;
            // The mean void fraction is the inlet and outlet fractions combined and divided by a
            // stored constant. It weights vapor against liquid density to give the mixture density
            // used for the charge.
            double meanVoidFraction = (inletVoidFraction + outletVoidFraction) / EmbeddedDataReader.ReadDouble(56944);
            // The charge is mixture density times an area built from a stored power of
            // DesignParameters.TubeCount, times tubeLength and UnitScale. The diameter argument
            // does not enter this area.
            charge = (meanVoidFraction * vaporDensity + (EmbeddedDataReader.ReadDouble(56952) - meanVoidFraction) * liquidDensity)
                    * (EmbeddedDataReader.ReadDouble(56960)
                        * Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(56968)) / EmbeddedDataReader.ReadDouble(56976)) * tubeLength
                * DesignParameters.UnitScale;
            // The velocity uses whichever homogeneous density was last assigned, so it follows the
            // branch chosen by the flow-criterion test.
            velocity = massFlux / homogeneousDensity;
        }

        /// <summary>
        /// Both outputs are assigned on every path. The extra parameter is not read.
        /// </summary>
        internal void ComputeSpeedAndPressure(double massFlow, double totalLength, double extra, double passFactor, out double pressureDrop, out double mass)
        {
            // The total length is split over a stored multiple of the tube count and then scaled
            // by passFactor. For example, a length of 12 with a divisor product of 4 and a
            // passFactor of 2 gives a circuit length of 6.
            double circuitLength = totalLength / (EmbeddedDataReader.ReadDouble(56984) * DesignParameters.TubeCount) * passFactor;
            double flowArea = EmbeddedDataReader.ReadDouble(56992) * Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(57000)) / EmbeddedDataReader.ReadDouble(57008);
            // Reynolds number here is massFlow over flowArea times viscosity, both taken from
            // DesignParameters. For example, massFlow 0.02 with flowArea × viscosity of 0.0001
            // gives 200.
            double reynolds = massFlow / (flowArea * DesignParameters.Viscosity);
            // The default friction is a constant over a power of Reynolds. The two checks that
            // follow can replace it, and because they run in order, the upper-threshold formula
            // wins wherever both ranges match.
            double friction = EmbeddedDataReader.ReadDouble(57016) / Math.Pow(reynolds, EmbeddedDataReader.ReadDouble(57024));
            if (reynolds < EmbeddedDataReader.ReadDouble(57032))
            {
                friction = EmbeddedDataReader.ReadDouble(57040) / reynolds;
            }
            if (reynolds > EmbeddedDataReader.ReadDouble(57048))
            {
                friction = EmbeddedDataReader.ReadDouble(57056) * Math.Pow(reynolds, EmbeddedDataReader.ReadDouble(57064));
            }
            // The friction multiplier applies only when FrictionMode equals a stored integer. It
            // scales whichever friction formula was chosen above.
            if (DesignParameters.FrictionMode == EmbeddedDataReader.ReadInt32(57072))
            {
                friction = DesignParameters.FrictionMultiplier * friction;
            }

            // The speed uses the same flowArea as the Reynolds number, with density in place of
            // viscosity.
            double speed = massFlow / (flowArea * DesignParameters.Density);

            // The pressure drop multiplies friction by a stored power of speed and by density,
            // then scales by circuit length per tube and three DesignParameters factors.
            pressureDrop = DesignParameters.PressureDropFactor * friction * Math.Pow(speed, EmbeddedDataReader.ReadDouble(57076))
                * DesignParameters.Density / EmbeddedDataReader.ReadDouble(57084) * circuitLength / DesignParameters.TubeCount * DesignParameters.PressureUnitFactor * DesignParameters.PressureCorrection;
            // The mass is the density times the same TubeCount-based area used for flowArea, times
            // the circuit length.
            mass = DesignParameters.Density
                * (EmbeddedDataReader.ReadDouble(57092) * Math.Pow(DesignParameters.TubeCount, EmbeddedDataReader.ReadDouble(57100)) / EmbeddedDataReader.ReadDouble(57108)) * circuitLength;

        }
    }
}
