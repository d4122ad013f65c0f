using Holders;
using Newtonsoft.Json;
using System;

namespace welveVia
{
    public partial class Calculation
    {
        public struct RefrigerantData
        {
            public string Description;
            public string Source;
            public string TMAX;
            public string TMIN;
        }
        /// <summary>
        /// Writes the refrigerant state to pVar from whichever design input the branches below
        /// recognise. It stops early when the parse reports a problem, and commits to EngVar only
        /// when every step succeeds.
        /// </summary>
        private void CalculateRefrigerantCycle(ref VariableCollection EngVar, ref Variables pVar, ref string at)
        {
            try
            {
                double P = EmbeddedDataReader.ReadDouble(97332);
                double T = EmbeddedDataReader.ReadDouble(97340);
                CoilCalculator3 u = new CoilCalculator3();
                u.ParseRecord(SelfHolder044.Invoke(pVar), out P, out T, out at);
                // Returning here leaves pVar and EngVar untouched; at keeps whatever ParseRecord
                // put in it.
                if (at != "")
                {
                    return;
                }
                int tt = EmbeddedDataReader.ReadInt32(97348);
                int solveMode = EmbeddedDataReader.ReadInt32(97352);
                // hf, hv, sf and xx go into Solve by ref, so a branch's assignment just before
                // Solve is its input, and Solve's results come back in the same variables.
                double hf = EmbeddedDataReader.ReadDouble(97356);
                double hv = EmbeddedDataReader.ReadDouble(97364);
                double sf = EmbeddedDataReader.ReadDouble(97372);
                double xx = EmbeddedDataReader.ReadDouble(97380);
                // The branches are tried in order and only the first one that matches runs. Each
                // one sets solveMode before it calls Solve.
                if ((SingletonMarker082.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97388) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97396))
                {
                    solveMode = EmbeddedDataReader.ReadInt32(97400);
                    // The input is shifted by DesignParameters.Offset before solving. The block
                    // after the branches adds Offset back.
                    hf = SingletonMarker082.Invoke(pVar) - DesignParameters.Offset;
                    u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                    OutcropHolder.Invoke(pVar, hf + u.Coefficient22);
                    InstanceHolder068.Invoke(pVar, SingletonMarker082.Invoke(pVar) - DesignParameters.Offset);
                    InstanceHolder1203.Invoke(pVar, hv);
                    SingletonHolder0032.Invoke(pVar, sf);
                }
                else if ((DriftNode.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97404) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97412))
                {
                    solveMode = EmbeddedDataReader.ReadInt32(97416);
                    hf = DriftNode.Invoke(pVar) - DesignParameters.Offset;
                    u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                    InstanceHolder068.Invoke(pVar, hf - u.Coefficient22);
                    OutcropHolder.Invoke(pVar, DriftNode.Invoke(pVar) - DesignParameters.Offset);
                    InstanceHolder1203.Invoke(pVar, hv);
                    InstanceHolder0357.Invoke(pVar, xx);
                    SingletonHolder0032.Invoke(pVar, sf);
                }
                else if ((InstanceHolder1158.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97420) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97428))
                {
                    solveMode = EmbeddedDataReader.ReadInt32(97432);
                    hf = InstanceHolder1158.Invoke(pVar) - DesignParameters.Offset;
                    u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                    // Coefficient22 is split between the two sides, so they sit Coefficient22/d
                    // above and below hf, where d is each embedded divisor.
                    OutcropHolder.Invoke(pVar, hf + u.Coefficient22 / EmbeddedDataReader.ReadDouble(97436));
                    InstanceHolder068.Invoke(pVar, hf - u.Coefficient22 / EmbeddedDataReader.ReadDouble(97444));
                    InstanceHolder1203.Invoke(pVar, hv);
                    InstanceHolder0357.Invoke(pVar, xx);
                    SingletonHolder0032.Invoke(pVar, sf);
                }
                else if ((StateReader.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97452) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97460))
                {
                    solveMode = EmbeddedDataReader.ReadInt32(97464);
                    // Here xx is the input, and hf still holds the value read before the branches.
                    xx = StateReader.Invoke(pVar);
                    u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                    OutcropHolder.Invoke(pVar, hf + u.Coefficient22);
                    InstanceHolder068.Invoke(pVar, hf);
                    InstanceHolder1203.Invoke(pVar, hv);
                    SingletonHolder0032.Invoke(pVar, sf);
                }
                else if ((ElmHolder.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97468) ? EmbeddedDataReader.ReadInt32(97488) : ((Sentinel042.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97476) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97484) ? 1 : 0)) != 0)
                {
                    solveMode = EmbeddedDataReader.ReadInt32(97492);
                    hv = Sentinel042.Invoke(pVar);
                    u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                    OutcropHolder.Invoke(pVar, hf + u.Coefficient22);
                    InstanceHolder068.Invoke(pVar, hf);
                    // ss is on the shifted scale so it can be compared with SingletonMarker082 and
                    // DriftNode.
                    double ss = ElmHolder.Invoke(pVar) - DesignParameters.Offset;
                    // A value within the embedded tolerance of either end is taken as sitting on
                    // that end.
                    if ((Math.Abs(ss - SingletonMarker082.Invoke(pVar)) < EmbeddedDataReader.ReadDouble(97496) ? EmbeddedDataReader.ReadInt32(97512) : (Math.Abs(ss - DriftNode.Invoke(pVar)) < EmbeddedDataReader.ReadDouble(97504) ? 1 : 0)) != 0)
                    {
                        SharedHolder004.Invoke(pVar, u);
                        SingletonHolder0032.Invoke(pVar, sf);
                        InstanceHolder1203.Invoke(pVar, hv);
                        InstanceHolder0357.Invoke(pVar, xx);
                        SingletonHolder0032.Invoke(pVar, sf);
                    }
                    else
                    {
                        // Outside the range, the state is solved again at ss itself.
                        if ((ss < SingletonMarker082.Invoke(pVar) ? EmbeddedDataReader.ReadInt32(97516) : (ss > DriftNode.Invoke(pVar) ? 1 : 0)) != 0)
                        {
                            solveMode = EmbeddedDataReader.ReadInt32(97400);
                            hv = Sentinel042.Invoke(pVar);
                            hf = ElmHolder.Invoke(pVar) - DesignParameters.Offset;
                            u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                            InstanceHolder1203.Invoke(pVar, hv);
                            InstanceHolder0357.Invoke(pVar, xx);
                            SingletonHolder0032.Invoke(pVar, sf);
                        }
                        else
                        {
                            // Only inside the range: the fraction of the way from
                            // SingletonMarker082, e.g. ss 6, start 2, Coefficient22 8 gives 0.5.
                            // The guard keeps the divisor above the embedded bound.
                            if (u.Coefficient22 > EmbeddedDataReader.ReadDouble(97520))
                                InstanceHolder0327.Invoke(pVar, (ss - SingletonMarker082.Invoke(pVar)) / u.Coefficient22);
                            InstanceHolder1203.Invoke(pVar, hv);
                            InstanceHolder0357.Invoke(pVar, xx);
                            SingletonHolder0032.Invoke(pVar, sf);
                        }
                    }
                }
                else if ((InstanceHolder109.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97528) ? EmbeddedDataReader.ReadInt32(97548) : ((Sentinel042.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97536) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97544) ? 1 : 0)) != 0)
                {
                    solveMode = EmbeddedDataReader.ReadInt32(97552);
                    hv = Sentinel042.Invoke(pVar);
                    u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                    OutcropHolder.Invoke(pVar, hf + u.Coefficient22);
                    InstanceHolder068.Invoke(pVar, hf);
                    // The same end, outside and inside test as above, using Coefficient07 and
                    // Coefficient08 as the ends.
                    if ((Math.Abs(InstanceHolder109.Invoke(pVar) - u.Coefficient07) < EmbeddedDataReader.ReadDouble(97556) ? EmbeddedDataReader.ReadInt32(97572) : (Math.Abs(InstanceHolder109.Invoke(pVar) - u.Coefficient08) < EmbeddedDataReader.ReadDouble(97564) ? 1 : 0)) != 0)
                    {
                        InstanceHolder1203.Invoke(pVar, hv);
                        InstanceHolder0357.Invoke(pVar, xx);
                        SingletonHolder0032.Invoke(pVar, sf);
                    }
                    else if ((InstanceHolder109.Invoke(pVar) < u.Coefficient07 ? EmbeddedDataReader.ReadInt32(97576) : (InstanceHolder109.Invoke(pVar) > u.Coefficient08 ? 1 : 0)) != 0)
                    {
                        solveMode = EmbeddedDataReader.ReadInt32(97580);
                        hv = Sentinel042.Invoke(pVar);
                        xx = InstanceHolder109.Invoke(pVar);
                        u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                        // Offset is added back so Holder1352 is stored on the unshifted scale.
                        Holder1352.Invoke(pVar, hf + DesignParameters.Offset);
                        InstanceHolder1203.Invoke(pVar, hv);
                        InstanceHolder0357.Invoke(pVar, xx);
                        SingletonHolder0032.Invoke(pVar, sf);
                    }
                    else
                    {
                        // Position between the ends, e.g. 150 between 100 and 300 gives 0.25.
                        InstanceHolder0327.Invoke(pVar, (InstanceHolder109.Invoke(pVar) - u.Coefficient07) / (u.Coefficient08 - u.Coefficient07));
                        Holder1352.Invoke(pVar, SingletonMarker082.Invoke(pVar) + u.Coefficient22 * SingletonHolder0624.Invoke(pVar) + DesignParameters.Offset);
                        InstanceHolder1203.Invoke(pVar, hv);
                        InstanceHolder0357.Invoke(pVar, xx);
                        SingletonHolder0032.Invoke(pVar, sf);
                    }
                }
                else if ((Holder0433.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97584) ? EmbeddedDataReader.ReadInt32(97604) : ((Sentinel042.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97592) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97600) ? 1 : 0)) != 0)
                {
                    solveMode = EmbeddedDataReader.ReadInt32(97608);
                    hv = Sentinel042.Invoke(pVar);
                    u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                    OutcropHolder.Invoke(pVar, hf + u.Coefficient22);
                    InstanceHolder068.Invoke(pVar, hf);
                    // Between the two ends, this branch writes nothing beyond the outlet and inlet
                    // values above.
                    if ((Math.Abs(Holder0433.Invoke(pVar) - u.Coefficient09) < EmbeddedDataReader.ReadDouble(97612) ? EmbeddedDataReader.ReadInt32(97628) : (Math.Abs(Holder0433.Invoke(pVar) - u.Coefficient10) < EmbeddedDataReader.ReadDouble(97620) ? 1 : 0)) != 0)
                    {
                        InstanceHolder1203.Invoke(pVar, hv);
                        InstanceHolder0357.Invoke(pVar, xx);
                        SingletonHolder0032.Invoke(pVar, sf);
                    }
                    else if ((Holder0433.Invoke(pVar) < u.Coefficient09 ? EmbeddedDataReader.ReadInt32(97632) : (Holder0433.Invoke(pVar) > u.Coefficient10 ? 1 : 0)) != 0)
                    {
                        solveMode = EmbeddedDataReader.ReadInt32(97636);
                        hv = Sentinel042.Invoke(pVar);
                        u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                        InstanceHolder1203.Invoke(pVar, hv);
                        InstanceHolder0357.Invoke(pVar, xx);
                        SingletonHolder0032.Invoke(pVar, sf);
                    }
                }
                else if ((Sentinel042.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97640) ? 1 : 0) == EmbeddedDataReader.ReadInt32(97648))
                {
                    solveMode = EmbeddedDataReader.ReadInt32(97652);
                    hv = Sentinel042.Invoke(pVar);
                    u.Solve(solveMode, ref hf, ref hv, ref sf, ref xx, out tt, out at);
                    OutcropHolder.Invoke(pVar, hf + u.Coefficient22);
                    InstanceHolder068.Invoke(pVar, hf);
                    InstanceHolder1203.Invoke(pVar, hv);
                    InstanceHolder0357.Invoke(pVar, xx);
                    SingletonHolder0032.Invoke(pVar, sf);
                }
                // Runs after every branch, and also when none matched, so u is always stored.
                SharedHolder004.Invoke(pVar, u);
                // These two lines replace whatever the branches wrote to the same fields, using
                // the unshifted ends.
                InstanceHolder068.Invoke(pVar, SingletonMarker082.Invoke(pVar) + DesignParameters.Offset);
                OutcropHolder.Invoke(pVar, DriftNode.Invoke(pVar) + DesignParameters.Offset);
                // With no explicit value, the result is derived from both ends through the
                // embedded divisor.
                if (InstanceHolder1158.Invoke(pVar) == EmbeddedDataReader.ReadDouble(97656))
                    SharedInstanceHolder072.Invoke(pVar, (SingletonMarker082.Invoke(pVar) + DriftNode.Invoke(pVar)) / EmbeddedDataReader.ReadDouble(97664) + DesignParameters.Offset);
                else
                    SharedInstanceHolder072.Invoke(pVar, InstanceHolder1158.Invoke(pVar) + DesignParameters.Offset);
                // This runs last, so EngVar sees the design only after every field above is set.
                ResultCommitter.Invoke(EngVar.Items, pVar);
            }
            catch (Exception ex)
            {
                // Any exception ends up in at, and the commit is skipped. pVar may still hold the
                // writes made before the exception.
                at = ex.Message;
            }
        }
    }
}
