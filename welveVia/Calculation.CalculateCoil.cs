/*
 * Works out a set of coil values held in objVars. It first settles a working factor UPF from
 * embedded constants and two inputs. It then runs at most one of three computation groups and may
 * rescale UPF. Next it passes a series of ThermalCalculator results to objVars and finally hands
 * firstSource.Items and objVars to ResultCommitter. Inputs come in through the one-argument Invoke
 * calls and results go out through the two-argument ones, so objVars is the state every step
 * shares. Later steps use UPF as earlier steps left it, so the order of the blocks matters.
 */
using System;
using Holders;

namespace welveVia
{
    public partial class Calculation
    {

        /// <summary>
        /// msg is written only when no UPF rule matches (cleared) or when an exception is caught;
        /// otherwise it keeps whatever the caller passed in.
        /// </summary>
        private void CalculateCoil(ref VariableCollection dims, ref Variables objVars, ref string msg)
        {
            try
            {
                ThermalCalculator obj = new ThermalCalculator();
                // Default factor, kept whenever the cascade below reaches its last branch.
                double UPF = EmbeddedDataReader.ReadDouble(96688);

                // When InstanceHolder13 differs from its embedded constant, an embedded integer
                // alone decides this test; only when it equals that constant does the Holder1312
                // comparison decide. This branch fixes UPF at a constant and passes another
                // constant to SingletonHolder0644.
                if ((InstanceHolder13.Invoke(objVars) != EmbeddedDataReader.ReadDouble(96696) ? EmbeddedDataReader.ReadInt32(96712) : (Holder1312.Invoke(objVars) == EmbeddedDataReader.ReadDouble(96704) ? 1 : 0)) != 0)
                {
                    UPF = EmbeddedDataReader.ReadDouble(96716);
                    SingletonHolder0644.Invoke(objVars, EmbeddedDataReader.ReadDouble(96724));
                }
                else if ((Holder1312.Invoke(objVars) == EmbeddedDataReader.ReadDouble(96732) ? 1 : 0) == EmbeddedDataReader.ReadInt32(96740))
                {
                    // UPF is a formula in Holder1312 and its rounded value, scaled by a ratio of
                    // two embedded constants; SingletonHolder0644 then receives UPF rescaled by
                    // two further constants.
                    UPF = (EmbeddedDataReader.ReadDouble(96744) * Math.Round(Holder1312.Invoke(objVars), EmbeddedDataReader.ReadInt32(96752)) - EmbeddedDataReader.ReadDouble(96756) * Holder1312.Invoke(objVars) + EmbeddedDataReader.ReadDouble(96764)) * EmbeddedDataReader.ReadDouble(96772) / EmbeddedDataReader.ReadDouble(96780);
                    SingletonHolder0644.Invoke(objVars, UPF / EmbeddedDataReader.ReadDouble(96788) * EmbeddedDataReader.ReadDouble(96796));
                }
                else if ((InstanceHolder13.Invoke(objVars) == EmbeddedDataReader.ReadDouble(96804) ? 1 : 0) == EmbeddedDataReader.ReadInt32(96812))
                    UPF = InstanceHolder13.Invoke(objVars) * EmbeddedDataReader.ReadDouble(96816) / EmbeddedDataReader.ReadDouble(96824);
                else
                {
                    // No rule matched, so UPF stays at its default and any caller message is
                    // dropped.
                    msg = "";
                }

                // First of three exclusive groups, tried in order for CedarMesa, SharedHolder003
                // and SharedHolder131. Each group pairs its input with SingletonHolder037 and a
                // UPF equality test, and falls back to an embedded integer when either input
                // equals its constant. If none applies, nothing in this block is passed on.
                if ((!(CedarMesa.Invoke(objVars) != EmbeddedDataReader.ReadDouble(96832) && SingletonHolder037.Invoke(objVars) != EmbeddedDataReader.ReadDouble(96840)) ? EmbeddedDataReader.ReadInt32(96860) : ((UPF == EmbeddedDataReader.ReadDouble(96848) ? 1 : 0) == EmbeddedDataReader.ReadInt32(96856) ? 1 : 0)) != 0)
                {
                    SingletonHolder0454.Invoke(objVars, obj.ComputeSaturationPressure(SingletonHolder037.Invoke(objVars)) * CedarMesa.Invoke(objVars) / EmbeddedDataReader.ReadDouble(96864));
                    // If UPF equals AmberReef the denominator is zero; double division then gives
                    // infinity or NaN instead of throwing, so the catch below never sees it.
                    SharedInstanceHolder062.Invoke(objVars, EmbeddedDataReader.ReadDouble(96872) * AmberReef.Invoke(objVars) / (UPF - AmberReef.Invoke(objVars)));
                    Holder0222.Invoke(objVars, ((EmbeddedDataReader.ReadDouble(96880) + EmbeddedDataReader.ReadDouble(96888) * Sentinel111.Invoke(objVars)) * SingletonHolder037.Invoke(objVars) + Sentinel111.Invoke(objVars) * EmbeddedDataReader.ReadDouble(96896)) * EmbeddedDataReader.ReadDouble(96904));
                    // The iterative root depends on the UPF chosen above, so this call must stay
                    // after the UPF cascade.
                    InstanceHolder51.Invoke(objVars, obj.SolveIterativeRoot(ServiceHolder134.Invoke(objVars), UPF));
                    InstanceHolder0082.Invoke(objVars, Sentinel111.Invoke(objVars));
                }
                else
                {
                    // Same pattern as the first test, here built on SharedHolder003 instead of
                    // CedarMesa.
                    int secondCase;
                    if (SharedHolder003.Invoke(objVars) != EmbeddedDataReader.ReadDouble(96912) && SingletonHolder037.Invoke(objVars) != EmbeddedDataReader.ReadDouble(96920))
                        secondCase = (UPF == EmbeddedDataReader.ReadDouble(96928) ? 1 : 0) == EmbeddedDataReader.ReadInt32(96936) ? 1 : 0;
                    else
                        secondCase = EmbeddedDataReader.ReadInt32(96940);

                    if (secondCase != 0)
                    {
                        Holder0222.Invoke(objVars, ((EmbeddedDataReader.ReadDouble(96944) + EmbeddedDataReader.ReadDouble(96952) * SharedHolder003.Invoke(objVars)) * SingletonHolder037.Invoke(objVars) + SharedHolder003.Invoke(objVars) * EmbeddedDataReader.ReadDouble(96960)) * EmbeddedDataReader.ReadDouble(96968));
                        InstanceHolder51.Invoke(objVars, obj.SolveIterativeRoot(ServiceHolder134.Invoke(objVars), UPF));
                        // Math.Round throws ArgumentOutOfRangeException if the embedded digit
                        // count is outside 0 to 15; the catch turns that into msg.
                        SingletonHolder1054.Invoke(objVars, Math.Round(obj.ComputeScaledRatio(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF) * EmbeddedDataReader.ReadDouble(96976), EmbeddedDataReader.ReadInt32(96984)));
                        SingletonHolder0454.Invoke(objVars, obj.ComputeSaturationPressure(SingletonHolder037.Invoke(objVars)) * CedarMesa.Invoke(objVars) / EmbeddedDataReader.ReadDouble(96988));
                        SharedInstanceHolder062.Invoke(objVars, EmbeddedDataReader.ReadDouble(96996) * AmberReef.Invoke(objVars) / (UPF - AmberReef.Invoke(objVars)));
                    }
                    else
                    {
                        int thirdCase;
                        if (SharedHolder131.Invoke(objVars) != EmbeddedDataReader.ReadDouble(97004) && SingletonHolder037.Invoke(objVars) != EmbeddedDataReader.ReadDouble(97012))
                            thirdCase = (UPF == EmbeddedDataReader.ReadDouble(97020) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97028) ? 1 : 0;
                        else
                            thirdCase = EmbeddedDataReader.ReadInt32(97032);

                        if (thirdCase != 0)
                        {
                            // Unlike the first group, which passes Sentinel111 to
                            // InstanceHolder0082, this group computes that value from
                            // ComputeLinearTerm.
                            InstanceHolder0082.Invoke(objVars, obj.ComputeLinearTerm(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF));
                            SingletonHolder1054.Invoke(objVars, Math.Round(obj.ComputeScaledRatio(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF) * EmbeddedDataReader.ReadDouble(97036), EmbeddedDataReader.ReadInt32(97044)));
                            SingletonHolder0454.Invoke(objVars, obj.ComputeSaturationPressure(SingletonHolder037.Invoke(objVars)) * CedarMesa.Invoke(objVars) / EmbeddedDataReader.ReadDouble(97048));
                            SharedInstanceHolder062.Invoke(objVars, EmbeddedDataReader.ReadDouble(97056) * AmberReef.Invoke(objVars) / (UPF - AmberReef.Invoke(objVars)));
                            Holder0222.Invoke(objVars, ((EmbeddedDataReader.ReadDouble(97064) + EmbeddedDataReader.ReadDouble(97072) * Sentinel111.Invoke(objVars)) * SingletonHolder037.Invoke(objVars) + Sentinel111.Invoke(objVars) * EmbeddedDataReader.ReadDouble(97080)) * EmbeddedDataReader.ReadDouble(97088));
                        }
                    }
                }

                // Taken before the possible rescale of UPF below, so it reflects the pre-rescale
                // factor; the later ComputeDerivativeFactor call uses the final UPF and can
                // differ.
                double derivative = obj.ComputeDerivativeFactor(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF);

                int knownType;
                // knownType is decided by an embedded integer when SingletonHolder0692 matches any
                // of three constants, and otherwise by equality with a fourth.
                if (SingletonHolder0692.Invoke(objVars) != EmbeddedDataReader.ReadDouble(97096) && SingletonHolder0692.Invoke(objVars) != EmbeddedDataReader.ReadDouble(97104) && SingletonHolder0692.Invoke(objVars) != EmbeddedDataReader.ReadDouble(97112))
                    knownType = SingletonHolder0692.Invoke(objVars) == EmbeddedDataReader.ReadDouble(97120) ? 1 : 0;
                else
                    knownType = EmbeddedDataReader.ReadInt32(97128);

                if (knownType != 0)
                {
                    // At most one of these two checks can pass for a given SingletonHolder0692, so
                    // InstanceHolder0977 gets at most one of the two constants.
                    if (SingletonHolder0692.Invoke(objVars) == EmbeddedDataReader.ReadDouble(97132))
                        InstanceHolder0977.Invoke(objVars, EmbeddedDataReader.ReadDouble(97140));
                    if (SingletonHolder0692.Invoke(objVars) == EmbeddedDataReader.ReadDouble(97148))
                        InstanceHolder0977.Invoke(objVars, EmbeddedDataReader.ReadDouble(97156));
                    // WillowHolder is InstanceHolder1027 divided by a constant offset plus
                    // Sentinel111.
                    WillowHolder.Invoke(objVars, InstanceHolder1027.Invoke(objVars) / (EmbeddedDataReader.ReadDouble(97164) + Sentinel111.Invoke(objVars)));
                }
                else if (SingletonHolder0692.Invoke(objVars) == EmbeddedDataReader.ReadDouble(97172))
                    InstanceHolder0977.Invoke(objVars, ScaleHolder.Invoke(objVars) * (EmbeddedDataReader.ReadDouble(97180) + Sentinel111.Invoke(objVars)));

                // One path rescales UPF by derivative and InstanceHolder1027. The other leaves UPF
                // unchanged and recomputes InstanceHolder0977 from derivative, overriding any
                // value set just above.
                if ((InstanceHolder1027.Invoke(objVars) == EmbeddedDataReader.ReadDouble(97188) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97196))
                {
                    UPF = UPF * derivative * InstanceHolder1027.Invoke(objVars);
                }
                else
                {
                    // A zero derivative makes this infinity rather than an exception.
                    InstanceHolder0977.Invoke(objVars, EmbeddedDataReader.ReadDouble(97200) / derivative);
                    WillowHolder.Invoke(objVars, InstanceHolder1027.Invoke(objVars) / (EmbeddedDataReader.ReadDouble(97208) + Sentinel111.Invoke(objVars)));
                }

                // Every result from here uses UPF after the possible rescale, so this block must
                // stay below it.
                SingletonHolder0832.Invoke(objVars, obj.ComputeOutputFraction(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF));
                JadeKnoll.Invoke(objVars, obj.ComputeLinearTerm(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF));
                SingletonHolder0532.Invoke(objVars, obj.ComputeSeriesTerm(SharedHolder131.Invoke(objVars), UPF));
                Holder089.Invoke(objVars, obj.ComputeScaledRatio(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF));
                InstanceHolder1073.Invoke(objVars, obj.ComputeBlendedValue(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF));
                SelfHolder1072.Invoke(objVars, obj.ComputeLinearScale(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF));
                SingletonHolder0423.Invoke(objVars, obj.ComputeInverseRatio(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF));
                // Uses the final UPF, so it can differ from the local derivative whenever UPF was
                // rescaled.
                InstanceHolder0123.Invoke(objVars, obj.ComputeDerivativeFactor(SingletonHolder037.Invoke(objVars), SharedHolder131.Invoke(objVars), UPF));
                SingletonHolder134.Invoke(objVars, obj.EvaluateBranchedRatio(SingletonHolder037.Invoke(objVars)));
                // Linear in SingletonHolder037: a constant times it, plus a constant, over a
                // constant.
                InstanceHolder1268.Invoke(objVars, (EmbeddedDataReader.ReadDouble(97216) * SingletonHolder037.Invoke(objVars) + EmbeddedDataReader.ReadDouble(97224)) / EmbeddedDataReader.ReadDouble(97232));

                // DesignParameters.CurrentMode is read from shared state, not objVars, so the same
                // objVars can yield different results under different modes.
                if (DesignParameters.CurrentMode == EmbeddedDataReader.ReadDouble(97240))
                    InstanceHolder1414.Invoke(objVars, EmbeddedDataReader.ReadDouble(97248));

                // Three exclusive cases on InstanceHolder1163, SharedHolder098 and
                // InstanceHolder1423. The first case passes on both InstanceHolder0907 and
                // SingletonHolder1323, while the later cases each pass on only one of them.
                if ((InstanceHolder1163.Invoke(objVars) == EmbeddedDataReader.ReadDouble(97256) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97264))
                {
                    InstanceHolder0907.Invoke(objVars, InstanceHolder1163.Invoke(objVars) / EmbeddedDataReader.ReadDouble(97268) * InstanceHolder1027.Invoke(objVars));
                    SingletonHolder1323.Invoke(objVars, SharedHolder098.Invoke(objVars) / (EmbeddedDataReader.ReadDouble(97276) + Holder0533.Invoke(objVars)));
                }
                else if ((SharedHolder098.Invoke(objVars) == EmbeddedDataReader.ReadDouble(97284) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97292))
                    SingletonHolder1323.Invoke(objVars, SharedHolder098.Invoke(objVars) / (EmbeddedDataReader.ReadDouble(97296) + Holder0533.Invoke(objVars)));
                else if ((InstanceHolder1423.Invoke(objVars) == EmbeddedDataReader.ReadDouble(97304) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97312))
                    InstanceHolder0907.Invoke(objVars, InstanceHolder1423.Invoke(objVars) * (EmbeddedDataReader.ReadDouble(97316) + Holder0533.Invoke(objVars)));

                // Divides by InstanceHolder1027; a zero value yields infinity or NaN rather than
                // an exception.
                SelfHolder64.Invoke(objVars, SharedHolder098.Invoke(objVars) * EmbeddedDataReader.ReadDouble(97324) / InstanceHolder1027.Invoke(objVars));

                // Reached only when every earlier step finished without throwing.
                ResultCommitter.Invoke(firstSource.Items, objVars);
            }
            catch (Exception ex)
            {
                // Any failure in the steps above lands here; values already passed to objVars
                // before the throw are not rolled back here.
                msg = ex.Message;
            }
        }
    }
}
