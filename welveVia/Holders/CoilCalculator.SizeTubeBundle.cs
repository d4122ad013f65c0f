/*
 * Sizes a coil's main tube and header tube for the fluid named by DesignParameters.FluidCode, then
 * computes weights and costs from the chosen tubes. Everything runs through the static
 * DesignParameters fields: caller values that still hold their stored markers are first replaced
 * by defaults from the fluid record, and the defaults feed the velocities used to test tubes. One
 * sorted catalogue list is built and searched repeatedly: first for the main tube, then for the
 * header, then again for the main tube against header-flow velocities. Intermediate figures are
 * written to a log file in the data directory. After the weights and costs are set, control passes
 * to TryCalculate.
 */
using welveVia;
using System;
using System.Collections;
using System.IO;

namespace Holders
{
    internal sealed partial class CoilCalculator {
        /// <summary>
        /// This writes many DesignParameters fields as it goes. Its result comes from stored flags,
        /// and message is set only on the failure paths, by TryCalculate, or on an exception.
        /// </summary>
        internal static bool SizeTubeBundle(ref string message) {
            // Everything below shares one catch, so a throw anywhere ends the call with the
            // exception text in message and a stored failure flag. Fields written before the throw
            // stay as they are.
            try {
                // A filter is derived only while GeometryFilter is empty, so a filter already set
                // by the caller or by an earlier call is kept.
                if (DesignParameters.GeometryFilter == "") {
                    // GeometryIndex is read once, so the switch compares one fixed value against
                    // the base read on the next line.
                    int geometryIndex = DesignParameters.GeometryIndex;
                    // GeometryIndex is taken relative to a stored base. Offsets 0 to 6 pick a
                    // filter, with 2 and 3 sharing one and 4 and 5 sharing another. Any other
                    // offset leaves the filter as it was.
                    switch (geometryIndex - EmbeddedDataReader.ReadInt32(62420)) {
                    // For example, with a base read as B and GeometryIndex equal to B + 3, the
                    // offset is 3 and the filter is the same string as for B + 2. An index of B -
                    // 1 matches no case and leaves the filter empty.
                    case 0:
                        DesignParameters.GeometryFilter = StringTable.ReadInternedString(4643);
                        break;
                    case 1:
                        DesignParameters.GeometryFilter = StringTable.ReadInternedString(981);
                        break;
                    case 2:
                        DesignParameters.GeometryFilter = StringTable.ReadInternedString(3848);
                        break;
                    case 3:
                        DesignParameters.GeometryFilter = StringTable.ReadInternedString(3848);
                        break;
                    case 4:
                        DesignParameters.GeometryFilter = StringTable.ReadInternedString(978);
                        break;
                    case 5:
                        DesignParameters.GeometryFilter = StringTable.ReadInternedString(978);
                        break;
                    case 6:
                        DesignParameters.GeometryFilter = StringTable.ReadInternedString(1178);
                        break;
                    }
                }

                // The same fluid record feeds Limit and each parameter default below, the
                // SelfHolder0102 checks, and the final TryCalculate call.
                XML_T_FREON fluid = XML_T_FREON_REFRIG.GetInstance().FindFreon(DesignParameters.FluidCode);
                // The fluid default replaces Limit only when it is below the stored threshold. A
                // caller value at or above it is kept.
                if (DesignParameters.Limit < EmbeddedDataReader.ReadDouble(62424))
                    DesignParameters.Limit = SingletonMarker111.Invoke(fluid);
                // This is the default load factor. It is kept unless one of the CircuitCode
                // branches below replaces it.
                double loadFactor = EmbeddedDataReader.ReadDouble(62432);

                // This runs after Limit has its final value, because two of these branches divide
                // by it. For example, with a numerator read as N and Limit equal to 2, loadFactor
                // becomes N / 2.
                if (DesignParameters.CircuitCode == EmbeddedDataReader.ReadInt32(62440)) {
                    // SelfHolder0102 is called again for each test. If the fluid matches neither
                    // stored code, loadFactor keeps its default even though CircuitCode matched.
                    if (SelfHolder0102.Invoke(fluid) == EmbeddedDataReader.ReadInt32(62444))
                        loadFactor = EmbeddedDataReader.ReadDouble(62448) / DesignParameters.Limit;
                    else if (SelfHolder0102.Invoke(fluid) == EmbeddedDataReader.ReadInt32(62456))
                        loadFactor = EmbeddedDataReader.ReadDouble(62460) / DesignParameters.Limit;
                } else if (DesignParameters.CircuitCode > EmbeddedDataReader.ReadInt32(62468)) {
                    // Only a CircuitCode above the second stored code reaches this branch. It sets
                    // a fixed factor that does not depend on the fluid.
                    loadFactor = EmbeddedDataReader.ReadDouble(62472);
                }

                // Each parameter takes its fluid default only when it equals its stored marker
                // exactly as a double. Any other value is treated as set by the caller.
                if (DesignParameters.TangentCoefficient == EmbeddedDataReader.ReadDouble(62480)) DesignParameters.TangentCoefficient = SelfHolder0412.Invoke(fluid);
                if (DesignParameters.MinFlowRatio == EmbeddedDataReader.ReadDouble(62488)) DesignParameters.MinFlowRatio = InstanceHolder012.Invoke(fluid);
                if (DesignParameters.FlowCoefficient == EmbeddedDataReader.ReadDouble(62496)) DesignParameters.FlowCoefficient = InstanceHolder0722.Invoke(fluid);
                if (DesignParameters.RefrigerantFactor == EmbeddedDataReader.ReadDouble(62504)) DesignParameters.RefrigerantFactor = InstanceHolder1376.Invoke(fluid);
                if (DesignParameters.TurndownRatio == EmbeddedDataReader.ReadDouble(62512)) DesignParameters.TurndownRatio = SelfHolder28.Invoke(fluid);

                // This value is captured after the defaults are applied. The density correction
                // further down reuses it rather than reading the field again.
                double minFlowRatio = DesignParameters.MinFlowRatio;
                // CircuitDivisor and TurndownRatio are double divisors. Zero gives infinity or NaN
                // rather than an exception, and that result propagates through every comparison
                // below.
                double velocityLimit = EmbeddedDataReader.ReadDouble(62528) * Math.Pow(DesignParameters.MaxMassFlux / DesignParameters.CircuitDivisor / DesignParameters.TurndownRatio, EmbeddedDataReader.ReadDouble(62536));
                // When loadFactor falls below a scaled velocityLimit, the limit is rederived from
                // loadFactor instead.
                if (loadFactor < velocityLimit * EmbeddedDataReader.ReadDouble(62544)) velocityLimit = loadFactor / EmbeddedDataReader.ReadDouble(62552);

                // The value is read here but used only when the ratio test below matches. It then
                // becomes both BaseValue and the starting TubeOuterDiameter.
                double geometryValue = Geometries.GetInstance().GetGeometryValue(DesignParameters.TubeGeometry, StringTable.ReadInternedString(981));
                // tubeKind only filters the catalogue list. It must be settled before ListSorted
                // is called.
                string tubeKind = StringTable.ReadInternedString(4646);
                // The ratio is compared for exact equality. If FluidDensity is zero the ratio
                // becomes infinity or NaN, and NaN never compares equal.
                if (DesignParameters.UnitScale / DesignParameters.FluidDensity == EmbeddedDataReader.ReadDouble(62560)) {
                    tubeKind = StringTable.ReadInternedString(978);
                    DesignParameters.BaseValue = geometryValue;
                    DesignParameters.TubeOuterDiameter = geometryValue;
                }

                // The catalogue list is built once and every later search and fixed-position pick
                // indexes into it. It needs the final Limit, loadFactor and tubeKind.
                ArrayList tubes = XML_T_TUBI_COLLETT.GetDefaultCollection().ListSorted(DesignParameters.Limit, loadFactor, StringTable.ReadInternedString(3029), tubeKind, DesignParameters.WallAllowance, EmbeddedDataReader.ReadInt32(62568));
                // searchFlag controls whether the first sweep runs and whether an unmet bore test
                // ends in failure. Both the lookup below and a sweep replacement can change it.
                bool searchFlag = EmbeddedDataReader.ReadInt32(62600) != 0;
                int circuits;

                // The near-centre lookup is tried only when TubeOuterDiameter is above the stored
                // threshold. Otherwise SelectedTube keeps whatever it held on entry.
                if (DesignParameters.TubeOuterDiameter > EmbeddedDataReader.ReadDouble(62604)) {
                    // The candidate is looked up from the larger of the converted diameter and
                    // MinTubeDiameter. A null result leaves the selection and searchFlag
                    // unchanged.
                    XML_T_TUBO_COLLETT candidate = XML_T_TUBI_COLLETT.GetDefaultCollection().FindNearCenter(Convert.ToSingle(Math.Max(Convert.ToSingle(DesignParameters.TubeOuterDiameter), DesignParameters.MinTubeDiameter)));
                    // When a candidate is found, the diameter, wall and circuit count are copied
                    // from it, so the later sweep compares against this tube.
                    if (candidate != null) {
                        DesignParameters.SelectedTube = candidate;
                        DesignParameters.TubeOuterDiameter = Holder048.Invoke(DesignParameters.SelectedTube);
                        DesignParameters.TubeWallThickness = TubeWallReader.Invoke(DesignParameters.SelectedTube);
                        circuits = Holder103.Invoke(DesignParameters.SelectedTube);
                        DesignParameters.CircuitCount = circuits;
                        searchFlag = EmbeddedDataReader.ReadInt32(62612) != 0;
                    }
                }
                // ReferenceValue is read from the store under the same key that later gives
                // scaledParameter.
                DesignParameters.ReferenceValue = ParameterStore.GetInstance().GetParameterValue(StringTable.ReadInternedString(4649));

                // When this exact ratio test matches, both tubes are taken from fixed positions in
                // the sorted list and the method returns at once. The sweeps, logging, weights,
                // costs and TryCalculate are all skipped.
                if (DesignParameters.UnitScale / DesignParameters.FluidDensity == EmbeddedDataReader.ReadDouble(62616)) {
                    // The ArrayList indexer throws when the stored position is outside the list,
                    // and the cast throws for an element of another type. Either throw ends in the
                    // catch, which sets message.
                    DesignParameters.SelectedTube = (XML_T_TUBO_COLLETT)tubes[EmbeddedDataReader.ReadInt32(62624)];
                    DesignParameters.TubeOuterDiameter = Holder048.Invoke(DesignParameters.SelectedTube);
                    DesignParameters.TubeWallThickness = TubeWallReader.Invoke(DesignParameters.SelectedTube);
                    circuits = Holder103.Invoke(DesignParameters.SelectedTube);
                    DesignParameters.CircuitCount = circuits;

                    // The header tube comes from a second fixed position in the same list.
                    // BaseValue and HeaderWallThickness are read from it.
                    DesignParameters.ScaleValue = (XML_T_TUBO_COLLETT)tubes[EmbeddedDataReader.ReadInt32(62628)];
                    DesignParameters.BaseValue = Holder048.Invoke(DesignParameters.ScaleValue);
                    DesignParameters.HeaderWallThickness = TubeWallReader.Invoke(DesignParameters.ScaleValue);
                    circuits = Holder103.Invoke(DesignParameters.ScaleValue);
                    DesignParameters.HeaderCircuitCount = circuits.ToString();

                    // In this branch HeaderLength, HeaderRows, HeaderDensity and HeaderRoughness
                    // are fixed stored constants rather than computed values.
                    DesignParameters.HeaderLength = EmbeddedDataReader.ReadDouble(62632);
                    DesignParameters.HeaderRows = EmbeddedDataReader.ReadInt32(62640);
                    DesignParameters.HeaderDensity = EmbeddedDataReader.ReadDouble(62644);

                    circuits = Holder103.Invoke(DesignParameters.ScaleValue);
                    DesignParameters.HeaderCircuitCount = circuits.ToString();
                    DesignParameters.HeaderRoughness = EmbeddedDataReader.ReadDouble(62652);
                    DesignParameters.HeaderWallThickness = TubeWallReader.Invoke(DesignParameters.ScaleValue);
                    DesignParameters.ReferenceValue = ParameterStore.GetInstance().GetParameterValue(StringTable.ReadInternedString(4649));

                    // message is left as passed in on this early return.
                    return EmbeddedDataReader.ReadInt32(62660) != 0;
                }

                // The sweep runs only when searchFlag equals the stored integer. A candidate found
                // by the lookup above resets searchFlag and can cause the sweep to be skipped.
                if ((searchFlag ? 1 : 0) == EmbeddedDataReader.ReadInt32(62664)) {
                    // The start index and the stride both come from stored integers, so the sweep
                    // visits list positions from that start in steps of that stride.
                    for (int i = EmbeddedDataReader.ReadInt32(62668); i < tubes.Count; i += EmbeddedDataReader.ReadInt32(62720)) {
                        // Each entry's diameter and wall are read through the same accessors used
                        // for SelectedTube, so the comparisons below use like quantities.
                        double diameter = Holder048.Invoke((XML_T_TUBO_COLLETT)tubes[i]);
                        double wall = TubeWallReader.Invoke((XML_T_TUBO_COLLETT)tubes[i]);
                        // When the bore test (diameter less a multiple of the wall, against
                        // velocityLimit) fails, the outcome is a stored constant. When it passes,
                        // the diameter must also exceed a multiple of TubeCount.
                        if ((!(diameter - EmbeddedDataReader.ReadDouble(62672) * wall > velocityLimit * EmbeddedDataReader.ReadDouble(62680)) ? EmbeddedDataReader.ReadInt32(62696) : (diameter > DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(62688) ? 1 : 0)) != 0) {
                            // Among catalogue entries that pass, a smaller diameter replaces the
                            // current tube. When the current diameter equals the stored value, any
                            // passing entry replaces it. The sweep starts from whatever
                            // SelectedTube already holds.
                            if ((diameter < Holder048.Invoke(DesignParameters.SelectedTube) ? EmbeddedDataReader.ReadInt32(62708) : (Holder048.Invoke(DesignParameters.SelectedTube) == EmbeddedDataReader.ReadDouble(62700) ? 1 : 0)) != 0) {
                                DesignParameters.SelectedTube = (XML_T_TUBO_COLLETT)tubes[i];
                                // A replacement changes searchFlag, and that affects whether a
                                // later failed bore test returns the failure message.
                                searchFlag = EmbeddedDataReader.ReadInt32(62712) != 0;
                            } else if (diameter == Holder048.Invoke(DesignParameters.SelectedTube)) {
                                // On a diameter tie, the entry with the thicker wall wins. Equal
                                // walls keep the earlier pick.
                                if (TubeWallReader.Invoke(DesignParameters.SelectedTube) < TubeWallReader.Invoke((XML_T_TUBO_COLLETT)tubes[i])) {
                                    DesignParameters.SelectedTube = (XML_T_TUBO_COLLETT)tubes[i];
                                    searchFlag = EmbeddedDataReader.ReadInt32(62716) != 0;
                                }
                            }
                        }
                        // These fields are refreshed on every pass, so they mirror SelectedTube
                        // even when no entry passes the test.
                        DesignParameters.TubeOuterDiameter = Holder048.Invoke(DesignParameters.SelectedTube);
                        DesignParameters.TubeWallThickness = TubeWallReader.Invoke(DesignParameters.SelectedTube);
                    }
                    // In this sweep the circuit count is taken once after the loop, from the final
                    // SelectedTube.
                    circuits = Holder103.Invoke(DesignParameters.SelectedTube);
                    DesignParameters.CircuitCount = circuits;
                }

                // In this block maxVelocity is only logged. designVelocity below combines
                // velocityLimit and minVelocity instead.
                double maxVelocity = EmbeddedDataReader.ReadDouble(62724) * Math.Pow(DesignParameters.MaxMassFlux, EmbeddedDataReader.ReadDouble(62732)) * Math.Pow(DesignParameters.DischargeCoefficient, EmbeddedDataReader.ReadDouble(62740)) / Math.Pow(DesignParameters.CircuitDivisor, EmbeddedDataReader.ReadDouble(62748)) / Math.Pow(DesignParameters.TangentCoefficient, EmbeddedDataReader.ReadDouble(62756));
                // minVelocity uses the same MaxMassFlux / CircuitDivisor chain as velocityLimit,
                // but divides by MinFlowRatio instead of TurndownRatio.
                double minVelocity = EmbeddedDataReader.ReadDouble(62764) * Math.Pow(DesignParameters.MaxMassFlux / DesignParameters.CircuitDivisor / DesignParameters.MinFlowRatio, EmbeddedDataReader.ReadDouble(62772));
                // For example, with velocityLimit 12 and minVelocity 15, designVelocity is 15.
                // Because Math.Max propagates NaN, a NaN from a zero divisor carries through.
                double designVelocity = Math.Max(velocityLimit, minVelocity);

                // This is the same bore test, now applied to the selected tube against
                // designVelocity. Only when it fails does either the density correction or the
                // early failure follow.
                if ((!(designVelocity * EmbeddedDataReader.ReadDouble(62780) <= Holder048.Invoke(DesignParameters.SelectedTube) - EmbeddedDataReader.ReadDouble(62788) * TubeWallReader.Invoke(DesignParameters.SelectedTube)) ? 1 : 0) != EmbeddedDataReader.ReadInt32(62796)) {
                    // A CircuitCode matching the stored code corrects the density instead of
                    // failing. The failure path is then not reached even if searchFlag would allow
                    // it.
                    if (DesignParameters.CircuitCode == EmbeddedDataReader.ReadInt32(62800)) {
                        // The bore shortfall ratio is raised to a stored power and rounded up. For
                        // example, a powered ratio of 1.3 becomes 2, which doubles FluidDensity.
                        double correction = Math.Ceiling(Math.Pow(designVelocity * EmbeddedDataReader.ReadDouble(62804) / (Holder048.Invoke(DesignParameters.SelectedTube) - EmbeddedDataReader.ReadDouble(62812) * TubeWallReader.Invoke(DesignParameters.SelectedTube)), EmbeddedDataReader.ReadDouble(62820)));
                        DesignParameters.FluidDensity *= correction;
                        // MaxMassFlux is rederived from TotalHeat over the corrected FluidDensity.
                        // This new value feeds designVelocity, both later sweeps, and the logs.
                        DesignParameters.MaxMassFlux = DesignParameters.TotalHeat / DesignParameters.FluidDensity;
                        // This value is not merged with velocityLimit by Math.Max, so the header
                        // sweep tests against this recomputed velocity alone.
                        designVelocity = EmbeddedDataReader.ReadDouble(62828) * Math.Pow(DesignParameters.MaxMassFlux / DesignParameters.CircuitDivisor / minFlowRatio, EmbeddedDataReader.ReadDouble(62836));
                        // A large correction also writes an entry under LogKey. The same string is
                        // passed for both text arguments.
                        if (correction > EmbeddedDataReader.ReadDouble(62844)) SingletonHolder069.Invoke(DesignParameters.LogKey, StringTable.ReadInternedString(2800), StringTable.ReadInternedString(2800));
                    } else if ((searchFlag ? 1 : 0) == EmbeddedDataReader.ReadInt32(62852)) {
                        message = StringTable.ReadInternedString(4658);
                        return EmbeddedDataReader.ReadInt32(62856) != 0;
                    }
                }

                // The header is chosen from the same list by bore alone, with the same preference
                // for a smaller diameter and, on a tie, a thicker wall. BaseValue and
                // HeaderWallThickness follow ScaleValue on every pass.
                for (int i = EmbeddedDataReader.ReadInt32(62860); i < tubes.Count; i += EmbeddedDataReader.ReadInt32(62892)) {
                    double diameter = Holder048.Invoke((XML_T_TUBO_COLLETT)tubes[i]);
                    double wall = TubeWallReader.Invoke((XML_T_TUBO_COLLETT)tubes[i]);
                    if (diameter - EmbeddedDataReader.ReadDouble(62864) * wall > designVelocity * EmbeddedDataReader.ReadDouble(62872)) {
                        if ((diameter < Holder048.Invoke(DesignParameters.ScaleValue) ? EmbeddedDataReader.ReadInt32(62888) : (Holder048.Invoke(DesignParameters.ScaleValue) == EmbeddedDataReader.ReadDouble(62880) ? 1 : 0)) != 0) DesignParameters.ScaleValue = (XML_T_TUBO_COLLETT)tubes[i]; else if (diameter == Holder048.Invoke(DesignParameters.ScaleValue)) {
                            if (TubeWallReader.Invoke(DesignParameters.ScaleValue) < TubeWallReader.Invoke((XML_T_TUBO_COLLETT)tubes[i])) DesignParameters.ScaleValue = (XML_T_TUBO_COLLETT)tubes[i];
                        }
                    }
                    DesignParameters.BaseValue = Holder048.Invoke(DesignParameters.ScaleValue);
                    DesignParameters.HeaderWallThickness = TubeWallReader.Invoke(DesignParameters.ScaleValue);
                }

                MessageLog log = new MessageLog();
                string dataDirectory = ParameterStore.GetInstance().DataDirectory;
                char separator = Path.DirectorySeparatorChar;
                // The log file sits in the data directory and is joined with the platform
                // separator. Both log blocks append to this same path.
                string logPath = string.Concat(dataDirectory, separator.ToString(), StringTable.ReadInternedString(3707));
                // Each log block opens and closes with a fixed string. The header diameter, header
                // wall, the three velocities and MaxMassFlux are written between them.
                log.GetStatusCode(StringTable.ReadInternedString(4669), logPath);
                // The header diameter and wall are divided by stored factors before they are
                // logged.
                double logValue = Holder048.Invoke(DesignParameters.ScaleValue) / EmbeddedDataReader.ReadDouble(62896);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4790), logValue.ToString()), logPath);
                logValue = TubeWallReader.Invoke(DesignParameters.ScaleValue) / EmbeddedDataReader.ReadDouble(62904);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4815), logValue.ToString()), logPath);
                // These are the velocities from the first stage, including any density correction
                // of designVelocity.
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4836), maxVelocity.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4857), minVelocity.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4878), designVelocity.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4903), DesignParameters.MaxMassFlux.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4918), DesignParameters.BaseValue.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4943), DesignParameters.HeaderWallThickness.ToString()), logPath);
                log.GetStatusCode(StringTable.ReadInternedString(4966), logPath);

                // HeaderCircuitCount is taken from the final header pick. HeaderDensity copies
                // FluidDensity after any correction.
                circuits = Holder103.Invoke(DesignParameters.ScaleValue);
                DesignParameters.HeaderCircuitCount = circuits.ToString();
                DesignParameters.HeaderDensity = DesignParameters.FluidDensity;

                // The main-tube velocities use MaxHeaderFlow and PressureRatio and the possibly
                // corrected MaxMassFlux. Here designVelocity merges maxVelocity rather than
                // velocityLimit.
                maxVelocity = EmbeddedDataReader.ReadDouble(62912) * Math.Pow(DesignParameters.MaxMassFlux, EmbeddedDataReader.ReadDouble(62920)) * Math.Pow(DesignParameters.MaxHeaderFlow, EmbeddedDataReader.ReadDouble(62928)) / Math.Pow(DesignParameters.PressureRatio, EmbeddedDataReader.ReadDouble(62936)) / Math.Pow(DesignParameters.TangentCoefficient, EmbeddedDataReader.ReadDouble(62944));
                // This stage divides by PressureRatio where the first stage divided by
                // CircuitDivisor. A zero PressureRatio therefore gives infinity or NaN here.
                minVelocity = EmbeddedDataReader.ReadDouble(62952) * Math.Pow(DesignParameters.MaxMassFlux / DesignParameters.PressureRatio / DesignParameters.MinFlowRatio, EmbeddedDataReader.ReadDouble(62960));
                // For example, with maxVelocity 20 and minVelocity 18, the main tube must pass a
                // bore test against 20.
                designVelocity = Math.Max(maxVelocity, minVelocity);

                // The main tube is swept again against the header-flow velocity, starting from the
                // current selection. The rules are the same: a smaller passing diameter wins, and
                // on a tie the thicker wall wins. The circuit count is recomputed on each pass.
                for (int i = EmbeddedDataReader.ReadInt32(62968); i < tubes.Count; i += EmbeddedDataReader.ReadInt32(63000)) {
                    double diameter = Holder048.Invoke((XML_T_TUBO_COLLETT)tubes[i]);
                    double wall = TubeWallReader.Invoke((XML_T_TUBO_COLLETT)tubes[i]);
                    // Like the header sweep, this test has no TubeCount condition, so a tube
                    // picked earlier through that condition can be replaced.
                    if (diameter - EmbeddedDataReader.ReadDouble(62972) * wall > designVelocity * EmbeddedDataReader.ReadDouble(62980)) {
                        if ((diameter < Holder048.Invoke(DesignParameters.SelectedTube) ? EmbeddedDataReader.ReadInt32(62996) : (Holder048.Invoke(DesignParameters.SelectedTube) == EmbeddedDataReader.ReadDouble(62988) ? 1 : 0)) != 0) DesignParameters.SelectedTube = (XML_T_TUBO_COLLETT)tubes[i]; else if (diameter == Holder048.Invoke(DesignParameters.SelectedTube)) {
                            if (TubeWallReader.Invoke(DesignParameters.SelectedTube) < TubeWallReader.Invoke((XML_T_TUBO_COLLETT)tubes[i])) DesignParameters.SelectedTube = (XML_T_TUBO_COLLETT)tubes[i];
                        }
                    }
                    DesignParameters.TubeOuterDiameter = Holder048.Invoke(DesignParameters.SelectedTube);
                    DesignParameters.TubeWallThickness = TubeWallReader.Invoke(DesignParameters.SelectedTube);
                    circuits = Holder103.Invoke(DesignParameters.SelectedTube);
                    DesignParameters.CircuitCount = circuits;
                }

                // ScaleValue does not change in the third sweep, so the first two figures here
                // repeat the header values, divided by the divisors read here. The main tube's
                // final diameter and wall follow the velocities.
                log.GetStatusCode(StringTable.ReadInternedString(5083), logPath);
                logValue = Holder048.Invoke(DesignParameters.ScaleValue) / EmbeddedDataReader.ReadDouble(63004);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4790), logValue.ToString()), logPath);
                logValue = TubeWallReader.Invoke(DesignParameters.ScaleValue) / EmbeddedDataReader.ReadDouble(63012);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4815), logValue.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4836), maxVelocity.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4857), minVelocity.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4878), designVelocity.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(4903), DesignParameters.MaxMassFlux.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(5206), DesignParameters.TubeOuterDiameter.ToString()), logPath);
                log.GetStatusCode(string.Concat(StringTable.ReadInternedString(5231), DesignParameters.TubeWallThickness.ToString()), logPath);
                log.GetStatusCode(StringTable.ReadInternedString(5254), logPath);

                ParameterStore parameters = ParameterStore.GetInstance();
                parameters.GetParameterValue(StringTable.ReadInternedString(5373));
                // scaledParameter uses the same store key as ReferenceValue, divided by a stored
                // factor. It scales both of the scaled weights below.
                double scaledParameter = parameters.GetParameterValue(StringTable.ReadInternedString(4649)) / EmbeddedDataReader.ReadDouble(63020);
                // This lookup depends on GeometryFilter as resolved at the top of the method.
                double geometryFactor = Geometries.GetInstance().GetGeometryValueFiltered(DesignParameters.TubeGeometry, StringTable.ReadInternedString(3029), DesignParameters.GeometryFilter);
                // lengthFactor multiplies both headerWeight and outerWeight, so CircuitMode
                // changes both of them.
                double lengthFactor;
                // In the matching CircuitMode, TubeLength is taken per unit of FluidDensity before
                // the offset. Otherwise it is used whole.
                if (DesignParameters.CircuitMode == EmbeddedDataReader.ReadInt32(63036)) lengthFactor = (DesignParameters.TubeLength / DesignParameters.FluidDensity - EmbeddedDataReader.ReadDouble(63040)) * DesignParameters.TubeSpacing / EmbeddedDataReader.ReadDouble(63048); else lengthFactor = (DesignParameters.TubeLength - EmbeddedDataReader.ReadDouble(63056)) * DesignParameters.TubeSpacing / EmbeddedDataReader.ReadDouble(63064);

                // These three per-length weights each raise a scaled TubeCount to a stored power.
                // Each is then scaled linearly by InletTemperature, by TubeSpacing, or by
                // geometryFactor respectively.
                double tubeWeight = Math.Pow(DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(63072), EmbeddedDataReader.ReadDouble(63080)) * EmbeddedDataReader.ReadDouble(63088) / EmbeddedDataReader.ReadDouble(63096) * (DesignParameters.InletTemperature + EmbeddedDataReader.ReadDouble(63104)) / EmbeddedDataReader.ReadDouble(63112);
                double spacingWeight = Math.Pow(DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(63120), EmbeddedDataReader.ReadDouble(63128)) * EmbeddedDataReader.ReadDouble(63136) / EmbeddedDataReader.ReadDouble(63144) * (DesignParameters.TubeSpacing + EmbeddedDataReader.ReadDouble(63152)) / EmbeddedDataReader.ReadDouble(63160);
                double geometryWeight = Math.Pow(DesignParameters.TubeCount * EmbeddedDataReader.ReadDouble(63168), EmbeddedDataReader.ReadDouble(63176)) * EmbeddedDataReader.ReadDouble(63184) / EmbeddedDataReader.ReadDouble(63192) * geometryFactor / EmbeddedDataReader.ReadDouble(63200);
                // Header weights depend on BaseValue and HeaderWallThickness, and outer weights on
                // TubeOuterDiameter and TubeWallThickness. Both searches must finish before this
                // block.
                double headerWeight = Math.Pow(DesignParameters.BaseValue / EmbeddedDataReader.ReadDouble(63208) - EmbeddedDataReader.ReadDouble(63216) * DesignParameters.HeaderWallThickness / EmbeddedDataReader.ReadDouble(63224), EmbeddedDataReader.ReadDouble(63232)) * EmbeddedDataReader.ReadDouble(63240) / EmbeddedDataReader.ReadDouble(63248) * lengthFactor;
                double headerScaledWeight = Math.Pow(DesignParameters.BaseValue / EmbeddedDataReader.ReadDouble(63256) - EmbeddedDataReader.ReadDouble(63264) * DesignParameters.HeaderWallThickness / EmbeddedDataReader.ReadDouble(63272), EmbeddedDataReader.ReadDouble(63280)) * EmbeddedDataReader.ReadDouble(63288) / EmbeddedDataReader.ReadDouble(63296) * scaledParameter;
                double outerWeight = Math.Pow(DesignParameters.TubeOuterDiameter / EmbeddedDataReader.ReadDouble(63304) - EmbeddedDataReader.ReadDouble(63312) * DesignParameters.TubeWallThickness / EmbeddedDataReader.ReadDouble(63320), EmbeddedDataReader.ReadDouble(63328)) * EmbeddedDataReader.ReadDouble(63336) / EmbeddedDataReader.ReadDouble(63344) * lengthFactor;
                double outerScaledWeight = Math.Pow(DesignParameters.TubeOuterDiameter / EmbeddedDataReader.ReadDouble(63352) - EmbeddedDataReader.ReadDouble(63360) * DesignParameters.TubeWallThickness / EmbeddedDataReader.ReadDouble(63368), EmbeddedDataReader.ReadDouble(63376)) * EmbeddedDataReader.ReadDouble(63384) / EmbeddedDataReader.ReadDouble(63392) * scaledParameter;

                // For example, with TubeLength 2, RowCount 4, BendAllowance 0.5 and FluidDensity
                // 1.5, rowLength is (8 - 0.5) / 1.5 = 5. With UnitScale 1.5, netRowLength is (8 -
                // 0.5 - 1.5) / 1.5 = 4.
                double rowLength = (DesignParameters.TubeLength * DesignParameters.RowCount - DesignParameters.BendAllowance) / DesignParameters.FluidDensity;
                double netRowLength = (DesignParameters.TubeLength * DesignParameters.RowCount - DesignParameters.BendAllowance - DesignParameters.UnitScale) / DesignParameters.FluidDensity;
                // This length is a stored integer multiple of UnitScale, again per unit of
                // FluidDensity.
                double scaleLength = EmbeddedDataReader.ReadInt32(63400) * DesignParameters.UnitScale / DesignParameters.FluidDensity;
                double headerFactor = EmbeddedDataReader.ReadDouble(63404);
                double headerScaledFactor = EmbeddedDataReader.ReadDouble(63412);
                double outerFactor = EmbeddedDataReader.ReadDouble(63420);
                double outerScaledFactor = EmbeddedDataReader.ReadDouble(63428);

                // Each length or stored factor is paired with one weight. The tube, spacing and
                // geometry masses come from the three lengths, and the header and outer masses
                // from the stored factors.
                double rowMass = rowLength * tubeWeight;
                double netRowMass = netRowLength * spacingWeight;
                double scaleMass = scaleLength * geometryWeight;
                double headerMass = headerFactor * headerWeight;
                double headerScaledMass = headerScaledFactor * headerScaledWeight;
                double outerMass = outerFactor * outerWeight;
                double outerScaledMass = outerScaledFactor * outerScaledWeight;

                // MaxLimit adds headerWeight to headerScaledMass. outerTotal below pairs
                // outerWeight with outerScaledMass in the same way.
                DesignParameters.MaxLimit = headerWeight + headerScaledMass;
                double outerTotal = outerWeight + outerScaledMass;
                double tubeTotal = rowMass + netRowMass + scaleMass;
                // UnitWeight is a per-density figure built from lengths divided by FluidDensity.
                // TotalWeight multiplies it back by FluidDensity.
                DesignParameters.UnitWeight = DesignParameters.MaxLimit + outerTotal + tubeTotal;
                DesignParameters.TotalWeight = DesignParameters.UnitWeight * DesignParameters.FluidDensity;

                // BaseCost is spread per unit of FluidDensity, matching UnitWeight. TotalCost
                // restores the full amount.
                double baseCost = DesignParameters.BaseCost / DesignParameters.FluidDensity;
                // The material costs use headerMass and outerMass, not the weights summed into
                // UnitWeight. Each is priced per its own material and divided by a stored factor.
                double headerCost = (headerMass + headerScaledMass) * DesignParameters.HeaderMaterialPrice / EmbeddedDataReader.ReadDouble(63436);
                double outerCost = (outerMass + outerScaledMass) * DesignParameters.TubeMaterialPrice / EmbeddedDataReader.ReadDouble(63444);
                // The fixed and extra costs are stored constants added to every unit cost computed
                // on this path.
                double fixedCost = EmbeddedDataReader.ReadDouble(63452);
                double extraCost = EmbeddedDataReader.ReadDouble(63460);
                DesignParameters.UnitCost = baseCost + headerCost + outerCost + fixedCost + extraCost;
                DesignParameters.TotalCost = DesignParameters.UnitCost * DesignParameters.FluidDensity;

                // The thermal calculation runs only after all sizing, weight and cost fields are
                // set. It receives message by ref and may write to it.
                TryCalculate(SelfHolder0102.Invoke(fluid), ref message);
                // For a fluid whose SelfHolder0102 value matches the stored code, a log entry is
                // written under LogKey after the calculation.
                if (SelfHolder0102.Invoke(fluid) == EmbeddedDataReader.ReadInt32(63468)) SingletonHolder069.Invoke(DesignParameters.LogKey, StringTable.ReadInternedString(2778), StringTable.ReadInternedString(2778));
                // This is the result when the full path completes. Unless TryCalculate wrote to
                // it, message keeps the value passed in.
                return EmbeddedDataReader.ReadInt32(63472) != 0;
            } catch (Exception ex) {
                // DesignParameters fields written before the exception stay changed, and message
                // takes the text derived from the exception.
                message = ex.Message;
                // The failure flag is read from storage in the same way as on every other return
                // path.
                return EmbeddedDataReader.ReadInt32(63476) != 0;
            }
        }
    }
}
