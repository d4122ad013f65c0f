/*
 * Computes section heat-flux figures for a coil from mass flow, fluid properties and tube
 * geometry, and derives a gradient from two runs of a shared equation stepper. The two flux
 * methods look up tube records in the default tube collection and turn each tube's readings into a
 * flow area and a velocity. They then build flux terms that are written into shared
 * DesignParameters fields before being summed and scaled into the return value, so each call
 * overwrites what an earlier call stored there. No method lets an exception escape; each returns a
 * stored fallback or the state reached so far.
 */
using System;
using System.Collections;
using welveVia;

namespace Holders
{
    internal sealed partial class CoilCalculator3
    {
        /// <summary>
        /// Runs only when the tube list for the given kind has the expected number of entries;
        /// otherwise, or on any exception, the result is read from embedded data. With
        /// includeAllTerms it fills all four flux terms from the velocities in the main and return
        /// tubes. Without it, only FluxTerm1 is computed, using secondFactor in place of
        /// firstFactor, and the other three terms are set from stored values.
        /// </summary>
        internal static double ComputeSectionHeatFlux(double massFlow, double referenceValue, double viscosity, double secondaryValue, double density, int tubeKind, int tubeCount, int returnTubeCount, string returnTubeName, double firstFactor, double secondFactor, bool includeAllTerms)
        {
            double result;
            try
            {
                // The list is filtered by kind, its count is compared with a stored value, and a
                // fixed index is read from it, so the branch depends on what the collection holds.
                ArrayList tubes = XML_T_TUBI_COLLETT.GetDefaultCollection().ListByKind(tubeKind);
                if (tubes.Count == EmbeddedDataReader.ReadInt32(57116))
                {
                    XML_T_TUBO_COLLETT tube = (XML_T_TUBO_COLLETT)tubes[EmbeddedDataReader.ReadInt32(57120)];
                    // The flow area is a power of the tube reading reduced by a multiple of its
                    // wall reading, each scaled by stored constants.
                    double tubeArea = EmbeddedDataReader.ReadDouble(57124) * Math.Pow(Holder048.Invoke(tube) / EmbeddedDataReader.ReadDouble(57132) - EmbeddedDataReader.ReadDouble(57140) * TubeWallReader.Invoke(tube) / EmbeddedDataReader.ReadDouble(57148), EmbeddedDataReader.ReadDouble(57156));
                    // The return tube is found by name rather than by kind; any exception raised
                    // while reading it ends in the catch fallback.
                    XML_T_TUBO_COLLETT returnTube = XML_T_TUBI_COLLETT.GetDefaultCollection().FindByName(returnTubeName);
                    double returnTubeArea = EmbeddedDataReader.ReadDouble(57164) * Math.Pow(Holder048.Invoke(returnTube) / EmbeddedDataReader.ReadDouble(57172) - EmbeddedDataReader.ReadDouble(57180) * TubeWallReader.Invoke(returnTube) / EmbeddedDataReader.ReadDouble(57188), EmbeddedDataReader.ReadDouble(57196));
                    double volumeFlow = EmbeddedDataReader.ReadDouble(57204);
                    // Volume flow is mass flow over density; for example, 2 over 1000 gives 0.002.
                    // Because this is double arithmetic, a density of zero gives infinity or NaN
                    // rather than an exception.
                    volumeFlow = massFlow / density;
                    // Velocity divides the volume flow by a stored scale and by the total area of
                    // all tubes in the section; a tubeCount of zero gives an infinite velocity
                    // instead of throwing.
                    double velocity = volumeFlow / EmbeddedDataReader.ReadDouble(57212) / (tubeArea * tubeCount);
                    // The same velocity rule is applied to the return path, using the return tube
                    // area and returnTubeCount.
                    double returnVelocity = volumeFlow / EmbeddedDataReader.ReadDouble(57220) / (returnTubeArea * returnTubeCount);
                    if (includeAllTerms)
                    {
                        // FluxTerm1 multiplies firstFactor by powers of the scaled
                        // viscosity-to-density ratio, the velocity and the tube size. It divides
                        // by the shared FluidDensity rather than by the density argument.
                        DesignParameters.FluxTerm1 = EmbeddedDataReader.ReadDouble(57228) * Math.Pow(viscosity * EmbeddedDataReader.ReadDouble(57236) / density * EmbeddedDataReader.ReadDouble(57244), EmbeddedDataReader.ReadDouble(57252)) * Math.Pow(velocity, EmbeddedDataReader.ReadDouble(57260)) * firstFactor / EmbeddedDataReader.ReadDouble(57268) / DesignParameters.FluidDensity * Math.Pow(Holder048.Invoke(tube) - EmbeddedDataReader.ReadDouble(57276) * TubeWallReader.Invoke(tube), EmbeddedDataReader.ReadDouble(57284));
                        // Terms 2 and 3 both scale density by a power of velocity; term 2 uses the
                        // return-tube velocity and term 3 uses the main-tube velocity.
                        DesignParameters.FluxTerm2 = EmbeddedDataReader.ReadDouble(57292) * density / EmbeddedDataReader.ReadDouble(57300) * Math.Pow(returnVelocity, EmbeddedDataReader.ReadDouble(57308));
                        DesignParameters.FluxTerm3 = EmbeddedDataReader.ReadDouble(57316) * density / EmbeddedDataReader.ReadDouble(57324) * Math.Pow(velocity, EmbeddedDataReader.ReadDouble(57332));
                        // FluxTerm4 has the same structure as FluxTerm1 without the FluidDensity
                        // division, and it uses secondFactor.
                        DesignParameters.FluxTerm4 = EmbeddedDataReader.ReadDouble(57340) * Math.Pow(viscosity * EmbeddedDataReader.ReadDouble(57348) / density * EmbeddedDataReader.ReadDouble(57356), EmbeddedDataReader.ReadDouble(57364)) * Math.Pow(velocity, EmbeddedDataReader.ReadDouble(57372)) * Math.Pow(Holder048.Invoke(tube) - EmbeddedDataReader.ReadDouble(57380) * TubeWallReader.Invoke(tube), EmbeddedDataReader.ReadDouble(57388)) * (secondFactor / EmbeddedDataReader.ReadDouble(57396));
                    }
                    else
                    {
                        DesignParameters.FluxTerm1 = EmbeddedDataReader.ReadDouble(57404) * Math.Pow(viscosity * EmbeddedDataReader.ReadDouble(57412) / density * EmbeddedDataReader.ReadDouble(57420), EmbeddedDataReader.ReadDouble(57428)) * Math.Pow(velocity, EmbeddedDataReader.ReadDouble(57436)) * secondFactor / EmbeddedDataReader.ReadDouble(57444) / DesignParameters.FluidDensity * Math.Pow(Holder048.Invoke(tube) - EmbeddedDataReader.ReadDouble(57452) * TubeWallReader.Invoke(tube), EmbeddedDataReader.ReadDouble(57460));
                        // The remaining terms get stored values, so the sum below does not pick up
                        // terms left over from an earlier call.
                        DesignParameters.FluxTerm2 = EmbeddedDataReader.ReadDouble(57468);
                        DesignParameters.FluxTerm3 = EmbeddedDataReader.ReadDouble(57476);
                        DesignParameters.FluxTerm4 = EmbeddedDataReader.ReadDouble(57484);
                    }
                    // The result is the sum of the four shared terms scaled by three stored
                    // constants; the terms remain in DesignParameters after the method returns.
                    result = (DesignParameters.FluxTerm1 + DesignParameters.FluxTerm2 + DesignParameters.FluxTerm3 + DesignParameters.FluxTerm4) * EmbeddedDataReader.ReadDouble(57492) / EmbeddedDataReader.ReadDouble(57500) * EmbeddedDataReader.ReadDouble(57508);
                }
                else
                {
                    // This value is returned when the given kind does not yield the expected tube
                    // count.
                    result = EmbeddedDataReader.ReadDouble(57516);
                }
            }
            catch
            {
                result = EmbeddedDataReader.ReadDouble(57524);
            }
            return result;
        }

        /// <summary>
        /// Single-tube variant: finds the first tube at tubePosition and spreads the flow over
        /// sectionTubeCount tubes. It stores the tube's readings and FluxTerm4 in DesignParameters
        /// and returns the scaled FluxTerm4.
        /// </summary>
        internal static double ComputeSingleSectionFlux(double massFlow, double referenceValue, double viscosity, double secondaryValue, double density, int tubePosition, int tubeCount, int sectionTubeCount, double factor)
        {
            double result;
            try
            {
                XML_T_TUBO_COLLETT tube = XML_T_TUBI_COLLETT.GetDefaultCollection().FindFirstByPosition(tubePosition);
                // A missing tube gives a stored fallback instead of an exception.
                if (tube != null)
                {
                    double tubeArea = EmbeddedDataReader.ReadDouble(57532) * Math.Pow(Holder048.Invoke(tube) / EmbeddedDataReader.ReadDouble(57540) - EmbeddedDataReader.ReadDouble(57548) * TubeWallReader.Invoke(tube) / EmbeddedDataReader.ReadDouble(57556), EmbeddedDataReader.ReadDouble(57564));
                    double volumeFlow = EmbeddedDataReader.ReadDouble(57572);
                    volumeFlow = massFlow / density;
                    double velocity = volumeFlow / EmbeddedDataReader.ReadDouble(57580) / (tubeArea * sectionTubeCount);
                    // These writes happen before FluxTerm4 is computed, so they remain in
                    // DesignParameters even if a later step throws.
                    DesignParameters.TubeOuterDiameter = Holder048.Invoke(tube);
                    DesignParameters.TubeWallThickness = TubeWallReader.Invoke(tube);
                    DesignParameters.FluxTerm4 = EmbeddedDataReader.ReadDouble(57588) * Math.Pow(viscosity * EmbeddedDataReader.ReadDouble(57596) / density * EmbeddedDataReader.ReadDouble(57604), EmbeddedDataReader.ReadDouble(57612)) * Math.Pow(velocity, EmbeddedDataReader.ReadDouble(57620)) * Math.Pow(Holder048.Invoke(tube) - EmbeddedDataReader.ReadDouble(57628) * TubeWallReader.Invoke(tube), EmbeddedDataReader.ReadDouble(57636)) * (factor / EmbeddedDataReader.ReadDouble(57644));
                    result = DesignParameters.FluxTerm4 * EmbeddedDataReader.ReadDouble(57652) / EmbeddedDataReader.ReadDouble(57660) * EmbeddedDataReader.ReadDouble(57668);
                }
                else
                {
                    result = EmbeddedDataReader.ReadDouble(57676);
                }
            }
            catch
            {
                result = EmbeddedDataReader.ReadDouble(57684);
            }
            return result;
        }

        /// <summary>
        /// Evaluates the shared stepper at one point below center and one above it, then turns the
        /// difference of the two states into a gradient and two bounds proportional to it. The
        /// outputs are preset from stored values so that they are defined on every exit path. A
        /// stepper error code above the stored limit replaces the flag with a stored value, and a
        /// false flag skips the later steps.
        /// </summary>
        internal static bool TrySolveSectionBounds(double center, double edge, out double lowerResult, out double upperResult, out double gradient)
        {
            upperResult = EmbeddedDataReader.ReadDouble(57692);
            lowerResult = EmbeddedDataReader.ReadDouble(57700);
            gradient = EmbeddedDataReader.ReadDouble(57708);
            bool result = EmbeddedDataReader.ReadInt32(57716) != 0;
            try
            {
                // Both points are offset from center by the edge distance divided by stored
                // values, so an edge equal to center puts both points at center.
                double lowValue = center - (edge - center) / EmbeddedDataReader.ReadDouble(57720);
                double highValue = center + (edge - center) / EmbeddedDataReader.ReadDouble(57728);
                double lowState = EmbeddedDataReader.ReadDouble(57736);
                double highState = EmbeddedDataReader.ReadDouble(57744);
                double stateValue = EmbeddedDataReader.ReadDouble(57752);
                double input = EmbeddedDataReader.ReadDouble(57760);
                int mode = EmbeddedDataReader.ReadInt32(57768);
                double auxiliary1 = EmbeddedDataReader.ReadDouble(57772);
                double auxiliary2 = EmbeddedDataReader.ReadDouble(57780);
                // The stepper input is the upper point shifted by the shared TemperatureOffset.
                input = highValue + -DesignParameters.TemperatureOffset;
                int errorCode;
                string errorMessage;
                // StepState updates input, stateValue and the auxiliaries through ref parameters.
                // The auxiliaries carry their values into the second call.
                DesignParameters.Equations.StepState(mode, ref input, ref stateValue, ref auxiliary1, ref auxiliary2, out errorCode, out errorMessage);
                // The cast to uint makes a negative error code compare as a large value, so such a
                // code also trips this check.
                if ((uint)errorCode > (uint)EmbeddedDataReader.ReadInt32(57788))
                {
                    result = (EmbeddedDataReader.ReadInt32(57792) != 0);
                }
                if (result)
                {
                    // The upper state must be saved before stateValue is reset for the second
                    // evaluation.
                    highState = stateValue;
                    input = lowValue + -DesignParameters.TemperatureOffset;
                    stateValue = EmbeddedDataReader.ReadDouble(57796);
                    DesignParameters.Equations.StepState(mode, ref input, ref stateValue, ref auxiliary1, ref auxiliary2, out errorCode, out errorMessage);
                    if ((uint)errorCode > (uint)EmbeddedDataReader.ReadInt32(57804))
                    {
                        result = (EmbeddedDataReader.ReadInt32(57808) != 0);
                    }
                    if (result)
                    {
                        lowState = stateValue;
                        if (result)
                        {
                            // The gradient is the state difference divided by two stored values,
                            // and the two bounds are stored multiples of it.
                            gradient = (highState - lowState) / EmbeddedDataReader.ReadDouble(57812) / EmbeddedDataReader.ReadDouble(57820);
                            lowerResult = EmbeddedDataReader.ReadDouble(57828) * gradient;
                            upperResult = EmbeddedDataReader.ReadDouble(57836) * gradient;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // On exception, the flag keeps its last value and the outputs keep whatever was
            // assigned before the throw.
            return result;
        }
    }
}
