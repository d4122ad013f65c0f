/*
 * Sizes the inlet and outlet header tubes of a coil and derives their velocities, surfaces,
 * pressure drop and losses, working entirely on the static DesignParameters state that callers
 * read back afterwards. It fills any missing refrigerant name, looks up a refrigerant record rc,
 * builds a sorted candidate list LM_Collett, and picks the inlet tube from it, either by nearest
 * match, by fixed index or by scanning. Two Equations.Solve runs then give the figures that set
 * requiredSize, and the outlet tube is chosen from the same list in the same way. Surfaces,
 * pressure drops and losses are computed only after both tubes are fixed, and
 * CoilCalculator.TryCalculate runs last on the finished values.
 */
namespace Holders
{
    #region Using directives

    using welveVia;
    using System;
    using System.Diagnostics.CodeAnalysis;

    #endregion
    internal sealed partial class CoilSolver3
    {


        /// <summary>
        /// Sizes the inlet and outlet header tubes and fills in surfaces, pressure drops and losses
        /// in DesignParameters. The result comes from stored flags. The message in a is rewritten
        /// by each solve, by the early exit, by CoilCalculator.TryCalculate and by the exception handler.
        /// </summary>
        internal static bool TryCalculate(ref string a)
        {
            // Any exception raised inside this block, including an index outside LM_Collett, goes
            // to the handler at the end instead of leaving the method.
            try {
                // A name is derived only when RefrigerantName is empty. The switch uses
                // RefrigerantIndex minus a stored base, so offsets 0 to 6 pick a string; offsets 2
                // and 3 give the same string, as do 4 and 5; any other offset leaves the name
                // empty.
                if(DesignParameters.RefrigerantName == "") {
                    switch (DesignParameters.RefrigerantIndex - EmbeddedDataReader.ReadInt32(68968)) {
                        case 0:
                            DesignParameters.RefrigerantName = StringTable.ReadInternedString(4643);
                            break;
                        case 1:
                            DesignParameters.RefrigerantName = StringTable.ReadInternedString(981);
                            break;
                        case 2:
                            DesignParameters.RefrigerantName = StringTable.ReadInternedString(3848);
                            break;
                        case 3:
                            DesignParameters.RefrigerantName = StringTable.ReadInternedString(3848);
                            break;
                        case 4:
                            DesignParameters.RefrigerantName = StringTable.ReadInternedString(978);
                            break;
                        case 5:
                            DesignParameters.RefrigerantName = StringTable.ReadInternedString(978);
                            break;
                        case 6:
                            DesignParameters.RefrigerantName = StringTable.ReadInternedString(1178);
                            break;
                    }
                }
                // rc is the refrigerant record for FluidCode; every SelfHolder and InstanceHolder
                // call below reads from it, so it must be found before the limit and properties
                // are filled.
                var rc = welveVia.XML_T_FREON_REFRIG.GetInstance().FindFreon(DesignParameters.FluidCode);
                // Limit is replaced by the record's value only when it is below the stored
                // threshold; a larger caller value is kept.
                if((DesignParameters.Limit < EmbeddedDataReader.ReadDouble(68972))) {
                    DesignParameters.Limit = SingletonMarker111.Invoke(rc);
                }
                // Ti starts at a stored default and changes only in the two CircuitCode cases
                // below.
                var Ti = EmbeddedDataReader.ReadDouble(68980);
                if((DesignParameters.CircuitCode == EmbeddedDataReader.ReadInt32(68988))) {
                    // Both branches divide a stored constant by Limit, so they depend on Limit
                    // having been settled above.
                    if(SelfHolder0102.Invoke(rc) == EmbeddedDataReader.ReadInt32(68992)) Ti = EmbeddedDataReader.ReadDouble(68996) / DesignParameters.Limit;
                    else if(SelfHolder0102.Invoke(rc) == EmbeddedDataReader.ReadInt32(69004)) Ti = EmbeddedDataReader.ReadDouble(69008) / DesignParameters.Limit;
                } else if((DesignParameters.CircuitCode > EmbeddedDataReader.ReadInt32(69016))) {
                    // CircuitCode values above the stored bound get a fixed Ti that does not
                    // depend on Limit.
                    Ti = EmbeddedDataReader.ReadDouble(69020);
                }
                // D_esterno comes from the geometry table for GeometryCode and is used only in the
                // special case just below.
                var D_esterno = welveVia.Geometries.GetInstance().GetGeometryValue(DesignParameters.GeometryCode, StringTable.ReadInternedString(981));
                // CavitaTrasv is passed to ListSorted, so changing it here changes which tubes
                // LM_Collett holds.
                var CavitaTrasv = StringTable.ReadInternedString(4646);
                // The ratio UnitScale / FluidDensity compared with a stored value marks a special
                // case. The same test is repeated when tubes are picked by index, when hw is set
                // and when the outlet surfaces are fixed.
                if((DesignParameters.UnitScale / DesignParameters.FluidDensity == EmbeddedDataReader.ReadDouble(69028))) {
                    CavitaTrasv = StringTable.ReadInternedString(978);
                    DesignParameters.BaseValue = D_esterno;
                    DesignParameters.InletDiameter = D_esterno;
                }
                // LM_Collett is built once from Limit, Ti, CavitaTrasv, DiameterLimit and
                // TubeSeries, so those must be final before this call; both tube scans and the
                // fixed-index picks read from this list.
                var LM_Collett = welveVia.XML_T_TUBI_COLLETT.GetDefaultCollection().ListSorted(DesignParameters.Limit, Ti, StringTable.ReadInternedString(3029), CavitaTrasv, DesignParameters.DiameterLimit, DesignParameters.TubeSeries);
                // isDoubleBranching starts from a stored flag. The test below decides whether it
                // is overwritten: when InletDiameter differs from the stored value the outcome is
                // another stored flag, otherwise it depends on BaseValue matching a stored value.
                var isDoubleBranching = EmbeddedDataReader.ReadInt32(69036) != 0;
                if(((DesignParameters.InletDiameter != EmbeddedDataReader.ReadDouble(69040) ? EmbeddedDataReader.ReadInt32(69056) : (DesignParameters.BaseValue == EmbeddedDataReader.ReadDouble(69048) ? 1 : 0)) != 0)) {
                    isDoubleBranching = EmbeddedDataReader.ReadInt32(69060) != 0;
                }
                // thereis_tube_for_every_branch decides whether the inlet scan runs; a successful
                // nearest-tube match or a scan replacement sets it from stored flags.
                var thereis_tube_for_every_branch = EmbeddedDataReader.ReadInt32(69064) != 0;
                int _id;
                // When a large enough inlet diameter is already given, the nearest listed tube is
                // taken. The search key is the larger of InletDiameter and DiameterLimit,
                // converted to float; for example 30 and 25 search near 30. A null result leaves
                // the inlet fields as they were.
                if((DesignParameters.InletDiameter > EmbeddedDataReader.ReadDouble(69068))) {
                    var nearestTube = welveVia.XML_T_TUBI_COLLETT.GetDefaultCollection().FindNearCenter(Convert.ToSingle(Math.Max(Convert.ToSingle(DesignParameters.InletDiameter), DesignParameters.DiameterLimit)));
                    if(nearestTube != null) {
                        DesignParameters.InletTube = nearestTube;
                        DesignParameters.InletDiameter = Holder048.Invoke(DesignParameters.InletTube);
                        DesignParameters.InletWall = TubeWallReader.Invoke(DesignParameters.InletTube);
                        _id = Holder103.Invoke(DesignParameters.InletTube);
                        DesignParameters.InletTubeCode = _id.ToString();
                        thereis_tube_for_every_branch = EmbeddedDataReader.ReadInt32(69076) != 0;
                    }
                }
                // HeaderParameter is read here and read again in the special case, using the same
                // key as N_tube_rows_across_velocity_direction further down.
                DesignParameters.HeaderParameter = ParameterStore.GetInstance().GetParameterValue(StringTable.ReadInternedString(4649));
                // In the special case both header tubes are taken from fixed stored positions in
                // LM_Collett and the outlet factor, count, density and coefficient come from
                // stored values; a list shorter than those positions throws and ends in the
                // handler.
                if((DesignParameters.UnitScale / DesignParameters.FluidDensity == EmbeddedDataReader.ReadDouble(69080))) {
                    DesignParameters.InletTube = (welveVia.XML_T_TUBO_COLLETT)LM_Collett[EmbeddedDataReader.ReadInt32(69088)];
                    DesignParameters.InletDiameter = Holder048.Invoke(DesignParameters.InletTube);
                    DesignParameters.InletWall = TubeWallReader.Invoke(DesignParameters.InletTube);
                    _id = Holder103.Invoke(DesignParameters.InletTube);
                    DesignParameters.InletTubeCode = _id.ToString();
                    DesignParameters.ScaleValue = (welveVia.XML_T_TUBO_COLLETT)LM_Collett[EmbeddedDataReader.ReadInt32(69092)];
                    DesignParameters.BaseValue = Holder048.Invoke(DesignParameters.ScaleValue);
                    DesignParameters.OutletWall = TubeWallReader.Invoke(DesignParameters.ScaleValue);
                    _id = Holder103.Invoke(DesignParameters.ScaleValue);
                    DesignParameters.OutletTubeCode = _id.ToString();
                    DesignParameters.OutletFactor = EmbeddedDataReader.ReadDouble(69096);
                    DesignParameters.OutletCount = EmbeddedDataReader.ReadInt32(69104);
                    DesignParameters.OutletDensity = EmbeddedDataReader.ReadDouble(69108);
                    _id = Holder103.Invoke(DesignParameters.ScaleValue);
                    DesignParameters.OutletTubeCode = _id.ToString();
                    DesignParameters.OutletCoefficient = EmbeddedDataReader.ReadDouble(69116);
                    DesignParameters.OutletWall = TubeWallReader.Invoke(DesignParameters.ScaleValue);
                    DesignParameters.HeaderParameter = ParameterStore.GetInstance().GetParameterValue(StringTable.ReadInternedString(4649));
                }
                // Each FreonProperty is filled from rc only while it still equals its stored
                // default, so a value the caller set beforehand is kept.
                if((DesignParameters.FreonProperty1 == EmbeddedDataReader.ReadDouble(69124))) {
                    DesignParameters.FreonProperty1 = SelfHolder0412.Invoke(rc);
                }
                if((DesignParameters.FreonProperty2 == EmbeddedDataReader.ReadDouble(69132))) {
                    DesignParameters.FreonProperty2 = InstanceHolder012.Invoke(rc);
                }
                if((DesignParameters.FreonProperty3 == EmbeddedDataReader.ReadDouble(69140))) {
                    DesignParameters.FreonProperty3 = InstanceHolder0722.Invoke(rc);
                }
                if((DesignParameters.FreonProperty4 == EmbeddedDataReader.ReadDouble(69148))) {
                    DesignParameters.FreonProperty4 = InstanceHolder1376.Invoke(rc);
                }
                if((DesignParameters.FreonProperty5 == EmbeddedDataReader.ReadDouble(69156))) {
                    DesignParameters.FreonProperty5 = SelfHolder28.Invoke(rc);
                }
                var VelFreon_media = EmbeddedDataReader.ReadDouble(69164);
                // The average velocity used for both size estimates is FreonProperty2, so that
                // property must be filled first.
                VelFreon_media = DesignParameters.FreonProperty2;
                // CircuitiInParallel scales the volume flow FlowRate / LiquidDensity divided by
                // FreonProperty5 by a stored power and factor; it is the size threshold in the
                // inlet scan.
                var CircuitiInParallel = EmbeddedDataReader.ReadDouble(69172) * Math.Pow(DesignParameters.FlowRate / DesignParameters.LiquidDensity / DesignParameters.FreonProperty5, EmbeddedDataReader.ReadDouble(69180));
                // The inlet scan runs only when the branch flag matches the stored value, so a
                // tube already found by nearest match or fixed index can stand without it.
                if(((thereis_tube_for_every_branch ? 1 : 0) == EmbeddedDataReader.ReadInt32(69188))) {
                    // Start index and step both come from stored values. A tube qualifies when its
                    // X minus a multiple of its wall exceeds the scaled CircuitiInParallel; if
                    // that fails the outcome is a stored flag, and the test also checks X against
                    // a multiple of TubeCount.
                    for(int i = EmbeddedDataReader.ReadInt32(69192); i < LM_Collett.Count; i += EmbeddedDataReader.ReadInt32(69244)) {
                        var X = Holder048.Invoke((welveVia.XML_T_TUBO_COLLETT)LM_Collett[i]);
                        var Y = TubeWallReader.Invoke((welveVia.XML_T_TUBO_COLLETT)LM_Collett[i]);
                        if(((!(X - EmbeddedDataReader.ReadDouble(69196) * Y > CircuitiInParallel * EmbeddedDataReader.ReadDouble(69204)) ? EmbeddedDataReader.ReadInt32(69220) : (X > DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(69212) ? 1 : 0)) != 0)) {
                            // When X is below the current inlet value the outcome is a stored
                            // flag; otherwise the candidate replaces the current tube only if the
                            // current value equals a stored value.
                            if(((X < Holder048.Invoke(DesignParameters.InletTube) ? EmbeddedDataReader.ReadInt32(69232) : (Holder048.Invoke(DesignParameters.InletTube) == EmbeddedDataReader.ReadDouble(69224) ? 1 : 0)) != 0)) {
                                DesignParameters.InletTube = (welveVia.XML_T_TUBO_COLLETT)LM_Collett[i];
                                thereis_tube_for_every_branch = EmbeddedDataReader.ReadInt32(69236) != 0;
                            }
                            else if((X == Holder048.Invoke(DesignParameters.InletTube))) {
                                // On equal X the thicker wall wins. For example, a current wall of
                                // 1.0 and a candidate wall of 1.2 switch the inlet to the
                                // candidate.
                                if((TubeWallReader.Invoke(DesignParameters.InletTube) < TubeWallReader.Invoke((welveVia.XML_T_TUBO_COLLETT)LM_Collett[i]))) {
                                    DesignParameters.InletTube = (welveVia.XML_T_TUBO_COLLETT)LM_Collett[i];
                                    thereis_tube_for_every_branch = EmbeddedDataReader.ReadInt32(69240) != 0;
                                }
                            }
                        }
                        // InletDiameter and InletWall are refreshed on every pass, so after the
                        // loop they match whichever tube was chosen last.
                        DesignParameters.InletDiameter = Holder048.Invoke(DesignParameters.InletTube);
                        DesignParameters.InletWall = TubeWallReader.Invoke(DesignParameters.InletTube);
                    }
                    // A fallback takes the entry at Count minus a stored offset. When the current
                    // tube's Holder103 value is nonzero the outcome is a stored flag; otherwise it
                    // depends on the list being longer than a stored count.
                    if(((Holder103.Invoke(DesignParameters.InletTube) != 0 ? EmbeddedDataReader.ReadInt32(69252) : (LM_Collett.Count > EmbeddedDataReader.ReadInt32(69248) ? 1 : 0)) != 0)) {
                        DesignParameters.InletTube = (welveVia.XML_T_TUBO_COLLETT)LM_Collett[LM_Collett.Count - EmbeddedDataReader.ReadInt32(69256)];
                        DesignParameters.InletDiameter = Holder048.Invoke(DesignParameters.InletTube);
                        DesignParameters.InletWall = TubeWallReader.Invoke(DesignParameters.InletTube);
                    }
                    // InletTubeCode is written once after the scan and fallback, so it matches the
                    // final inlet tube.
                    _id = Holder103.Invoke(DesignParameters.InletTube);
                    DesignParameters.InletTubeCode = _id.ToString();
                }
                int num_Pi_turns = EmbeddedDataReader.ReadInt32(69260);
                var E = EmbeddedDataReader.ReadDouble(69264) - DesignParameters.Efficiency;
                var U = EmbeddedDataReader.ReadDouble(69272);
                var number_of_TU_for_every_circuit = EmbeddedDataReader.ReadDouble(69280);
                var number_of_tube_for_every_TU_On_Shell_Side = EmbeddedDataReader.ReadDouble(69288);
                int number_of_TU_for_every_TU_On_Tube_Size = EmbeddedDataReader.ReadInt32(69296);
                // The first solve starts from stored inputs; E is a stored value minus Efficiency.
                DesignParameters.Equations.Solve(num_Pi_turns, ref E, ref U, ref number_of_TU_for_every_circuit, ref number_of_tube_for_every_TU_On_Shell_Side, out number_of_TU_for_every_TU_On_Tube_Size, out a);
                num_Pi_turns = EmbeddedDataReader.ReadInt32(69300);
                E = EmbeddedDataReader.ReadDouble(69304) - DesignParameters.Efficiency;
                // The second solve gets a new turn count and E, but U and both tube counts carry
                // over by ref from the first solve, so the two calls must run in this order.
                DesignParameters.Equations.Solve(num_Pi_turns, ref E, ref U, ref number_of_TU_for_every_circuit, ref number_of_tube_for_every_TU_On_Shell_Side, out number_of_TU_for_every_TU_On_Tube_Size, out a);
                // Ustraight and LineDP hold the second solve's results.
                var Ustraight = number_of_TU_for_every_circuit;
                var LineDP = DesignParameters.Equations.Result;
                // Uturn is the smaller of Ustraight and GasDensity; for example 5 and 3 give 3.
                var Uturn = Math.Min(Ustraight, DesignParameters.GasDensity);
                // The pressure drop here is kept at or above MinimumValue.
                var DP_totLato_Mantello_With_INLET_OUTLETchecked = Math.Max(LineDP, DesignParameters.MinimumValue);
                var auxValue = EmbeddedDataReader.ReadDouble(69312) * Math.Pow(DesignParameters.FlowRate, EmbeddedDataReader.ReadDouble(69320)) * Math.Pow(DP_totLato_Mantello_With_INLET_OUTLETchecked, EmbeddedDataReader.ReadDouble(69328)) / Math.Pow(Uturn, EmbeddedDataReader.ReadDouble(69336)) / Math.Pow(DesignParameters.FreonProperty1, EmbeddedDataReader.ReadDouble(69344));
                var sizeEstimate = EmbeddedDataReader.ReadDouble(69352) * Math.Pow(DesignParameters.FlowRate / Uturn / VelFreon_media, EmbeddedDataReader.ReadDouble(69360));
                var requiredSize = Math.Max(CircuitiInParallel, sizeEstimate);
                // requiredSize is computed from the volume flow FlowRate / GasDensity over
                // VelFreon_media raised to a stored power; the outlet check and the outlet scan
                // below compare against it.
                requiredSize = Math.Pow(DesignParameters.FlowRate / DesignParameters.GasDensity / VelFreon_media, EmbeddedDataReader.ReadDouble(69368));
                // The scaled requiredSize is compared with the inlet tube's Holder048 value minus
                // a multiple of its wall. When the result of that test matches the stored value
                // nothing changes; otherwise the code either splits the flow or may exit early.
                if(((!(requiredSize * EmbeddedDataReader.ReadDouble(69376) <= Holder048.Invoke(DesignParameters.InletTube) - EmbeddedDataReader.ReadDouble(69384) * TubeWallReader.Invoke(DesignParameters.InletTube)) ? 1 : 0) == EmbeddedDataReader.ReadInt32(69392))) {
                }
                else {
                    // When CircuitCode is nonzero the outcome is a stored flag; otherwise the flow
                    // is split only if the inlet tube's Holder103 value exceeds a stored bound.
                    if(((DesignParameters.CircuitCode != 0 ? EmbeddedDataReader.ReadInt32(69400) : (Holder103.Invoke(DesignParameters.InletTube) > EmbeddedDataReader.ReadInt32(69396) ? 1 : 0)) != 0)) {
                        // Li is rounded up to a whole number from the ratio of the scaled
                        // requiredSize to the inlet tube's size term, raised to a stored power.
                        var Li = Math.Ceiling(Math.Pow(requiredSize * EmbeddedDataReader.ReadDouble(69404) / (Holder048.Invoke(DesignParameters.InletTube) - EmbeddedDataReader.ReadDouble(69412) * TubeWallReader.Invoke(DesignParameters.InletTube)), EmbeddedDataReader.ReadDouble(69420)));
                        // Multiplying FluidDensity by Li changes every later value divided or
                        // scaled by it. For example, FluidDensity 3 with Li 2 becomes 6, and
                        // TotalHeat 60 then gives a FlowRate of 10.
                        DesignParameters.FluidDensity *= Li;
                        DesignParameters.FlowRate = DesignParameters.TotalHeat / DesignParameters.FluidDensity;
                        requiredSize = EmbeddedDataReader.ReadDouble(69428) * Math.Pow(DesignParameters.FlowRate / DesignParameters.GasDensity / VelFreon_media, EmbeddedDataReader.ReadDouble(69436));
                        // A log entry is written only when Li is above a stored bound.
                        if((Li > EmbeddedDataReader.ReadDouble(69444)))
                            SingletonHolder069.Invoke(DesignParameters.LogKey, StringTable.ReadInternedString(2800), StringTable.ReadInternedString(2800));
                    }
                    else {
                        // The early exit sets a to a stored message and returns a stored flag.
                        // Inlet values and FluidDensity changes made so far stay in
                        // DesignParameters, but the outlet and surface values are not computed.
                        if(((thereis_tube_for_every_branch ? 1 : 0) == EmbeddedDataReader.ReadInt32(69452))) {
                            a = StringTable.ReadInternedString(4658);
                            return EmbeddedDataReader.ReadInt32(69456) != 0;
                        }
                    }
                }
                // The outlet side repeats the inlet steps using ScaleValue, BaseValue and
                // OutletWall, with requiredSize as the size threshold.
                bool is_maximum_available_velocity_for_condenser = EmbeddedDataReader.ReadInt32(69460) != 0;
                if((DesignParameters.BaseValue > EmbeddedDataReader.ReadDouble(69464))) {
                    // Nearest match on the larger of BaseValue and DiameterLimit, as for the
                    // inlet; a null result keeps the current outlet.
                    var X = welveVia.XML_T_TUBI_COLLETT.GetDefaultCollection().FindNearCenter(Convert.ToSingle(Math.Max(Convert.ToSingle(DesignParameters.BaseValue), DesignParameters.DiameterLimit)));
                    if(X != null) {
                        DesignParameters.ScaleValue = X;
                        DesignParameters.BaseValue = Holder048.Invoke(DesignParameters.ScaleValue);
                        DesignParameters.OutletWall = TubeWallReader.Invoke(DesignParameters.ScaleValue);
                        _id = Holder103.Invoke(DesignParameters.ScaleValue);
                        DesignParameters.OutletTubeCode = _id.ToString();
                        is_maximum_available_velocity_for_condenser = EmbeddedDataReader.ReadInt32(69472) != 0;
                    }
                }
                // The outlet scan runs only when this flag matches the stored value, for example
                // when no nearest-tube match was found.
                if(((is_maximum_available_velocity_for_condenser ? 1 : 0) == EmbeddedDataReader.ReadInt32(69476))) {
                    for(int i = EmbeddedDataReader.ReadInt32(69480); i < LM_Collett.Count; i += EmbeddedDataReader.ReadInt32(69512)) {
                        var X = Holder048.Invoke((welveVia.XML_T_TUBO_COLLETT)LM_Collett[i]);
                        var  Y = TubeWallReader.Invoke((welveVia.XML_T_TUBO_COLLETT)LM_Collett[i]);
                        // An outlet candidate qualifies on size alone, with no TubeCount test, and
                        // then uses the same smaller-value and thicker-wall rules as the inlet
                        // scan.
                        if((((X - (EmbeddedDataReader.ReadDouble(69484) * Y)) > (requiredSize * EmbeddedDataReader.ReadDouble(69492))))) {
                            if(((X < Holder048.Invoke(DesignParameters.ScaleValue) ? EmbeddedDataReader.ReadInt32(69508) : (Holder048.Invoke(DesignParameters.ScaleValue) == EmbeddedDataReader.ReadDouble(69500) ? 1 : 0)) != 0)) {
                                DesignParameters.ScaleValue = (welveVia.XML_T_TUBO_COLLETT)LM_Collett[i];
                            }
                            else if((X == Holder048.Invoke(DesignParameters.ScaleValue))) {
                                if((TubeWallReader.Invoke(DesignParameters.ScaleValue) < TubeWallReader.Invoke((welveVia.XML_T_TUBO_COLLETT)LM_Collett[i]))) {
                                    DesignParameters.ScaleValue = (welveVia.XML_T_TUBO_COLLETT)LM_Collett[i];
                                }
                            }
                        }
                        DesignParameters.BaseValue = Holder048.Invoke(DesignParameters.ScaleValue);
                        DesignParameters.OutletWall = TubeWallReader.Invoke(DesignParameters.ScaleValue);
                    }
                    // Same fallback to an entry counted back from the end of the list, applied to
                    // the outlet.
                    if(((Holder103.Invoke(DesignParameters.ScaleValue) != 0 ? EmbeddedDataReader.ReadInt32(69520) : (LM_Collett.Count > EmbeddedDataReader.ReadInt32(69516) ? 1 : 0)) != 0)) {
                        DesignParameters.ScaleValue = (welveVia.XML_T_TUBO_COLLETT)LM_Collett[LM_Collett.Count - EmbeddedDataReader.ReadInt32(69524)];
                        DesignParameters.BaseValue = Holder048.Invoke(DesignParameters.ScaleValue);
                        DesignParameters.OutletWall = TubeWallReader.Invoke(DesignParameters.ScaleValue);
                    }
                    _id = Holder103.Invoke(DesignParameters.ScaleValue);
                    DesignParameters.OutletTubeCode = _id.ToString();
                    // OutletDensity takes FluidDensity, which includes any Li multiplication made
                    // above.
                    DesignParameters.OutletDensity = DesignParameters.FluidDensity;
                }
                // With double branching, and when the test passes, the outlet takes the inlet's
                // diameter, wall and code if the inlet is larger; for example inlet 28 and outlet
                // 22 make the outlet 28. ScaleValue itself is left unchanged.
                if(isDoubleBranching) if(((!(DesignParameters.InletDiameter > EmbeddedDataReader.ReadDouble(69528)) ? EmbeddedDataReader.ReadInt32(69544) : (DesignParameters.BaseValue > EmbeddedDataReader.ReadDouble(69536) ? 1 : 0)) != 0)) {
                    if((DesignParameters.InletDiameter > DesignParameters.BaseValue)) {
                        DesignParameters.BaseValue = DesignParameters.InletDiameter;
                        DesignParameters.OutletWall = DesignParameters.InletWall;
                        DesignParameters.OutletTubeCode = DesignParameters.InletTubeCode;
                    }
                }
                // The velocity is the volume flow divided by an area term built from diameter
                // minus a multiple of wall, scaled and raised to a stored power.
                DesignParameters.OutletVelocity = DesignParameters.FlowRate / DesignParameters.GasDensity / (Math.Pow((Holder048.Invoke(DesignParameters.ScaleValue) - EmbeddedDataReader.ReadDouble(69548) * TubeWallReader.Invoke(DesignParameters.ScaleValue)) / EmbeddedDataReader.ReadDouble(69556), EmbeddedDataReader.ReadDouble(69564)) * EmbeddedDataReader.ReadDouble(69572) / EmbeddedDataReader.ReadDouble(69580));
                // This form uses BaseValue and OutletWall, so it includes any copy from the inlet
                // made in the branch above.
                DesignParameters.OutletVelocity = DesignParameters.FlowRate / DesignParameters.GasDensity / (Math.Pow((DesignParameters.BaseValue - EmbeddedDataReader.ReadDouble(69588) * DesignParameters.OutletWall) / EmbeddedDataReader.ReadDouble(69596), EmbeddedDataReader.ReadDouble(69604)) * EmbeddedDataReader.ReadDouble(69612) / EmbeddedDataReader.ReadDouble(69620));
                // Inlet velocity uses LiquidDensity where the outlet uses GasDensity.
                DesignParameters.InletVelocity = DesignParameters.FlowRate / DesignParameters.LiquidDensity / (Math.Pow((DesignParameters.InletDiameter - EmbeddedDataReader.ReadDouble(69628) * DesignParameters.InletWall) / EmbeddedDataReader.ReadDouble(69636), EmbeddedDataReader.ReadDouble(69644)) * EmbeddedDataReader.ReadDouble(69652) / EmbeddedDataReader.ReadDouble(69660));
                var SF = ParameterStore.GetInstance();
                var gN = SF.GetParameterValue(StringTable.ReadInternedString(5373));
                // The row count is the same header parameter, under the same key as
                // HeaderParameter, divided by a stored value.
                var N_tube_rows_across_velocity_direction = SF.GetParameterValue(StringTable.ReadInternedString(4649)) / EmbeddedDataReader.ReadDouble(69668);
                // The transfer surface is looked up by GeometryCode and filtered by
                // RefrigerantName, so a name left empty by the switch feeds that empty name into
                // the filter.
                var surface_TransferT = welveVia.Geometries.GetInstance().GetGeometryValueFiltered(DesignParameters.GeometryCode, StringTable.ReadInternedString(3029), DesignParameters.RefrigerantName);
                var hw = EmbeddedDataReader.ReadDouble(69676);
                // In one HeaderMode the length is first divided by FluidDensity; in the other it
                // is used as given. The special case then replaces hw with a stored value.
                if((DesignParameters.HeaderMode == EmbeddedDataReader.ReadInt32(69684))) hw = (DesignParameters.HeaderLength / DesignParameters.FluidDensity - EmbeddedDataReader.ReadDouble(69688)) * DesignParameters.HeaderWidth / EmbeddedDataReader.ReadDouble(69696);
                else hw = (DesignParameters.HeaderLength - EmbeddedDataReader.ReadDouble(69704)) * DesignParameters.HeaderWidth / EmbeddedDataReader.ReadDouble(69712);
                if((DesignParameters.UnitScale / DesignParameters.FluidDensity == EmbeddedDataReader.ReadDouble(69720))) hw = EmbeddedDataReader.ReadDouble(69728);
                // The manifold surfaces scale a stored power of the scaled TubeCount by
                // HeaderDepth, HeaderWidth or the transfer surface respectively.
                var surfaceAnt = Math.Pow(DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(69736), EmbeddedDataReader.ReadDouble(69744)) * EmbeddedDataReader.ReadDouble(69752) / EmbeddedDataReader.ReadDouble(69760) * (DesignParameters.HeaderDepth + EmbeddedDataReader.ReadDouble(69768)) / EmbeddedDataReader.ReadDouble(69776);
                var surfaceAntWall = Math.Pow(DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(69784), EmbeddedDataReader.ReadDouble(69792)) * EmbeddedDataReader.ReadDouble(69800) / EmbeddedDataReader.ReadDouble(69808) * (DesignParameters.HeaderWidth + EmbeddedDataReader.ReadDouble(69816)) / EmbeddedDataReader.ReadDouble(69824);
                var surfaceOutAxialCrown = Math.Pow(DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(69832), EmbeddedDataReader.ReadDouble(69840)) * EmbeddedDataReader.ReadDouble(69848) / EmbeddedDataReader.ReadDouble(69856) * surface_TransferT / EmbeddedDataReader.ReadDouble(69864);
                // The outlet and inlet header surfaces use an inner size, diameter minus a
                // multiple of wall with both scaled, multiplied by hw for the lengthwise part or
                // by the row count for the crosswise part.
                var surfaceOut_Collett = Math.Pow(DesignParameters.BaseValue / EmbeddedDataReader.ReadDouble(69872) - EmbeddedDataReader.ReadDouble(69880) * DesignParameters.OutletWall / EmbeddedDataReader.ReadDouble(69888), EmbeddedDataReader.ReadDouble(69896)) * EmbeddedDataReader.ReadDouble(69904) / EmbeddedDataReader.ReadDouble(69912) * hw;
                var surfaceOut_Collett_rows = Math.Pow(DesignParameters.BaseValue / EmbeddedDataReader.ReadDouble(69920) - EmbeddedDataReader.ReadDouble(69928) * DesignParameters.OutletWall / EmbeddedDataReader.ReadDouble(69936), EmbeddedDataReader.ReadDouble(69944)) * EmbeddedDataReader.ReadDouble(69952) / EmbeddedDataReader.ReadDouble(69960) * N_tube_rows_across_velocity_direction;
                var surfaceIn_Collett = Math.Pow(DesignParameters.InletDiameter / EmbeddedDataReader.ReadDouble(69968) - EmbeddedDataReader.ReadDouble(69976) * DesignParameters.InletWall / EmbeddedDataReader.ReadDouble(69984), EmbeddedDataReader.ReadDouble(69992)) * EmbeddedDataReader.ReadDouble(70000) / EmbeddedDataReader.ReadDouble(70008) * hw;
                var surfaceIn_Collett_rows = Math.Pow(DesignParameters.InletDiameter / EmbeddedDataReader.ReadDouble(70016) - EmbeddedDataReader.ReadDouble(70024) * DesignParameters.InletWall / EmbeddedDataReader.ReadDouble(70032), EmbeddedDataReader.ReadDouble(70040)) * EmbeddedDataReader.ReadDouble(70048) / EmbeddedDataReader.ReadDouble(70056) * N_tube_rows_across_velocity_direction;
                // pEside is pEin less UnitScale / FluidDensity. For example, length 10, factor 2,
                // offset 4, UnitScale 6 and FluidDensity 2 give pEin 8 and pEside 5, and pEout is
                // a stored integer times 3.
                var pEin = (DesignParameters.HeaderLength * DesignParameters.HeaderFactor - DesignParameters.HeaderOffset) / DesignParameters.FluidDensity;
                var pEside = (DesignParameters.HeaderLength * DesignParameters.HeaderFactor - DesignParameters.HeaderOffset - DesignParameters.UnitScale) / DesignParameters.FluidDensity;
                var pEout = EmbeddedDataReader.ReadInt32(70064) * DesignParameters.UnitScale / DesignParameters.FluidDensity;
                var jA = EmbeddedDataReader.ReadDouble(70068);
                var jB = EmbeddedDataReader.ReadDouble(70076);
                var jBp = EmbeddedDataReader.ReadDouble(70084);
                var jC = EmbeddedDataReader.ReadDouble(70092);
                // In the special case three of the surfaces are replaced by stored values before
                // they are weighted.
                if((DesignParameters.UnitScale / DesignParameters.FluidDensity == EmbeddedDataReader.ReadDouble(70100))) {
                    surfaceOutAxialCrown = EmbeddedDataReader.ReadDouble(70108);
                    surfaceOut_Collett_rows = EmbeddedDataReader.ReadDouble(70116);
                    surfaceIn_Collett_rows = EmbeddedDataReader.ReadDouble(70124);
                }
                var Sin = pEin * surfaceAnt;
                var Sside = pEside * surfaceAntWall;
                var Sout = pEout * surfaceOutAxialCrown;
                var Sin2 = jA * surfaceOut_Collett;
                var Sside2 = jB * surfaceOut_Collett_rows;
                var Sin3 = jBp * surfaceIn_Collett;
                var Sside3 = jC * surfaceIn_Collett_rows;
                // MaxLimit holds the outlet header part of the drop and is kept separately in
                // DesignParameters.
                DesignParameters.MaxLimit = surfaceOut_Collett + Sside2;
                var pstraigh = surfaceIn_Collett + Sside3;
                var pmanif = Sin + Sside + Sout;
                // The total is the outlet header, inlet header and manifold parts, and the scaled
                // total multiplies it by FluidDensity, including any Li factor.
                DesignParameters.TotalPressureDrop = DesignParameters.MaxLimit + pstraigh + pmanif;
                DesignParameters.TotalPressureDropScaled = DesignParameters.TotalPressureDrop * DesignParameters.FluidDensity;
                // The losses add the static term, the outlet header part weighted by GasDensity,
                // the inlet header part weighted by LiquidDensity, and two stored coefficients.
                var piin = DesignParameters.StaticPressure / DesignParameters.FluidDensity;
                var poout = (Sin2 + Sside2) * DesignParameters.GasDensity / EmbeddedDataReader.ReadDouble(70132);
                var pout_collett = (Sin3 + Sside3) * DesignParameters.LiquidDensity / EmbeddedDataReader.ReadDouble(70140);
                var pcoefon = EmbeddedDataReader.ReadDouble(70148);
                var pcoefo = EmbeddedDataReader.ReadDouble(70156);
                DesignParameters.TotalLoss = piin + poout + pout_collett + pcoefon + pcoefo;
                DesignParameters.TotalLossScaled = DesignParameters.TotalLoss * DesignParameters.FluidDensity;
                // CoilCalculator.TryCalculate may rewrite the message in a even when the method goes on to
                // return normally.
                bool warnings_appear = CoilCalculator.TryCalculate(SelfHolder0102.Invoke(rc), ref a);
                // A log entry is written when the record's SelfHolder0102 value equals the stored
                // code, after the coil calculation has run.
                if((SelfHolder0102.Invoke(rc) == EmbeddedDataReader.ReadInt32(70164))) SingletonHolder069.Invoke(DesignParameters.LogKey, StringTable.ReadInternedString(2778), StringTable.ReadInternedString(2778));
                // The normal return value is a stored flag and does not depend on warnings_appear.
                return EmbeddedDataReader.ReadInt32(70168) != 0;
            } catch (System.Exception ex) {
                // The exception message replaces whatever the solves or the early exit put in a,
                // and DesignParameters keeps any values written before the exception was thrown.
                a = ex.Message;
                return EmbeddedDataReader.ReadInt32(70172) != 0;
            }
        }
    }
}
