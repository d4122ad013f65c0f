/*
 * Derives fluid properties for the current variables, sets a capacity on DesignParameters, then
 * searches for a count and pitch pair whose combined drop lies between an upper and a lower limit.
 * Properties come from one of several CoefficientSolver methods, chosen by EmberOrbit or
 * DesignParameters.Mode, or straight from holder getters; specificHeat and density are copied into
 * DesignParameters before the capacity branches use them. A first loop refines the count from an
 * estimate against a target. A second loop calls CoilCalculator2.CalculateHeatDuty and Step on
 * each pass, adjusting count and pitch and recording visited pairs to spot repeats. On the normal
 * path the found pitch and count go into DesignParameters and the saved count, pitch and setting
 * are handed back to their holders; any exception sets message to a fixed table string.
 */
using System.Collections.Generic;
using System;
namespace Holders
{
    internal sealed partial class StepSolver
    {
        /// <summary>
        /// Problems are reported only through message: the freezing check, CalculateHeatDuty, Step,
        /// the count range checks and the catch can all set it. The method returns nothing else,
        /// and variables can change through LoadVariables and the holder calls, so callers must
        /// read message afterward.
        /// </summary>
        internal void Calculate( ref welveVia.Variables variables, ref string message )
        {
            // The whole body sits in one try, so an exception from any solver, holder, rounding or
            // conversion call ends the work at that point. DesignParameters fields written before
            // the throw keep their new values, and the saved count, pitch and setting are not
            // handed back.
            try
            {
                // One solver instance serves every property branch below; the third branch calls
                // ComputePropertiesB on it twice.
                CoefficientSolver solver = new CoefficientSolver();
                // Every branch of the chain below assigns all four, either as out arguments or in
                // the final else, so they need no starting value.
                double specificHeat, viscosity, conductivity, density;
                // freezingPoint starts from a read constant and is replaced only by the branches
                // that pass it as an out argument. The ComputeTerms branch, the
                // ComputeCoefficients branch and the holder branch leave the read value for the
                // freezing check further down.
                double freezingPoint = EmbeddedDataReader.ReadDouble( 11876 );
                // fluidRatio starts from Holder0113 and is replaced by a polynomial only when
                // InstanceHolder0556 passes its equality test in one of the three ratio branches.
                double fluidRatio = Holder0113.Invoke( variables );
                // Takes the viscosity output of the second ComputePropertiesB call, so viscosity
                // keeps the value from the first call.
                double ignoredViscosity;
                // firstStep is handed to Step on the first pass of the sizing loop and reassigned
                // from another read integer right after, so later calls get that second value
                // instead.
                bool firstStep = EmbeddedDataReader.ReadInt32( 11892 ) != 0;
                // Branches are tried in order and EmberOrbit is re-read for each comparison; the
                // first match wins, and DesignParameters.Mode is consulted only when none of the
                // four EmberOrbit values match.
                if( EmberOrbit.Invoke( variables ) == EmbeddedDataReader.ReadInt32( 11896 ) )
                {
                    // Every solver call in this chain builds its second argument the same way:
                    // SingletonHolder0753 is used unless it equals the read constant, and then
                    // SharedHolder102 is used instead.
                    solver.ComputeTerms
                        (
                        SingletonHolder0753.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 11900 ) ? SingletonHolder0753.Invoke( variables ) : SharedHolder102.Invoke( variables ),
                        out specificHeat,
                        out viscosity,
                        out conductivity,
                        out density
                        );
                }
                else if( EmberOrbit.Invoke( variables ) == EmbeddedDataReader.ReadInt32( 11908 ) )
                {
                    // The equality result becomes 1 or 0 and is compared with a read integer, so
                    // that integer decides whether the polynomial runs when InstanceHolder0556
                    // matches or when it differs. The polynomial sums five Math.Pow terms with
                    // read coefficients and exponents, plus a linear term and a constant.
                    if( ( InstanceHolder0556.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 11912 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 11920 ) )
                        fluidRatio = EmbeddedDataReader.ReadDouble( 11924 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 11932 ))
                            - EmbeddedDataReader.ReadDouble( 11940 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 11948 ))
                            + EmbeddedDataReader.ReadDouble( 11956 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 11964 ))
                            - EmbeddedDataReader.ReadDouble( 11972 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 11980 ))
                            - EmbeddedDataReader.ReadDouble( 11988 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 11996 ))
                            + EmbeddedDataReader.ReadDouble( 12004 ) * InstanceHolder0556.Invoke( variables )
                            + EmbeddedDataReader.ReadDouble( 12012 );
                    // The ratio, whether recomputed or taken from Holder0113, is passed to
                    // SelfHolder0492 before the property call, so that holder gets the same value
                    // the solver uses.
                    SelfHolder0492.Invoke( variables, fluidRatio );
                    // ComputePropertiesA also returns freezingPoint, which replaces the starting
                    // read constant used by the freezing check.
                    solver.ComputePropertiesA
                        (
                        fluidRatio,
                        SingletonHolder0753.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 12020 ) ? SingletonHolder0753.Invoke( variables ) : SharedHolder102.Invoke( variables ),
                        out specificHeat,
                        out viscosity,
                        out conductivity,
                        out density,
                        out freezingPoint
                        );
                }
                else if( EmberOrbit.Invoke( variables ) == EmbeddedDataReader.ReadInt32( 12028 ) )
                {
                    // Same structure as the previous ratio branch but with its own coefficients
                    // and exponents, and here the fifth power term is added instead of subtracted.
                    if( ( InstanceHolder0556.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12032 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12040 ) )
                        fluidRatio = EmbeddedDataReader.ReadDouble( 12044 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 12052 ))
                            - EmbeddedDataReader.ReadDouble( 12060 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 12068 ))
                            + EmbeddedDataReader.ReadDouble( 12076 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 12084 ))
                            - EmbeddedDataReader.ReadDouble( 12092 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 12100 ))
                            + EmbeddedDataReader.ReadDouble( 12108 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 12116 ))
                            + EmbeddedDataReader.ReadDouble( 12124 ) * InstanceHolder0556.Invoke( variables )
                            + EmbeddedDataReader.ReadDouble( 12132 );
                    SelfHolder0492.Invoke( variables, fluidRatio );
                    // The first call fills viscosity together with the other outputs.
                    solver.ComputePropertiesB
                        (
                        fluidRatio,
                        SingletonHolder0753.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 12140 ) ? SingletonHolder0753.Invoke( variables ) : SharedHolder102.Invoke( variables ),
                        out specificHeat,
                        out viscosity,
                        out conductivity,
                        out density,
                        out freezingPoint
                        );
                    // The second call rebuilds the second argument against a different read
                    // constant. It overwrites specificHeat, conductivity, density and
                    // freezingPoint, but sends its viscosity to ignoredViscosity, so viscosity
                    // keeps the first call's value.
                    solver.ComputePropertiesB
                        (
                        fluidRatio,
                        SingletonHolder0753.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 12148 ) ? SingletonHolder0753.Invoke( variables ) : SharedHolder102.Invoke( variables ),
                        out specificHeat,
                        out ignoredViscosity,
                        out conductivity,
                        out density,
                        out freezingPoint
                        );
                }
                else if( EmberOrbit.Invoke( variables ) == EmbeddedDataReader.ReadInt32( 12156 ) )
                {
                    // Third ratio branch. Its polynomial has the same sign pattern as the previous
                    // one with separate coefficients, and ComputePropertiesC also returns
                    // freezingPoint.
                    if( ( InstanceHolder0556.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12160 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12168 ) )
                        fluidRatio = EmbeddedDataReader.ReadDouble( 12172 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 12180 ))
                            - EmbeddedDataReader.ReadDouble( 12188 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 12196 ))
                            + EmbeddedDataReader.ReadDouble( 12204 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 12212 ))
                            - EmbeddedDataReader.ReadDouble( 12220 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 12228 ))
                            + EmbeddedDataReader.ReadDouble( 12236 ) * Math.Pow(InstanceHolder0556.Invoke( variables ), EmbeddedDataReader.ReadDouble( 12244 ))
                            + EmbeddedDataReader.ReadDouble( 12252 ) * InstanceHolder0556.Invoke( variables )
                            + EmbeddedDataReader.ReadDouble( 12260 );
                    SelfHolder0492.Invoke( variables, fluidRatio );
                    solver.ComputePropertiesC
                        (
                        fluidRatio,
                        SingletonHolder0753.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 12268 ) ? SingletonHolder0753.Invoke( variables ) : SharedHolder102.Invoke( variables ),
                        out specificHeat,
                        out viscosity,
                        out conductivity,
                        out density,
                        out freezingPoint
                        );
                }
                else if( DesignParameters.Mode == EmbeddedDataReader.ReadInt32( 12276 ) )
                {
                    // Reached only when no EmberOrbit value matched. The inputs come from
                    // DesignParameters instead of variables, and OverrideTemperature is used
                    // unless it equals the read constant, otherwise LeavingTemperature. No
                    // freezingPoint is returned here.
                    solver.ComputeCoefficients
                        (
                        DesignParameters.FluidFraction,
                        DesignParameters.OverrideTemperature != EmbeddedDataReader.ReadDouble( 12280 ) ? DesignParameters.OverrideTemperature : DesignParameters.LeavingTemperature,
                        out specificHeat,
                        out viscosity,
                        out conductivity,
                        out density
                        );
                }
                else
                {
                    // Fallback: all four properties are read directly from holders, no solver work
                    // is done, and freezingPoint keeps its starting read value.
                    conductivity = InstanceHolder57.Invoke( variables );
                    viscosity = ViscosityHolder.Invoke( variables );
                    specificHeat = SpecificHeatHolder.Invoke( variables );
                    density = SharedHolder073.Invoke( variables );
                }
                // Freezing check, gated on DesignParameters.Mode through the same 1-or-0
                // comparison. The log call with an empty third argument always comes first in this
                // block; a second call with a table string follows only when the value lies within
                // a read margin above freezingPoint.
                if( ( DesignParameters.Mode == EmbeddedDataReader.ReadInt32( 12288 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12292 ) )
                {
                    SingletonHolder069.Invoke( DesignParameters.LogKey, StringTable.ReadInternedString( 1239 ), "" );
                    // The value tested is chosen like the solver argument: SingletonHolder0753, or
                    // SharedHolder102 depending on how SingletonHolder0753 compares with a read
                    // constant.
                    if( ( SingletonHolder0753.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12296 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12304 ) )
                    {
                        // The read integer decides whether message is set when the value is above
                        // freezingPoint or when it is at or below it. Nothing returns here, so
                        // later calls that take message by ref can replace it.
                        if( ( !( SingletonHolder0753.Invoke( variables ) <= freezingPoint ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12308 ) )
                            message = StringTable.ReadInternedString( 1250 );
                        else if( SingletonHolder0753.Invoke( variables ) < freezingPoint + EmbeddedDataReader.ReadDouble( 12312 ) )
                            SingletonHolder069.Invoke( DesignParameters.LogKey, StringTable.ReadInternedString( 1239 ), StringTable.ReadInternedString( 1239 ) );
                    }
                    else
                    {
                        // Mirror of the branch above, testing SharedHolder102 against
                        // freezingPoint with its own read margin.
                        if( ( !( SharedHolder102.Invoke( variables ) <= freezingPoint ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12320 ) )
                            message = StringTable.ReadInternedString( 1250 );
                        else if( SharedHolder102.Invoke( variables ) < freezingPoint + EmbeddedDataReader.ReadDouble( 12324 ) )
                            SingletonHolder069.Invoke( DesignParameters.LogKey, StringTable.ReadInternedString( 1239 ), StringTable.ReadInternedString( 1239 ) );
                    }
                }
                // LoadVariables takes variables by ref and runs before the capacity branches, so
                // any change it makes is what the later holder reads see.
                DesignParameters.LoadVariables( ref variables );
                // The stored copies serve code that reads DesignParameters; the capacity formulas
                // below use the local specificHeat and density.
                DesignParameters.SpecificHeat = specificHeat;
                DesignParameters.Density = density;
                // The four capacity branches are exclusive and tried in order; if none matches,
                // Capacity and TargetCapacity keep their earlier values. Each condition is a
                // nested ternary: if InstanceHolder0174 equals the read constant, a read integer
                // decides outright; otherwise SelfHolder0792 differing from its constant picks
                // another read integer; failing both, the 1-or-0 test on SingletonHolder115
                // decides.
                if( ( InstanceHolder0174.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12344 ) ? EmbeddedDataReader.ReadInt32( 12376 ) : SelfHolder0792.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 12352 ) ? EmbeddedDataReader.ReadInt32( 12372 ) : ( SingletonHolder115.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12360 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12368 ) ? 1 : 0 ) != 0 )
                {
                    // The SingletonHolder115 path sets both Capacity and TargetCapacity to that
                    // holder times density, so a holder value of 2 with density 1000 gives 2000.
                    // The SelfHolder0792 path sets Capacity only and leaves TargetCapacity as it
                    // was.
                    if( ( SingletonHolder115.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12380 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12388 ) )
                    {
                        DesignParameters.Capacity = SingletonHolder115.Invoke( variables ) * density;
                        DesignParameters.TargetCapacity = DesignParameters.Capacity;
                    }
                    else if( ( SelfHolder0792.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12392 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12400 ) )
                        DesignParameters.Capacity = SelfHolder0792.Invoke( variables );
                }
                else if( ( InstanceHolder1202.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12416 ) ? EmbeddedDataReader.ReadInt32( 12448 ) : SelfHolder0792.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 12424 ) ? EmbeddedDataReader.ReadInt32( 12444 ) : ( SingletonHolder115.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12432 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12440 ) ? 1 : 0 ) != 0 )
                {
                    // Same capacity choice as the previous branch, keyed on InstanceHolder1202
                    // instead of InstanceHolder0174.
                    if( ( SingletonHolder115.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12452 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12460 ) )
                    {
                        DesignParameters.Capacity = SingletonHolder115.Invoke( variables ) * density;
                        DesignParameters.TargetCapacity = DesignParameters.Capacity;
                    }
                    else if( ( SelfHolder0792.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12464 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12472 ) )
                        DesignParameters.Capacity = SelfHolder0792.Invoke( variables );
                    // InstanceHolder0027 then gets one of two read constants, depending on whether
                    // SingletonHolder037 exceeds SingletonHolder0753; equal values take the
                    // second.
                    if( SingletonHolder037.Invoke( variables ) > SingletonHolder0753.Invoke( variables ) )
                        InstanceHolder0027.Invoke( variables, EmbeddedDataReader.ReadDouble( 12480 ) );
                    else
                        InstanceHolder0027.Invoke( variables, EmbeddedDataReader.ReadDouble( 12488 ) );
                }
                else if( ( InstanceHolder0174.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12504 ) ? EmbeddedDataReader.ReadInt32( 12524 ) : ( DesignParameters.LeavingTemperature == EmbeddedDataReader.ReadDouble( 12512 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12520 ) ? 1 : 0 ) != 0 )
                {
                    // If specificHeat is zero, or Math.Abs returns zero, the divisor is zero.
                    // Double division does not throw, so Capacity becomes infinite or NaN, and the
                    // catch below is never reached.
                    DesignParameters.Capacity = InstanceHolder0174.Invoke( variables ) * EmbeddedDataReader.ReadDouble( 12528 ) / ( specificHeat * Math.Abs(DesignParameters.LeavingTemperature - SingletonHolder0753.Invoke( variables )) );
                    // Because of Math.Abs the order of the two temperatures does not matter. With
                    // the read factor written as k, InstanceHolder0174 at 10, specificHeat 4 and a
                    // gap of 5, Capacity is 10k / 20 = 0.5k, and TargetCapacity takes the same
                    // value.
                    DesignParameters.TargetCapacity = DesignParameters.Capacity;
                }
                else if( ( InstanceHolder1202.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12548 ) ? EmbeddedDataReader.ReadInt32( 12568 ) : ( DesignParameters.LeavingTemperature == EmbeddedDataReader.ReadDouble( 12556 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12564 ) ? 1 : 0 ) != 0 )
                {
                    // ThermalCalculator is created only in this branch; its results feed
                    // RootValue, Efficiency and HeatTransfer.
                    ThermalCalculator calculator = new ThermalCalculator();
                    // HeatTransfer is computed from MassFlow only when MassFlow passes this test.
                    // Otherwise the HeatFlow formula below is used if HeatTransfer equals its read
                    // constant.
                    if( ( DesignParameters.MassFlow == EmbeddedDataReader.ReadDouble( 12588 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12596 ) )
                    {
                        double deltaT = SelfHolder052.Invoke( variables );
                        // When SelfHolder052 equals the read constant, deltaT becomes
                        // SharedInstanceHolder135 minus a parameter fetched by table name from the
                        // ParameterStore singleton.
                        if( deltaT == EmbeddedDataReader.ReadDouble( 12600 ) )
                            deltaT = SharedInstanceHolder135.Invoke( variables ) - ParameterStore.GetInstance().GetParameterValue( StringTable.ReadInternedString( 1261 ) );
                        // Efficiency is derived only when it equals the read constant; otherwise
                        // the stored Efficiency goes straight into the HeatTransfer formula.
                        if( DesignParameters.Efficiency == EmbeddedDataReader.ReadDouble( 12608 ) )
                        {
                            bool useHumidity;
                            // useHumidity depends on InstanceHolder13 only when CedarMesa and
                            // SingletonHolder037 both differ from their read constants; otherwise
                            // a read integer fixes it.
                            if( CedarMesa.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 12616 ) && SingletonHolder037.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 12624 ) )
                                useHumidity = ( InstanceHolder13.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12632 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12640 );
                            else
                                useHumidity = EmbeddedDataReader.ReadInt32( 12644 ) != 0;
                            double derivative;
                            if( useHumidity )
                            {
                                // saturation is ComputeSaturationPressure of SingletonHolder037,
                                // scaled by DesignParameters.Factor over a read divisor; ratio
                                // then divides a multiple of saturation by InstanceHolder13 minus
                                // saturation.
                                double saturation = calculator.ComputeSaturationPressure( SingletonHolder037.Invoke( variables ) ) * DesignParameters.Factor / EmbeddedDataReader.ReadDouble( 12648 );
                                double ratio = EmbeddedDataReader.ReadDouble( 12656 ) * saturation / ( InstanceHolder13.Invoke( variables ) - saturation );
                                // seed has the same linear form in SingletonHolder037 as
                                // seedFromConcentration below, with ratio in place of
                                // Concentration. It is passed with InstanceHolder13 to
                                // SolveIterativeRoot, and the result is kept in RootValue.
                                double seed = ( ( EmbeddedDataReader.ReadDouble( 12664 ) + EmbeddedDataReader.ReadDouble( 12672 ) * ratio ) * SingletonHolder037.Invoke( variables ) + ratio * EmbeddedDataReader.ReadDouble( 12680 ) ) * EmbeddedDataReader.ReadDouble( 12688 );
                                DesignParameters.RootValue = calculator.SolveIterativeRoot( seed, InstanceHolder13.Invoke( variables ) );
                            }
                            else
                            {
                                // Checked only when useHumidity is false. If useConcentration is
                                // also false, RootValue is not updated and the derivative call
                                // uses its earlier value.
                                bool useConcentration;
                                if( DesignParameters.Concentration != EmbeddedDataReader.ReadDouble( 12696 ) && SingletonHolder037.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 12704 ) )
                                    useConcentration = ( InstanceHolder13.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 12712 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 12720 );
                                else
                                    useConcentration = EmbeddedDataReader.ReadInt32( 12724 ) != 0;
                                if( useConcentration )
                                {
                                    double seedFromConcentration = ( ( EmbeddedDataReader.ReadDouble( 12728 ) + EmbeddedDataReader.ReadDouble( 12736 ) * DesignParameters.Concentration ) * SingletonHolder037.Invoke( variables ) + DesignParameters.Concentration * EmbeddedDataReader.ReadDouble( 12744 ) ) * EmbeddedDataReader.ReadDouble( 12752 );
                                    DesignParameters.RootValue = calculator.SolveIterativeRoot( seedFromConcentration, InstanceHolder13.Invoke( variables ) );
                                }
                            }
                            // ComputeDerivativeFactor runs on every path through this block with
                            // whichever RootValue is current. Efficiency then becomes a read
                            // constant plus Concentration, divided by that factor.
                            derivative = calculator.ComputeDerivativeFactor( SingletonHolder037.Invoke( variables ), DesignParameters.RootValue, InstanceHolder13.Invoke( variables ) );
                            DesignParameters.Efficiency = ( EmbeddedDataReader.ReadDouble( 12760 ) + DesignParameters.Concentration ) / derivative;
                        }
                        // HeatTransfer is MassFlow times deltaT times SingletonHolder0132, over a
                        // read divisor, times Efficiency. This must follow the block above because
                        // Efficiency may have just been recomputed there.
                        DesignParameters.HeatTransfer = DesignParameters.MassFlow * ( deltaT * SingletonHolder0132.Invoke( variables ) ) / EmbeddedDataReader.ReadDouble( 12768 ) * DesignParameters.Efficiency;
                    }
                    // Runs whether or not the MassFlow path did, so a MassFlow result equal to the
                    // read constant is also replaced by the HeatFlow formula.
                    if( DesignParameters.HeatTransfer == EmbeddedDataReader.ReadDouble( 12808 ) )
                        DesignParameters.HeatTransfer = DesignParameters.HeatFlow / EmbeddedDataReader.ReadDouble( 12816 ) * DesignParameters.Efficiency;
                    // Same InstanceHolder0027 choice as in the second capacity branch, with its
                    // own pair of read constants.
                    if( SingletonHolder037.Invoke( variables ) > SingletonHolder0753.Invoke( variables ) )
                    {
                        InstanceHolder0027.Invoke( variables, EmbeddedDataReader.ReadDouble( 12824 ) );
                    }
                    else
                    {
                        InstanceHolder0027.Invoke( variables, EmbeddedDataReader.ReadDouble( 12832 ) );
                    }
                    // SizingMode is set before AdvanceBracket and before the sizing loop, which
                    // reads SizingMode to choose where its scale and step exponents come from.
                    DesignParameters.SizingMode = EmbeddedDataReader.ReadInt32( 12840 );
                    AdvanceBracket( EmbeddedDataReader.ReadInt32( 12844 ) != 0 );
                    // TargetCapacity is copied from Capacity only after AdvanceBracket, so the
                    // count estimate aims at whatever Capacity holds once that call returns.
                    DesignParameters.TargetCapacity = DesignParameters.Capacity;
                }
                // Three parameters are fetched by table name from the store: tolerance bounds the
                // first loop's relative deviation, referenceFactor scales LimitHolder into target,
                // and capacityFactor scales the per-tube capacity.
                ParameterStore store = ParameterStore.GetInstance();
                double tolerance = store.GetParameterValue( StringTable.ReadInternedString( 1306 ) );
                double referenceFactor = store.GetParameterValue( StringTable.ReadInternedString( 1315 ) );
                double capacityFactor = store.GetParameterValue( StringTable.ReadInternedString( 1324 ) );
                double target = LimitHolder.Invoke( variables ) * referenceFactor;
                // diameter is SingletonMarker087 applied to InstanceHolder1263's value, over a
                // read divisor.
                double diameter = SingletonMarker087.Invoke( InstanceHolder1263.Invoke( variables ) ) / EmbeddedDataReader.ReadDouble( 12984 );
                // Per-tube capacity grows with density and with the Math.Pow term of diameter,
                // scaled by capacityFactor.
                double capacityPerTube = capacityFactor * ( EmbeddedDataReader.ReadDouble( 12992 ) * Math.Pow(diameter, EmbeddedDataReader.ReadDouble( 13000 )) ) * density;
                // deviation gets a starting value but is reset before the first loop, which runs
                // only when savedCount matches its read constant.
                double deviation = EmbeddedDataReader.ReadDouble( 13008 );
                // reynolds is a read factor times the starting capacityPerTube, over a read factor
                // times diameter times viscosity. frictionFactor is computed once from it and is
                // not updated when capacityPerTube changes in the loop.
                double reynolds = EmbeddedDataReader.ReadDouble( 13016 ) * capacityPerTube / ( EmbeddedDataReader.ReadDouble( 13024 ) * diameter * viscosity );
                double frictionFactor;
                // Above the read threshold the friction factor is a read constant over a power of
                // reynolds; at or below it, a read constant over reynolds.
                if( reynolds > EmbeddedDataReader.ReadDouble( 13040 ) )
                    frictionFactor = EmbeddedDataReader.ReadDouble( 13048 ) / Math.Pow(reynolds, EmbeddedDataReader.ReadDouble( 13056 ));
                else
                    frictionFactor = EmbeddedDataReader.ReadDouble( 13064 ) / reynolds;
                // iterate is never reassigned, so the second loop runs only if it matches the read
                // integer at the loop test, and then leaves only through a break or the return
                // after CalculateHeatDuty.
                bool iterate = EmbeddedDataReader.ReadInt32( 13072 ) != 0;
                // increased is reassigned after each pitch increase and decreased after the pitch
                // decrease. The step-down branch tests increased and the step-up branch tests
                // decreased before moving, so each can stop instead of reversing the last move.
                bool increased = EmbeddedDataReader.ReadInt32( 13076 ) != 0;
                bool decreased = EmbeddedDataReader.ReadInt32( 13080 ) != 0;
                // lastCount and lastPitch hold the pair in force before the latest step-down or
                // step-up, and are restored when the count limit is hit or a repeated pair is
                // found at the read pitch.
                int lastCount = EmbeddedDataReader.ReadInt32( 13084 );
                double lastPitch = EmbeddedDataReader.ReadDouble( 13088 );
                // maxCount, maxPitch and minPitch bound the second loop: a pitch outside the range
                // or a count at maxCount ends it.
                int maxCount = EmbeddedDataReader.ReadInt32( 13104 );
                double maxPitch = EmbeddedDataReader.ReadDouble( 13108 );
                double minPitch = EmbeddedDataReader.ReadDouble( 13116 );
                // The count, pitch and setting are saved on entry and handed back to
                // SelfHolder071, SingletonMarker091 and SelfHolder72 at the end, while the found
                // pitch and count go to ResultSpacing and UnitScale.
                int savedCount = SingletonHolder0484.Invoke( variables );
                double savedPitch = SingletonMarker124.Invoke( variables );
                double savedSetting = Holder023.Invoke( variables );
                int stepResult;
                // When Holder023 equals the read constant, SelfHolder72 gets an entry of
                // CoilCalculator2.Pmax2 at a read index; savedSetting keeps the entry value for
                // the hand-back.
                if( Holder023.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 13128 ) )
                    SelfHolder72.Invoke( variables, CoilCalculator2.Pmax2[EmbeddedDataReader.ReadInt32( 13136 )] );
                // Likewise a pitch equal to the read constant is replaced by a store parameter,
                // while later tests on savedPitch still see the entry value.
                if( savedPitch == EmbeddedDataReader.ReadDouble( 13140 ) )
                    SingletonMarker091.Invoke( variables, store.GetParameterValue( StringTable.ReadInternedString( 1333 ) ) );
                // Both loops run only when savedCount equals the read constant. With any other
                // count the method skips them and just copies the current pitch and count into
                // DesignParameters.
                if( savedCount == EmbeddedDataReader.ReadDouble( 13148 ) )
                {
                    // The count is set from a read integer and then replaced by the smaller of two
                    // values. One is TargetCapacity over capacityPerTube, where Convert.ToInt32
                    // rounds halves to even, so 100 / 8 = 12.5 gives 12. The other is the
                    // truncated width term over InstanceHolder1308, where 36 / 5 = 7.2 gives 7, so
                    // the count becomes 7.
                    SelfHolder071.Invoke( variables, EmbeddedDataReader.ReadInt32( 13156 ) );
                    // deviation is reset from a read constant, and the loop body runs only if its
                    // magnitude exceeds tolerance.
                    deviation = EmbeddedDataReader.ReadDouble( 13160 );
                    SelfHolder071.Invoke( variables, Math.Min(Convert.ToInt32(DesignParameters.TargetCapacity / capacityPerTube), (int)Math.Truncate(( DesignParameters.WidthFactor * SingletonMarker124.Invoke( variables ) - ServiceHolder133.Invoke( variables ) ) / InstanceHolder1308.Invoke( variables ))) );
                    // Each pass re-estimates from the current count. The loop stops when the
                    // relative deviation is within tolerance, or when the rounded and capped new
                    // count equals the current one.
                    while( Math.Abs(deviation) > tolerance )
                    {
                        // spacingTerm and flowTerm both divide the width term by the current
                        // count, so they change on every pass as the count changes.
                        double spacingTerm = ( DesignParameters.WidthFactor * SingletonMarker124.Invoke( variables ) - ServiceHolder133.Invoke( variables ) ) / SingletonHolder0484.Invoke( variables ) - EmbeddedDataReader.ReadDouble( 13168 );
                        double flowTerm = SelfHolder052.Invoke( variables ) / EmbeddedDataReader.ReadDouble( 13176 ) * ( DesignParameters.WidthFactor * SingletonMarker124.Invoke( variables ) - ServiceHolder133.Invoke( variables ) ) / SingletonHolder0484.Invoke( variables );
                        double combined = flowTerm + spacingTerm * DesignParameters.SpacingFactor * diameter;
                        // estimate multiplies frictionFactor by combined over diameter and by a
                        // power of capacityPerTube relative to a term built from a power of
                        // diameter, then divides by density. capacityPerTube is reset to
                        // TargetCapacity over the new count each pass, so a larger count lowers
                        // it.
                        double estimate = frictionFactor * combined / diameter * EmbeddedDataReader.ReadDouble( 13184 ) * Math.Pow(capacityPerTube / ( EmbeddedDataReader.ReadDouble( 13192 ) * ( Math.Pow(diameter, EmbeddedDataReader.ReadDouble( 13200 )) / EmbeddedDataReader.ReadDouble( 13208 ) ) ), EmbeddedDataReader.ReadDouble( 13216 )) / density / EmbeddedDataReader.ReadDouble( 13224 );
                        // deviation is relative: an estimate of 110 against a target of 100 gives
                        // 0.1, and its magnitude is compared with tolerance.
                        deviation = ( estimate - target ) / target;
                        if( Math.Abs(deviation) > tolerance )
                        {
                            // The count is scaled by a Math.Pow power of estimate over target,
                            // then rounded by RoundingHelper at the read precision and level.
                            int newCount = (int)RoundingHelper.Round( SingletonHolder0484.Invoke( variables ) * Math.Pow(estimate / target, EmbeddedDataReader.ReadDouble( 13232 )), EmbeddedDataReader.ReadDouble( 13240 ), (Level)EmbeddedDataReader.ReadInt32( 13248 ) );
                            // The new count is capped by the same truncated width term used for
                            // the starting count.
                            newCount = Math.Min(newCount, (int)Math.Truncate(( DesignParameters.WidthFactor * SingletonMarker124.Invoke( variables ) - ServiceHolder133.Invoke( variables ) ) / InstanceHolder1308.Invoke( variables )));
                            // capacityPerTube is updated before the equality check so the next
                            // estimate uses the new count.
                            capacityPerTube = DesignParameters.TargetCapacity / newCount;
                            // If the capped count did not change, the loop breaks even though
                            // deviation may still exceed tolerance; SelfHolder071 still gets the
                            // value first.
                            if( SingletonHolder0484.Invoke( variables ) == newCount )
                            {
                                SelfHolder071.Invoke( variables, newCount );
                                break;
                            }
                            SelfHolder071.Invoke( variables, newCount );
                        }
                    }
                    // After the loop the count may be lowered further when InstanceHolder1308
                    // matches one of two read integers. Each case compares SingletonHolder0072
                    // times pitch, divided by the count, with read thresholds.
                    if( InstanceHolder1308.Invoke( variables ) == EmbeddedDataReader.ReadInt32( 13252 ) )
                    {
                        // Below the first threshold the count becomes SingletonHolder0072 times
                        // pitch cast to int, which truncates toward zero, so 13.5 gives 13. Below
                        // the second threshold it becomes that product over a read constant,
                        // truncated.
                        if( SingletonHolder0072.Invoke( variables ) * SingletonMarker124.Invoke( variables ) / SingletonHolder0484.Invoke( variables ) < EmbeddedDataReader.ReadDouble( 13256 ) )
                            SelfHolder071.Invoke( variables, (int)( SingletonHolder0072.Invoke( variables ) * SingletonMarker124.Invoke( variables ) ) );
                        else if( SingletonHolder0072.Invoke( variables ) * SingletonMarker124.Invoke( variables ) / SingletonHolder0484.Invoke( variables ) < EmbeddedDataReader.ReadDouble( 13264 ) )
                            SelfHolder071.Invoke( variables, (int)Math.Truncate(SingletonHolder0072.Invoke( variables ) * SingletonMarker124.Invoke( variables ) / EmbeddedDataReader.ReadDouble( 13272 )) );
                    }
                    else if( InstanceHolder1308.Invoke( variables ) == EmbeddedDataReader.ReadInt32( 13280 ) )
                    {
                        // With the other InstanceHolder1308 value only the division by a read
                        // constant applies, below its own threshold.
                        if( SingletonHolder0072.Invoke( variables ) * SingletonMarker124.Invoke( variables ) / SingletonHolder0484.Invoke( variables ) < EmbeddedDataReader.ReadDouble( 13284 ) )
                            SelfHolder071.Invoke( variables, (int)Math.Truncate(SingletonHolder0072.Invoke( variables ) * SingletonMarker124.Invoke( variables ) / EmbeddedDataReader.ReadDouble( 13292 )) );
                    }
                    // visited holds pitch.ToString() joined directly to count.ToString() for each
                    // pair tried, formatted by the current culture, such as "2.512" for a pitch of
                    // 2.5 and a count of 12 where the decimal mark is a period.
                    List<string> visited = new List<string>();
                    // Checks are ordered: a pitch outside the range ends the loop without
                    // restoring lastCount and lastPitch, while a count over its limits restores
                    // them first.
                    while( ( iterate ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 13920 ) )
                    {
                        if( SingletonMarker124.Invoke( variables ) > maxPitch ) break;
                        if( SingletonMarker124.Invoke( variables ) < minPitch ) break;
                        // When the count has reached maxCount, a read integer decides; otherwise
                        // the limit fires when the count exceeds the truncated product of pitch
                        // and SingletonHolder0072 over InstanceHolder1308.
                        if( ( SingletonHolder0484.Invoke( variables ) >= maxCount ? EmbeddedDataReader.ReadInt32( 13300 ) : SingletonHolder0484.Invoke( variables ) > Math.Truncate(SingletonMarker124.Invoke( variables ) * SingletonHolder0072.Invoke( variables ) / InstanceHolder1308.Invoke( variables )) ? 1 : 0 ) != 0 )
                        {
                            SelfHolder071.Invoke( variables, lastCount );
                            SingletonMarker091.Invoke( variables, lastPitch );
                            break;
                        }
                        // State is reloaded and flags set from read integers before the heat duty
                        // and Step calls, then set again with other read integers after Step.
                        DesignParameters.LoadVariables( ref variables );
                        DesignParameters.CheckFlags( EmbeddedDataReader.ReadInt32( 13304 ) != 0, EmbeddedDataReader.ReadInt32( 13308 ) != 0 );
                        double value = SingletonMarker124.Invoke( variables );
                        string pitchText = value.ToString();
                        int countValue = SingletonHolder0484.Invoke( variables );
                        // The pair is recorded before it is evaluated, so a later return to it is
                        // detected even if this pass changes the count or pitch.
                        visited.Add(string.Concat(pitchText, countValue.ToString()));
                        // A non-empty message from CalculateHeatDuty returns at once. That return
                        // skips the hand-back of the saved count, pitch and setting and the copy
                        // into ResultSpacing and UnitScale.
                        CoilCalculator2.CalculateHeatDuty( variables, ref message );
                        if( message != "" ) return;
                        // Step assigns message through its out parameter, and the drop tests below
                        // run without checking it.
                        Step( firstStep, out stepResult, out message );
                        firstStep = EmbeddedDataReader.ReadInt32( 13312 ) != 0;
                        DesignParameters.CheckFlags( EmbeddedDataReader.ReadInt32( 13316 ) != 0, EmbeddedDataReader.ReadInt32( 13320 ) != 0 );
                        // totalDrop sums OutletPart and InletPart as Step left them; it is
                        // compared with LimitHolder and then with lowerLimit to pick one of three
                        // moves.
                        double totalDrop = DesignParameters.OutletPart + DesignParameters.InletPart;
                        // InstanceHolder0867 gets an upper value built from LimitHolder,
                        // SelfHolder018 and the current count. lowerLimit has the same form with
                        // the SingletonHolder101 term and the count term subtracted.
                        InstanceHolder0867.Invoke( variables, LimitHolder.Invoke( variables ) * ( EmbeddedDataReader.ReadDouble( 13324 ) + SelfHolder018.Invoke( variables ) / EmbeddedDataReader.ReadDouble( 13332 ) + EmbeddedDataReader.ReadDouble( 13340 ) / SingletonHolder0484.Invoke( variables ) ) );
                        double lowerLimit = LimitHolder.Invoke( variables ) * ( EmbeddedDataReader.ReadDouble( 13348 ) - SingletonHolder101.Invoke( variables ) / EmbeddedDataReader.ReadDouble( 13356 ) - EmbeddedDataReader.ReadDouble( 13364 ) / SingletonHolder0484.Invoke( variables ) );
                        // exponent and scale are read again each pass. scale is replaced by
                        // UpperExponent or LowerExponent, or by their store parameters, only in
                        // the matching SizingMode case.
                        double exponent = EmbeddedDataReader.ReadDouble( 13372 );
                        double scale = EmbeddedDataReader.ReadDouble( 13380 );
                        // A new MessageLog is created every pass, and GetStatusCode is called with
                        // a header, labelled values and a trailer under one log name. Its results
                        // are discarded, and no loop decision depends on them.
                        MessageLog log = new MessageLog();
                        string logName = StringTable.ReadInternedString( 1342 );
                        log.GetStatusCode( StringTable.ReadInternedString( 1383 ), logName );
                        value = InstanceHolder0174.Invoke( variables );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1454 ), value.ToString()), logName );
                        value = LimitHolder.Invoke( variables );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1483 ), value.ToString()), logName );
                        value = InstanceHolder1367.Invoke( variables );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1506 ), value.ToString()), logName );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1529 ), lowerLimit.ToString()), logName );
                        value = InstanceHolder1202.Invoke( variables );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1552 ), value.ToString()), logName );
                        value = SingletonMarker124.Invoke( variables );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1581 ), value.ToString()), logName );
                        countValue = SingletonHolder0484.Invoke( variables );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1590 ), countValue.ToString()), logName );
                        value = Holder023.Invoke( variables );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1599 ), value.ToString()), logName );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1608 ), totalDrop.ToString()), logName );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1633 ), DesignParameters.InletPart.ToString()), logName );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1658 ), DesignParameters.OutletPart.ToString()), logName );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1683 ), DesignParameters.SectionLength.ToString()), logName );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1706 ), DesignParameters.EntryState.ToString()), logName );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1729 ), DesignParameters.PreviousResult.ToString()), logName );
                        countValue = Holder0632.Invoke( variables );
                        log.GetStatusCode( string.Concat(StringTable.ReadInternedString( 1756 ), countValue.ToString()), logName );
                        log.GetStatusCode( StringTable.ReadInternedString( 1785 ), logName );
                        // Over the upper limit the count is multiplied by scale and by a power of
                        // the ratio between an inlet-based term and the limit minus the summed
                        // losses, then rounded up with Math.Ceiling.
                        if( totalDrop > LimitHolder.Invoke( variables ) )
                        {
                            if( DesignParameters.SizingMode == EmbeddedDataReader.ReadInt32( 13388 ) )
                                scale = DesignParameters.UpperExponent != EmbeddedDataReader.ReadDouble( 13392 ) ? DesignParameters.UpperExponent : store.GetParameterValue( StringTable.ReadInternedString( 1830 ) );
                            // Example: a count of 20, scale 1 and a ratio of 1.1 with exponent 0.5
                            // gives 20 × 1.0488 ≈ 20.98, which Math.Ceiling makes 21.
                            SelfHolder071.Invoke( variables, (int)Math.Ceiling(SingletonHolder0484.Invoke( variables ) * scale * Math.Pow(( DesignParameters.InletPart + DesignParameters.DropFactor * EmbeddedDataReader.ReadDouble( 13400 ) / EmbeddedDataReader.ReadDouble( 13408 ) * EmbeddedDataReader.ReadDouble( 13416 ) ) / ( LimitHolder.Invoke( variables ) - ( DesignParameters.LossA + DesignParameters.LossB + DesignParameters.LossC ) * EmbeddedDataReader.ReadDouble( 13424 ) / EmbeddedDataReader.ReadDouble( 13432 ) * EmbeddedDataReader.ReadDouble( 13440 ) ), exponent)) );
                            // A count outside the read bound ends the loop with the table message;
                            // the same check follows each count change in the stepping branches.
                            if( ( SingletonHolder0484.Invoke( variables ) > EmbeddedDataReader.ReadInt32( 13448 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 13452 ) )
                            {
                                message = StringTable.ReadInternedString( 1839 );
                                break;
                            }
                            value = SingletonMarker124.Invoke( variables );
                            string keyText = value.ToString();
                            countValue = SingletonHolder0484.Invoke( variables );
                            // A pair seen before means the search has come back to an earlier
                            // state. At the read pitch it restores the last pair and stops;
                            // otherwise it shifts the pitch by a read step and sets increased,
                            // leaving the count for the next pass.
                            if( visited.Contains(string.Concat(keyText, countValue.ToString())) )
                            {
                                if( SingletonMarker124.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 13456 ) )
                                {
                                    SelfHolder071.Invoke( variables, lastCount );
                                    SingletonMarker091.Invoke( variables, lastPitch );
                                    break;
                                }
                                value = SingletonMarker124.Invoke( variables );
                                SingletonMarker091.Invoke( variables, value + EmbeddedDataReader.ReadDouble( 13464 ) );
                                increased = EmbeddedDataReader.ReadInt32( 13472 ) != 0;
                            }
                        }
                        else if( totalDrop < lowerLimit )
                        {
                            // Under the lower limit the same ratio is applied but rounded down
                            // with Math.Floor, so 20.98 gives 20, and scale may come from
                            // LowerExponent instead.
                            if( DesignParameters.SizingMode == EmbeddedDataReader.ReadInt32( 13476 ) )
                                scale = DesignParameters.LowerExponent != EmbeddedDataReader.ReadDouble( 13480 ) ? DesignParameters.LowerExponent : store.GetParameterValue( StringTable.ReadInternedString( 1862 ) );
                            SelfHolder071.Invoke( variables, (int)Math.Floor(SingletonHolder0484.Invoke( variables ) * scale * Math.Pow(( DesignParameters.InletPart + DesignParameters.DropFactor * EmbeddedDataReader.ReadDouble( 13488 ) / EmbeddedDataReader.ReadDouble( 13496 ) * EmbeddedDataReader.ReadDouble( 13504 ) ) / ( LimitHolder.Invoke( variables ) - ( DesignParameters.LossA + DesignParameters.LossB + DesignParameters.LossC ) * EmbeddedDataReader.ReadDouble( 13512 ) / EmbeddedDataReader.ReadDouble( 13520 ) * EmbeddedDataReader.ReadDouble( 13528 ) ), exponent)) );
                            if( ( SingletonHolder0484.Invoke( variables ) > EmbeddedDataReader.ReadInt32( 13536 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 13540 ) )
                            {
                                message = StringTable.ReadInternedString( 1839 );
                                break;
                            }
                            value = SingletonMarker124.Invoke( variables );
                            string keyText = value.ToString();
                            countValue = SingletonHolder0484.Invoke( variables );
                            if( visited.Contains(string.Concat(keyText, countValue.ToString())) )
                            {
                                if( SingletonMarker124.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 13544 ) )
                                {
                                    SelfHolder071.Invoke( variables, lastCount );
                                    SingletonMarker091.Invoke( variables, lastPitch );
                                    break;
                                }
                                value = SingletonMarker124.Invoke( variables );
                                SingletonMarker091.Invoke( variables, value + EmbeddedDataReader.ReadDouble( 13552 ) );
                                increased = EmbeddedDataReader.ReadInt32( 13560 ) != 0;
                            }
                        }
                        else
                        {
                            // stepDown is fixed by a read integer unless SectionLength's magnitude
                            // is below InstanceHolder0174 (or that holder matches its constant)
                            // and the EntryState test passes. When InstanceHolder1202 differs from
                            // its constant and InstanceHolder0167 matches its own, EntryState
                            // above InstanceHolder1202 decides through the usual 1-or-0
                            // comparison.
                            bool stepDown;
                            if( ( InstanceHolder0174.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 13564 ) || !( Math.Abs(DesignParameters.SectionLength) >= InstanceHolder0174.Invoke( variables ) ) )
                                && ( InstanceHolder1202.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 13572 ) || InstanceHolder0167.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 13580 ) || !( DesignParameters.EntryState >= InstanceHolder1202.Invoke( variables ) ) ) )
                            {
                                if( InstanceHolder1202.Invoke( variables ) != EmbeddedDataReader.ReadDouble( 13588 ) && InstanceHolder0167.Invoke( variables ) == EmbeddedDataReader.ReadDouble( 13596 ) )
                                    stepDown = ( !( DesignParameters.EntryState <= InstanceHolder1202.Invoke( variables ) ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 13604 );
                                else
                                    stepDown = EmbeddedDataReader.ReadInt32( 13608 ) != 0;
                            }
                            else
                                stepDown = EmbeddedDataReader.ReadInt32( 13612 ) != 0;
                            if( stepDown )
                            {
                                // The step-down move stops without changing anything when this
                                // test passes: a read integer decides when increased is set,
                                // otherwise the 1-or-0 test on savedPitch against its read
                                // constant decides.
                                if( ( increased ? EmbeddedDataReader.ReadInt32( 13628 ) : ( savedPitch == EmbeddedDataReader.ReadDouble( 13616 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 13624 ) ? 1 : 0 ) != 0 )
                                {
                                    break;
                                }
                                // The pair before stepping is kept in lastCount and lastPitch so a
                                // later limit hit or repeat can return to it.
                                lastCount = SingletonHolder0484.Invoke( variables );
                                lastPitch = SingletonMarker124.Invoke( variables );
                                double downFactor;
                                // downFactor is a read constant minus another one over pitch
                                // raised to a step exponent. StepExponentA or StepExponentB is
                                // used unless it equals the read constant, and then a store
                                // parameter is used.
                                if( DesignParameters.SizingMode == EmbeddedDataReader.ReadInt32( 13640 ) )
                                    downFactor = EmbeddedDataReader.ReadDouble( 13644 ) - EmbeddedDataReader.ReadDouble( 13652 ) / Math.Pow(SingletonMarker124.Invoke( variables ), DesignParameters.StepExponentA != EmbeddedDataReader.ReadDouble( 13660 ) ? DesignParameters.StepExponentA : store.GetParameterValue( StringTable.ReadInternedString( 1871 ) ));
                                else
                                    downFactor = EmbeddedDataReader.ReadDouble( 13668 ) - EmbeddedDataReader.ReadDouble( 13676 ) / Math.Pow(SingletonMarker124.Invoke( variables ), DesignParameters.StepExponentB != EmbeddedDataReader.ReadDouble( 13684 ) ? DesignParameters.StepExponentB : store.GetParameterValue( StringTable.ReadInternedString( 1871 ) ));
                                // The count is rescaled with Math.Round, which rounds halves to
                                // even, so 20.5 gives 20 and 21.5 gives 22; the pitch is then
                                // lowered by a read step.
                                SelfHolder071.Invoke( variables, (int)Math.Round(SingletonHolder0484.Invoke( variables ) * downFactor * Math.Pow(( DesignParameters.InletPart + DesignParameters.DropFactor * EmbeddedDataReader.ReadDouble( 13692 ) / EmbeddedDataReader.ReadDouble( 13700 ) * EmbeddedDataReader.ReadDouble( 13708 ) ) / ( LimitHolder.Invoke( variables ) - ( DesignParameters.LossA + DesignParameters.LossB + DesignParameters.LossC ) * EmbeddedDataReader.ReadDouble( 13716 ) / EmbeddedDataReader.ReadDouble( 13724 ) * EmbeddedDataReader.ReadDouble( 13732 ) ), exponent)) );
                                if( ( SingletonHolder0484.Invoke( variables ) > EmbeddedDataReader.ReadInt32( 13740 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 13744 ) )
                                {
                                    message = StringTable.ReadInternedString( 1839 );
                                    break;
                                }
                                value = SingletonMarker124.Invoke( variables );
                                SingletonMarker091.Invoke( variables, value - EmbeddedDataReader.ReadDouble( 13748 ) );
                                decreased = EmbeddedDataReader.ReadInt32( 13756 ) != 0;
                            }
                            else
                            {
                                // When this test passes, the count and pitch fall back to
                                // lastCount and lastPitch, but a lastCount of zero or a lastPitch
                                // equal to the read constant keeps the current value instead.
                                if( ( decreased ? EmbeddedDataReader.ReadInt32( 13772 ) : ( savedPitch == EmbeddedDataReader.ReadDouble( 13760 ) ? 1 : 0 ) == EmbeddedDataReader.ReadInt32( 13768 ) ? 1 : 0 ) != 0 )
                                {
                                    SelfHolder071.Invoke( variables, lastCount == 0 ? SingletonHolder0484.Invoke( variables ) : lastCount );
                                    SingletonMarker091.Invoke( variables, lastPitch == EmbeddedDataReader.ReadDouble( 13776 ) ? SingletonMarker124.Invoke( variables ) : lastPitch );
                                    break;
                                }
                                lastCount = SingletonHolder0484.Invoke( variables );
                                lastPitch = SingletonMarker124.Invoke( variables );
                                double upFactor;
                                // upFactor adds a read term over a power of the pitch shifted by a
                                // read offset, with StepExponentC or StepExponentD chosen as in
                                // the step-down case.
                                if( DesignParameters.SizingMode == EmbeddedDataReader.ReadInt32( 13792 ) )
                                    upFactor = EmbeddedDataReader.ReadDouble( 13796 ) + EmbeddedDataReader.ReadDouble( 13804 ) / Math.Pow(SingletonMarker124.Invoke( variables ) + EmbeddedDataReader.ReadDouble( 13812 ), DesignParameters.StepExponentC != EmbeddedDataReader.ReadDouble( 13820 ) ? DesignParameters.StepExponentC : store.GetParameterValue( StringTable.ReadInternedString( 1871 ) ));
                                else
                                    upFactor = EmbeddedDataReader.ReadDouble( 13828 ) + EmbeddedDataReader.ReadDouble( 13836 ) / Math.Pow(SingletonMarker124.Invoke( variables ) + EmbeddedDataReader.ReadDouble( 13844 ), DesignParameters.StepExponentD != EmbeddedDataReader.ReadDouble( 13852 ) ? DesignParameters.StepExponentD : store.GetParameterValue( StringTable.ReadInternedString( 1871 ) ));
                                // The pitch is raised before the count is rescaled, but upFactor
                                // was already computed from the pitch before this increase.
                                value = SingletonMarker124.Invoke( variables );
                                SingletonMarker091.Invoke( variables, value + EmbeddedDataReader.ReadDouble( 13860 ) );
                                SelfHolder071.Invoke( variables, (int)Math.Round(SingletonHolder0484.Invoke( variables ) * upFactor * Math.Pow(( DesignParameters.InletPart + DesignParameters.DropFactor * EmbeddedDataReader.ReadDouble( 13868 ) / EmbeddedDataReader.ReadDouble( 13876 ) * EmbeddedDataReader.ReadDouble( 13884 ) ) / ( LimitHolder.Invoke( variables ) - ( DesignParameters.LossA + DesignParameters.LossB + DesignParameters.LossC ) * EmbeddedDataReader.ReadDouble( 13892 ) / EmbeddedDataReader.ReadDouble( 13900 ) * EmbeddedDataReader.ReadDouble( 13908 ) ), exponent)) );
                                increased = EmbeddedDataReader.ReadInt32( 13916 ) != 0;
                            }
                        }
                    }
                }
                // On the normal path the final pitch and count are copied into ResultSpacing and
                // UnitScale before the saved entry values are handed back to their holders.
                DesignParameters.ResultSpacing = SingletonMarker124.Invoke( variables );
                DesignParameters.UnitScale = SingletonHolder0484.Invoke( variables );
                SelfHolder071.Invoke( variables, savedCount );
                SingletonMarker091.Invoke( variables, savedPitch );
                SelfHolder72.Invoke( variables, savedSetting );
                // ThistleHolder gets DesignParameters.ResultRows, which this method does not
                // assign.
                ThistleHolder.Invoke( variables, DesignParameters.ResultRows );
            }
            catch
            {
                // Any exception, such as Convert.ToInt32 overflowing on an out-of-range double,
                // ends here with a fixed table message, and any earlier message text is replaced.
                message = StringTable.ReadInternedString( 1880 );
            }
        }
    }
}
