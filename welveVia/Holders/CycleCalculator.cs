/*
 * Solves a refrigerant coil cycle whose inputs and results all live in the shared static
 * DesignParameters. EvaluateVariables loads the caller's variables and rejects one out-of-range
 * mass flow case with a message. Otherwise it runs SolveCycle between two CheckFlags calls.
 * SolveCycle derives the air humidity state, coil geometry, flow rates, fin efficiencies and
 * refrigerant end properties, then hands off to IterateSections. IterateSections walks the coil
 * section by section through ComputeSection, chaining each section's outlet into the next inlet,
 * and stores the final values. Equations must be created and parsed before any property call, and
 * a non-empty message stops the chain.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using welveVia;

namespace Holders
{
    internal sealed partial class CycleCalculator
    {
        internal CycleCalculator()
        {
        }

        /// <summary>
        /// Returns a code and can set message: an embedded rejection code when the inputs fail the
        /// mass flow check, or else the status left by SolveCycle.
        /// </summary>
        internal int EvaluateVariables(Variables variables, ref string message)
        {
            // Must run first, because every check below reads the DesignParameters fields that
            // this call fills from variables.
            DesignParameters.LoadVariables(ref variables);
            int invalid;
            // The range check applies only when ExchangeMode equals one embedded value and
            // MassFlow differs from another. A MassFlow below the lower bound takes an embedded
            // flag, one above the upper bound gives 1, and anything in between gives 0.
            if (DesignParameters.ExchangeMode == EmbeddedDataReader.ReadDouble(28092) && DesignParameters.MassFlow != EmbeddedDataReader.ReadDouble(28100))
            {
                if (!(DesignParameters.MassFlow < EmbeddedDataReader.ReadDouble(28108)))
                    invalid = DesignParameters.MassFlow > EmbeddedDataReader.ReadDouble(28116) ? 1 : 0;
                else
                    invalid = EmbeddedDataReader.ReadInt32(28124);
            }
            else
            {
                invalid = EmbeddedDataReader.ReadInt32(28128);
            }
            // Rejection returns before CheckFlags or any solving, so DesignParameters keeps only
            // what LoadVariables put there.
            if (invalid != 0)
            {
                message = StringTable.ReadInternedString(1228);
                return EmbeddedDataReader.ReadInt32(28132); //물질 환경 조건이 잘못됨
            }
            // The flags set here hold for the whole of SolveCycle. The call below sets them
            // again only after it returns.
            DesignParameters.CheckFlags(EmbeddedDataReader.ReadInt32(28136) != 0, EmbeddedDataReader.ReadInt32(28140) != 0);
            // This seed is what comes back unchanged if the fluid record fails to parse, because
            // SolveCycle then never writes status.
            int result = EmbeddedDataReader.ReadInt32(28144);
            SolveCycle(ref result, ref message);
            DesignParameters.CheckFlags(EmbeddedDataReader.ReadInt32(28148) != 0, EmbeddedDataReader.ReadInt32(28152) != 0);
            return result;
        }

        /// <summary>
        /// Fills DesignParameters from the loaded inputs in a fixed order: air state, then
        /// geometry, then flows, fins, tube lengths, refrigerant ends and the air-side coefficient,
        /// and finally the section walk. Later steps read fields that earlier steps set.
        /// </summary>
        public void SolveCycle(ref int status, ref string message)
        {
            // 계산을 위한 초기화
            DesignParameters.EntryState = EmbeddedDataReader.ReadDouble(29704);
            // These accumulators and results are reset to embedded starting values, so that
            // nothing from an earlier run feeds into this one.
            DesignParameters.SectionLength = EmbeddedDataReader.ReadDouble(29712);
            DesignParameters.IterationValue = EmbeddedDataReader.ReadDouble(29720);
            DesignParameters.PressureDrop = EmbeddedDataReader.ReadDouble(29728);
            DesignParameters.AirPressureDrop = EmbeddedDataReader.ReadDouble(29736);
            DesignParameters.CondensedWater = EmbeddedDataReader.ReadDouble(29744);
            DesignParameters.FaceVelocity = EmbeddedDataReader.ReadDouble(29752);
            DesignParameters.WetRatio = EmbeddedDataReader.ReadDouble(29760);
            // FinHeight is rescaled in place, so after this line the field holds the scaled value
            // that the wave-fin area terms use.
            DesignParameters.FinHeight /= EmbeddedDataReader.ReadDouble(29768);
            DesignParameters.RefrigerantIndex = InstanceHolder1072.Lookup(XML_T_FREON_REFRIG.GetInstance().FindFreon(DesignParameters.FluidCode));
            // A fresh CoilCalculator3 replaces any earlier one. Every later property, coefficient
            // and outflow call goes through this instance, including the calls in ComputeSection.
            DesignParameters.Equations = new CoilCalculator3();

            double heatoftransition;
            // Writes SaturationPressure straight into the shared field; ComputeSection later
            // passes it to CalculateHeatTransferCoefficient.
            DesignParameters.Equations.ParseRecord(DesignParameters.FluidCode, out DesignParameters.SaturationPressure, out heatoftransition, out message);
            // Everything below runs only when the parse message is empty.
            // Otherwise no state is computed and status is left as passed in.
            if (message != "")
            { }
            else
            {
                ThermalCalculator calc = new ThermalCalculator();
                // A ReferencePressure still equal to the embedded sentinel is replaced by a value
                // computed from AirTemperature.
                if (DesignParameters.ReferencePressure == EmbeddedDataReader.ReadDouble(29776))
                {
                    DesignParameters.ReferencePressure = calc.EvaluateLinearFraction(DesignParameters.AirTemperature);
                }
                int resetHumidity;
                // The default relative humidity is applied only when RelativeHumidity and
                // HumidityRatio both equal their embedded values and WetBulbTemp also matches its
                // own. In every other combination an embedded flag decides.
                if (DesignParameters.RelativeHumidity == EmbeddedDataReader.ReadDouble(29784) && DesignParameters.HumidityRatio == EmbeddedDataReader.ReadDouble(29792))
                    resetHumidity = DesignParameters.WetBulbTemp == EmbeddedDataReader.ReadDouble(29800) ? 1 : 0;
                else
                    resetHumidity = EmbeddedDataReader.ReadInt32(29808);
                if (resetHumidity != 0)
                {
                    DesignParameters.RelativeHumidity = EmbeddedDataReader.ReadDouble(29812);
                }

                // The three cases below choose which humidity input drives the others, in this
                // order: relative humidity, then humidity ratio, then wet bulb. Each case needs
                // its own input and InletPressure to differ from embedded values, and the
                // ReferencePressure test to match an embedded flag. If no case matches, all three
                // fields stay as given.
                int firstCase;
                if (DesignParameters.RelativeHumidity != EmbeddedDataReader.ReadDouble(29820) && DesignParameters.InletPressure != EmbeddedDataReader.ReadDouble(29828))
                    firstCase = (DesignParameters.ReferencePressure == EmbeddedDataReader.ReadDouble(29836) ? 1 : 0) == EmbeddedDataReader.ReadInt32(29844) ? 1 : 0;
                else
                    firstCase = EmbeddedDataReader.ReadInt32(29848);
                if (firstCase != 0)
                {
                    // tv0 scales the saturation value at InletPressure by RelativeHumidity. pv0
                    // has the form k·tv0/(ReferencePressure − tv0), so it rises steeply as tv0
                    // nears ReferencePressure.
                    double tv0 = calc.ComputeSaturationPressure(DesignParameters.InletPressure) * DesignParameters.RelativeHumidity / EmbeddedDataReader.ReadDouble(29852);
                    double pv0 = EmbeddedDataReader.ReadDouble(29860) * tv0 / (DesignParameters.ReferencePressure - tv0);
                    // hv0 is linear in InletPressure, and its slope grows with pv0.
                    // SolveIterativeRoot then inverts it into WetBulbTemp at ReferencePressure.
                    double hv0 = ((EmbeddedDataReader.ReadDouble(29868) + EmbeddedDataReader.ReadDouble(29876) * pv0) * DesignParameters.InletPressure + pv0 * EmbeddedDataReader.ReadDouble(29884)) * EmbeddedDataReader.ReadDouble(29892);
                    DesignParameters.WetBulbTemp = calc.SolveIterativeRoot(hv0, DesignParameters.ReferencePressure);
                    // Storing pv0 keeps all three humidity fields consistent with one another for
                    // the code below.
                    DesignParameters.HumidityRatio = pv0;
                }
                else
                {
                    int secondCase;
                    if (DesignParameters.HumidityRatio != EmbeddedDataReader.ReadDouble(29900) && DesignParameters.InletPressure != EmbeddedDataReader.ReadDouble(29908))
                        secondCase = (DesignParameters.ReferencePressure == EmbeddedDataReader.ReadDouble(29916) ? 1 : 0) == EmbeddedDataReader.ReadInt32(29924) ? 1 : 0;
                    else
                        secondCase = EmbeddedDataReader.ReadInt32(29928);
                    if (secondCase != 0)
                    {
                        // This is the same hv0 form as in the first case, but built from the given
                        // HumidityRatio instead of one derived from RelativeHumidity.
                        double hv0 = ((EmbeddedDataReader.ReadDouble(29932) + EmbeddedDataReader.ReadDouble(29940) * DesignParameters.HumidityRatio) * DesignParameters.InletPressure + DesignParameters.HumidityRatio * EmbeddedDataReader.ReadDouble(29948)) * EmbeddedDataReader.ReadDouble(29956);
                        DesignParameters.WetBulbTemp = calc.SolveIterativeRoot(hv0, DesignParameters.ReferencePressure);
                        // The back-computed relative humidity is rounded to an embedded number of
                        // decimal places.
                        DesignParameters.RelativeHumidity = Math.Round(calc.ComputeScaledRatio(DesignParameters.InletPressure, DesignParameters.WetBulbTemp, DesignParameters.ReferencePressure) * EmbeddedDataReader.ReadDouble(29964), EmbeddedDataReader.ReadInt32(29972));
                    }
                    else
                    {
                        int thirdCase;
                        if (DesignParameters.WetBulbTemp != EmbeddedDataReader.ReadDouble(29976) && DesignParameters.InletPressure != EmbeddedDataReader.ReadDouble(29984))
                            thirdCase = (DesignParameters.ReferencePressure == EmbeddedDataReader.ReadDouble(29992) ? 1 : 0) == EmbeddedDataReader.ReadInt32(30000) ? 1 : 0;
                        else
                            thirdCase = EmbeddedDataReader.ReadInt32(30004);
                        if (thirdCase != 0)
                        {
                            // With only the wet bulb known, both the ratio and the rounded
                            // relative humidity are derived from it.
                            DesignParameters.HumidityRatio = calc.ComputeLinearTerm(DesignParameters.InletPressure, DesignParameters.WetBulbTemp, DesignParameters.ReferencePressure);
                            DesignParameters.RelativeHumidity = Math.Round(calc.ComputeScaledRatio(DesignParameters.InletPressure, DesignParameters.WetBulbTemp, DesignParameters.ReferencePressure) * EmbeddedDataReader.ReadDouble(30008), EmbeddedDataReader.ReadInt32(30016));
                        }
                    }
                }
                double pv1 = calc.ComputeInverseRatio(DesignParameters.InletPressure, DesignParameters.WetBulbTemp, DesignParameters.ReferencePressure);
                double Tv = calc.ComputeDerivativeFactor(DesignParameters.InletPressure, DesignParameters.WetBulbTemp, DesignParameters.ReferencePressure);
                // AirDensity is derived only while it still holds the sentinel value; it becomes
                // an embedded constant divided by pv1.
                if (DesignParameters.AirDensity == EmbeddedDataReader.ReadDouble(30020))
                {
                    DesignParameters.AirDensity = EmbeddedDataReader.ReadDouble(30028) / pv1;
                }
                //변수 값 재설정

                double t = DesignParameters.InletPressure;
                double d = DesignParameters.RelativeHumidity;
                DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(30036);

                // This repeats the relative-humidity chain on the snapshot t and d, whatever case
                // ran above. Its root hl1 feeds pv, ptotal, ptd and pttd below.
                double tv1 = calc.ComputeSaturationPressure(t) * d / EmbeddedDataReader.ReadDouble(30044);
                double pv2 = EmbeddedDataReader.ReadDouble(30052) * tv1 / (DesignParameters.ReferencePressure - tv1);
                double hv = ((EmbeddedDataReader.ReadDouble(30068) + EmbeddedDataReader.ReadDouble(30076) * pv2) * t + pv2 * EmbeddedDataReader.ReadDouble(30084)) * EmbeddedDataReader.ReadDouble(30092);
                double hl1 = calc.SolveIterativeRoot(hv, DesignParameters.ReferencePressure);
                // Each face dimension is divided by an embedded unit factor before the two are
                // multiplied.
                DesignParameters.FaceArea = DesignParameters.CoilHeight / EmbeddedDataReader.ReadDouble(30100) * DesignParameters.CoilWidth / EmbeddedDataReader.ReadDouble(30108);
                // These lines convert the raw geometry inputs with embedded divisors; the fin and
                // tube formulas below use only the converted fields.
                DesignParameters.TubeCount = DesignParameters.PitchInput / EmbeddedDataReader.ReadDouble(30116);
                DesignParameters.FinPitch = (DesignParameters.PitchInput + EmbeddedDataReader.ReadDouble(30124) * DesignParameters.FinThickness) / EmbeddedDataReader.ReadDouble(30132);
                DesignParameters.FinCollarDiameter = DesignParameters.FinCollarDiameterInput / EmbeddedDataReader.ReadDouble(30140);
                DesignParameters.TransversePitch = DesignParameters.TransversePitchInput / EmbeddedDataReader.ReadDouble(30148);
                DesignParameters.InnerDiameter = DesignParameters.InnerDiameterInput / EmbeddedDataReader.ReadDouble(30156);
                DesignParameters.OuterDiameter = DesignParameters.OuterDiameterInput / EmbeddedDataReader.ReadDouble(30164);

                DesignParameters.CollarArea = Math.Pow(EmbeddedDataReader.ReadDouble(30172) * DesignParameters.FinCollarDiameter * DesignParameters.TransversePitch / EmbeddedDataReader.ReadDouble(30180), EmbeddedDataReader.ReadDouble(30188));

                // At most one branch runs: the first flow whose test matches the embedded flag
                // drives the other two, with MassFlow checked first, then HeatTransfer, then
                // HeatFlow. If none match, all three stay as given.
                if ((DesignParameters.MassFlow == EmbeddedDataReader.ReadDouble(30196) ? 1 : 0) == EmbeddedDataReader.ReadInt32(30204))
                {
                    // For example, MassFlow 2, FaceArea 0.5 and AirDensity 1.2 give HeatTransfer
                    // 1.2.
                    DesignParameters.HeatTransfer = DesignParameters.MassFlow * DesignParameters.FaceArea * DesignParameters.AirDensity;
                    DesignParameters.HeatFlow = DesignParameters.MassFlow * DesignParameters.FaceArea * EmbeddedDataReader.ReadDouble(30208);
                }
                else if ((DesignParameters.HeatTransfer == EmbeddedDataReader.ReadDouble(30216) ? 1 : 0) == EmbeddedDataReader.ReadInt32(30224))
                {
                    // HeatFlow comes from HeatTransfer over AirDensity, and MassFlow is then
                    // backed out from HeatFlow per unit of FaceArea.
                    DesignParameters.HeatFlow = DesignParameters.HeatTransfer * EmbeddedDataReader.ReadDouble(30228) / DesignParameters.AirDensity;
                    DesignParameters.MassFlow = DesignParameters.HeatFlow / EmbeddedDataReader.ReadDouble(30236) / DesignParameters.FaceArea;
                }
                else if ((DesignParameters.HeatFlow == EmbeddedDataReader.ReadDouble(30244) ? 1 : 0) == EmbeddedDataReader.ReadInt32(30252))
                {
                    DesignParameters.HeatTransfer = DesignParameters.HeatFlow / EmbeddedDataReader.ReadDouble(30256) * DesignParameters.AirDensity;
                    DesignParameters.MassFlow = DesignParameters.HeatFlow / EmbeddedDataReader.ReadDouble(30264) / DesignParameters.FaceArea;
                }
                double pv = calc.ComputeLinearScale(t, hl1, DesignParameters.ReferencePressure);
                double ptotal = calc.ComputeInverseRatio(t, hl1, DesignParameters.ReferencePressure);
                // Both ratios divide by t − TemperatureOffset, so a t equal to the offset gives an
                // infinite or NaN value.
                double ptd = ptotal / (-DesignParameters.TemperatureOffset + t);
                double pttd = calc.ComputeDerivativeFactor(t, hl1, DesignParameters.ReferencePressure) / (-DesignParameters.TemperatureOffset + t);

                int plainFin;
                // plainFin is the embedded flag when FinType equals the first code. Otherwise it
                // is 1 only for the second code.
                if (DesignParameters.FinType == EmbeddedDataReader.ReadInt32(30272))
                    plainFin = EmbeddedDataReader.ReadInt32(30280);
                else
                    plainFin = DesignParameters.FinType == EmbeddedDataReader.ReadInt32(30276) ? 1 : 0;
                if (plainFin != 0)
                {
                    // In this branch BypassRatio is not written, so it keeps whatever value it
                    // already had.
                    DesignParameters.Efficiency = DesignParameters.FinPitch / DesignParameters.TubeCount;
                    DesignParameters.FinFactor = EmbeddedDataReader.ReadDouble(30284);
                }
                else
                {
                    // The numerator joins a fin-sheet term (collar area minus a power of FinPitch)
                    // with a tube-wall ring term. FinFactor below keeps only the fin-sheet term
                    // over the same denominator, so the FinFactor/Efficiency ratio used for
                    // WetEfficiency is the fin share.
                    DesignParameters.Efficiency = (EmbeddedDataReader.ReadDouble(30292) * (DesignParameters.FinCollarDiameter * DesignParameters.TransversePitch - EmbeddedDataReader.ReadDouble(30300) * Math.Pow(DesignParameters.FinPitch, EmbeddedDataReader.ReadDouble(30308))) + (DesignParameters.OuterDiameter - DesignParameters.InnerDiameter) * DesignParameters.FinPitch * EmbeddedDataReader.ReadDouble(30316)) / (DesignParameters.OuterDiameter * DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(30324));
                    DesignParameters.FinFactor = EmbeddedDataReader.ReadDouble(30332) * (DesignParameters.FinCollarDiameter * DesignParameters.TransversePitch - EmbeddedDataReader.ReadDouble(30340) * Math.Pow(DesignParameters.FinPitch, EmbeddedDataReader.ReadDouble(30348))) / (DesignParameters.OuterDiameter * DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(30356));
                    // For example, OuterDiameter 10, InnerDiameter 9, TransversePitch 25 and
                    // FinPitch 1.5 give (1/10)·(23.5/25) = 0.094.
                    DesignParameters.BypassRatio = (DesignParameters.OuterDiameter - DesignParameters.InnerDiameter) / DesignParameters.OuterDiameter * (DesignParameters.TransversePitch - DesignParameters.FinPitch) / DesignParameters.TransversePitch;
                }
                // blt counts tube runs across the face over all rows, minus the header share.
                // chit, blt2 over UnitScale, is later split evenly into the area of each section.
                double blt = DesignParameters.FaceArea / DesignParameters.TransversePitch * DesignParameters.RowCount - DesignParameters.HeaderLength * DesignParameters.CoilHeight / EmbeddedDataReader.ReadDouble(30364);
                double blt2 = blt * EmbeddedDataReader.ReadDouble(30372) * DesignParameters.TubeCount;
                DesignParameters.HeatRate = blt2 * DesignParameters.Efficiency;
                double chit = blt2 / DesignParameters.UnitScale;
                // gcbi becomes airFlow in ComputeSection, where it is multiplied by pv to give the
                // air capacity.
                double gcbi = DesignParameters.MassFlow * DesignParameters.FaceArea / ptotal / DesignParameters.UnitScale;

                // 실제 계산식.
                if (DesignParameters.FinShape == EmbeddedDataReader.ReadInt32(30380))
                {

                    // AreaRatio is set only for this FinShape code; for any other shape it keeps
                    // its earlier value. WaveAngle is converted by an embedded divisor before the
                    // cosine is taken.
                    double iwr = DesignParameters.WaveAngle / EmbeddedDataReader.ReadDouble(30384);
                    double ad = Math.Cos(iwr) * DesignParameters.FinHeight;
                    double ags = DesignParameters.FinHeight / Math.Cos(iwr);
                    double An = EmbeddedDataReader.ReadDouble(30392) * DesignParameters.TubeCount;
                    double Ad = EmbeddedDataReader.ReadDouble(30400) * DesignParameters.TubeCount + (EmbeddedDataReader.ReadDouble(30408) * DesignParameters.WaveHeight * ad + EmbeddedDataReader.ReadDouble(30416) * DesignParameters.WaveHeight * ags) / Math.Cos(DesignParameters.CorrugationAngle);
                    DesignParameters.AreaRatio = Math.Pow(Ad / An, EmbeddedDataReader.ReadDouble(30424));
                }

                // bv counts bends per tube. TotalLength adds straight length and bend length, so
                // with Lhort 10, bv 4, BendLength 0.05 and TubeCount 2 it is 10.4, and LengthRatio
                // is 1.04.
                double bv = DesignParameters.RowCount / DesignParameters.UnitScale * (DesignParameters.CoilWidth / EmbeddedDataReader.ReadDouble(30432) / DesignParameters.TransversePitch) - EmbeddedDataReader.ReadDouble(30440) - DesignParameters.HeaderLength / DesignParameters.UnitScale;
                double Lhort = blt / DesignParameters.UnitScale;
                DesignParameters.TotalLength = Lhort + bv * DesignParameters.BendLength * DesignParameters.TubeCount;
                // LengthRatio is passed on to ComputeOutflow for each section's drop.
                DesignParameters.LengthRatio = DesignParameters.TotalLength / Lhort;

                // 엔탈피 계산 알고리즘 
                double ddTemp, Temp;
                int cnt;
                double ddPress, Press;
                double Enth = EmbeddedDataReader.ReadDouble(30492);

                // CalculateProperties returns its results through the ref slots. After the call,
                // Press holds the enthalpy and ddPress the entropy, which is why they are stored
                // under those names.
                ddTemp = DesignParameters.InletRefrigerantTemp - DesignParameters.TemperatureOffset;
                Temp = DesignParameters.InletState;
                cnt = EmbeddedDataReader.ReadInt32(30500);
                ddPress = EmbeddedDataReader.ReadDouble(30504);
                Press = EmbeddedDataReader.ReadDouble(30512);
                DesignParameters.Equations.CalculateProperties(cnt, ref ddTemp, ref Temp, ref ddPress, ref Press, out status, out message);       //엔탈피 계산실행
                // A non-empty message leaves the outlet properties unset and returns the status
                // from this call.
                if (message != "") return;

                DesignParameters.InletEnthalpy = Press;
                DesignParameters.InletEntropy = ddPress;

                // The outlet evaluation starts from InletState too, so both ends are evaluated at
                // the same state and differ only in temperature.
                ddTemp = DesignParameters.OutletRefrigerantTemp - DesignParameters.TemperatureOffset;
                Temp = DesignParameters.InletState;
                cnt = EmbeddedDataReader.ReadInt32(30520);
                ddPress = EmbeddedDataReader.ReadDouble(30524);
                Press = EmbeddedDataReader.ReadDouble(30532);
                DesignParameters.Equations.CalculateProperties(cnt, ref ddTemp, ref Temp, ref ddPress, ref Press, out status, out message);       //엔탈피 계산실행
                if (message != "") return;
                DesignParameters.OutletEnthalpy = Press;
                DesignParameters.OutletEntropy = ddPress;

                // dh is passed by ref, and IterateSections overwrites it from the final outlet
                // enthalpy once the walk completes.
                double dh = DesignParameters.InletEnthalpy - DesignParameters.OutletEnthalpy;

                double Superheat = EmbeddedDataReader.ReadDouble(30548);

                // CalculationMethod picks one of three air-side correlations, and any unmatched
                // code falls to ComputeTransitionB. Each writes CurrentQuality, which sets
                // outerResistance for every section.
                if (DesignParameters.CalculationMethod == EmbeddedDataReader.ReadInt32(30556)) calc.ComputeDetailedState(DesignParameters.InletPressure, DesignParameters.WetBulbTemp, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.OuterDiameterInput / EmbeddedDataReader.ReadDouble(30560), DesignParameters.CoilHeight / EmbeddedDataReader.ReadDouble(30568), DesignParameters.ContactFactor, DesignParameters.FinType, DesignParameters.FinConductivity, DesignParameters.TubeThicknessInput / EmbeddedDataReader.ReadDouble(30576), DesignParameters.FinThicknessInput / EmbeddedDataReader.ReadDouble(30584), out DesignParameters.CurrentQuality);
                else if (DesignParameters.CalculationMethod == EmbeddedDataReader.ReadInt32(30592)) calc.ComputeTransitionA(DesignParameters.InletPressure, DesignParameters.WetBulbTemp, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.OuterDiameterInput / EmbeddedDataReader.ReadDouble(30596), DesignParameters.CoilHeight / EmbeddedDataReader.ReadDouble(30604), DesignParameters.ContactFactor, DesignParameters.FinType, DesignParameters.FinConductivity, DesignParameters.TubeThicknessInput / EmbeddedDataReader.ReadDouble(30612), DesignParameters.FinThicknessInput / EmbeddedDataReader.ReadDouble(30620), out DesignParameters.CurrentQuality);
                else calc.ComputeTransitionB(DesignParameters.InletPressure, DesignParameters.WetBulbTemp, DesignParameters.ReferencePressure, DesignParameters.MassFlow, DesignParameters.OuterDiameterInput / EmbeddedDataReader.ReadDouble(30628), DesignParameters.CoilHeight / EmbeddedDataReader.ReadDouble(30636), DesignParameters.ContactFactor, DesignParameters.FinType, DesignParameters.FinConductivity, DesignParameters.TubeThicknessInput / EmbeddedDataReader.ReadDouble(30644), DesignParameters.FinThicknessInput / EmbeddedDataReader.ReadDouble(30652), out DesignParameters.CurrentQuality);

                int dryFin;
                if (DesignParameters.FinType == EmbeddedDataReader.ReadInt32(30660))
                    dryFin = EmbeddedDataReader.ReadInt32(30668);
                else
                    dryFin = DesignParameters.FinType == EmbeddedDataReader.ReadInt32(30664) ? 1 : 0;
                // For dry fins WetEfficiency is an embedded constant. Otherwise it is reduced by
                // the fin share FinFactor/Efficiency times a term from the CurrentQuality ratio.
                if (dryFin != 0)
                { DesignParameters.WetEfficiency = EmbeddedDataReader.ReadDouble(30672); }

                else
                {
                    CoefficientSolver cpress = new CoefficientSolver();
                    double ratio;
                    cpress.ComputeRatio(DesignParameters.CurrentQuality, out ratio);
                    DesignParameters.WetEfficiency = EmbeddedDataReader.ReadDouble(30680) - DesignParameters.FinFactor / DesignParameters.Efficiency * (EmbeddedDataReader.ReadDouble(30688) - ratio);
                }

                DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(30720);
                DesignParameters.ConvergenceFactor = EmbeddedDataReader.ReadDouble(30728);

                //초기 해보정 계산을 위한 파라미터 설정
                double ObjP_first = EmbeddedDataReader.ReadDouble(30736);
                double defc = Enth;
                double ob_cnt = EmbeddedDataReader.ReadDouble(30744);
                double ob_Ereterr = EmbeddedDataReader.ReadDouble(30752);
                int ob_Perr = EmbeddedDataReader.ReadInt32(30760);
                double ob_value = EmbeddedDataReader.ReadDouble(30764);
                double ob_lst = EmbeddedDataReader.ReadDouble(30772);

                // TotalHeat enters as the refrigerant total and StartPressure as the first
                // section's air inlet. The status and message left by the walk become those of
                // SolveCycle.
                IterateSections(DesignParameters.TotalHeat, gcbi, DesignParameters.StartPressure, ref ob_cnt, ref defc, pv, ptd, pttd, ref Superheat, chit, ob_Ereterr, ref ObjP_first, ref DesignParameters.IterationValue, DesignParameters.SectionCount, ref ob_Perr, ref ob_value, ref dh, ref ob_lst, out status, out message);
            }
        }

        /// <summary>
        /// Runs passes over all sections, chaining each section's outputs into the next section's
        /// inputs. For one flow direction it repeats the pass with a shifted start state until the
        /// outlet state comes within a margin of InletState. It ends by evaluating the outlet
        /// properties and storing the Final fields, unless a section ends it early.
        /// </summary>
        private void IterateSections(double totalHeat, double gcbi, double inletValue, ref double currentValue, ref double correction, double linearScale, double pressureRatio, double derivativeRatio, ref double superheat, double chit, double errorLimit, ref double objective, ref double stepValue, int sectionCount, ref int lastSection, ref double outTemp, ref double enthalpyDrop, ref double outState, out int status, out string message)
        {
            // baseState is the start state for the reverse direction; each extra pass shifts it.
            double baseState = DesignParameters.InletState;
            double sectionFactor, sectionValue, sectionChit;
            int stopFlag;
            double sectionInput, sectionStep, sectionTemp, sectionState, sectionPress, outPress;
            while (true)
            {
                // Every pass restarts from embedded values, so SectionHeat and SectionPosition
                // describe only the latest pass.
                status = EmbeddedDataReader.ReadInt32(33072);
                message = "";
                sectionFactor = EmbeddedDataReader.ReadDouble(33076);
                DesignParameters.SectionPosition = EmbeddedDataReader.ReadDouble(33084);
                DesignParameters.SectionHeat = EmbeddedDataReader.ReadDouble(33092);
                DesignParameters.SectionMoisture = EmbeddedDataReader.ReadDouble(33100);
                sectionValue = EmbeddedDataReader.ReadDouble(33108);
                // The split is done in double arithmetic, so a sectionCount of zero gives an
                // infinite or NaN section area rather than an exception.
                sectionChit = chit / sectionCount;
                stopFlag = EmbeddedDataReader.ReadInt32(33124);
                sectionInput = EmbeddedDataReader.ReadDouble(33128);
                sectionStep = EmbeddedDataReader.ReadDouble(33136);
                DesignParameters.SectionError = EmbeddedDataReader.ReadDouble(33144);
                outState = EmbeddedDataReader.ReadDouble(33152);
                sectionTemp = EmbeddedDataReader.ReadDouble(33160);
                sectionState = EmbeddedDataReader.ReadDouble(33168);
                sectionPress = EmbeddedDataReader.ReadDouble(33176);
                outPress = EmbeddedDataReader.ReadDouble(33184);
                // Start index, step and the loop test all come from embedded data; the loop
                // continues while the comparison of section with sectionCount matches the embedded
                // flag.
                for (int section = EmbeddedDataReader.ReadInt32(33192); (section > sectionCount ? 1 : 0) == EmbeddedDataReader.ReadInt32(33240); section += EmbeddedDataReader.ReadInt32(33236))
                {
                    if (stopFlag == EmbeddedDataReader.ReadInt32(33196))
                    {
                        break;
                    }
                    if (DesignParameters.FlowDirection == EmbeddedDataReader.ReadDouble(33200))
                    {
                        // In this direction the first section starts from the refrigerant inlet
                        // temperature, InletState and InletEnthalpy, and each later section takes
                        // the previous outputs.
                        if (section == EmbeddedDataReader.ReadInt32(33208))
                        {
                            sectionInput = inletValue;
                            sectionTemp = DesignParameters.InletRefrigerantTemp;
                            sectionState = DesignParameters.InletState;
                            sectionPress = DesignParameters.InletEnthalpy;
                        }
                        else
                        {
                            sectionInput = currentValue;
                            sectionTemp = outTemp;
                            sectionState = outState;
                            sectionPress = outPress;
                        }
                    }
                    else
                    {
                        // In the other direction the first section starts from the outlet
                        // temperature, the shifted baseState and OutletEnthalpy.
                        if (section == EmbeddedDataReader.ReadInt32(33212))
                        {
                            sectionInput = inletValue;
                            sectionTemp = DesignParameters.OutletRefrigerantTemp;
                            sectionState = baseState;
                            sectionPress = DesignParameters.OutletEnthalpy;
                        }
                        else
                        {
                            sectionInput = currentValue;
                            sectionTemp = outTemp;
                            sectionState = outState;
                            sectionPress = outPress;
                        }
                    }
                    // The argument positions are easy to misread. sectionState and outState fill
                    // the pressure slots, sectionPress and outPress the enthalpy slots, and
                    // sectionInput and currentValue the air inlet and outlet slots. linearScale
                    // fills the air specific heat slot.
                    ComputeSection(sectionTemp, ref outTemp, sectionState, ref outState, sectionPress, ref outPress, enthalpyDrop, section, ref sectionStep, sectionChit, correction, ref sectionFactor, ref currentValue, sectionInput, linearScale, pressureRatio, derivativeRatio, totalHeat, gcbi, ref sectionValue, out status, out message);
                    // This message ends the method at once, skipping the final property call and
                    // every Final field.
                    if (message == StringTable.ReadInternedString(1839)) return;
                    if (message == StringTable.ReadInternedString(2553)) DesignParameters.StepStatus = EmbeddedDataReader.ReadDouble(33216);
                    // When the StepStatus test matches its flag, the current section is recorded
                    // in lastSection and the method returns, skipping the final properties.
                    if ((!(DesignParameters.StepStatus >= EmbeddedDataReader.ReadDouble(33224)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(33232))
                    {
                        lastSection = section;
                        return;
                    }
                    objective = objective + sectionStep;
                    DesignParameters.SectionPosition += DesignParameters.PositionStep;
                }
                if (!(DesignParameters.FlowDirection == EmbeddedDataReader.ReadDouble(33244)))
                {
                    break;
                }
                // A repeat happens only in one direction and only while outState exceeds
                // InletState by more than the embedded margin.
                if (!(outState > DesignParameters.InletState + EmbeddedDataReader.ReadDouble(33252)))
                {
                    break;
                }
                // For example, with InletState 10 and outState 10.3, baseState drops by 0.3 before
                // the next pass.
                baseState -= outState - DesignParameters.InletState;
                objective = EmbeddedDataReader.ReadDouble(33260);
            }
            double endTemp = DesignParameters.OutletRefrigerantTemp - DesignParameters.TemperatureOffset;
            double endState = outState;
            int endMode = EmbeddedDataReader.ReadInt32(33268);
            double endEntropy = EmbeddedDataReader.ReadDouble(33272);
            double endEnthalpy = EmbeddedDataReader.ReadDouble(33280);
            // Evaluated at the outlet temperature and the last outState. endEnthalpy becomes
            // OutletEnthalpy in both directions.
            DesignParameters.Equations.CalculateProperties(endMode, ref endTemp, ref endState, ref endEntropy, ref endEnthalpy, out status, out message);
            if (DesignParameters.FlowDirection == EmbeddedDataReader.ReadDouble(33288))
            {
                DesignParameters.OutletEnthalpy = endEnthalpy;
            }
            else
            {
                DesignParameters.OutletEnthalpy = endEnthalpy;
                // In the reverse direction the reported inlet state is the shifted baseState, not
                // the first section's state.
                sectionState = baseState;
            }
            // enthalpyDrop is overwritten here, so the dh passed in by SolveCycle returns holding
            // the final drop.
            enthalpyDrop = DesignParameters.InletEnthalpy - DesignParameters.OutletEnthalpy;
            // currentValue is the air outlet of the last section that ran.
            DesignParameters.FinalPressure = currentValue;
            DesignParameters.FinalInletTemp = sectionTemp;
            DesignParameters.FinalOutletTemp = outTemp;
            DesignParameters.FinalInletState = sectionState;
            DesignParameters.FinalOutletState = outState;
            DesignParameters.FinalInletEnthalpy = sectionPress;
            DesignParameters.FinalOutletEnthalpy = outPress;
            // In this direction the caller's outState slot returns the inlet state of the last
            // section.
            if (DesignParameters.FlowDirection == EmbeddedDataReader.ReadDouble(33296)) outState = sectionState;
        }

        /// <summary>
        /// Rates one section of fixed inner area by effectiveness-NTU: 1 - exp(-NTU) for two-phase
        /// refrigerant, else cross flow with the refrigerant mixed. Refrigerant side from
        /// CalculateHeatTransferCoefficient (two-phase) or Dittus-Boelter, air side CurrentQuality with
        /// WetEfficiency, drop and charge (sectionValue) from ComputeOutflow. sectionFactor carries the
        /// refrigerant coefficient on; sectionStep and SectionHeat take the heat. enthalpyDrop,
        /// correction and the two air ratios are not needed here. The direction code is hidden data,
        /// read by name.
        /// </summary>
        private void ComputeSection(double inletTemperature, ref double outletTemperature, double inletPressure, ref double outletPressure, double inletEnthalpy, ref double outletEnthalpy, double enthalpyDrop, int section, ref double sectionStep, double area, double correction, ref double sectionFactor, ref double airOutlet, double airInlet, double airSpecificHeat, double pressureRatio, double derivativeRatio, double refrigerantTotal, double airFlow, ref double sectionValue, out int status, out string message)
        {
            // The cast needs the resource to hold a double array; only entries 0 and 1 are read.
            double[] c = (double[])ResourceStrings.ResourceManager.GetObject("CycleCalculator.ComputeSection");
            // Walking against the refrigerant, enthalpy is taken off and the drop added back.
            double sense = DesignParameters.FlowDirection == c[0] ? 1 : -1;
            CoilCalculator3 equations = DesignParameters.Equations;
            // The refrigerant and air rates are used per unit of UnitScale for every capacity
            // below.
            double refrigerantFlow = refrigerantTotal / DesignParameters.UnitScale;
            double airCapacity = airFlow * airSpecificHeat;
            // If any of the three factors is zero, the resistance is infinite and the section's
            // heat comes out zero.
            double outerResistance = 1 / (DesignParameters.Efficiency * DesignParameters.WetEfficiency * DesignParameters.CurrentQuality);
            // For example, a liquid enthalpy of 200, a vapour enthalpy of 400 and an inlet
            // enthalpy of 250 give a quality of 0.25.
            double quality = (inletEnthalpy - equations.LiquidEnthalpy) / (equations.VaporEnthalpy - equations.LiquidEnthalpy);
            double heat;
            // Only a strictly two-phase inlet takes this branch. A quality of exactly 0 or 1 uses
            // single-phase liquid or vapour properties.
            if (quality > 0 && quality < 1)
            {
                // The flux guess uses the sectionFactor carried in from the previous section, or
                // the pass's embedded seed, before the call below replaces it.
                double heatFlux = (airInlet - inletTemperature) / (1 / sectionFactor + outerResistance);
                equations.CalculateHeatTransferCoefficient(section, refrigerantFlow, inletTemperature, heatFlux / sectionFactor, quality, heatFlux, DesignParameters.SaturationPressure, (int)DesignParameters.LayerMode, true, out sectionFactor, out status, out message);
                // Two-phase refrigerant is treated as infinite capacity, so only the air side
                // limits NTU.
                heat = (1 - Math.Exp(-area / (1 / sectionFactor + outerResistance) / airCapacity)) * airCapacity * (airInlet - inletTemperature);
            }
            else
            {
                bool vapour = quality >= 1;
                double specificHeat = vapour ? equations.VaporSpecificHeat : equations.LiquidSpecificHeat;
                sectionFactor = CoilCalculator3.FilmCoefficient(refrigerantFlow, specificHeat, vapour ? equations.VaporViscosity : equations.LiquidViscosity, vapour ? equations.VaporConductivity : equations.LiquidConductivity);
                status = (int)c[1];
                message = "";
                double refrigerantCapacity = refrigerantFlow * specificHeat;
                // ratio is the smaller capacity over the larger, so it is at most 1.
                double minimum = Math.Min(airCapacity, refrigerantCapacity), ratio = minimum / Math.Max(airCapacity, refrigerantCapacity);
                double transferUnits = area / (1 / sectionFactor + outerResistance) / minimum;
                // Example with air as the smaller side: air capacity 2, refrigerant capacity 4,
                // NTU 1, so ratio is 0.5; 1 − e^−1 = 0.632, e^−0.316 = 0.729, and (1 − 0.729)/0.5
                // = 0.542.
                double effectiveness = minimum == airCapacity
                    ? (1 - Math.Exp(-ratio * (1 - Math.Exp(-transferUnits)))) / ratio
                    : 1 - Math.Exp(-(1 - Math.Exp(-ratio * transferUnits)) / ratio);
                heat = effectiveness * minimum * (airInlet - inletTemperature);
            }
            // Air cools by heat over its capacity; a section with heat 3 and air capacity 2 lowers
            // the air value by 1.5.
            airOutlet = airInlet - heat / airCapacity;
            // For example, heat 3 at a refrigerant flow of 0.5 moves the enthalpy by 6, in the
            // direction set by sense.
            outletEnthalpy = inletEnthalpy + sense * heat / refrigerantFlow;
            // Temperature above the bubble point at the section pressure, from the saturated state
            // last evaluated: glide share in two-phase, sensible beyond it.
            Func<double, double> rise = enthalpy =>
            {
                // The quality is recomputed from the enthalpy argument, so the same function
                // serves both ends.
                double x = (enthalpy - equations.LiquidEnthalpy) / (equations.VaporEnthalpy - equations.LiquidEnthalpy);
                if (x < 0) return (enthalpy - equations.LiquidEnthalpy) / equations.LiquidSpecificHeat;
                if (x > 1) return equations.TemperatureGlide + (enthalpy - equations.VaporEnthalpy) / equations.VaporSpecificHeat;
                // For example, a glide of 5 at quality 0.4 gives a rise of 2.
                return equations.TemperatureGlide * x;
            };
            // Only the change in rise between inlet and outlet is added, so the offset cancels out
            // of the section's temperature.
            outletTemperature = inletTemperature - rise(inletEnthalpy) + rise(outletEnthalpy);
            double outletQuality = (outletEnthalpy - equations.LiquidEnthalpy) / (equations.VaporEnthalpy - equations.LiquidEnthalpy);
            double drop;
            // Both qualities are clamped to 0..1 for ComputeOutflow, while the unclamped
            // outletQuality still sets the enthalpy used above.
            equations.ComputeOutflow(section, refrigerantFlow, Math.Min(1, Math.Max(0, quality)), Math.Min(1, Math.Max(0, outletQuality)), area, equations.LiquidDensity, equations.VaporDensity,
                equations.LiquidViscosity, equations.VaporViscosity, DesignParameters.LengthRatio, equations.SurfaceTension, out drop, ref sectionValue);
            // The state falls by the drop in one direction and rises by it in the other, matching
            // the enthalpy sign.
            outletPressure = inletPressure - sense * drop;
            sectionStep = heat;
            // SectionHeat sums the heat of every section in the pass, while sectionStep holds only
            // this section's heat for the caller's objective.
            DesignParameters.SectionHeat += heat;
        }
    }
}
